/*
 * Builds a claims table of one of four kinds, worded for the law chosen by L85. The constructor
 * stores its fields, switches to landscape pages and a smaller font, then calls the base
 * Genereaza, which builds the body through Continut once a file is chosen. Continut writes the
 * heading and case data, a paragraph giving the legal ground, a table whose header comes from the
 * base Tabel and whose rows and totals come from the matching DocxUtilities method, then the date
 * and signature. Preliminary and supplementary tables end with a single total; definitive and
 * consolidated ones end with totals per category.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Tabelele de creanțe (preliminar, definitiv, suplimentar, definitiv consolidat), în
    /// formularea fiecărei legi: titlul, datele dosarului (DocxUtilities.TabelPreambul), temeiul,
    /// tabelul al cărui cap îl scrie clasa de față și ale cărui rânduri le scriu
    /// DocxUtilities.TabelPreliminar/TabelDefinitiv/TabelSuplimentar/TabelDefinitivConsolidat,
    /// totalurile, data și semnătura, pe A4 culcat. Clasele TabelPreliminarDoc ... spun doar
    /// care tabel și sub ce lege.
    /// </summary>
    public abstract class TabelCreanteDoc : RaportDoc
    {
        /// <summary>
        /// Chooses the wording, the columns, the DocxUtilities row writer and the kind of total;
        /// DefinitivConsolidat is also the default branch in Denumire and Continut.
        /// </summary>
        protected enum TipTabel { Preliminar, Definitiv, Suplimentar, DefinitivConsolidat }

        private readonly TipTabel tip;
        private readonly string dataDepunere;
        private readonly string termen;
        /// <summary>
        /// "rectificat " sau "".
        /// </summary>
        private readonly string sufix;

        /// <summary>
        /// The fields, Landscape and MarimeFont must be set before Genereaza, because the document
        /// is built inside that call and Continut reads them; 20 half-points gives a 10-point font.
        /// </summary>
        protected TabelCreanteDoc(TipTabel tip, bool L85, string dataDepunere, string termen, string sufix, bool temporary_file) : base(L85)
        {
            this.tip = tip;
            this.dataDepunere = dataDepunere;
            this.termen = termen;
            this.sufix = sufix;
            Landscape = true;
            MarimeFont = 20;
            // For example, Suplimentar with sufix "rectificat " gives "Tabel suplimentar
            // rectificat", while an empty sufix leaves a trailing space that Trim removes, giving
            // "Tabel suplimentar".
            Genereaza(("Tabel " + Denumire + " " + sufix).Trim(), dataDepunere, "Salvare tabel " + Denumire, temporary_file);
        }

        private string Denumire
        {
            get
            {
                switch (tip)
                {
                    case TipTabel.Preliminar: return "preliminar";
                    case TipTabel.Definitiv: return "definitiv";
                    case TipTabel.Suplimentar: return "suplimentar";
                    default: return "definitiv consolidat";
                }
            }
        }

        protected override void Continut(Body b)
        {
            // sufix carries its own trailing space, so an empty one gives "TABELUL DEFINITIV AL
            // CREANȚELOR" and "rectificat " gives "TABELUL DEFINITIV RECTIFICAT AL CREANȚELOR";
            // the ground sentences below join it the same way.
            b.Append(Centrat("TABELUL " + Denumire.ToUpper() + " " + sufix.ToUpper() + "AL CREANȚELOR"),
                Centrat("împotriva debitorului " + Dosar.Debitor.Denumire, false), new Paragraph());
            DocxUtilities.TabelPreambul(b, termen);

            // Calitate ends in ", ", so each ground paragraph runs straight on into "în temeiul".
            string intocmire = Calitate;
            Table t;
            switch (tip)
            {
                case TipTabel.Preliminar:
                    b.Append(Aliniat(intocmire + "în temeiul " + Art("73", "110") + ", a verificat cererile de admitere a creanțelor înregistrate împotriva debitorului și a întocmit " +
                        "tabelul preliminar " + sufix + "al creanțelor, cuprinzând creanțele împotriva averii debitorului, cu arătarea sumei solicitate, a sumei admise, a caracterului și a rangului de prioritate ale fiecăreia."), new Paragraph());
                    // Widths are in dxa and add up to 15242, inside the 15439 dxa between the
                    // landscape margins (16839 − 700 − 700). Each width needs exactly one header,
                    // because Tabel reads capete[i] for every width.
                    t = Tabel(new[] { 499, 1939, 1972, 1260, 1170, 1530, 1530, 1668, 1482, 1265, 927 }, "Nr. crt.", "Creditor", "Data înregistrării cererii",
                        "Suma solicitată (lei)", "Categoria solicitată", "Temeiul / documentele justificative", "Suma admisă (lei)", "Caracterul creanței", "Rang de prioritate", "Observații", "Pondere (%)");
                    // The row writer runs as the argument, so the rows are already in the table
                    // before Total appends it to the body.
                    Total(b, t, DocxUtilities.TabelPreliminar(t));
                    // The objection term depends on the law: 5 days under 85/2006 and 7 under
                    // 85/2014.
                    b.Append(new Paragraph(), Aliniat("Împotriva tabelului preliminar, debitorul, creditorii și orice altă parte interesată pot formula contestații în termen de " +
                        (L85 ? "5" : "7") + " zile de la publicarea acestuia în Buletinul procedurilor de insolvență, potrivit " + Art("73", "111") + "."));
                    break;
                case TipTabel.Definitiv:
                    b.Append(Aliniat(intocmire + "în temeiul " + Art("74", "112") + ", întocmește tabelul definitiv " + sufix + "al creanțelor, cuprinzând toate creanțele împotriva averii debitorului, " +
                        "cu arătarea sumei admise în tabelul preliminar, a sumei admise definitiv, după soluționarea contestațiilor, a caracterului și a rangului de prioritate ale fiecăreia."), new Paragraph());
                    t = Tabel(new[] { 540, 1735, 2086, 1669, 1710, 1440, 1710, 1170, 1260, 990, 932 }, "Nr. crt.", "Creditor", "Adresa", "Suma admisă în tabelul preliminar (lei)",
                        "Temeiul creanței", "Suma admisă în tabelul definitiv (lei)", "Caracterul creanței", "Rang de prioritate", "Observații", "Pondere în total (%)", "Pondere categorie (%)");
                    Totaluri(b, t, DocxUtilities.TabelDefinitiv(t));
                    break;
                case TipTabel.Suplimentar:
                    b.Append(Aliniat(intocmire + "în temeiul " + Art("108", "146") + ", a verificat cererile de admitere a creanțelor născute după data deschiderii procedurii și a întocmit tabelul suplimentar " +
                        sufix + "al creanțelor, cu arătarea sumei solicitate, a sumei admise, a caracterului și a rangului de prioritate ale fiecăreia."), new Paragraph());
                    t = Tabel(new[] { 540, 1863, 2017, 1790, 2160, 1710, 1890, 1760, 1512 }, "Nr. crt.", "Creditor", "Adresa", "Suma solicitată (lei) / categoria solicitată",
                        "Temeiul / documentele justificative", "Suma admisă (lei)", "Caracterul creanței", "Rang de prioritate", "Observații");
                    Total(b, t, DocxUtilities.TabelSuplimentar(t));
                    break;
                default:
                    b.Append(Aliniat(intocmire + "în temeiul " + Art("108", "146") + ", întocmește tabelul definitiv consolidat " + sufix + "al creanțelor, cuprinzând creanțele admise în tabelul definitiv " +
                        "și creanțele admise în tabelul suplimentar, cu arătarea caracterului și a rangului de prioritate ale fiecăreia."), new Paragraph());
                    // This table has twelve columns against eleven for the definitive one, because
                    // the definitive and supplementary amounts stand side by side with their
                    // total.
                    t = Tabel(new[] { 540, 1382, 1552, 1297, 1529, 1440, 1440, 1710, 1170, 1260, 990, 933 }, "Nr. crt.", "Creditor", "Adresa", "Suma din tabelul definitiv (lei)",
                        "Temeiul creanței", "Suma din tabelul suplimentar (lei)", "Total creanță (lei)", "Caracterul creanței", "Rang de prioritate", "Observații", "Pondere în total (%)", "Pondere categorie (%)");
                    Totaluri(b, t, DocxUtilities.TabelDefinitivConsolidat(t));
                    break;
            }
            // The filing date is printed again here; it is the same date used in the file name.
            Final(b, dataDepunere);
        }

        /// <summary>
        /// Tabelul și totalul sumelor admise (ToRomanianNumber dă "" pentru zero).
        /// </summary>
        private static void Total(Body b, Table t, string total)
        {
            // An empty total string is printed as zero, so "" gives "TOTAL: 0 lei".
            b.Append(t, new Paragraph(), P("TOTAL: " + (total.Length > 0 ? total : "0") + " lei", true));
        }

        /// <summary>
        /// Tabelul și totalurile pe categorii (DocxUtilities.TotalDetaliatTabele); dacă citirea a
        /// eșuat înainte de totaluri, dicționarul e gol și nu se scrie niciun total.
        /// </summary>
        private static void Totaluri(Body b, Table t, Dictionary<string, decimal> totaluri)
        {
            b.Append(t, new Paragraph());
            // The key marks that the totals were read; without it, only the table and a blank
            // paragraph are written.
            if (totaluri.ContainsKey("Chirografară subordonată"))
                DocxUtilities.TotalDetaliatTabele(b, totaluri);
        }
    }
}
