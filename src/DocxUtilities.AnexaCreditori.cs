/*
 * Builds an annex section in a Word document body with the Open XML SDK. Each annex starts with a
 * page break and a centered bold "Anexă" heading, followed by tab-indented paragraphs. One method
 * lists creditors by table category from a dictionary. The other either returns the creditor names
 * as inline text or, for other positions, appends the full list as an annex. Both branches of that
 * method use the same threshold of 20 creditors, so the placeholder returned for long lists
 * matches the annex written by the other branch.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// The dictionary must hold the keys "TP", "TD", "TS" and "TDC" with non-null values, or
        /// the indexing and Length checks throw. If all four are empty, nothing is appended, not
        /// even the page break or heading.
        /// </summary>
        public static void RaportArt129CreditoriAnexa(Body b, Dictionary<String, String> creditori_anexa)
        {
            if (creditori_anexa["TP"].Length > 0 || creditori_anexa["TD"].Length > 0 || creditori_anexa["TS"].Length > 0 || creditori_anexa["TDC"].Length > 0)
            {
                Paragraph p_1_3 = new Paragraph();
                Run r_1_3 = new Run();
                // The page break sits in its own paragraph ahead of the heading, so the annex
                // always begins on a new page.
                Break break_1_3 = new Break() { Type = BreakValues.Page };

                r_1_3.Append(break_1_3);
                p_1_3.Append(r_1_3);
                b.Append(p_1_3);

                Paragraph para4 = new Paragraph();
                ParagraphProperties paragraphProperties4 = new ParagraphProperties();
                Justification justification4 = new Justification() { Val = JustificationValues.Center };

                paragraphProperties4.Append(justification4);

                Run runAnexa = new Run();
                RunProperties runProperties4 = new RunProperties();
                Bold bold4 = new Bold();

                runProperties4.Append(bold4);
                Text txtAnexa = new Text();
                // Preserve stops Word from trimming leading or trailing spaces in the text.
                txtAnexa.Space = SpaceProcessingModeValues.Preserve;

                Text text4 = txtAnexa;
                text4.Text = ("Anexă");

                runAnexa.Append(runProperties4);
                runAnexa.Append(text4);

                para4.Append(paragraphProperties4);
                para4.Append(runAnexa);

                b.Append(para4);
                
                // Each category gets a paragraph only when its value is non-empty, always in the
                // order TP, TD, TS, TDC. For example, TP = "A, B" and TD = "" gives one line,
                // "Creditori înscriși în tabelul preliminar: A, B.".
                if (creditori_anexa["TP"].Length > 0)
                {
                    Paragraph p_1_4 = new Paragraph();
                    Run r_1_4 = new Run();
                    Text t_1_4 = new Text();
                    t_1_4.Space = SpaceProcessingModeValues.Preserve;
                    // The tab character comes before the text in the same run, which indents the
                    // start of the line.
                    TabChar tc_1_4 = new TabChar();
                    
                    t_1_4.Text = ("Creditori înscriși în tabelul preliminar: " + creditori_anexa["TP"] + ".");
                    r_1_4.Append(tc_1_4);
                    r_1_4.Append(t_1_4);
                    p_1_4.Append(r_1_4);
                    b.Append(p_1_4);
                }

                if (creditori_anexa["TD"].Length > 0)
                {
                    Paragraph p_1_5 = new Paragraph();
                    Run r_1_5 = new Run();
                    Text t_1_5 = new Text();
                    t_1_5.Space = SpaceProcessingModeValues.Preserve;
                    TabChar tc_1_5 = new TabChar();

                    t_1_5.Text = ("Creditori înscriși în tabelul definitiv: " + creditori_anexa["TD"] + ".");
                    r_1_5.Append(tc_1_5);
                    r_1_5.Append(t_1_5);
                    p_1_5.Append(r_1_5);
                    b.Append(p_1_5);
                }

                if (creditori_anexa["TS"].Length > 0)
                {
                    Paragraph p_1_6 = new Paragraph();
                    Run r_1_6 = new Run();
                    Text t_1_6 = new Text();
                    t_1_6.Space = SpaceProcessingModeValues.Preserve;
                    TabChar tc_1_6 = new TabChar();

                    t_1_6.Text = ("Creditori înscriși în tabelul suplimentar: " + creditori_anexa["TS"] + ".");
                    r_1_6.Append(tc_1_6);
                    r_1_6.Append(t_1_6);
                    p_1_6.Append(r_1_6);
                    b.Append(p_1_6);
                }

                if (creditori_anexa["TDC"].Length > 0)
                {
                    Paragraph p_1_7 = new Paragraph();
                    Run r_1_7 = new Run();
                    Text t_1_7 = new Text();
                    t_1_7.Space = SpaceProcessingModeValues.Preserve;
                    TabChar tc_1_7 = new TabChar();

                    t_1_7.Text = ("Creditori înscriși în tabelul definitiv consolidat: " + creditori_anexa["TDC"] + ".");
                    r_1_7.Append(tc_1_7);
                    r_1_7.Append(t_1_7);
                    p_1_7.Append(r_1_7);
                    b.Append(p_1_7);
                }
            }
        }

        /// <summary>
        /// The return value depends on pozitie. "catre" (exact, case-sensitive match) yields text
        /// to place inline. Any other value appends content to b and returns an empty string. A
        /// null pozitie throws on the Equals call.
        /// </summary>
        public static String AdresaComunicareContListaCreditori(Body b, List<String> creditori, String pozitie)
        {

            if (pozitie.Equals("catre"))
            {
                // Below 20 creditors the names are joined inline. For example, ["X", "Y", "Z"]
                // gives "X, Y, Z", and an empty list gives an empty string.
                if (creditori.Count < 20)
                {
                    String creditori_notificati = String.Empty;

                    for (int i = 0; i < creditori.Count; i++) creditori_notificati += creditori[i] + ", ";
                    // Every name is followed by ", ", so cutting the last two characters removes
                    // the trailing separator. The EndsWith check skips the cut for an empty list.
                    if (creditori_notificati.EndsWith(", ")) creditori_notificati = creditori_notificati.Substring(0, creditori_notificati.Length - 2);

                    return creditori_notificati;
                }
                else
                {
                    // At 20 or more creditors, only a reference to the annex is returned, and the
                    // names are not listed here.
                    return "creditorii din anexă";
                }
            }
            else
            {
                // With fewer than 20 creditors this branch appends nothing, since the names fit
                // inline in the "catre" text.
                if (creditori.Count >= 20)
                {
                    Paragraph p_1_3 = new Paragraph();
                    Run r_1_3 = new Run();
                    Break break_1_3 = new Break() { Type = BreakValues.Page };

                    r_1_3.Append(break_1_3);
                    p_1_3.Append(r_1_3);
                    b.Append(p_1_3);

                    Paragraph para4 = new Paragraph();
                    ParagraphProperties paragraphProperties4 = new ParagraphProperties();
                    Justification justification4 = new Justification() { Val = JustificationValues.Center };

                    paragraphProperties4.Append(justification4);

                    Run runAnexa = new Run();
                    RunProperties runProperties4 = new RunProperties();
                    Bold bold4 = new Bold();

                    runProperties4.Append(bold4);
                    Text txtAnexa = new Text();
                    txtAnexa.Space = SpaceProcessingModeValues.Preserve;

                    Text text4 = txtAnexa;
                    text4.Text = ("Anexă");

                    runAnexa.Append(runProperties4);
                    runAnexa.Append(text4);

                    para4.Append(paragraphProperties4);
                    para4.Append(runAnexa);

                    b.Append(para4);

                    String creditori_notificati = String.Empty;

                    for (int i = 0; i < creditori.Count; i++) creditori_notificati += creditori[i] + ", ";
                    // The join is the same as in the "catre" branch: a comma-separated list with
                    // the trailing separator removed.
                    if (creditori_notificati.EndsWith(", ")) creditori_notificati = creditori_notificati.Substring(0, creditori_notificati.Length - 2);

                    Paragraph p_1_8 = new Paragraph();
                    Run r_1_8 = new Run();
                    Text t_1_8 = new Text();
                    t_1_8.Space = SpaceProcessingModeValues.Preserve;
                    // The whole list goes into one tab-indented paragraph ending with a period.
                    TabChar tc_1_8 = new TabChar();

                    t_1_8.Text = ("Creditori notificați: " + creditori_notificati + ".");
                    r_1_8.Append(tc_1_8);
                    r_1_8.Append(t_1_8);
                    p_1_8.Append(r_1_8);
                    b.Append(p_1_8);
                }

                // In the non-"catre" branch, the effect is only on b, so callers get an empty
                // string whether or not the annex was written.
                return String.Empty;
            }
        }
    }
}
