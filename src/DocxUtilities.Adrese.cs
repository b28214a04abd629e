using System;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;
using EnumTipProcedura = BravaZo.Entitati.StadiuDosar.EnumTipProcedura;

namespace BravaZo
{
    /// <summary>
    /// The frame the letters (adrese) share: number and date, addressee, reference to the case,
    /// the practitioner's introduction, the body, the closing and the signature. The generator
    /// classes (AdresaPrimarieDoc, AdresaBEJDoc, AdresaITMDoc ...) only give the addressee and
    /// the body.
    /// </summary>
    public static partial class DocxUtilities
    {
        /// <summary>"titlu debitor.docx", the file name the letters offer in the save dialog.</summary>
        public static string NumeFisierAdresa(string titlu)
        {
            return titlu + " " + Utilities.DenumireSimplificata(Globals.DosarPracticianCurent.Debitor.Denumire) + ".docx";
        }

        /// <summary>
        /// Writes the letter into the main part: the introduction "Subscrisa ..., în calitate de
        /// ... judiciar ..." is followed in the same paragraph by cerere; continut appends the
        /// further paragraphs, raspuns asks for the answer at the practitioner's address, and
        /// anexa writes what follows the signature.
        /// </summary>
        public static void ScrieAdresa(MainDocumentPart parte, EnumLege lege, string catre, string detaliiCatre, string cerere, bool raspuns,
            Action<Body> continut = null, Action<Body> anexa = null)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            parte.AddNewPart<StyleDefinitionsPart>().Styles = new Styles(new DocDefaults(
                new RunPropertiesDefault(new RunPropertiesBaseStyle(new RunFonts() { Ascii = "Times New Roman", HighAnsi = "Times New Roman", ComplexScript = "Times New Roman" }, new FontSize() { Val = "24" })),
                new ParagraphPropertiesDefault(new ParagraphPropertiesBaseStyle(new SpacingBetweenLines() { After = "120" }))));

            Body b = new Body();
            b.Append(ParagrafAdresa("Nr. " + DefaultPlaceholder + " din " + DateTime.Now.ToString("dd.MM.yyyy"), JustificationValues.Right));
            b.Append(ParagrafAdresa("Către: " + catre, JustificationValues.Left, true));
            if (detaliiCatre.Length > 0)
                b.Append(ParagrafAdresa(detaliiCatre, JustificationValues.Left));
            b.Append(ParagrafAdresa("Ref.: dosarul nr. " + d.DosarInstanta.NrDosar + ", " + d.DosarInstanta.Instanta.DenumireSiSectie + ", debitor " + d.Debitor.DocxDenumire,
                JustificationValues.Left, true));
            b.Append(new Paragraph());

            string identificare = (d.Debitor.DocxIdentificator.Length > 0 ? ", " + d.Debitor.DocxIdentificator : "") +
                                  (d.Debitor.AdresaPrincipala.Length > 0 ? ", cu sediul în " + d.Debitor.AdresaPrincipala : "");
            b.Append(ParagrafAdresa("Subscrisa " + Societate.Denumire + ", cu sediul în " + Societate.Sediu + ", CIF " + Societate.CIF +
                (Societate.NrInregistrare.Length > 0 ? ", " + Societate.NrInregistrare : "") + ", în calitate de " + d.StatutPractician.ToLower() +
                " judiciar al debitorului " + d.Debitor.DocxDenumire + identificare + ", desemnată prin " + d.HotarareNumire.Hotarare + " pronunțată de " +
                d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + d.DosarInstanta.NrDosar + ", în exercitarea atribuțiilor prevăzute de " +
                ArticolAdresa(lege, d.StatutPractician == "Administrator" ? "58" : "64", d.StatutPractician == "Administrator" ? "20" : "25") + ", " + cerere));
            continut?.Invoke(b);
            if (raspuns)
            {
                string adresa = Societate.AdresaDeCorespondenta.Length > 0 ? (string)Societate.AdresaDeCorespondenta : (string)Societate.Sediu;
                b.Append(ParagrafAdresa("Vă rugăm să ne transmiteți răspunsul la adresa " + adresa +
                    (string.IsNullOrEmpty(Societate.Email) ? "" : ", e-mail " + Societate.Email) +
                    (string.IsNullOrEmpty(Societate.Fax) ? "" : ", fax " + Societate.Fax) + ", cu mențiunea numărului dosarului."));
            }
            b.Append(ParagrafAdresa("Vă mulțumim pentru colaborare."));
            b.Append(new Paragraph());
            b.Append(ParagrafAdresa("Cu stimă,", JustificationValues.Left));
            Semnatura(b);
            anexa?.Invoke(b);

            b.Append(new SectionProperties(
                new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId7" },
                new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId8" },
                new PageSize() { Width = 11907U, Height = 16839U },
                new PageMargin() { Top = 720, Right = 720U, Bottom = 720, Left = 1440U, Header = 720U, Footer = 720U, Gutter = 0U },
                new Columns() { Space = "720" },
                new TitlePage(),
                new DocGrid() { LinePitch = 360 }));
            parte.Document = new Document(b);
        }

        /// <summary>A paragraph of the letter, justified unless told otherwise, bold when asked.</summary>
        public static Paragraph ParagrafAdresa(string text, JustificationValues? aliniere = null, bool bold = false)
        {
            Run run = new Run();
            if (bold)
                run.Append(new RunProperties(new Bold()));
            run.Append(new Text(text) { Space = SpaceProcessingModeValues.Preserve });
            return new Paragraph(new ParagraphProperties(new Justification() { Val = aliniere ?? JustificationValues.Both }), run);
        }

        /// <summary>"art. x din Legea nr. 85/20yy ...": art2014 under Law 85/2014, art2006 under Law 85/2006.</summary>
        public static string ArticolAdresa(EnumLege lege, string art2014, string art2006)
        {
            return "art. " + (lege == EnumLege.L852006 ? art2006 + " din Legea nr. 85/2006 privind procedura insolvenței"
                                                       : art2014 + " din Legea nr. 85/2014 privind procedurile de prevenire a insolvenței și de insolvență");
        }

        /// <summary>
        /// "prin sentința nr. ... s-a dispus deschiderea procedurii ... împotriva debitorului ...",
        /// from the current stage of the case (the court and the case are named in the letter's
        /// introduction).
        /// </summary>
        public static string DeschidereAdresa()
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            string debitor = d.Debitor.DocxDenumire;
            string dispus;
            switch (d.Procedura)
            {
                case EnumTipProcedura.GeneralaDeInsolventa: dispus = "deschiderea procedurii generale de insolvență împotriva debitorului " + debitor; break;
                case EnumTipProcedura.SimplificataDeFaliment: dispus = "deschiderea procedurii simplificate de insolvență împotriva debitorului " + debitor; break;
                case EnumTipProcedura.GeneralaDeFaliment: dispus = "intrarea în faliment a debitorului " + debitor; break;
                case EnumTipProcedura.Reorganizare: dispus = "confirmarea planului de reorganizare a debitorului " + debitor; break;
                default: dispus = "deschiderea procedurii insolvenței împotriva debitorului " + debitor; break;
            }
            return "prin " + d.ProceduraCurenta.Hotarare + " s-a dispus " + dispus;
        }

        /// <summary>
        /// The request the town hall, OCPI and SPCRPCIV letters share: whether the debtor holds
        /// bunuri in the addressee's records and whether it gave such assets away in perioada
        /// (the look-back period of the fraudulent acts).
        /// </summary>
        public static string CerereInformatiiBunuri(EnumLege lege, string bunuri, string perioada)
        {
            return "vă rugăm să ne comunicați dacă debitorul " + Globals.DosarPracticianCurent.Debitor.DocxDenumire + " figurează în evidențele dumneavoastră cu " +
                   bunuri + ", precum și dacă în perioada " + perioada + " a înstrăinat sau a grevat astfel de bunuri, cu indicarea actelor încheiate și a " +
                   "persoanelor dobânditoare, informații necesare identificării bunurilor debitorului și a actelor susceptibile de anulare potrivit " +
                   ArticolAdresa(lege, "117", "79 și art. 80") + ".";
        }

        /// <summary>
        /// The county of the debtor's registered office as the county lists have it ("București"
        /// for "Municipiul București"), the court's county when the office has none.
        /// </summary>
        public static string JudetAdresa()
        {
            string judet = Globals.DosarPracticianCurent.Debitor.GetAdresa(Persoana.EnumTipAdresa.SediuSocial).Judet ?? "";
            if (judet.Length == 0)
                judet = Globals.DosarPracticianCurent.Judet ?? "";
            return judet == "Municipiul București" ? "București" : judet;
        }
    }
}
