/*
 * Writes the letter asking the creditors whether they will advance the money the procedure still
 * needs, citing articles from the 2014 or 2006 insolvency law. The public constructor fixes the
 * 2014 law and the protected one serves the 2006 subclass. Both store the inputs and start saving
 * at once. Continut then fills the body inside the shared court-request layout, and the creditor
 * names are passed on to that layout as an extra argument.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Cererea către creditori de a avansa sumele necesare continuării procedurii (Legea 85/2014);
    /// geamănul CerereAvansareSumeDocL85 are formularea Legii 85/2006. creditori: numele lor
    /// despărțite prin virgulă; data: termenul la care se va cere închiderea în lipsa avansului;
    /// suma: cât a avansat practicianul până acum.
    /// </summary>
    public class CerereAvansareSumeDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private string creditori, data, suma;
        private EnumLege lege;

        public CerereAvansareSumeDoc(string creditori, string data, string suma) : this(creditori, data, suma, EnumLege.L852014) { }

        protected CerereAvansareSumeDoc(string creditori, string data, string suma, EnumLege lege)
        {
            this.creditori = creditori;
            this.data = data;
            // A blank or whitespace-only amount becomes DocxUtilities.DefaultPlaceholder, so the
            // sentence still reads "suma de <placeholder> lei"; otherwise the trimmed text is
            // used.
            this.suma = suma.Trim().Length > 0 ? suma.Trim() : DocxUtilities.DefaultPlaceholder;
            this.lege = lege;
            DocumentGenerat = DocxUtilities.SalveazaDocument("Cerere avansare sume " + Utilities.DenumireSimplificata() + ".docx", "Salvare cerere avansare sume", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // The same date is passed to the layout and is also used in the body as the hearing by
            // which creditors must answer.
            DocxUtilities.CerereInstanta(mainDocumentPart1, data, "privind avansarea sumelor necesare continuării procedurii", Continut, "Creditorii: " + creditori);
        }

        private void Continut(Body b)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            // Both forms come from the practitioner's status: a status of "Lichidator" gives
            // "lichidatorul judiciar" and "lichidatorului judiciar".
            string practicianul = d.StatutPractician.ToLower() + "ul judiciar";
            string practicianului = d.StatutPractician.ToLower() + "ului judiciar";
            b.Append(DocxUtilities.ParagrafCerere("prin care vă aducem la cunoștință că în averea debitorului " + d.Debitor.Denumire +
                " nu există bunuri sau disponibilități bănești suficiente pentru a acoperi cheltuielile administrative ale procedurii."));
            b.Append(DocxUtilities.ParagrafCerere("Până la această dată, " + practicianul + " a avansat pentru cheltuielile procedurii suma de " + suma + " lei."));
            // ArticolCerere takes the 2014 article first and the 2006 one second, here art. 174
            // alin. (1) or art. 131.
            b.Append(DocxUtilities.ParagrafCerere("În temeiul " + DocxUtilities.ArticolCerere(lege, "174 alin. (1)", "131") +
                ", vă solicităm să ne comunicați, până la termenul din data de " + data + ", dacă înțelegeți să avansați sumele necesare continuării procedurii, " +
                "precizând cuantumul sumelor pe care le avansați."));
            b.Append(DocxUtilities.ParagrafCerere("În lipsa unui răspuns sau dacă niciun creditor nu se oferă să avanseze aceste sume, " + practicianul +
                " va solicita judecătorului sindic, la termenul din data de " + data + ", închiderea procedurii, iar cheltuielile de procedură și onorariul " + practicianului +
                " urmează a fi achitate din fondul de lichidare prevăzut de " + DocxUtilities.ArticolCerere(lege, "39 alin. (4)", "4 alin. (4)") + "."));
            b.Append(DocxUtilities.ParagrafCerere("Răspunsul dumneavoastră poate fi transmis la adresa " + DocxUtilities.ContactPractician() + "."));
        }
    }
}
