/*
 * Writes the court application seeking to hold the company's directors liable, under either
 * insolvency law chosen by the constructor. The public constructor fixes the 2014 law and the
 * protected one lets the 2006 subclass choose; both store the inputs and start saving immediately.
 * CreatePackage and GenerateMainDocumentPart1Content hand Continut to the shared court-application
 * layout. Continut sums the definitive-table liabilities through Pasiv and reuses that amount in
 * the claim, the damage paragraph and the final request. It switches wording between singular and
 * plural defendants and picks article numbers per law through ArticolCerere.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using BravaZo.Extensions;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Cererea lichidatorului de antrenare a răspunderii administratorilor sociali care nu au
    /// predat documentele contabile (Legea 85/2014); geamănul CerereAntrenareRaspundereDocL85 are
    /// formularea Legii 85/2006. Pârâții sunt administratorii aleși; suma cerută este pasivul din
    /// tabelul definitiv (consolidat) depus la data dataTDC.
    /// </summary>
    public class CerereAntrenareRaspundereDoc
    {
        /// <summary>
        /// Starts true and is overwritten with the result of SalveazaDocument, so callers check it
        /// after construction.
        /// </summary>
        public bool DocumentGenerat { get; set; } = true;

        private List<Reprezentant> administratori;
        private string nrRaport, numarBPI, dataTDC, ani;
        private EnumLege lege;

        public CerereAntrenareRaspundereDoc(List<Reprezentant> administratoriSociali, string reprezentantCarePrezinta, string numarBPI, string dataTDC, string anulSauAniIndicati)
            : this(administratoriSociali, reprezentantCarePrezinta, numarBPI, dataTDC, anulSauAniIndicati, EnumLege.L852014) { }

        /// <summary>
        /// nrRaport is the registration number of the report on the causes of insolvency (the
        /// form passes it as reprezentantCarePrezinta).
        /// </summary>
        protected CerereAntrenareRaspundereDoc(List<Reprezentant> administratoriSociali, string nrRaport, string numarBPI, string dataTDC, string anulSauAniIndicati, EnumLege lege)
        {
            this.administratori = administratoriSociali;
            this.nrRaport = nrRaport;
            this.numarBPI = numarBPI;
            this.dataTDC = dataTDC;
            this.ani = anulSauAniIndicati;
            this.lege = lege;
            // Saving runs inside the constructor, so every field that Continut reads must be
            // assigned before this line.
            DocumentGenerat = DocxUtilities.SalveazaDocument("Cerere antrenare raspundere " + Utilities.DenumireSimplificata() + ".docx", "Salvare cerere antrenare răspundere", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // The heading agrees in number with the defendants: more than one director gives the
            // plural form.
            DocxUtilities.CerereInstanta(mainDocumentPart1, "", "de antrenare a răspunderii " + (administratori.Count > 1 ? "administratorilor sociali" : "administratorului social"), Continut);
        }

        private void Continut(Body b)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            // Exactly one director selects the singular nouns and verbs; zero or several take the
            // plural.
            bool unul = administratori.Count == 1;
            string pasiv = Pasiv(d).ToRomanianNumber(true) + " lei";
            // A general bankruptcy names the consolidated definitive table; any other procedure
            // names the plain definitive table.
            string tabel = "definitiv" + (d.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment ? " consolidat" : "") + " al creanțelor";
            // This lit. d) article is cited in the claim, in the facts and in the legal basis, so
            // it is computed once.
            string temei = DocxUtilities.ArticolCerere(lege, "169 alin. (1) lit. d)", "138 alin. (1) lit. d)");

            Run r = new Run();
            // CerereAR1 writes its text for the defendants into the run first, and the amount
            // sentence is appended after it in the same run. The order of these two calls
            // therefore fixes the word order.
            DocxUtilities.CerereAR1(r, administratori);
            r.Append(new Text(pasiv + ", reprezentând pasivul debitorului " + d.Debitor.Denumire + " rămas neacoperit, conform tabelului " + tabel + " depus la dosarul cauzei la data de " + dataTDC +
                ", în temeiul " + temei + ".") { Space = SpaceProcessingModeValues.Preserve });
            b.Append(Paragraf(r));

            b.Append(DocxUtilities.ParagrafCerere("În fapt,", false, true));
            b.Append(DocxUtilities.ParagrafCerere("Prin " + d.ProceduraCurenta.Hotarare + " pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + d.DosarInstanta.NrDosar +
                ", s-a dispus deschiderea procedurii " + (d.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ? "simplificate a falimentului" : "falimentului") +
                " împotriva debitorului " + d.Debitor.Denumire + ", notificarea privind deschiderea procedurii fiind publicată în Buletinul Procedurilor de Insolvență nr. " + numarBPI + "."));
            // The sentence stops at "documente" and CerereAR2 continues it in the same run, so
            // nothing may be appended between them.
            r = new Run(new TabChar(), new Text("Până la această dată nu au fost predate lichidatorului judiciar documentele prevăzute de " +
                DocxUtilities.ArticolCerere(lege, "67 alin. (1)", "28 alin. (1)") + ", documente") { Space = SpaceProcessingModeValues.Preserve });
            DocxUtilities.CerereAR2(r, administratori);
            b.Append(Paragraf(r));
            b.Append(DocxUtilities.ParagrafCerere("Din lipsa documentelor contabile, în raportul privind cauzele și împrejurările care au dus la apariția stării de insolvență, întocmit conform " +
                DocxUtilities.ArticolCerere(lege, "97", "59") + " și înregistrat sub nr. " + nrRaport + ", lichidatorul judiciar nu a putut analiza activitatea debitorului. " +
                "Totodată, pe site-ul Ministerului Finanțelor Publice (www.mfinante.ro) nu există dovezi privind depunerea situațiilor financiare ale debitorului pentru " + ani + "."));
            b.Append(DocxUtilities.ParagrafCerere("Nepredarea documentelor contabile și nedepunerea situațiilor financiare arată că " + (unul ? "administratorul social nu a ținut" : "administratorii sociali nu au ținut") +
                " contabilitatea în conformitate cu legea ori " + (unul ? "a făcut" : "au făcut") + " să dispară documentele contabile, faptă prevăzută de " + temei +
                ", care a contribuit la ajungerea debitorului în stare de insolvență și împiedică identificarea bunurilor din averea acestuia."));
            // Likewise, CerereAR3 completes the sentence begun with "Vinovăția " inside this run.
            r = new Run(new TabChar(), new Text("Vinovăția ") { Space = SpaceProcessingModeValues.Preserve });
            DocxUtilities.CerereAR3(r, administratori);
            b.Append(Paragraf(r));
            b.Append(DocxUtilities.ParagrafCerere("Prejudiciul creditorilor constă în pasivul rămas neacoperit, în cuantum de " + pasiv + ", conform tabelului " + tabel + "."));
            b.Append(DocxUtilities.ParagrafCerere("În drept,", false, true));
            b.Append(DocxUtilities.ParagrafCerere("Ne întemeiem cererea pe dispozițiile " + temei + " și ale art. 73 lit. e) din Legea nr. 31/1990 privind societățile comerciale."));
            b.Append(DocxUtilities.ParagrafCerere("Față de cele arătate, vă solicităm admiterea cererii și obligarea " + (unul ? "pârâtului" : "pârâților") + " la plata sumei de " + pasiv + "."));
            b.Append(DocxUtilities.ParagrafCerere("Anexăm: raportul înregistrat sub nr. " + nrRaport + ", tabelul " + tabel + ", notificarea publicată în BPI nr. " + numarBPI +
                " și dovezile de pe site-ul www.mfinante.ro."));
        }

        /// <summary>
        /// The accepted amounts of the definitive table: a preliminary-table claim carries them in
        /// its CreanteTD entries, a supplementary-table claim directly.
        /// </summary>
        private static decimal Pasiv(DosarPractician d)
        {
            decimal total = 0;
            // The else pairs with the inner if, so the table type is tested for each accepted
            // entry. Example: a preliminary-table claim with one accepted entry whose CreanteTD
            // hold 1000 and 500 adds 1500. A supplementary-table claim accepted at 200 adds 200,
            // giving a total of 1700. A case with no claims gives 0.
            foreach (CerereDeCreanta cerere in d.CereriDeCreante)
                foreach (CreantaAcceptata ca in cerere.CreanteAcceptate)
                    if (cerere.Tabel == CerereDeCreanta.EnumTabel.Preliminar)
                        foreach (CreantaAcceptata td in ca.CreanteTD)
                            total += td.SumaAcceptata;
                    else
                        total += ca.SumaAcceptata;
            return total;
        }

        private static Paragraph Paragraf(Run r)
        {
            // Justification Both aligns each line to both margins for the paragraphs that are
            // assembled from runs here.
            return new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Both }), r);
        }
    }
}
