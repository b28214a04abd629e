/*
 * Writes the convocation of the debtor's representatives to the inventory of assets. It contains
 * the file header, the recipients, the legal basis, the date, time and place, the records to be
 * provided, optional extra text and the signature. The constructor stores its inputs and generates
 * the file at once, so Continut reads those fields.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Convocarea reprezentanților debitorului la inventarierea bunurilor: data, ora, locul și ce
    /// trebuie pus la dispoziția comisiei de inventariere.
    /// </summary>
    public class ConvocareInventariereDoc : ConvocareProcesVerbalDoc
    {
        private string data, ora, locatie, informatii;
        private List<string> convocati;

        public ConvocareInventariereDoc(string data, string ora, string locatie, List<string> convocati, string informatii)
        {
            this.data = data;
            this.ora = ora;
            this.locatie = locatie;
            this.convocati = convocati;
            this.informatii = informatii;
            // The file name is "Convocare inventariere", then the simplified debtor name and the
            // date.
            Genereaza("Convocare inventariere", data, "Salvare convocare la inventariere");
        }

        /// <summary>
        /// În faliment inventarierea o face lichidatorul (art. 116 din Legea 85/2006, art. 151 din
        /// Legea 85/2014); în celelalte proceduri se citează doar legea.
        /// </summary>
        protected override void Continut(Body b)
        {
            // Only the general and the simplified bankruptcy procedures count as bankruptcy. They
            // cite art. 116 or art. 151, while every other procedure cites the whole law through
            // Lege.
            bool faliment = Dosar.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment || Dosar.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment;
            AntetDosar(b);
            // With no one checked, the recipient becomes the debtor "prin reprezentanții legali".
            // The address in parentheses is added only when locatie is exactly "sediul
            // debitorului", since AdresaLocatie would otherwise give another address.
            b.Append(new Paragraph(R("Către: ", true), R(convocati.Count > 0 ? string.Join(", ", convocati) : Dosar.Debitor.Denumire + ", prin reprezentanții legali")),
                P("în calitate de reprezentanți ai debitorului " + Dosar.Debitor.Denumire), new Paragraph(),
                Centrat("CONVOCARE LA INVENTARIERE"), new Paragraph(),
                Aliniat(R("Subscrisa " + Societate.Denumire + ", în calitate de " + Dosar.StatutPractician.ToLower() + " judiciar al debitorului " + Dosar.Debitor.Denumire + ", " +
                    Desemnare() + ", în temeiul " + (faliment ? Art("116", "151") : Lege) + ", vă convoacă în data de "), R(data + ", ora " + ora, true),
                    R(", la " + locatie + (locatie == "sediul debitorului" ? " (" + AdresaLocatie(locatie) + ")" : "") +
                    ", pentru a participa la inventarierea bunurilor din patrimoniul debitorului.")),
                Aliniat(R("Vă rugăm să puneți la dispoziția comisiei de inventariere registrele și evidențele contabile, listele de inventar anterioare, documentele de proprietate " +
                    "ale bunurilor, precum și cheile și accesul în spațiile în care se află bunurile. Lipsa reprezentanților debitorului nu împiedică efectuarea inventarierii.")));
            // Extra information is written only when it is not blank after trimming.
            if (informatii.Trim().Length > 0)
                DocxUtilities.ConvocareInformatiiSuplimentare(b, informatii);
            // An empty paragraph separates the text from the signature block.
            b.Append(new Paragraph());
            DocxUtilities.Semnatura(b);
        }
    }
}
