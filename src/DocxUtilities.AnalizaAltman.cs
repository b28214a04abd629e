/*
 * Writes the Altman Z-score section of a report into a Word document body, using the balance
 * sheets of the current file's debtor. It first appends fixed explanatory paragraphs: the formula,
 * its five ratios and the three score zones. For at most the last three entries of the balance
 * sheet list, it then appends one block per year showing each ratio's numerator, denominator and
 * result, plus the Z value. It ends with a single narrative paragraph that states the zone of each
 * year in that window. Ratio and Z values come precomputed from each balance sheet; this code only
 * formats and compares them.
 */
namespace BravaZo {
    using System;
    using System.Windows.Forms;
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Wordprocessing;
    using BravaZo.Entitati;
    using BravaZo.Extensions;

    public static partial class DocxUtilities {
        /// <summary>
        /// Appends its paragraphs in order to the end of the given body. It reads the debtor's
        /// balance sheet list from global state.
        /// </summary>
        public static void RaportArt59_97AnalizaAltman(Body b) {
            #region Variabile

            // Assigned and appended only when at least one balance sheet exists. Otherwise no
            // narrative paragraph is written.
            Paragraph p = null;

            #endregion

            #region ModelAltman

            // Preserve keeps the leading and trailing spaces inside a text element, which Word
            // would otherwise drop. That matters wherever runs are joined into one sentence.
            b.Append(new Paragraph(new Run(new RunProperties(new Bold()), new TabChar(), new Text("Modelul Altman")), new Run(new Text(" este un model care sintetizează în componenţa sa mai mulţi indicatori, încercând să ofere o situaţie de ansamblu asupra situaţiei societăţii analizate. Conform modelului Altman, ") {
                Space = SpaceProcessingModeValues.Preserve
            })));
            b.Append(new Paragraph(new Run(new RunProperties(new Italic()), new Text(" Z = 1,2 r1 + 1,4 r2 + 3,3 r3 + 0,6 r4 + 1,0 r5 ") {
                Space = SpaceProcessingModeValues.Preserve
            })));

            b.Append(new Paragraph(new Run(new TabChar(), new Text("Componentele scorului Z sunt următoarele:") {Space=SpaceProcessingModeValues.Preserve})));

            b.Append(new Paragraph(new Run(new Text("r1 = active circulante / active totale") { Space = SpaceProcessingModeValues.Preserve })));
            b.Append(new Paragraph(new Run(new Text("r2 = profit reinvestit / active totale") { Space = SpaceProcessingModeValues.Preserve })));
            b.Append(new Paragraph(new Run(new Text("r3 = profit brut / active totale") { Space = SpaceProcessingModeValues.Preserve })));
            b.Append(new Paragraph(new Run(new Text("r4 = valoarea de piață a capitalului / valoarea contabilă a datoriilor firmei") { Space = SpaceProcessingModeValues.Preserve })));
            b.Append(new Paragraph(new Run(new Text("r5 = cifră de afaceri / active totale") { Space = SpaceProcessingModeValues.Preserve })));

            b.Append(new Paragraph(new Run(new TabChar(), new Text("Valoarea scorului Z stabilește trei zone în funcție de care societățile se pot clasifica:") { Space = SpaceProcessingModeValues.Preserve })));
            b.Append(new Paragraph(new Run(new Text("Z < 1,23 – Zona falimentară") { Space = SpaceProcessingModeValues.Preserve })));
            b.Append(new Paragraph(new Run(new Text("1,23 < Z < 2,9 – Zona de incertitudine") { Space = SpaceProcessingModeValues.Preserve })));
            b.Append(new Paragraph(new Run(new Text("Z > 2,9 – Zona sigură") { Space = SpaceProcessingModeValues.Preserve })));

            #endregion

            #region Elemente calcul

            // Start of the window of at most three balance sheets at the end of the list. With 5
            // entries, ind = 2 and indices 2, 3 and 4 are used. With 2 entries, ind = 0 and both
            // are used.
            int ind = (Globals.DosarPracticianCurent.Debitor.Bilanturi.Count > 3) ? Globals.DosarPracticianCurent.Debitor.Bilanturi.Count - 3 : 0;
            for (int i = ind; i < Globals.DosarPracticianCurent.Debitor.Bilanturi.Count; i++) {
                Bilant bil = Globals.DosarPracticianCurent.Debitor.Bilanturi[i];
                b.Append(new Paragraph());
                // Each year's block is framed by empty paragraphs, which act as blank lines around
                // the bold heading.
                b.Append(new Paragraph(new Run(new RunProperties(new Bold()), new Text(string.Format("Exercițiul financiar {0}", bil.An)))));
                b.Append(new Paragraph());
                // Total assets are shown as the sum of current and fixed assets. The same sum is
                // the denominator printed for r1, r2, r3 and r5.
                b.Append(new Paragraph(new Run(new Text(string.Format("r1 = {0} / {1} = {2}",bil.ActiveCirculante.ToRomanianNumber(true), (bil.ActiveCirculante + bil.ActiveImobilizate).ToRomanianNumber(true), bil.R1.ToRomanianNumber(true))))));
                b.Append(new Paragraph(new Run(new Text(string.Format("r2 = {0} / {1} = {2}", bil.ProfitPierdereNet.ToRomanianNumber(true), (bil.ActiveCirculante + bil.ActiveImobilizate).ToRomanianNumber(true), bil.R2.ToRomanianNumber(true))))));
                b.Append(new Paragraph(new Run(new Text(string.Format("r3 = {0} / {1} = {2}", bil.ProfitPierdereBrut.ToRomanianNumber(true), (bil.ActiveCirculante + bil.ActiveImobilizate).ToRomanianNumber(true), bil.R3.ToRomanianNumber(true))))));
                b.Append(new Paragraph(new Run(new Text(string.Format("r4 = {0} / {1} = {2}", bil.CapitaluriTotal.ToRomanianNumber(true), bil.Datorii.ToRomanianNumber(true), bil.R4.ToRomanianNumber(true))))));
                b.Append(new Paragraph(new Run(new Text(string.Format("r5 = {0} / {1} = {2}", bil.CifraDeAfaceriNeta.ToRomanianNumber(true), (bil.ActiveCirculante + bil.ActiveImobilizate).ToRomanianNumber(true), bil.R5.ToRomanianNumber(true))))));
                // The printed Z is the stored bil.Z; the coefficients in this line are text only
                // and are not used to compute anything here.
                b.Append(new Paragraph(new Run(new Text(string.Format("Z = 0,717 x {0} + 0,847 x {1} + 3,107 x {2} + 0,420 x {3} + 0,998 x {4} = {5}", bil.R1.ToRomanianNumber(true), bil.R2.ToRomanianNumber(true), bil.R3.ToRomanianNumber(true), bil.R4.ToRomanianNumber(true), bil.R5.ToRomanianNumber(true), bil.Z.ToRomanianNumber(true))))));
            }


            // Guard needed because an empty list still gives ind = 0, and indexing it would throw.
            if (Globals.DosarPracticianCurent.Debitor.Bilanturi.Count > 0) {
                // The first year of the window is described alone. The next two, when present, are
                // described relative to it.
                Bilant bil = Globals.DosarPracticianCurent.Debitor.Bilanturi[ind];
                b.Append(new Paragraph());
                p = new Paragraph(new Run(new TabChar(), new Text("În acest caz se observă că la nivelul anului " + bil.An + " starea societății era ") {
                    Space = SpaceProcessingModeValues.Preserve
                }));
                // Zone thresholds are 1,23 and 2,9. For example, Z = 1,5 takes the middle branch
                // and appends "incertă".
                if (bil.Z < new decimal(1.23)) {
                    p.Append(new Run(new Text("precară, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                        Space = SpaceProcessingModeValues.Preserve
                    }));
                }
                if (bil.Z >= new decimal(1.23) && bil.Z < new decimal(2.9)) {
                    p.Append(new Run(new Text("incertă, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                        Space = SpaceProcessingModeValues.Preserve
                    }));
                }

                if (bil.Z > new decimal(2.9)) {
                    p.Append(new Run(new Text("bună, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                        Space = SpaceProcessingModeValues.Preserve
                    }));
                }

                // Keeps the first year's score so the second year can be compared with it after
                // bil is reassigned.
                var prevZ = bil.Z;
                // Runs only when the window holds at least two years.
                if ((ind + 1) < Globals.DosarPracticianCurent.Debitor.Bilanturi.Count) {
                    bil = Globals.DosarPracticianCurent.Debitor.Bilanturi[ind + 1];
                    // Chooses between "remained" and "became" by checking whether both years fall
                    // in the same zone. For example, prevZ = 1,5 and Z = 3,1 sit in different
                    // zones, so the sentence says the state became good.
                    if ((bil.Z < new decimal(1.23) && prevZ < new decimal(1.23))
                        ||
                        (bil.Z >= new decimal(1.23) && bil.Z < new decimal(2.9) && prevZ >= new decimal(1.23) && prevZ < new decimal(2.9))
                        ||
                        (bil.Z > new decimal(2.9) && prevZ > new decimal(2.9))) {
                        p.Append(new Run(new Text(string.Format(" În următorul an analizat, {0}, starea societății a rămas ", bil.An)) { Space = SpaceProcessingModeValues.Preserve }));
                    } else {
                        p.Append(new Run(new Text(string.Format(" În următorul an analizat, {0}, starea societății a devenit ", bil.An)) { Space = SpaceProcessingModeValues.Preserve }));
                    }

                    // Same zone wording as for the first year, here applied to the second year's
                    // score.
                    if (bil.Z < new decimal(1.23)) {
                        p.Append(new Run(new Text("precară, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                            Space = SpaceProcessingModeValues.Preserve
                        }));
                    }
                    if (bil.Z >= new decimal(1.23) && bil.Z < new decimal(2.9)) {
                        p.Append(new Run(new Text("incertă, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                            Space = SpaceProcessingModeValues.Preserve
                        }));
                    }

                    if (bil.Z > new decimal(2.9)) {
                        p.Append(new Run(new Text("bună, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                            Space = SpaceProcessingModeValues.Preserve
                        }));
                    }
                }

                // Runs only for a three-year window. Because the window never exceeds three
                // entries, ind + 2 is then the last balance sheet in the list.
                if ((ind + 2) < Globals.DosarPracticianCurent.Debitor.Bilanturi.Count) {
                    bil = Globals.DosarPracticianCurent.Debitor.Bilanturi[ind + 2];
                    // The third year is only stated, with "a fost" (was). It is not compared with
                    // the second year's zone.
                    p.Append(new Run(new Text(string.Format(" În ultimul an analizat, {0}, starea societății a fost ", bil.An)) { Space = SpaceProcessingModeValues.Preserve }));


                    if (bil.Z < new decimal(1.23)) {
                        p.Append(new Run(new Text("precară, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                            Space = SpaceProcessingModeValues.Preserve
                        }));
                    }
                    if (bil.Z >= new decimal(1.23) && bil.Z < new decimal(2.9)) {
                        p.Append(new Run(new Text("incertă, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                            Space = SpaceProcessingModeValues.Preserve
                        }));
                    }

                    if (bil.Z > new decimal(2.9)) {
                        p.Append(new Run(new Text("bună, indicele Z având valoarea " + bil.Z.ToRomanianNumber(true) + ".") {
                            Space = SpaceProcessingModeValues.Preserve
                        }));
                    }
                }

                // The paragraph is added once, after all year sentences have been appended to it
                // as separate runs.
                b.Append(p);
            }
            #endregion
        }
    }
}
