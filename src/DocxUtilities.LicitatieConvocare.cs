/*
 * Builds Word body content for an auction report and a meeting notice with the Open XML SDK, by
 * appending paragraphs to the end of a given Body. Output order in the document therefore follows
 * call order. Numbered paragraphs all refer to numbering instance 1 at different levels, so that
 * numbering definition must exist in the document's numbering part for the list formatting to
 * show. The BPI variants pack text into a single paragraph instead of one paragraph per line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Writes three paragraphs per participant: a bold name and representative line with the ID
        /// fields at list level 2, then fee and guarantee receipt lines at level 3. A zero or
        /// negative count appends nothing.
        /// </summary>
        public static void ProcesVerbalLicitatieParticipanti(Body b, int nr_participanti)
        {
            for (int i = 0; i < nr_participanti; i++)
            {
                Paragraph p1 = new Paragraph();
                ParagraphProperties pp = new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 2 }, new NumberingId() { Val = 1 }));
                Run r1 = new Run();
                RunProperties rpr = new RunProperties();
                rpr.Append(new Bold());
                // Preserve keeps the leading, trailing and repeated spaces that pad the blanks,
                // which XML whitespace handling could otherwise drop.
                Text t1 = new Text("Nume  ________________________________________ reprezentat prin ____________________________________ ") { Space = SpaceProcessingModeValues.Preserve };
                r1.Append(rpr, t1);
                Run r2 = new Run();
                Text t2 = new Text("CI seria ____  nr. ________ eliberat de  _______________________________") { Space = SpaceProcessingModeValues.Preserve };
                r2.Append(t2);
                p1.Append(pp);
                p1.Append(r1, r2);
                b.Append(p1);
                Paragraph p2 = new Paragraph();
                ParagraphProperties pp2 = new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 3 }, new NumberingId() { Val = 1 }));
                Run r3 = new Run();
                Text t3 = new Text("taxa de participare:  chit. (OP)____________________________ din ______________________") { Space = SpaceProcessingModeValues.Preserve };
                r3.Append(t3);
                p2.Append(pp2);
                p2.Append(r3);
                b.Append(p2);
                Paragraph p3 = new Paragraph();
                ParagraphProperties pp3 = new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 3 }, new NumberingId() { Val = 1 }));
                Run r4 = new Run();
                Text t4 = new Text("garanție:                   chit. (OP)____________________________ din ______________________") { Space = SpaceProcessingModeValues.Preserve };
                r4.Append(t4);
                p3.Append(pp3);
                p3.Append(r4);
                b.Append(p3);
            }
        }

        /// <summary>
        /// Writes three bidding rounds. Each round has a spacer paragraph, a numbered level-4 line
        /// for bidder A, and tab-indented unnumbered lines for the remaining bidders. For example,
        /// 3 participants give A, B and C lines per round, so 9 bid lines and 3 spacers in total.
        /// Bidder A's line is written even when the count is 0 or 1.
        /// </summary>
        public static void ProcesVerbalLicitatieStrigari(Body b, int nr_participanti)
        {
            for (int j = 0; j < 3; j++)
            {
                Paragraph p1 = new Paragraph();
                ParagraphProperties pp = new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 4 }, new NumberingId() { Val = 1 }));
                Run r1 = new Run(new RunProperties(new Bold()), new Text("A ") { Space = SpaceProcessingModeValues.Preserve });
                Run r12 = new Run(new Text("oferă _______________________________ lei") { Space = SpaceProcessingModeValues.Preserve });
                p1.Append(pp, r1, r12);
                // The empty paragraph goes in before the A line to separate the rounds.
                b.Append((new Paragraph()), p1);
                for (int i = 1; i < nr_participanti; i++)
                {
                    Paragraph p2 = new Paragraph();
                    // The bidder letter is indexed from the alphabet string by position, so counts
                    // above 26 are out of range.
                    Run r2 = new Run(new RunProperties(new Bold()), new TabChar(), new Text("ABCDEFGHIJKLMNOPQRSTUVWXYZ"[i].ToString() + " ") { Space = SpaceProcessingModeValues.Preserve });
                    Run r22 = new Run(new Text("oferă _______________________________ lei") { Space = SpaceProcessingModeValues.Preserve });
                    p2.Append(r2, r22);
                    b.Append(p2);
                }
            }
        }

        /// <summary>
        /// Lays out two tab-separated columns, lettered bidder signature lines on the left and
        /// numbered committee names on the right. Rows are first paired up to the smaller of the
        /// two counts, then the longer side continues alone. For example, 2 participants and 4
        /// members give rows A/1 and B/2, then rows with only 3 and 4.
        /// </summary>
        public static void ProcesVerbalLicitatieSemnaturi(Body b, List<Entitati.ComisieLicitatie> comisie, int nr_participanti)
        {
            b.Append(new Paragraph(new Run(new RunProperties(new Bold()), new TabChar(), new TabChar(), new Text("LICITATORI:"), new TabChar(), new TabChar(), new TabChar(), new TabChar(), new TabChar(), new Text("COMISIE:"))));

            int c_comisie = comisie.Count > nr_participanti ? nr_participanti : comisie.Count;

            for (int i = 0; i < c_comisie; i++)
            {                
                b.Append(new Paragraph(), new Paragraph(new Run(new TabChar(), new Text("ABCDEFGHIJKLMNOPQRSTUVWXYZ"[i].ToString() + ". _________________________"), new TabChar(), new TabChar(), new TabChar(), new TabChar(), new Text((i + 1).ToString() + ". " + comisie[i].Nume))));
            }

            if (nr_participanti > c_comisie)
            {
                for (int i = c_comisie; i < nr_participanti; i++)
                {
                    // These are left-column-only rows for the bidders who have no committee member
                    // beside them.
                    b.Append(new Paragraph(), new Paragraph(new Run(new TabChar(), new Text("ABCDEFGHIJKLMNOPQRSTUVWXYZ"[i].ToString() + ". ________________________"))));
                }
            }

            if (comisie.Count > c_comisie)
            {
                for (int i = c_comisie; i < comisie.Count; i++)
                {
                    // The run of leading tabs pushes a committee name toward the right column when
                    // no bidder entry precedes it; numbering continues from i + 1.
                    b.Append(new Paragraph(), new Paragraph(new Run(new TabChar(), new TabChar(), new TabChar(), new TabChar(), new TabChar(), new TabChar(), new TabChar(), new Text((i + 1).ToString() + ". " + comisie[i].Nume))));
                }
            }

        }

        /// <summary>
        /// Splits only on CRLF, so text separated by a lone LF stays as one line.
        /// </summary>
        public static void ConvocareInformatiiSuplimentare(Body b, string informatii, bool BPI=false)
        {
            string[] info = informatii.Split(new string[] { "\r\n" }, StringSplitOptions.None);            

            // In BPI mode all lines are joined with spaces into one paragraph. A contact sentence
            // and a voting reminder follow, both drawn from the current practitioner dossier.
            if(BPI)
            {
                Paragraph informatiia = new Paragraph();
                Run infr = new Run();
                Text infot = new Text();
                infot.Text = "Informații suplimentare: ";

                foreach (string s in info)
                    infot.Text += (s + " ");                

                // The practitioner status is lowercased and given the Romanian genitive ending, so
                // the phrase reads grammatically.
                infot.Text += "Pentru informații suplimentare, vă puteți adresa " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar. Vă rugăm să vă exprimați în mod clar votul (aprobare sau respingere).";

                // The conditional-vote sentence is added only when the dossier's applied law is
                // 85/2014.
                if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852014)
                    infot.Text += " Conform art. 49 alin. (1) din Legea 85/2014 votul condiționat este considerat vot negativ.";

                infr.Append(infot);
                informatiia.Append(infr);
                b.Append(informatiia);



            }
            else
            foreach (string s in info)
                b.Append(new Paragraph(new Run(new TabChar(), new Text(s))));
            
        }

        /// <summary>
        /// In BPI mode, writes one paragraph with every agenda item inline: the list ["A","B"]
        /// gives "Ordinea de zi: - A; - B;". The heading is written even for an empty list.
        /// Otherwise each item becomes a level-0 list item of numbering 1 ending in a semicolon,
        /// and an empty list writes nothing.
        /// </summary>
        public static void OrdineDeZi(Body b, List<string> OZ,bool BPI=false)
        {
            if(BPI)
            {
                Paragraph pzi = new Paragraph();
                Run r = new Run();
                Text t = new Text();
                t.Text = "Ordinea de zi:";
                for (int i = 0; i < OZ.Count; i++)
                    t.Text += (" - " + OZ[i] + ";");

                r.Append(t);
                pzi.Append(r);
                b.Append(pzi);
            }
            else
            
            for (int i = 0; i < OZ.Count; i++)
            {
                Paragraph p = new Paragraph();
                ParagraphProperties pp = new ParagraphProperties();

                NumberingProperties np = new NumberingProperties();
                NumberingLevelReference nlr = new NumberingLevelReference() { Val = 0 };
                NumberingId nid = new NumberingId() { Val = 1 };

                np.Append(nlr, nid);
                pp.Append(np);


                Run r = new Run();
                Text t = new Text(OZ[i] + ";") { Space = SpaceProcessingModeValues.Preserve };
                r.Append(t);

                p.Append(pp, r);

                b.Append(p);
            }
        }
    }
}
