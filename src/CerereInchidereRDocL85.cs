/*
 * Builds, with no dialog, the administrator's request to close a reorganisation under Law 85/2006
 * once the confirmed plan is carried out. The constructor hands CreatePackage to SalveazaDocument
 * and keeps the bool result in DocumentGenerat. CreatePackage passes
 * GenerateMainDocumentPart1Content to CreeazaPachet, which fills the request frame with the
 * hearing date and lets Continut append the body. All case data is read from
 * Globals.DosarPracticianCurent when the document is built.
 */
using System;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Cererea administratorului judiciar de închidere a procedurii de reorganizare după
    /// îndeplinirea planului, Legea 85/2006. Fără dialog: constructorul scrie tot documentul,
    /// pentru următorul termen de fond al dosarului, când există.
    /// </summary>
    public class CerereInchidereRDocL85
    {
        /// <summary>
        /// Starts true and is overwritten by the constructor with the outcome of the save, so
        /// callers read it after construction.
        /// </summary>
        public bool DocumentGenerat { get; set; } = true;

        public CerereInchidereRDocL85()
        {
            DocumentGenerat = DocxUtilities.SalveazaDocument("Cerere inchidere procedura " + Utilities.DenumireSimplificata() + ".docx", "Salvare cerere de închidere a procedurii", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // ObtineUrmatorulTermen gives the current moment when the case has no later hearing.
            DateTime termen = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
            // The hearing date is printed only when it falls after today. The fallback current
            // moment, or a hearing set for today, gives an empty date; a hearing two days ahead
            // prints as dd.MM.yyyy.
            DocxUtilities.CerereInstanta(mainDocumentPart1, termen.Date > DateTime.Today ? termen.ToString("dd.MM.yyyy") : "", "de închidere a procedurii de reorganizare judiciară", Continut);
        }

        private void Continut(Body b)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            // The law is fixed to 85/2006, so only the 85/2006 article is given and the first slot
            // is left empty; temei is used in the opening request.
            string temei = DocxUtilities.ArticolCerere(EnumLege.L852006, "", "134 alin. (1)");
            // descarcare names the discharge article and is quoted in the second requested item.
            string descarcare = DocxUtilities.ArticolCerere(EnumLege.L852006, "", "136");
            b.Append(DocxUtilities.ParagrafCerere("prin care vă solicităm să dispuneți închiderea procedurii de reorganizare judiciară a debitorului " + d.Debitor.Denumire +
                ", ca urmare a îndeplinirii planului de reorganizare confirmat, în temeiul " + temei + "."));
            b.Append(DocxUtilities.ParagrafCerere("În fapt,", false, true));
            b.Append(DocxUtilities.ParagrafCerere("Prin " + d.ProceduraCurenta.Hotarare + " pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " +
                d.DosarInstanta.NrDosar + ", a fost confirmat planul de reorganizare a activității debitorului " + d.Debitor.Denumire + "."));
            b.Append(DocxUtilities.ParagrafCerere("Debitorul și-a îndeplinit obligațiile de plată asumate prin planul de reorganizare confirmat, creanțele fiind achitate conform programului de plăți, " +
                "iar administratorul judiciar a depus la dosarul cauzei rapoartele privind executarea planului. Scopul procedurii fiind atins, debitorul poate reveni la activitatea comercială normală."));
            b.Append(DocxUtilities.ParagrafCerere("Față de cele arătate, vă solicităm:"));
            b.Append(DocxUtilities.ParagrafCerere("- închiderea procedurii de reorganizare judiciară a debitorului " + d.Debitor.Denumire + " și reintegrarea acestuia în activitatea comercială;"));
            b.Append(DocxUtilities.ParagrafCerere("- descărcarea administratorului judiciar de orice îndatoriri și responsabilități cu privire la procedură, debitor și averea lui, creditori, titulari de garanții, acționari sau asociați, conform " + descarcare + ";"));
            b.Append(DocxUtilities.ParagrafCerere("- comunicarea sentinței de închidere oficiului registrului comerțului, pentru efectuarea mențiunii."));
            b.Append(DocxUtilities.ParagrafCerere("În drept,", false, true));
            // The closing legal basis cites both articles in one reference instead of reusing
            // temei and descarcare.
            b.Append(DocxUtilities.ParagrafCerere("Ne întemeiem cererea pe dispozițiile " + DocxUtilities.ArticolCerere(EnumLege.L852006, "", "134 alin. (1) și art. 136") + "."));
        }
    }
}
