/*
 * Writes a request to the trade registry office to publish a procedure act in the Insolvency
 * Proceedings Bulletin, entirely from the constructor. The constructor stores its arguments first
 * and only then calls SalveazaDocument, because CreatePackage and GenerateMainDocumentPart1Content
 * read those fields while building the body. The body is assembled paragraph by paragraph here:
 * addressee, title, applicant, act details, delivery mode and signature. The dossier comes from
 * dp, not from the open case.
 */
using System;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Cererea de publicare a unui act de procedură în Buletinul Procedurilor de Insolvență,
    /// depusă la oficiul registrului comerțului ales, pentru dosarul dp (ales în formular, nu
    /// neapărat cel deschis): reprezentantul care o semnează, actul (tip, denumire, număr de
    /// înregistrare, număr de file), regimul de publicare și modul de transmitere a dovezilor.
    /// </summary>
    public class CererePublicareBPIDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private DosarPractician dp;
        private string reprezentant, tipDocument, denumire, nrInreg, nrFile, orc, regimPublicare, transmitereDovezi;

        public CererePublicareBPIDoc(DosarPractician dp, string reprezentant, string tipDocument, string denumire, string nrInreg, string nrFile, string orc, string regimPublicare, string transmitereDovezi)
        {
            this.dp = dp;
            // A blank or whitespace-only name becomes DefaultPlaceholder, which then appears both
            // in the opening sentence and under the signature.
            this.reprezentant = reprezentant.Trim().Length > 0 ? reprezentant.Trim() : DocxUtilities.DefaultPlaceholder;
            this.tipDocument = tipDocument;
            this.denumire = denumire;
            this.nrInreg = nrInreg;
            this.nrFile = nrFile;
            this.orc = orc;
            this.regimPublicare = regimPublicare;
            this.transmitereDovezi = transmitereDovezi;
            // The file name uses dp's debtor, so it matches the dossier in the request even when
            // another case is open.
            DocumentGenerat = DocxUtilities.SalveazaDocument("Cerere publicare BPI " + Utilities.DenumireSimplificata(dp.Debitor.Denumire) + ".docx", "Salvare cerere publicare BPI", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // oficiul serves both as the addressee line and, through Transmitere, as the pick-up
            // place.
            string oficiul = "Oficiul Registrului Comerțului de pe lângă Tribunalul " + orc;
            Body b = new Body();
            b.Append(DocxUtilities.ParagrafCerere("Către,", false));
            b.Append(DocxUtilities.ParagrafCerere("OFICIUL NAȚIONAL AL REGISTRULUI COMERȚULUI - Buletinul Procedurilor de Insolvență", false, true));
            b.Append(DocxUtilities.ParagrafCerere("prin " + oficiul, false));
            b.Append(new Paragraph());
            b.Append(DocxUtilities.ParagrafCerere("CERERE", false, true, true));
            b.Append(DocxUtilities.ParagrafCerere("de publicare în Buletinul Procedurilor de Insolvență", false, true, true));
            b.Append(new Paragraph());
            // The CIF and seat clauses are passed as empty strings when their source is empty. Any
            // regime other than exactly normal, including null, is written as urgent.
            b.Append(DocxUtilities.ParagrafCerere("Subsemnatul " + reprezentant + ", în calitate de reprezentant al " + DocxUtilities.CuVirgule(Societate.Denumire, Societate.CIF.Length > 0 ? "CIF " + Societate.CIF : "", Societate.NrInregistrare) +
                ", " + dp.StatutPractician.ToLower() + " judiciar al debitorului " + DocxUtilities.CuVirgule(dp.Debitor.Denumire, dp.Debitor.DocxIdentificator, dp.Debitor.DocxNumarInregistrare,
                dp.Debitor.AdresaPrincipala.Length > 0 ? "cu sediul în " + dp.Debitor.AdresaPrincipala : "") + ", în dosarul nr. " + dp.DosarInstanta.NrDosar + " aflat pe rolul " + dp.DosarInstanta.Instanta.DenumireSiSectie +
                ", solicit publicarea în Buletinul Procedurilor de Insolvență, în regim " + (regimPublicare == "normal" ? "normal" : "de urgență") + ", a următorului act de procedură:"));
            b.Append(DocxUtilities.ParagrafCerere("- tipul actului: " + tipDocument + ";"));
            b.Append(DocxUtilities.ParagrafCerere("- denumirea actului: " + denumire + ";"));
            b.Append(DocxUtilities.ParagrafCerere("- număr de înregistrare: " + nrInreg + ";"));
            b.Append(DocxUtilities.ParagrafCerere("- număr de file: " + nrFile + "."));
            b.Append(DocxUtilities.ParagrafCerere("Solicit ca dovezile de publicare să îmi fie transmise " + Transmitere(oficiul) + "."));
            // Only the exact text 1 gets the singular filă; any other count, such as 2 or 01, gets
            // file.
            b.Append(DocxUtilities.ParagrafCerere("Anexez actul de procedură ce urmează a fi publicat, în " + nrFile + (nrFile == "1" ? " filă." : " file.")));
            b.Append(new Paragraph());
            // The date is the moment the document is generated, not the hearing or registration
            // date.
            b.Append(DocxUtilities.ParagrafCerere("Data: " + DateTime.Now.ToString("dd.MM.yyyy"), false));
            b.Append(DocxUtilities.ParagrafCerere("Semnătura,", false));
            b.Append(DocxUtilities.ParagrafCerere(reprezentant, false));
            b.Append(DocxUtilities.SectiuneCerere());
            mainDocumentPart1.Document = new Document(b);
        }

        /// <summary>
        /// How the proofs are delivered, with the practitioner's address, fax or e-mail that goes with it.
        /// </summary>
        private string Transmitere(string oficiul)
        {
            // Fax and e-mail fall back to DefaultPlaceholder when the firm's value is null or
            // empty. For sediu, Oficiul becomes the genitive Oficiului. Any other value, including
            // null, means post to the correspondence address, or to the seat when that address is
            // empty.
            switch (transmitereDovezi)
            {
                case "fax": return "prin fax, la numărul " + (string.IsNullOrEmpty(Societate.Fax) ? DocxUtilities.DefaultPlaceholder : Societate.Fax);
                case "e-mail": return "prin e-mail, la adresa " + (string.IsNullOrEmpty(Societate.Email) ? DocxUtilities.DefaultPlaceholder : Societate.Email);
                case "sediu": return "prin ridicare de la sediul " + oficiul.Replace("Oficiul", "Oficiului");
                default: return "prin poștă, la adresa " + (((string)Societate.AdresaDeCorespondenta).Length > 0 ? (string)Societate.AdresaDeCorespondenta : (string)Societate.Sediu);
            }
        }
    }
}
