/*
 * Writes the liquidator's request to close the bankruptcy procedure, under the 2014 or 2006
 * insolvency law. The chosen reason index selects, from three parallel tables, the reason text and
 * its article in each law. It also decides which requests are added at the end. As with the other
 * requests, the constructor stores its inputs and saves at once, and Continut fills the body
 * inside the shared court-request layout.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Cererea lichidatorului de închidere a procedurii falimentului (Legea 85/2014); geamănul
    /// CerereInchidereFDocL85 are formularea Legii 85/2006. data: termenul pentru care se depune;
    /// opcResiduala 1–4: motivul ales în CerereInchidereF (radioButton1–4), de care depinde temeiul.
    /// </summary>
    public class CerereInchidereFDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        /// <summary>
        /// Motivele din CerereInchidereF, în ordinea butoanelor, cu temeiul fiecăruia în cele două legi.
        /// </summary>
        private static readonly string[] motive =
        {
            "Nu există bunuri în averea debitoarei ori acestea sunt insuficiente pentru a acoperi cheltuielile administrative și niciun creditor nu se oferă să avanseze sumele corespunzătoare.",
            "a) Nu mai există bunuri în averea debitoarei care ar putea fi vândute; b) S-au aprobat raportul final și situațiile financiare finale.",
            "a) Creanțele au fost complet acoperite prin distribuirile făcute; b) Asociații debitorului au solicitat închiderea procedurii în termenul prevăzut de lege.",
            "Nu au fost depuse cereri de admitere a creanțelor în termenul prevăzut de lege."
        };
        /// <summary>
        /// articole2014, articole2006 and motive are read with the same index, so all three must
        /// keep four entries in the same order.
        /// </summary>
        private static readonly string[] articole2014 = { "174 alin. (1)", "175 alin. (1)", "176 lit. a)", "175 alin. (2)" };
        private static readonly string[] articole2006 = { "131", "132 alin. (1)", "133 lit. a)", "132 alin. (2)" };

        private string data;
        private int motiv;
        private EnumLege lege;

        public CerereInchidereFDoc(string data, int opcResiduala) : this(data, opcResiduala, EnumLege.L852014) { }

        protected CerereInchidereFDoc(string data, int opcResiduala, EnumLege lege)
        {
            this.data = data;
            // Values 1 to 4 map to indexes 0 to 3, and anything else, such as 0 or 5, falls back
            // to the first reason. Example: 3 gives index 2, which cites art. 176 lit. a) or art.
            // 133 lit. a).
            this.motiv = opcResiduala >= 1 && opcResiduala <= 4 ? opcResiduala - 1 : 0;
            this.lege = lege;
            DocumentGenerat = DocxUtilities.SalveazaDocument("Cerere inchidere procedura " + Utilities.DenumireSimplificata() + ".docx", "Salvare cerere de închidere a procedurii", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            DocxUtilities.CerereInstanta(mainDocumentPart1, data, "de închidere a procedurii", Continut);
        }

        private void Continut(Body b)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            // Only the simplified bankruptcy changes the wording; every other procedure type is
            // named plainly.
            string procedura = d.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ? "procedurii simplificate a falimentului" : "procedurii falimentului";
            string temei = DocxUtilities.ArticolCerere(lege, articole2014[motiv], articole2006[motiv]);
            b.Append(DocxUtilities.ParagrafCerere("prin care vă solicităm ca, la termenul din data de " + data + ", să dispuneți închiderea " + procedura +
                " privind debitorul " + d.Debitor.Denumire + ", în temeiul " + temei + "."));
            b.Append(DocxUtilities.ParagrafCerere("În fapt,", false, true));
            b.Append(DocxUtilities.ParagrafCerere("Prin " + d.ProceduraCurenta.Hotarare + " pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " +
                d.DosarInstanta.NrDosar + ", s-a dispus deschiderea " + procedura + " împotriva debitorului " + d.Debitor.Denumire + "."));
            b.Append(DocxUtilities.ParagrafCerere("Cererea de închidere a procedurii este motivată de următoarea situație:"));
            b.Append(DocxUtilities.ParagrafCerere(motive[motiv]));
            b.Append(DocxUtilities.ParagrafCerere("Față de cele arătate, vă solicităm:"));
            // The discharge article for each law, art. 180 alin. (1) or art. 136, is quoted in the
            // last request.
            string descarcare = DocxUtilities.ArticolCerere(lege, "180 alin. (1)", "136");
            b.Append(DocxUtilities.ParagrafCerere("- închiderea " + procedura + " privind debitorul " + d.Debitor.Denumire + ";"));
            // Reason index 2, where claims were fully paid or the members asked for closure, is
            // the only one without the request to strike the debtor from the trade register.
            if (motiv != 2)
                b.Append(DocxUtilities.ParagrafCerere("- radierea debitorului din registrul comerțului;"));
            // Only the first reason, no assets and no creditor advancing money, adds the request
            // that fees and costs be paid from the liquidation fund.
            if (motiv == 0)
                b.Append(DocxUtilities.ParagrafCerere("- plata onorariului și a cheltuielilor de procedură din fondul de lichidare, conform " + DocxUtilities.ArticolCerere(lege, "39 alin. (4)", "4 alin. (4)") + ";"));
            b.Append(DocxUtilities.ParagrafCerere("- descărcarea lichidatorului judiciar de orice îndatoriri și responsabilități cu privire la procedură, debitor și averea lui, creditori, titulari de garanții, acționari sau asociați, conform " + descarcare + "."));
            b.Append(DocxUtilities.ParagrafCerere("În drept,", false, true));
            // The legal basis joins the reason's article with the discharge article. For index 1
            // under the 2014 law it reads "175 alin. (1) și art. 180 alin. (1)".
            b.Append(DocxUtilities.ParagrafCerere("Ne întemeiem cererea pe dispozițiile " + DocxUtilities.ArticolCerere(lege, articole2014[motiv] + " și art. 180 alin. (1)", articole2006[motiv] + " și art. 136") + "."));
        }
    }
}
