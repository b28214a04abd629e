using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Cadrul comun al cererilor pe care practicianul le depune în dosarul curent (onorariu, intrare
    /// în faliment, antrenarea răspunderii, avansare sume, închiderea procedurii): destinatarul,
    /// dosarul, părțile, titlul, data și semnătura. Generatoarele scriu doar corpul cererii.
    /// </summary>
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Scrie documentul cererii în parte: "Către" instanța dosarului (sau destinatar, când e
        /// dat), numărul dosarului, judecătorul sindic și termenul (când e dat), "Domnule
        /// Președinte" (doar către instanță), subscrisa practician și debitorul cu hotărârea de
        /// numire, titlul "CERERE" cu subtitlu, corpul scris de continut, data și semnătura, pe o
        /// pagină A4 cu antetul societății pe prima pagină.
        /// </summary>
        public static void CerereInstanta(MainDocumentPart parte, string termen, string subtitlu, Action<Body> continut, string destinatar = null)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            Body b = new Body();
            b.Append(ParagrafCerere("Către,", false));
            b.Append(ParagrafCerere(destinatar ?? d.DosarInstanta.Instanta.DenumireSiSectie.ToUpper(), false, true));
            b.Append(ParagrafCerere("Dosar nr. " + d.DosarInstanta.NrDosar + (destinatar == null ? "" : ", " + d.DosarInstanta.Instanta.DenumireSiSectie), false));
            b.Append(ParagrafCerere("Judecător sindic: " + d.DosarInstanta.Complet.DocxJudecator, false));
            if (!string.IsNullOrEmpty(termen))
                b.Append(ParagrafCerere("Termen: " + termen, false));
            b.Append(new Paragraph());
            if (destinatar == null)
            {
                b.Append(ParagrafCerere("DOMNULE PREȘEDINTE,", false, true, true));
                b.Append(new Paragraph());
            }
            b.Append(ParagrafCerere(CuVirgule("Subscrisa " + Societate.Denumire, ((string)Societate.Sediu).Length > 0 ? "cu sediul în " + Societate.Sediu : "", Societate.CIF.Length > 0 ? "CIF " + Societate.CIF : "", Societate.NrInregistrare) +
                ", în calitate de " + d.StatutPractician.ToLower() + " judiciar al debitorului " +
                CuVirgule(d.Debitor.Denumire, d.Debitor.AdresaPrincipala.Length > 0 ? "cu sediul în " + d.Debitor.AdresaPrincipala : "", d.Debitor.DocxIdentificator, d.Debitor.DocxNumarInregistrare) +
                ", desemnată prin " + d.HotarareNumire.Hotarare + " pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + d.DosarInstanta.NrDosar + ", formulăm prezenta"));
            b.Append(new Paragraph());
            b.Append(ParagrafCerere("CERERE", false, true, true));
            b.Append(ParagrafCerere(subtitlu, false, true, true));
            b.Append(new Paragraph());
            continut(b);
            b.Append(new Paragraph());
            b.Append(ParagrafCerere("Data: " + DateTime.Now.ToString("dd.MM.yyyy"), false));
            b.Append(new Paragraph());
            Semnatura(b);
            b.Append(SectiuneCerere());
            parte.Document = new Document(b);
        }

        /// <summary>
        /// Un paragraf aliniat stânga-dreapta, cu primul rând retras printr-un tab când indentat;
        /// bold și centrat la cerere (titluri, "În fapt," ...).
        /// </summary>
        public static Paragraph ParagrafCerere(string text, bool indentat = true, bool bold = false, bool centrat = false)
        {
            Run run = new Run();
            if (bold)
                run.Append(new RunProperties(new Bold()));
            if (indentat)
                run.Append(new TabChar());
            run.Append(new Text(text) { Space = SpaceProcessingModeValues.Preserve });
            return new Paragraph(new ParagraphProperties(new Justification() { Val = centrat ? JustificationValues.Center : JustificationValues.Both }), run);
        }

        /// <summary>
        /// "art. x din Legea nr. 85/2014 ..." sau, sub Legea 85/2006, "art. y din Legea nr. 85/2006 ...".
        /// </summary>
        public static string ArticolCerere(EnumLege lege, string art2014, string art2006)
        {
            return "art. " + (lege == EnumLege.L852006 ? art2006 + " din Legea nr. 85/2006 privind procedura insolvenței"
                                                       : art2014 + " din Legea nr. 85/2014 privind procedurile de prevenire a insolvenței și de insolvență");
        }

        /// <summary>
        /// Pagina A4 a documentelor: marginile lor și cele două antete (rId8 pe prima pagină, rId7 pe celelalte).
        /// </summary>
        public static SectionProperties SectiuneCerere()
        {
            return new SectionProperties(
                new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId7" },
                new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId8" },
                new PageSize() { Width = (UInt32Value)11907U, Height = (UInt32Value)16839U },
                new PageMargin() { Top = 720, Right = (UInt32Value)720U, Bottom = 720, Left = (UInt32Value)1440U, Header = (UInt32Value)720U, Footer = (UInt32Value)720U, Gutter = (UInt32Value)0U },
                new Columns() { Space = "720" },
                new TitlePage(),
                new DocGrid() { LinePitch = 360 });
        }

        /// <summary>
        /// Adresa de corespondență a practicianului (sediul, când nu are), cu e-mailul și faxul lui.
        /// </summary>
        public static string ContactPractician()
        {
            string adresa = Societate.AdresaDeCorespondenta != null && ((string)Societate.AdresaDeCorespondenta).Length > 0 ? (string)Societate.AdresaDeCorespondenta : (string)Societate.Sediu;
            return CuVirgule(adresa, string.IsNullOrEmpty(Societate.Email) ? "" : "e-mail: " + Societate.Email, string.IsNullOrEmpty(Societate.Fax) ? "" : "fax: " + Societate.Fax);
        }

        /// <summary>Părțile nevide, despărțite prin virgulă.</summary>
        public static string CuVirgule(params string[] parti)
        {
            return string.Join(", ", parti.Where(p => !string.IsNullOrEmpty(p)));
        }
    }
}
