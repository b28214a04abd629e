/*
 * Appends to a WordprocessingML Body the numbered paragraphs of a notice that tell creditors their
 * deadlines: when to file a claim, when the claims tables are due, how long they have to contest,
 * and when and where the creditors' meeting takes place. Every value is read from the shared
 * Globals.DosarPracticianCurent case through DosarInstanta.GetTermen, one call per deadline type,
 * and most paragraphs are written only when their deadline passes the IsNotNull test. The notice
 * code chooses one of six branches, which differ in wording, in whether the claims section is
 * split into numbered subpoints, and in which deadline types they use. The caller supplies the
 * number the first section takes and gets back the next free section number as a string, so
 * numbering can go on after this block; an unknown code writes nothing and returns an empty
 * string. Paragraphs are appended in reading order, so append order is document order.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using DocumentFormat.OpenXml.ExtendedProperties;
using Ap = DocumentFormat.OpenXml.ExtendedProperties;
using DocumentFormat.OpenXml.CustomProperties;
using Vt = DocumentFormat.OpenXml.VariantTypes;
using System.IO.Packaging;
using M = DocumentFormat.OpenXml.Math;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DC = DocumentFormat.OpenXml.Drawing.Charts;
using BravaZo.Entitati;
using System.Data.SQLite;
using System.Globalization;

#pragma warning disable 612, 618

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        ///////////////////////////////
        //	Notificari termene
        ///////////////////////////////

        public static string NotificariTermene(DocumentFormat.OpenXml.Wordprocessing.Body b, string tip_notificare, int sectiune_initiala, bool BPI = false)
        {
            // Running top-level section number. It starts at the caller's value and goes up by one
            // after each section this method writes: at most two, the claims section and then the
            // meeting section. Subpoints use it as their prefix but do not move it. Example:
            // sectiune_initiala 3 with both sections present numbers them 3 and 4 and returns "5";
            // with only the meeting present, the meeting is numbered 3 and "4" comes back; with
            // neither, nothing is appended and "3" is returned.
            int adunare_initiala_sectiune_curenta = sectiune_initiala;
            string informatii_AIC;

            // Location clause for the meeting sentence. It is computed once, before the branch is
            // chosen, and used by the meeting section of all six branches. Its leading space
            // matters: the clause is placed directly after the HH:mm piece, so a meeting at 10:00
            // reads "... ora 10:00 la <location> având pe ordinea de zi ...". The Text that
            // carries it is marked Preserve so that this space is kept.
            informatii_AIC = " la " + Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).Locatie;
            // When the location names the court's premises, the court name without its type is
            // appended. The result reads " la sediul tribunalului X" instead of stopping at the
            // bare premises. The check is a case-sensitive substring match on that exact phrase.
            informatii_AIC = informatii_AIC + (informatii_AIC.Contains("sediul tribunalului") ? " " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireFaraTip : "");

            // Fixed en-US casing rules, with useUserOverride false so that the user's regional
            // settings cannot change them. It is used only to title-case the debtor's name when
            // BPI is true. The DDPGI branch never prints the name, so the flag has no effect
            // there.
            TextInfo titleCasing = new CultureInfo("en-US", false).TextInfo;

            // Dispatch on the notice code by exact, case-sensitive string equality. Each branch
            // returns its own result, so nothing after a matched branch runs. A code that matches
            // none of the six, null included, reaches the final else.
            if (tip_notificare == "CDPGI")
            {
                // Subpoint counter for the claims section. It is local, so every call starts again
                // at 1, and it grows only after a subpoint is actually written, so the printed
                // numbers have no gaps. Example: at section 4 with only the preliminary and
                // definitive table deadlines present, the preliminary table becomes "4.1." and the
                // definitive table "4.2.".
                int contor_subpunctee_notificare_cdpgi = 1;

                // When LaCerereaDebitorului is set, a sentence about opposing the opening decision
                // within 10 days comes before everything else. It is numbered as the first
                // subpoint of the section just before this block, sectiune_initiala minus one, so
                // sectiune_initiala 3 gives "2.1.". It does not move the section counter, so the
                // claims section still takes the caller's number.
                if (Globals.DosarPracticianCurent.LaCerereaDebitorului)
                {
                    // Every paragraph in this method is a Paragraph holding one Run, whose Text
                    // pieces are read in the order they are appended. No run properties are added,
                    // so the text takes its formatting from the document's defaults and styles.
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    // Preserve writes xml:space="preserve" on the w:t element, which keeps the
                    // space at the end of this sentence. Without it, leading and trailing
                    // whitespace in the text may be dropped when the document is read. The same
                    // setting is used throughout wherever a piece begins or ends with a space.
                    Text sectionTextPart = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart.Text = (adunare_initiala_sectiune_curenta - 1).ToString() + ".1. Creditorii au posibilitatea de a formula opoziție la încheierea de deschidere a procedurii în termen de 10 zile de la primirea notificării. ";
                    sectionRun.Append(sectionTextPart);
                    section.Append(sectionRun);
                    b.Append(section);
                }

                // The claims section is written if at least one of its four deadlines is set. Each
                // of the same four gets its own subpoint below, so whenever the heading appears at
                // least one numbered subpoint follows it. The subpoints come in the fixed order
                // filing, preliminary table, contest resolution, definitive table.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull() ||
                    Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // The heading is three Text pieces in one run: the number and opening words,
                    // the debtor's name, and the closing words. The spaces around the name sit in
                    // the first and third pieces, which are Preserve, so the name piece can be
                    // cased on its own without losing them.
                    sectionTextPart.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Creditorii debitorului ";
                    Text endSectionTextPart = new Text();
                    // With BPI set, the name is lowercased before ToTitleCase, because ToTitleCase
                    // treats a word written entirely in capitals as an acronym and leaves it
                    // unchanged. Lowercasing first lets every word be recapitalised, so "ALFA
                    // CONSTRUCT SRL" becomes "Alfa Construct Srl". Without BPI the stored name is
                    // printed as it is.
                    endSectionTextPart.Text = BPI ? titleCasing.ToTitleCase(Globals.DosarPracticianCurent.Debitor.Denumire.ToLower()) : Globals.DosarPracticianCurent.Debitor.Denumire;
                    Text closeSectionText = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    closeSectionText.Text = " pot depune cerere de admitere a creanței în condițiile următoare:";
                    sectionRun.Append(sectionTextPart);
                    sectionRun.Append(endSectionTextPart);
                    sectionRun.Append(closeSectionText);
                    section.Append(sectionRun);
                    // The heading paragraph is appended before any subpoint is built, so it comes
                    // first in the document, followed by its subpoints in order.
                    b.Append(section);

                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // Subpoint label: the section number, a dot, the subpoint counter and
                        // another dot. For example, section 3 with counter 1 gives "3.1. Termenul
                        // limită ...". Every numbered subpoint in this method uses the same
                        // pattern.
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpgi + ". Termenul limită pentru înregistrarea cererii de admitere a creanței este ";
                        Text subsectionTextPart2 = new Text();
                        // The deadline wording comes from the string conversion operator of the
                        // object GetTermen returns. This method adds only the sentence around it
                        // and the closing full stop.
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        // Advanced only here, inside the if, so a missing deadline leaves no hole
                        // in the numbering.
                        contor_subpunctee_notificare_cdpgi++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // The preliminary-table subpoint carries two sentences in one run: the
                        // table deadline and, after it, the contest period counted from the
                        // table's publication.
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpgi + ". Termenul limită pentru verificarea creanțelor, întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului preliminar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true));
                        Text subsectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // The contest period is chosen as text: "5" days when LegeAplicata is
                        // L852006, and "7" for any other value. The sentence sits in the same
                        // subpoint as the preliminary-table deadline, so it is printed only when
                        // that deadline exists.
                        subsectionTextPart3.Text = ". Termenul de depunere a contestațiilor la creanțe este de " + (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006 ? "5" : "7") + " zile de la publicarea tabelului preliminar în BPI.";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpgi++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // Contest resolution here refers to contests against the preliminary
                        // table, matching the table this branch publishes.
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpgi + ". Termenul pentru soluționarea eventualelor contestații împotriva tabelului preliminar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpgi++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // The last subpoint covers drawing up, registering and publishing the
                        // definitive table. Its number is whatever the counter has reached, from 1
                        // to 4 depending on how many earlier deadlines were present.
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpgi + ". Termenul limită pentru întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului definitiv al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpgi++;
                    }
                    // The section counter moves only when the claims section was written. Without
                    // that section, the meeting section takes the caller's starting number.
                    adunare_initiala_sectiune_curenta++;
                }
                // The meeting section depends only on the meeting deadline, so it can appear
                // without the claims section. It is built the same way in all six branches except
                // for the wording of the agenda.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Adunarea creditorilor va avea loc la data de ";
                    Text sectionTextPart2 = new Text();
                    // Date and time come from the same DataOraMinut value, formatted as two pieces
                    // with " ora " between them. In these custom formats the dots of dd.MM.yyyy
                    // are literal, HH is the 24-hour clock, and the colon in HH:mm is replaced by
                    // the current culture's time separator. So a meeting at 9:05 in the evening
                    // prints as "21:05" where that separator is a colon.
                    sectionTextPart2.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy");
                    Text sectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart3.Text = " ora ";
                    Text sectionTextPart4 = new Text();
                    sectionTextPart4.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm");
                    Text sectionTextPart5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart5.Text = informatii_AIC;
                    Text sectionTextPart6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // In CDPGI and DDPGI the agenda names the judicial administrator's fee; the
                    // other four branches name the judicial liquidator instead.
                    sectionTextPart6.Text = " având pe ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului administratorului judiciar.";
                    sectionRun.Append(sectionTextPart1);
                    sectionRun.Append(sectionTextPart2);
                    sectionRun.Append(sectionTextPart3);
                    sectionRun.Append(sectionTextPart4);
                    sectionRun.Append(sectionTextPart5);
                    sectionRun.Append(sectionTextPart6);
                    section.Append(sectionRun);
                    b.Append(section);

                    // After the meeting section the counter points at the next free number, which
                    // is what the caller receives.
                    adunare_initiala_sectiune_curenta++;
                }
                // Returned as text; the caller continues its own numbering from this value.
                return adunare_initiala_sectiune_curenta.ToString();
            }
            else if (tip_notificare == "CDPSF")
            {
                // CDPSF follows CDPGI step for step, including the opposition paragraph and the
                // four-deadline claims section. The only difference in output is the meeting
                // agenda, which names the judicial liquidator. An edit to one of these two
                // branches usually has to be repeated in the other.
                int contor_subpunctee_notificare_cdpsf = 1;

                if (Globals.DosarPracticianCurent.LaCerereaDebitorului)
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // Numbered as subpoint 1 of the section before this block, so
                    // sectiune_initiala 5 gives "4.1."; the counter is not changed.
                    sectionTextPart.Text = (adunare_initiala_sectiune_curenta - 1).ToString() + ".1. Creditorii au posibilitatea de a formula opoziție la încheierea de deschidere a procedurii în termen de 10 zile de la primirea notificării. ";
                    sectionRun.Append(sectionTextPart);
                    section.Append(sectionRun);
                    b.Append(section);
                }

                // Same four-deadline test as CDPGI. Every deadline tested here has its own
                // subpoint below, so the heading never stands alone.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull() ||
                    Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Creditorii debitorului ";
                    Text endSectionTextPart = new Text();
                    endSectionTextPart.Text = BPI ? titleCasing.ToTitleCase(Globals.DosarPracticianCurent.Debitor.Denumire.ToLower()) : Globals.DosarPracticianCurent.Debitor.Denumire;
                    Text closeSectionText = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    closeSectionText.Text = " pot depune cerere de admitere a creanței în condițiile următoare:";
                    sectionRun.Append(sectionTextPart);
                    sectionRun.Append(endSectionTextPart);
                    sectionRun.Append(closeSectionText);
                    section.Append(sectionRun);
                    b.Append(section);

                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpsf + ". Termenul limită pentru înregistrarea cererii de admitere a creanței este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpsf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpsf + ". Termenul limită pentru verificarea creanțelor, întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului preliminar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true));
                        Text subsectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // Same 5-or-7-day choice as in CDPGI, driven by LegeAplicata.
                        subsectionTextPart3.Text = ". Termenul de depunere a contestațiilor la creanțe este de " + (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006 ? "5" : "7") + " zile de la publicarea tabelului preliminar în BPI.";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpsf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpsf + ". Termenul pentru soluționarea eventualelor contestații împotriva tabelului preliminar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpsf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpsf + ". Termenul limită pentru întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului definitiv al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpsf++;
                    }
                    // The counter advances once for the whole claims section, however many
                    // subpoints were written.
                    adunare_initiala_sectiune_curenta++;
                }
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Adunarea creditorilor va avea loc la data de ";
                    Text sectionTextPart2 = new Text();
                    sectionTextPart2.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy");
                    Text sectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart3.Text = " ora ";
                    Text sectionTextPart4 = new Text();
                    sectionTextPart4.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm");
                    Text sectionTextPart5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart5.Text = informatii_AIC;
                    Text sectionTextPart6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // The agenda names the judicial liquidator here, the one point where this
                    // branch's output differs from CDPGI.
                    sectionTextPart6.Text = " având pe ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului lichidatorului judiciar.";
                    sectionRun.Append(sectionTextPart1);
                    sectionRun.Append(sectionTextPart2);
                    sectionRun.Append(sectionTextPart3);
                    sectionRun.Append(sectionTextPart4);
                    sectionRun.Append(sectionTextPart5);
                    sectionRun.Append(sectionTextPart6);
                    section.Append(sectionRun);
                    b.Append(section);

                    adunare_initiala_sectiune_curenta++;
                }
                return adunare_initiala_sectiune_curenta.ToString();
            }
            else if (tip_notificare == "CDPGF")
            {
                // CDPGF has no opposition paragraph and works with a different set of deadlines:
                // claim filing, supplementary table, contest filing, contest resolution and the
                // consolidated definitive table. Its heading adds a long clause that also
                // addresses creditors registered during the observation or reorganisation period.
                // Its filing subpoint carries a sentence on the legal consequence of missing the
                // deadline.
                int contor_subpunctee_notificare_cdpgf = 1;

                // Five deadline types open the section, but only four have a subpoint of their own
                // in this branch. The contest-filing deadline is printed only inside the
                // supplementary-table subpoint, and only under L852006.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true).IsNotNull() ||
                    Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull() ||
                    Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Creditorii debitorului ";
                    Text endSectionTextPart = new Text();
                    endSectionTextPart.Text = BPI ? titleCasing.ToTitleCase(Globals.DosarPracticianCurent.Debitor.Denumire.ToLower()) : Globals.DosarPracticianCurent.Debitor.Denumire;
                    Text closeSectionText = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // The closing words begin with a comma, not a space, so they attach directly
                    // to the debtor's name.
                    closeSectionText.Text = ", inclusiv cei care au înregistrat creanțe împotriva debitorului în perioada de observație sau ulterior, în perioada de reorganizare și până la deschiderea procedurii falimentului, trebuie să procedeze la înscrierea la masa credală a acestuia, prin depunerea cererii de admitere a creanței în condițiile următoare:";
                    sectionRun.Append(sectionTextPart);
                    sectionRun.Append(endSectionTextPart);
                    sectionRun.Append(closeSectionText);
                    section.Append(sectionRun);
                    b.Append(section);

                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // Here the filing deadline is worded for claims that arose after the
                        // opening of the procedure and go into the supplementary table.
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpgf + ". Termenul limită pentru înregistrarea cererii de admitere a creanței născute după data deschiderii procedurii în tabelul suplimentar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ". În temeiul art. 117 din Legea 85/2014, nedepunerea cererii de admitere a creanței până la termenul menționat atrage decăderea din drepturi privind creanța/creanțele deținute împotriva debitorului.";
                        // Under L852006 the article and law numbers in the sentence are rewritten
                        // by plain string replacement, turning "art. 117 din Legea 85/2014" into
                        // "art. 76 din Legea 85/2006". Replace acts on every occurrence, so if the
                        // sentence is edited to contain "117" or "85/2014" anywhere else, those
                        // will be rewritten too.
                        if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
                            subsectionTextPart3.Text = subsectionTextPart3.Text.Replace("117", "76").Replace("85/2014", "85/2006");
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpgf++;
                    }
                    // The supplementary-table subpoint; only the sentence after the date changes
                    // with the law.
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpgf + ". Termenul limită pentru verificarea creanțelor, întocmirea și publicarea în BPI a tabelului suplimentar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true));
                        Text subsectionTextPart3 = new Text();
                        // The ending of this subpoint depends on the law. Under L852006 it is a
                        // bare full stop, extended with a dated contest-filing sentence when that
                        // deadline exists. Under any other law it is the fixed 7-day contest
                        // period, and a stored contest-filing deadline is not printed anywhere in
                        // this branch. It is also never printed when the supplementary-table
                        // deadline is missing, since this text lives inside that subpoint.
                        if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
                        {
                            subsectionTextPart3.Text = ".";
                            if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true).IsNotNull())
                                subsectionTextPart3.Text = ". Termenul limită pentru depunerea eventualelor contestații la creanțele trecute în tabelul suplimentar este " + (string)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true) + ".";
                        }
                        else
                            subsectionTextPart3.Text = ". Termenul de depunere a contestațiilor la creanțe este de 7 zile de la publicarea tabelului suplimentar în BPI.";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpgf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // Contest resolution here refers to contests against the supplementary
                        // table, not the preliminary one as in CDPGI and CDPSF.
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpgf + ". Termenul limită pentru soluționarea eventualelor contestații formulate împotriva tabelului suplimentar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpgf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run subsectionRun = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // The last subpoint covers the consolidated definitive table, and speaks
                        // of drawing it up and posting it rather than registering it with the
                        // court.
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_cdpgf + ". Termenul limită pentru întocmirea și afișarea tabelului definitiv consolidat al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        subsectionRun.Append(subsectionTextPart1);
                        subsectionRun.Append(subsectionTextPart2);
                        subsectionRun.Append(subsectionTextPart3);
                        subsection.Append(subsectionRun);
                        b.Append(subsection);
                        contor_subpunctee_notificare_cdpgf++;
                    }
                    // One increment for the whole claims section.
                    adunare_initiala_sectiune_curenta++;
                }
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Adunarea creditorilor va avea loc la data de ";
                    Text sectionTextPart2 = new Text();
                    sectionTextPart2.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy");
                    Text sectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart3.Text = " ora ";
                    Text sectionTextPart4 = new Text();
                    sectionTextPart4.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm");
                    Text sectionTextPart5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart5.Text = informatii_AIC;
                    Text sectionTextPart6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // The agenda names the judicial liquidator, as in CDPSF.
                    sectionTextPart6.Text = " având pe ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului lichidatorului judiciar.";
                    sectionRun.Append(sectionTextPart1);
                    sectionRun.Append(sectionTextPart2);
                    sectionRun.Append(sectionTextPart3);
                    sectionRun.Append(sectionTextPart4);
                    sectionRun.Append(sectionTextPart5);
                    sectionRun.Append(sectionTextPart6);
                    section.Append(sectionRun);
                    b.Append(section);

                    adunare_initiala_sectiune_curenta++;
                }
                return adunare_initiala_sectiune_curenta.ToString();
            }
            else if (tip_notificare == "DDPGI")
            {
                // DDPGI writes the claims section as one paragraph and one run. Each deadline
                // becomes a sentence appended in turn, with no subpoint numbers and no subpoint
                // counter. It has no opposition paragraph and does not print the debtor's name.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull() ||
                    Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // The heading ends with a space and every sentence below ends with ". ", so
                    // the pieces read as continuous prose when joined; Preserve on each piece
                    // keeps those spaces.
                    sectionTextPart.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Creditorii debitorului pot depune cerere de admitere a creanței în condițiile următoare: ";
                    sectionRun.Append(sectionTextPart);

                    // Each sentence is its own Text element added to the same run, in the fixed
                    // order filing, preliminary table, contest period, contest resolution,
                    // definitive table.
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull())
                    {
                        Text sectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        sectionTextPart3.Text = "Termenul limită pentru înregistrarea cererii de admitere a creanței este " + (string)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true) + ". ";
                        sectionRun.Append(sectionTextPart3);
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull())
                    {
                        Text sectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        sectionTextPart3.Text = "Termenul limită pentru verificarea creanțelor, întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului preliminar al creanțelor este " + (string)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true) + ". ";
                        sectionRun.Append(sectionTextPart3);
                    }
                    // The contest-period sentence is added whenever the section is written,
                    // whether or not the preliminary-table deadline exists. Its length is "5" days
                    // under L852006 and "7" otherwise. It is built through the Text constructor,
                    // with Preserve set in the initializer so its trailing space survives.
                    sectionRun.Append(new Text("Termenul de depunere a contestațiilor la creanțe este de " + (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006 ? "5" : "7") + " zile de la publicarea tabelului preliminar în BPI. ") { Space = SpaceProcessingModeValues.Preserve });
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull())
                    {
                        Text sectionTextPart6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        sectionTextPart6.Text = "Termenul pentru soluționarea eventualelor contestații împotriva tabelului preliminar al creanțelor este " + (string)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true) + ". ";
                        sectionRun.Append(sectionTextPart6);
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
                    {
                        Text sectionTextPart7 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        sectionTextPart7.Text = "Termenul limită pentru întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului definitiv al creanțelor este " + (string)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true) + ". ";
                        sectionRun.Append(sectionTextPart7);
                    }

                    // The paragraph is appended to the body only after all sentences are in its
                    // run, and the section counter then moves once for it.
                    section.Append(sectionRun);
                    b.Append(section);
                    adunare_initiala_sectiune_curenta++;
                }
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Adunarea creditorilor va avea loc la data de ";
                    Text sectionTextPart2 = new Text();
                    sectionTextPart2.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy");
                    Text sectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart3.Text = " ora ";
                    Text sectionTextPart4 = new Text();
                    sectionTextPart4.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm");
                    Text sectionTextPart5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart5.Text = informatii_AIC;
                    Text sectionTextPart6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // The agenda names the judicial administrator, as in CDPGI.
                    sectionTextPart6.Text = " având pe ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului administratorului judiciar.";
                    sectionRun.Append(sectionTextPart1);
                    sectionRun.Append(sectionTextPart2);
                    sectionRun.Append(sectionTextPart3);
                    sectionRun.Append(sectionTextPart4);
                    sectionRun.Append(sectionTextPart5);
                    sectionRun.Append(sectionTextPart6);
                    section.Append(sectionRun);
                    b.Append(section);

                    adunare_initiala_sectiune_curenta++;
                }
                return adunare_initiala_sectiune_curenta.ToString();
            }
            else if (tip_notificare == "DDPSF")
            {
                // DDPSF builds the same claims heading and four subpoints as CDPSF, with the
                // liquidator agenda, but has no opposition paragraph. Its first output is
                // therefore the claims heading, numbered with the caller's value.
                int contor_subpunctee_notificare_ddpsf = 1;

                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull() ||
                    Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Creditorii debitorului ";
                    Text endSectionTextPart = new Text();
                    endSectionTextPart.Text = BPI ? titleCasing.ToTitleCase(Globals.DosarPracticianCurent.Debitor.Denumire.ToLower()) : Globals.DosarPracticianCurent.Debitor.Denumire;
                    Text closeSectionText = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    closeSectionText.Text = " pot depune cerere de admitere a creanței în condițiile următoare:";
                    sectionRun.Append(sectionTextPart);
                    sectionRun.Append(endSectionTextPart);
                    sectionRun.Append(closeSectionText);
                    section.Append(sectionRun);
                    b.Append(section);

                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpsf + ". Termenul limită pentru înregistrarea cererii de admitere a creanței este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpsf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpsf + ". Termenul limită pentru verificarea creanțelor, întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului preliminar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true));
                        Text subsectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart3.Text = ". Termenul de depunere a contestațiilor la creanțe este de " + (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006 ? "5" : "7") + " zile de la publicarea tabelului preliminar în BPI.";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpsf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpsf + ". Termenul pentru soluționarea eventualelor contestații împotriva tabelului preliminar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpsf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpsf + ". Termenul limită pentru întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului definitiv al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true));
                        Text subsectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart3.Text = ".";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpsf++;
                    }
                    // The counter advances once after the claims section, whatever number of
                    // subpoints it held.
                    adunare_initiala_sectiune_curenta++;
                }
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Adunarea creditorilor va avea loc la data de ";
                    Text sectionTextPart2 = new Text();
                    sectionTextPart2.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy");
                    Text sectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart3.Text = " ora ";
                    Text sectionTextPart4 = new Text();
                    sectionTextPart4.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm");
                    Text sectionTextPart5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart5.Text = informatii_AIC;
                    Text sectionTextPart6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart6.Text = " având pe ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului lichidatorului judiciar.";
                    sectionRun.Append(sectionTextPart1);
                    sectionRun.Append(sectionTextPart2);
                    sectionRun.Append(sectionTextPart3);
                    sectionRun.Append(sectionTextPart4);
                    sectionRun.Append(sectionTextPart5);
                    sectionRun.Append(sectionTextPart6);
                    section.Append(sectionRun);
                    b.Append(section);

                    adunare_initiala_sectiune_curenta++;
                }
                return adunare_initiala_sectiune_curenta.ToString();
            }
            else if (tip_notificare == "DDPGF")
            {
                // DDPGF uses the same five deadline types as CDPGF, but with a shorter heading, a
                // filing subpoint without the legal-consequence sentence, and a subpoint of its
                // own for the contest-filing deadline. Subpoints come in the fixed order filing,
                // supplementary table, contest filing, contest resolution, consolidated definitive
                // table, numbered without gaps by the counter.
                int contor_subpunctee_notificare_ddpgf = 1;

                // Each of the five deadlines tested here has its own subpoint below, so the
                // heading is always followed by at least one of them.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true).IsNotNull() ||
                    Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true).IsNotNull() || Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull() ||
                    Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Creditorii debitorului ";
                    Text endSectionTextPart = new Text();
                    endSectionTextPart.Text = BPI ? titleCasing.ToTitleCase(Globals.DosarPracticianCurent.Debitor.Denumire.ToLower()) : Globals.DosarPracticianCurent.Debitor.Denumire;
                    Text closeSectionText = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    closeSectionText.Text = " pot depune cerere de admitere a creanței în condițiile următoare:";
                    sectionRun.Append(sectionTextPart);
                    sectionRun.Append(endSectionTextPart);
                    sectionRun.Append(closeSectionText);
                    section.Append(sectionRun);
                    b.Append(section);

                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        // Same wording as CDPGF for claims that arose after the opening of the
                        // procedure, but the sentence ends with a plain full stop. No article or
                        // law number is printed, so no L852006 rewrite is needed here.
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpgf + ". Termenul limită pentru înregistrarea cererii de admitere a creanței născute după data deschiderii procedurii în tabelul suplimentar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpgf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpgf + ". Termenul limită pentru verificarea creanțelor, întocmirea și publicarea în BPI a tabelului suplimentar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true));
                        Text subsectionTextPart3 = new Text();
                        // Under L852006 this sentence ends here; the contest deadline is stated
                        // once, in the separate subpoint that follows. Under the other law this
                        // sentence gives the fixed 7-day period instead.
                        if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
                        {
                            subsectionTextPart3.Text = ".";
                        }
                        else
                            subsectionTextPart3.Text = ". Termenul de depunere a contestațiilor la creanțe este de 7 zile de la publicarea tabelului suplimentar în BPI.";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpgf++;
                    }
                    // The contest-filing deadline gets its own numbered subpoint, written under
                    // any law whenever the deadline exists. Under a law other than L852006, the
                    // supplementary-table subpoint, when written, already states the 7-day period,
                    // so both that sentence and this date appear.
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpgf + ". Termenul limită pentru depunerea eventualelor contestații la creanțele trecute în tabelul suplimentar este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpgf++;
                    }
                    // Refers to contests against the supplementary table, as in CDPGF.
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpgf + ". Termenul limită pentru soluționarea eventualelor contestații formulate împotriva tabelului suplimentar al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpgf++;
                    }
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true).IsNotNull())
                    {
                        Paragraph subsection = new Paragraph();
                        Run sectionRun2 = new Run();
                        Text subsectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                        subsectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + "." + contor_subpunctee_notificare_ddpgf + ". Termenul limită pentru întocmirea și afișarea tabelului definitiv consolidat al creanțelor este ";
                        Text subsectionTextPart2 = new Text();
                        subsectionTextPart2.Text = (string)(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true));
                        Text subsectionTextPart3 = new Text();
                        subsectionTextPart3.Text = ".";
                        sectionRun2.Append(subsectionTextPart1);
                        sectionRun2.Append(subsectionTextPart2);
                        sectionRun2.Append(subsectionTextPart3);
                        subsection.Append(sectionRun2);
                        b.Append(subsection);
                        contor_subpunctee_notificare_ddpgf++;
                    }
                    adunare_initiala_sectiune_curenta++;
                }
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull())
                {
                    Paragraph section = new Paragraph();
                    Run sectionRun = new Run();
                    Text sectionTextPart1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart1.Text = (adunare_initiala_sectiune_curenta).ToString() + ". Adunarea creditorilor va avea loc la data de ";
                    Text sectionTextPart2 = new Text();
                    sectionTextPart2.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy");
                    Text sectionTextPart3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart3.Text = " ora ";
                    Text sectionTextPart4 = new Text();
                    sectionTextPart4.Text = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm");
                    Text sectionTextPart5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    sectionTextPart5.Text = informatii_AIC;
                    Text sectionTextPart6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
                    // Liquidator wording, as in CDPSF, CDPGF and DDPSF.
                    sectionTextPart6.Text = " având pe ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului lichidatorului judiciar.";
                    sectionRun.Append(sectionTextPart1);
                    sectionRun.Append(sectionTextPart2);
                    sectionRun.Append(sectionTextPart3);
                    sectionRun.Append(sectionTextPart4);
                    sectionRun.Append(sectionTextPart5);
                    sectionRun.Append(sectionTextPart6);
                    section.Append(sectionRun);
                    b.Append(section);

                    adunare_initiala_sectiune_curenta++;
                }
                return adunare_initiala_sectiune_curenta.ToString();
            }
            else
            {
                // Unknown codes append nothing and return an empty string rather than a number. A
                // caller that parses the result as an integer must handle this case, since
                // int.Parse on an empty string throws a FormatException.
                return "";
            }
        }
    }
}
