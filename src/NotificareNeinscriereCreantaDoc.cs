using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notificarea creditorului privind (ne)înscrierea creanței în tabelul preliminar, Legea nr.
    /// 85/2014; built from the form NotificareNeinscriereCreanta (numOption 1-4, numMotiv 1-2).
    /// </summary>
    public class NotificareNeinscriereCreantaDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        public NotificareNeinscriereCreantaDoc(string creditor, string dataSolicitare, string sumaSolicitata, int numOption, int numMotiv, string sumaAcceptata, string sumaRespinsa, string textAdditionalOption)
        {
            DocumentGenerat = DocxUtilities.GenereazaNotificare("Notificare inscriere creanta " + Utilities.DenumireSimplificata(creditor), "Salvare notificare creanță",
                b => DocxUtilities.NotificareNeinscriereCreanta(b, creditor, dataSolicitare, sumaSolicitata, numOption, numMotiv, sumaAcceptata, sumaRespinsa, textAdditionalOption, DosarPractician.EnumLege.L852014));
        }
    }
}
