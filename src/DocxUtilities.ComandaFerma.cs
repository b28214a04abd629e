/*
 * Appends the body of a creditor notification to a Word document body, choosing one of three
 * wordings by a short code: general insolvency opening, simplified bankruptcy opening, or general
 * bankruptcy opening. Each branch first builds all of its paragraphs and then appends them in a
 * fixed order. That order is a centered heading, an empty spacer, the notice sentence, an intro
 * line, and then numbered items about deadlines. Items tied to a court term are appended only when
 * the current case file holds that term, so the list holds only the dates that are known. All data
 * is read from the shared current-case object in Globals and from Societate, and the method only
 * grows the body it is given.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using BravaZo.Entitati;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
 
        /// <summary>
        /// Paragraphs are appended at the end of b, after whatever it already holds. tip_notificare
        /// is compared with == to "DPGI", "DPSF" and "DPGF", which is exact and case-sensitive. The
        /// three checks are separate ifs, but because the codes differ at most one branch runs. Any
        /// other code appends nothing and raises no error.
        /// </summary>
        public static void ComandaFermaNotificare(Body b, String tip_notificare)
        {
            // The meeting location text is built once, before the branch choice, and is reused in
            // the last numbered item of every branch. The leading " la " lets it follow the fixed
            // words about the creditors' meeting.
            String tmp_locatie = " la " + Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).Locatie;
            // When the location is the court seat, the court name without its type word is added.
            // For example, Locatie "sediul tribunalului" becomes " la sediul tribunalului "
            // followed by DenumireFaraTip. Contains compares ordinally and case-sensitively, so a
            // location written with capital letters gets nothing added.
            if (tmp_locatie.Contains("sediul tribunalului")) tmp_locatie = tmp_locatie + " " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireFaraTip;

            // The DPGI branch is the general insolvency opening, and its meeting agenda names the
            // judicial administrator. Variable names such as paragraph76 are local to this block,
            // so the same names in the other branches refer to different paragraphs.
            if (tip_notificare == "DPGI")
            { // DeschideriProcedurii_Generica_Insolventa
                // This is the opposition notice, a numbered item. It is appended only when the
                // case was opened at the debtor's request, and it is placed right after the intro
                // line, so in that case it becomes the first number in the list.
                Paragraph paragraph76 = new Paragraph();

                ParagraphProperties paragraphProperties75 = new ParagraphProperties();

                // Every numbered item in this file points at level 0 of numbering definition 1.
                // Word therefore counts them as one running list in the order they sit in the
                // body. The definition with id 1 has to exist in the document's numbering part for
                // numbers to show.
                NumberingProperties numberingProperties25 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference25 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId25 = new NumberingId() { Val = 1 };

                numberingProperties25.Append(numberingLevelReference25);
                numberingProperties25.Append(numberingId25);
                // Under the default auto line rule, line spacing is measured in 240ths of a line,
                // so "240" gives single spacing. Every paragraph in the file uses the same value.
                SpacingBetweenLines spacingBetweenLines75 = new SpacingBetweenLines() { Line = "240" };

                // Numbering is appended before spacing because Open XML expects the children of
                // paragraph properties in schema order.
                paragraphProperties75.Append(numberingProperties25);
                paragraphProperties75.Append(spacingBetweenLines75);

                // Preserve keeps the text exactly as written. The ten-day opposition period is
                // fixed text and does not depend on the applicable law.
                Run run162 = new Run(new OpenXmlElement[] {
                                            new Text("Creditorii au posibilitatea de a formula opoziție la încheierea de deschidere a procedurii în termen de 10 zile de la primirea notificării.") { Space = SpaceProcessingModeValues.Preserve } });

                // The paragraph properties must be the first child of a paragraph, so they are
                // appended before the run. An Open XML element can belong to only one parent,
                // which is why each paragraph builds its own properties instead of sharing one
                // object.
                paragraph76.Append(paragraphProperties75);
                paragraph76.Append(run162);

                // This is the centered, unnumbered "NOTIFICARE" heading, and it is always the
                // first paragraph appended.
                Paragraph paragraph81 = new Paragraph();

                ParagraphProperties paragraphProperties78 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines76 = new SpacingBetweenLines() { Line = "240" };
                Justification justification12 = new Justification() { Val = JustificationValues.Center };

                paragraphProperties78.Append(spacingBetweenLines76);
                paragraphProperties78.Append(justification12);

                Run run163 = new Run();
                Text text155 = new Text();
                text155.Text = "NOTIFICARE";

                run163.Append(text155);

                paragraph81.Append(paragraphProperties78);
                paragraph81.Append(run163);

                // paragraph87 has no content at all, so it gives a blank line between the heading
                // and the notice sentence. paragraph99 is the notice sentence.
                Paragraph paragraph87 = new Paragraph();
                Paragraph paragraph99 = new Paragraph();

                ParagraphProperties paragraphProperties89 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines78 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties89.Append(spacingBetweenLines78);
                // The tab indents the first line. All the Text pieces sit in one run, so they
                // share formatting and read as one sentence. The pieces that start or end with a
                // space set Preserve so those spaces are kept. The sentence names the firm from
                // Societate, the debtor, the decision text from the current procedure, the court
                // name and the case number, all read from the current case.
                Run run166 = new Run(new OpenXmlElement[] {

                                            new TabChar(),
                                            new Text(Societate.Denumire),
                                            new Text(" notifică deschiderea procedurii insolvenței împotriva debitorului ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.Debitor.Denumire),
                                            new Text(" prin ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.ProceduraCurenta.Hotarare) { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(" pronunțată de ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire),
                                            new Text(" în dosarul ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.DosarInstanta.NrDosar),
                                            new Text(".") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph99.Append(paragraphProperties89);
                paragraph99.Append(run166);

                // This is the unnumbered intro line that ends with a colon. It is always appended
                // and introduces the numbered items that follow it.
                Paragraph paragraph122 = new Paragraph();

                ParagraphProperties paragraphProperties112 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines80 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties112.Append(spacingBetweenLines80);

                Run run181 = new Run(new OpenXmlElement[] {
                                            new TabChar(),
                                            new Text("Creditorii pot depune cerere de admitere a creanței în condițiile următoare:") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph122.Append(paragraphProperties112);
                paragraph122.Append(run181);

                Paragraph paragraph129 = new Paragraph();

                ParagraphProperties paragraphProperties119 = new ParagraphProperties();

                NumberingProperties numberingProperties26 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference26 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId26 = new NumberingId() { Val = 1 };

                numberingProperties26.Append(numberingLevelReference26);
                numberingProperties26.Append(numberingId26);
                SpacingBetweenLines spacingBetweenLines87 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties119.Append(numberingProperties26);
                paragraphProperties119.Append(spacingBetweenLines87);

                Run run188 = new Run(new OpenXmlElement[] {
                                            new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true)),
                                            new Text(" termen limită pentru înregistrarea cererii de admitere a creanței.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph129.Append(paragraphProperties119);
                paragraph129.Append(run188);

                Paragraph paragraph135 = new Paragraph();

                ParagraphProperties paragraphProperties125 = new ParagraphProperties();

                NumberingProperties numberingProperties27 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference27 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId27 = new NumberingId() { Val = 1 };

                numberingProperties27.Append(numberingLevelReference27);
                numberingProperties27.Append(numberingId27);
                SpacingBetweenLines spacingBetweenLines93 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties125.Append(numberingProperties27);
                paragraphProperties125.Append(spacingBetweenLines93);

                Run run194 = new Run(new OpenXmlElement[] {
                                             new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true)),
                                             new Text(" termen limită pentru verificarea creanțelor, întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului preliminar al creanțelor.")  { Space = SpaceProcessingModeValues.Preserve } });

                paragraph135.Append(paragraphProperties125);
                paragraph135.Append(run194);

                // This is the contestation period item, and it needs no court term. Under law
                // L852006 it reads 5 days and otherwise 7. For example, a case under any other law
                // gives "…este de 7 zile de la publicarea tabelului preliminar în BPI." It is
                // always appended.
                Paragraph paragraph141 = new Paragraph();

                ParagraphProperties paragraphProperties131 = new ParagraphProperties();
                NumberingProperties numberingProperties78 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference77 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId77 = new NumberingId() { Val = 1 };

                numberingProperties78.Append(numberingLevelReference77);
                numberingProperties78.Append(numberingId77);
                SpacingBetweenLines spacingBetweenLines99 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties131.Append(numberingProperties78);
                paragraphProperties131.Append(spacingBetweenLines99);

                // The ternary is evaluated while the paragraph is being built, so the law in
                // effect at that moment decides the number.
                Run run200 = new Run(new OpenXmlElement[]{
                                              new Text("Termenul de depunere a contestațiilor la creanțe este de " + (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006 ? "5" : "7") + " zile de la publicarea tabelului preliminar în BPI.")  { Space = SpaceProcessingModeValues.Preserve }});

                paragraph141.Append(paragraphProperties131);
                paragraph141.Append(run200);

                Paragraph paragraph147 = new Paragraph();

                ParagraphProperties paragraphProperties137 = new ParagraphProperties();
                NumberingProperties numberingProperties79 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference78 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId78 = new NumberingId() { Val = 1 };

                numberingProperties79.Append(numberingLevelReference78);
                numberingProperties79.Append(numberingId78);
                SpacingBetweenLines spacingBetweenLines105 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties137.Append(numberingProperties79);
                paragraphProperties137.Append(spacingBetweenLines105);

                Run run206 = new Run(new OpenXmlElement[] {
                                              new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true)),
                                              new Text(" termen limită pentru soluționarea eventualelor contestații formulate împotriva tabelului preliminar al creanțelor.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph147.Append(paragraphProperties137);
                paragraph147.Append(run206);

                Paragraph paragraph152 = new Paragraph();

                ParagraphProperties paragraphProperties142 = new ParagraphProperties();
                NumberingProperties numberingProperties80 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference79 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId79 = new NumberingId() { Val = 1 };

                numberingProperties80.Append(numberingLevelReference79);
                numberingProperties80.Append(numberingId79);
                SpacingBetweenLines spacingBetweenLines109 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties142.Append(numberingProperties80);
                paragraphProperties142.Append(spacingBetweenLines109);

                Run run211 = new Run(new OpenXmlElement[] {
                                            new Text((string)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true)),
                                            new Text(" termen pentru publicarea tabelului definitiv al creanțelor.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph152.Append(paragraphProperties142);
                paragraph152.Append(run211);

                // This is the creditors' meeting item. It gives the meeting date and time, the
                // location text from the top of the method, and an agenda that names the judicial
                // administrator.
                Paragraph paragraph157 = new Paragraph();

                ParagraphProperties paragraphProperties147 = new ParagraphProperties();
                NumberingProperties numberingProperties81 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference80 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId80 = new NumberingId() { Val = 1 };

                numberingProperties81.Append(numberingLevelReference80);
                numberingProperties81.Append(numberingId80);
                SpacingBetweenLines spacingBetweenLines113 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties147.Append(numberingProperties81);
                paragraphProperties147.Append(spacingBetweenLines113);

                // GetTermen is called twice here, once for the date and once for the time.
                // "dd.MM.yyyy" gives a two-digit day and month and a four-digit year with literal
                // dots. In "HH:mm", HH is the 24-hour clock and ':' is replaced by the current
                // culture's time separator.
                Run run216 = new Run(new OpenXmlElement[] {
                                               new Text(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy")),
                                               new Text(" ora ") { Space = SpaceProcessingModeValues.Preserve },
                                               new Text(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm")),
                                               new Text(" - adunarea creditorilor ") { Space = SpaceProcessingModeValues.Preserve },
                                               new Text(tmp_locatie),
                                               new Text(" cu ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului administratorului judiciar.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph157.Append(paragraphProperties147);
                paragraph157.Append(run216);

                // The four fixed paragraphs come first, in a fixed order: heading, spacer, notice
                // and intro. Because numbering follows body order, the numbered items appended
                // below are counted in the order of these Append calls.
                b.Append(paragraph81);
                b.Append(paragraph87);
                b.Append(paragraph99);
                b.Append(paragraph122);

                // LaCerereaDebitorului alone decides whether the opposition item is included. When
                // it is false, paragraph76 is simply discarded.
                if (Globals.DosarPracticianCurent.LaCerereaDebitorului) b.Append(paragraph76);
                // Each term is fetched again and tested with IsNotNull. A paragraph whose term is
                // missing is left out, and the numbers of the items after it close up.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull()) b.Append(paragraph129);
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull()) b.Append(paragraph135);

                // The contestation period item is always appended here, between the preliminary
                // table item and the resolution item, because its text does not depend on a term.
                b.Append(paragraph141);

                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull()) b.Append(paragraph147);
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull()) b.Append(paragraph152);
                // The meeting item is appended last, and only when the AdunareInitialaCreditori
                // term exists.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull()) b.Append(paragraph157);
            }
            // The DPSF branch is the simplified bankruptcy opening. Its layout and append rules
            // match DPGI. The notice says "procedurii simplificate a falimentului", and the
            // meeting agenda names the judicial liquidator. Watch out: in this block paragraph157
            // is the contestation-resolution item, not the meeting item.
            if (tip_notificare == "DPSF")
            { // DeschideriProceduriiSimplificateFalimentului
                Paragraph paragraph82 = new Paragraph();

                ParagraphProperties paragraphProperties72 = new ParagraphProperties();

                NumberingProperties numberingProperties28 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference28 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId28 = new NumberingId() { Val = 1 };

                numberingProperties28.Append(numberingLevelReference28);
                numberingProperties28.Append(numberingId28);
                SpacingBetweenLines spacingBetweenLines72 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties72.Append(numberingProperties28);
                paragraphProperties72.Append(spacingBetweenLines72);

                Run run169 = new Run(new OpenXmlElement[] {
                                                new Text("Creditorii au posibilitatea de a formula opoziție la încheierea de deschidere a procedurii în termen de 10 zile de la primirea notificării.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph82.Append(paragraphProperties72);
                paragraph82.Append(run169);

                // In this block paragraph91 is the centered heading. In the DPGF block the same
                // name is the empty spacer.
                Paragraph paragraph91 = new Paragraph();

                ParagraphProperties paragraphProperties81 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines79 = new SpacingBetweenLines() { Line = "240" };
                Justification justification13 = new Justification() { Val = JustificationValues.Center };

                paragraphProperties81.Append(spacingBetweenLines79);
                paragraphProperties81.Append(justification13);

                Run run170 = new Run();
                Text text157 = new Text();
                text157.Text = "NOTIFICARE";

                run170.Append(text157);

                paragraph91.Append(paragraphProperties81);
                paragraph91.Append(run170);

                // paragraph96 stays empty and serves as the spacer. paragraph109 carries the
                // notice sentence.
                Paragraph paragraph96 = new Paragraph();
                Paragraph paragraph109 = new Paragraph();

                ParagraphProperties paragraphProperties99 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines80 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties99.Append(spacingBetweenLines80);
                // The notice sentence is built the same way as in DPGI, with only the procedure
                // wording changed.
                Run run173 = new Run(new OpenXmlElement[] {

                                            new TabChar(),
                                            new Text(Societate.Denumire),
                                            new Text(" notifică deschiderea procedurii simplificate a falimentului împotriva debitorului ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.Debitor.Denumire),
                                            new Text(" prin ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.ProceduraCurenta.Hotarare) { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(" pronunțată de ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire),
                                            new Text(" în dosarul ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.DosarInstanta.NrDosar),
                                            new Text(".") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph109.Append(paragraphProperties99);
                paragraph109.Append(run173);

                // This is the unnumbered intro line for the numbered items, and it is always
                // appended.
                Paragraph paragraph132 = new Paragraph();

                ParagraphProperties paragraphProperties120 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines81 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties120.Append(spacingBetweenLines81);

                Run run188 = new Run(new OpenXmlElement[] {

                                            new TabChar(),
                                            new Text("Creditorii pot depune cerere de admitere a creanței în condițiile următoare:") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph132.Append(paragraphProperties120);
                paragraph132.Append(run188);

                Paragraph paragraph139 = new Paragraph();

                ParagraphProperties paragraphProperties127 = new ParagraphProperties();

                NumberingProperties numberingProperties29 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference29 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId29 = new NumberingId() { Val = 1 };

                numberingProperties29.Append(numberingLevelReference29);
                numberingProperties29.Append(numberingId29);
                SpacingBetweenLines spacingBetweenLines87 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties127.Append(numberingProperties29);
                paragraphProperties127.Append(spacingBetweenLines87);

                Run run196 = new Run(new OpenXmlElement[] {
                                             new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true)),
                                             new Text(" termen limită pentru înregistrarea cererii de admitere a creanței.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph139.Append(paragraphProperties127);
                paragraph139.Append(run196);

                Paragraph paragraph145 = new Paragraph();

                ParagraphProperties paragraphProperties135 = new ParagraphProperties();

                NumberingProperties numberingProperties30 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference30 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId30 = new NumberingId() { Val = 1 };

                numberingProperties30.Append(numberingLevelReference30);
                numberingProperties30.Append(numberingId30);
                SpacingBetweenLines spacingBetweenLines93 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties135.Append(numberingProperties30);
                paragraphProperties135.Append(spacingBetweenLines93);

                Run run204 = new Run(new OpenXmlElement[] {
                                               new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true)),
                                               new Text(" termen limită pentru verificarea creanțelor, întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului preliminar al creanțelor.")  { Space = SpaceProcessingModeValues.Preserve } });

                paragraph145.Append(paragraphProperties135);
                paragraph145.Append(run204);

                Paragraph paragraph151 = new Paragraph();

                ParagraphProperties paragraphProperties141 = new ParagraphProperties();
                NumberingProperties numberingProperties82 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference81 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId81 = new NumberingId() { Val = 1 };

                numberingProperties82.Append(numberingLevelReference81);
                numberingProperties82.Append(numberingId81);
                SpacingBetweenLines spacingBetweenLines99 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties141.Append(numberingProperties82);
                paragraphProperties141.Append(spacingBetweenLines99);

                Run run210 = new Run(new OpenXmlElement[]{
                                              new Text("Termenul de depunere a contestațiilor la creanțe este de " + (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006 ? "5" : "7") + " zile de la publicarea tabelului preliminar în BPI.")  { Space = SpaceProcessingModeValues.Preserve }});

                paragraph151.Append(paragraphProperties141);
                paragraph151.Append(run210);

                Paragraph paragraph157 = new Paragraph();

                ParagraphProperties paragraphProperties147 = new ParagraphProperties();
                NumberingProperties numberingProperties83 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference82 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId82 = new NumberingId() { Val = 1 };

                numberingProperties83.Append(numberingLevelReference82);
                numberingProperties83.Append(numberingId82);
                SpacingBetweenLines spacingBetweenLines106 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties147.Append(numberingProperties83);
                paragraphProperties147.Append(spacingBetweenLines106);

                Run run216 = new Run(new OpenXmlElement[] {
                                              new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true)),
                                              new Text(" termen limită pentru soluționarea eventualelor contestații formulate împotriva tabelului preliminar al creanțelor.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph157.Append(paragraphProperties147);
                paragraph157.Append(run216);

                Paragraph paragraph162 = new Paragraph();

                ParagraphProperties paragraphProperties152 = new ParagraphProperties();
                NumberingProperties numberingProperties84 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference83 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId83 = new NumberingId() { Val = 1 };

                numberingProperties84.Append(numberingLevelReference83);
                numberingProperties84.Append(numberingId83);
                SpacingBetweenLines spacingBetweenLines110 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties152.Append(numberingProperties84);
                paragraphProperties152.Append(spacingBetweenLines110);

                Run run221 = new Run(new OpenXmlElement[] {
                                            new Text((string)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true)),
                                            new Text(" termen pentru publicarea tabelului definitiv al creanțelor.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph162.Append(paragraphProperties152);
                paragraph162.Append(run221);

                // This is the meeting item. It has the same date and time formats as DPGI, but the
                // agenda ends with the liquidator's fee instead of the administrator's.
                Paragraph paragraph167 = new Paragraph();

                ParagraphProperties paragraphProperties157 = new ParagraphProperties();
                NumberingProperties numberingProperties85 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference84 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId84 = new NumberingId() { Val = 1 };

                numberingProperties85.Append(numberingLevelReference84);
                numberingProperties85.Append(numberingId84);
                SpacingBetweenLines spacingBetweenLines114 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties157.Append(numberingProperties85);
                paragraphProperties157.Append(spacingBetweenLines114);

                Run run226 = new Run(new OpenXmlElement[] {
                                               new Text(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy")),
                                               new Text(" ora ") { Space = SpaceProcessingModeValues.Preserve },
                                               new Text(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm")),
                                               new Text(" - adunarea creditorilor ") { Space = SpaceProcessingModeValues.Preserve },
                                               new Text(tmp_locatie),
                                               new Text(" cu ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului lichidatorului judiciar.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph167.Append(paragraphProperties157);
                paragraph167.Append(run226);

                // The fixed paragraphs come first in the same order as DPGI: heading, spacer,
                // notice and intro. The conditional numbered items follow them.
                b.Append(paragraph91);
                b.Append(paragraph96);
                b.Append(paragraph109);
                b.Append(paragraph132);

                // The opposition item depends only on LaCerereaDebitorului. When it is included,
                // it becomes the first numbered item.
                if (Globals.DosarPracticianCurent.LaCerereaDebitorului) b.Append(paragraph82);
                // The claim and preliminary table items are each appended only when their own term
                // exists.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull()) b.Append(paragraph139);
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull()) b.Append(paragraph145);

                // The contestation period item is always appended because its text needs no term.
                b.Append(paragraph151);

                // The last three items are each appended only when their own term is found. A
                // missing term drops the item and leaves no gap in the numbering.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull()) b.Append(paragraph157);
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull()) b.Append(paragraph162);
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull()) b.Append(paragraph167);
            }
            // The DPGF branch is the general bankruptcy opening. It has no opposition item. The
            // claim deadline is for claims that arise after the opening and go into the
            // supplementary table, so it uses TabelSuplimentar where the other branches use
            // TabelPreliminar. It lists the consolidated definitive table instead of the
            // definitive table, and its contestation item depends on the law.
            if (tip_notificare == "DPGF")
            { // DeschideriProcedurii_GenericaFaliment
                // paragraph86 is the centered heading, and it is always appended first.
                Paragraph paragraph86 = new Paragraph();

                ParagraphProperties paragraphProperties79 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines81 = new SpacingBetweenLines() { Line = "240" };
                Justification justification14 = new Justification() { Val = JustificationValues.Center };

                paragraphProperties79.Append(spacingBetweenLines81);
                paragraphProperties79.Append(justification14);

                Run run176 = new Run();
                Text text160 = new Text();
                text160.Text = "NOTIFICARE";

                run176.Append(text160);

                paragraph86.Append(paragraphProperties79);
                paragraph86.Append(run176);

                // paragraph91 stays empty and gives the blank line after the heading. paragraph104
                // is the notice sentence.
                Paragraph paragraph91 = new Paragraph();
                Paragraph paragraph104 = new Paragraph();

                ParagraphProperties paragraphProperties83 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines82 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties83.Append(spacingBetweenLines82);
                // The notice wording here is "procedurii falimentului". The rest of the sentence
                // is built as in the other branches.
                Run run179 = new Run(new OpenXmlElement[] {
                                            new TabChar(),
                                            new Text(Societate.Denumire),
                                            new Text(" notifică deschiderea procedurii falimentului împotriva debitorului ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.Debitor.Denumire),
                                            new Text(" prin ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.ProceduraCurenta.Hotarare) { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(" pronunțată de ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire),
                                            new Text(" în dosarul ") { Space = SpaceProcessingModeValues.Preserve },
                                            new Text(Globals.DosarPracticianCurent.DosarInstanta.NrDosar),
                                            new Text(".") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph104.Append(paragraphProperties83);
                paragraph104.Append(run179);

                // This is the unnumbered intro line, and it is always appended before the numbered
                // items.
                Paragraph paragraph117 = new Paragraph();

                ParagraphProperties paragraphProperties94 = new ParagraphProperties();
                SpacingBetweenLines spacingBetweenLines83 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties94.Append(spacingBetweenLines83);

                Run run190 = new Run(new OpenXmlElement[] {

                                            new TabChar(),
                                            new Text("Creditorii pot depune cerere de admitere a creanței în condițiile următoare:") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph117.Append(paragraphProperties94);
                paragraph117.Append(run190);

                // This is the deadline for registering claims that arise after the opening into
                // the supplementary table. It is appended only when the DepunereCreante term
                // exists.
                Paragraph paragraph124 = new Paragraph();

                ParagraphProperties paragraphProperties101 = new ParagraphProperties();

                NumberingProperties numberingProperties31 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference31 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId31 = new NumberingId() { Val = 1 };

                numberingProperties31.Append(numberingLevelReference31);
                numberingProperties31.Append(numberingId31);
                SpacingBetweenLines spacingBetweenLines87 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties101.Append(numberingProperties31);
                paragraphProperties101.Append(spacingBetweenLines87);

                Run run197 = new Run(new OpenXmlElement[] {
                                             new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true)),
                                             new Text(" termen limită pentru înregistrarea cererii de admitere a creanței născute după data deschiderii procedurii în tabelul suplimentar al creanțelor.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph124.Append(paragraphProperties101);
                paragraph124.Append(run197);

                Paragraph paragraph131 = new Paragraph();

                ParagraphProperties paragraphProperties109 = new ParagraphProperties();

                NumberingProperties numberingProperties32 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference32 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId32 = new NumberingId() { Val = 1 };

                numberingProperties32.Append(numberingLevelReference32);
                numberingProperties32.Append(numberingId32);
                SpacingBetweenLines spacingBetweenLines93 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties109.Append(numberingProperties32);
                paragraphProperties109.Append(spacingBetweenLines93);

                Run run204 = new Run(new OpenXmlElement[] {
                                               new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true)),
                                               new Text(" termen limită pentru verificarea creanțelor, întocmirea și publicarea în BPI a tabelului suplimentar al creanțelor.")  { Space = SpaceProcessingModeValues.Preserve } });

                paragraph131.Append(paragraphProperties109);
                paragraph131.Append(run204);

                // This is the contestation item. Unlike in the other branches, its whole text is
                // chosen by the law below rather than only the number of days.
                Paragraph paragraph137 = new Paragraph();

                ParagraphProperties paragraphProperties117 = new ParagraphProperties();
                NumberingProperties numberingProperties86 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference85 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId85 = new NumberingId() { Val = 1 };

                numberingProperties86.Append(numberingLevelReference85);
                numberingProperties86.Append(numberingId85);
                SpacingBetweenLines spacingBetweenLines94 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties117.Append(numberingProperties86);
                paragraphProperties117.Append(spacingBetweenLines94);

                // The Text element starts empty and is filled in by the law check that follows. It
                // has no Preserve setting, and in each case its content is one continuous string.
                Run run210 = new Run();
                Text text188 = new Text();

                // Under L852006, the text is the DepunereContestatii term followed by the fixed
                // deadline wording. The += joins the two parts in the one Text element.
                if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
                {
                    text188.Text = (String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true);
                    text188.Text += " termen limită pentru depunerea eventualelor contestații la creanțele trecute în tabelul suplimentar al creanțelor.";
                }
                else text188.Text = "Termenul de depunere a contestațiilor la creanțe este de 7 zile de la publicarea tabelului suplimentar în BPI.";

                run210.Append(text188);
                paragraph137.Append(paragraphProperties117);
                paragraph137.Append(run210);

                // This is the item about resolving contestations against the supplementary table.
                // It is appended only when the SolutionareContestatii term exists.
                Paragraph paragraph143 = new Paragraph();

                ParagraphProperties paragraphProperties123 = new ParagraphProperties();
                NumberingProperties numberingProperties87 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference86 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId86 = new NumberingId() { Val = 1 };

                numberingProperties87.Append(numberingLevelReference86);
                numberingProperties87.Append(numberingId86);
                SpacingBetweenLines spacingBetweenLines97 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties123.Append(numberingProperties87);
                paragraphProperties123.Append(spacingBetweenLines97);

                Run run216 = new Run(new OpenXmlElement[] {
                                              new Text((String)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true)),
                                              new Text(" termen limită pentru soluționarea eventualelor contestații formulate împotriva tabelului suplimentar al creanțelor.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph143.Append(paragraphProperties123);
                paragraph143.Append(run216);

                // This is the consolidated definitive table item. Its term kind is written with
                // the full namespace, and it is appended only when the TabelDefinitivConsolidat
                // term exists.
                Paragraph paragraph149 = new Paragraph();

                ParagraphProperties paragraphProperties129 = new ParagraphProperties();
                NumberingProperties numberingProperties88 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference87 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId87 = new NumberingId() { Val = 1 };

                numberingProperties88.Append(numberingLevelReference87);
                numberingProperties88.Append(numberingId87);
                SpacingBetweenLines spacingBetweenLines101 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties129.Append(numberingProperties88);
                paragraphProperties129.Append(spacingBetweenLines101);

                Run run208 = new Run(new OpenXmlElement[] {
                                              new Text((string)Globals.DosarPracticianCurent.DosarInstanta.GetTermen(BravaZo.Entitati.Termen.EnumTipTermen.TabelDefinitivConsolidat, true)),
                                              new Text(" termen limită pentru afișarea tabelului definitiv consolidat al creanțelor.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph149.Append(paragraphProperties129);
                paragraph149.Append(run208);

                // This is the meeting item, with the same formats as the other branches and an
                // agenda that names the judicial liquidator.
                Paragraph paragraph155 = new Paragraph();

                ParagraphProperties paragraphProperties135 = new ParagraphProperties();
                NumberingProperties numberingProperties89 = new NumberingProperties();
                NumberingLevelReference numberingLevelReference88 = new NumberingLevelReference() { Val = 0 };
                NumberingId numberingId88 = new NumberingId() { Val = 1 };

                numberingProperties89.Append(numberingLevelReference88);
                numberingProperties89.Append(numberingId88);
                SpacingBetweenLines spacingBetweenLines105 = new SpacingBetweenLines() { Line = "240" };

                paragraphProperties135.Append(numberingProperties89);
                paragraphProperties135.Append(spacingBetweenLines105);

                Run run214 = new Run(new OpenXmlElement[] {
                                               new Text(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("dd.MM.yyyy")),
                                               new Text(" ora ") { Space = SpaceProcessingModeValues.Preserve },
                                               new Text(Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).DataOraMinut.ToString("HH:mm")),
                                               new Text(" - adunarea creditorilor ") { Space = SpaceProcessingModeValues.Preserve },
                                               new Text(tmp_locatie),
                                               new Text(" cu ordinea de zi: desemnarea comitetului creditorilor, confirmarea numirii și stabilirea onorariului lichidatorului judiciar.") { Space = SpaceProcessingModeValues.Preserve } });

                paragraph155.Append(paragraphProperties135);
                paragraph155.Append(run214);

                // The fixed paragraphs come first: heading, spacer, notice and intro. The numbered
                // items are then appended in the order their deadlines are listed in the text.
                b.Append(paragraph86);
                b.Append(paragraph91);
                b.Append(paragraph104);
                b.Append(paragraph117);

                // The claim and supplementary table items each depend on their own term.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull()) b.Append(paragraph124);
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true).IsNotNull()) b.Append(paragraph131);

                if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
                {
                    if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true).IsNotNull()) b.Append(paragraph137);
                }
                else b.Append(paragraph137);

                // The last three items are each appended only when their own term is found. The
                // meeting item always closes the list when it is present.
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull()) b.Append(paragraph143);
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true).IsNotNull()) b.Append(paragraph149);
                if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull()) b.Append(paragraph155);
            }
        }

    }
}
