using System;
using System.Globalization;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using BravaZo.Extensions;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;
using EnumTipProcedura = BravaZo.Entitati.StadiuDosar.EnumTipProcedura;

namespace BravaZo
{
    /// <summary>
    /// The notices (notificări) the practitioner sends: the text they share, and the one save step
    /// all of them go through. The generator classes (NotificareCreditoriDPGI, NotificareBanciDoc,
    /// NotificareCerereInchidereDoc ...) only say which notice, for whom and under which law.
    /// </summary>
    public static partial class DocxUtilities
    {
        public enum DestinatarNotificare
        {
            Creditori,
            Debitor,
            BPI
        }

        /// <summary>
        /// Asks where to save the notice "numeFisier debitor.docx" and writes it: an A4 page with
        /// the letterhead on the first page, its body filled by continut. False on cancel or when
        /// the file is in use.
        /// </summary>
        public static bool GenereazaNotificare(string numeFisier, string titluSalvare, Action<Body> continut)
        {
            string fisier = numeFisier + " " + Utilities.DenumireSimplificata(Globals.DosarPracticianCurent.Debitor.Denumire) + ".docx";
            return SalveazaDocument(fisier, titluSalvare, cale => CreeazaPachet(cale, parte =>
            {
                Body b = new Body();
                continut(b);
                b.Append(new SectionProperties(
                    new HeaderReference() { Type = HeaderFooterValues.Default, Id = "rId7" },
                    new HeaderReference() { Type = HeaderFooterValues.First, Id = "rId8" },
                    new PageSize() { Width = (UInt32Value)11907U, Height = (UInt32Value)16839U },
                    new PageMargin() { Top = 720, Right = (UInt32Value)720U, Bottom = 720, Left = (UInt32Value)1440U, Header = (UInt32Value)720U, Footer = (UInt32Value)720U, Gutter = (UInt32Value)0U },
                    new Columns() { Space = "720" },
                    new TitlePage(),
                    new DocGrid() { LinePitch = 360 }));
                parte.Document = new Document(b);
            }));
        }

        ///////////////////////////////
        //	Notificari deschidere procedura
        ///////////////////////////////

        /// <summary>
        /// The notice of the opening of the procedure, to the creditors, to the debtor or for the
        /// insolvency bulletin: recipient, title, points 1 to 5 of the case (the opening itself is
        /// stated in point 5), the debtor's obligations (debtor only), the terms and the meeting
        /// of the case (NotificariTermene, from section 6 on, so the opposition item of a
        /// debtor-requested general insolvency is "5.1."), where claims are filed, and the
        /// signature.
        /// </summary>
        public static bool NotificareDeschidere(DestinatarNotificare destinatar, EnumTipProcedura procedura, EnumLege lege)
        {
            string tip = procedura == EnumTipProcedura.GeneralaDeInsolventa ? "DPGI" : (procedura == EnumTipProcedura.GeneralaDeFaliment ? "DPGF" : "DPSF");
            string fisier = destinatar == DestinatarNotificare.BPI ? "Notificare BPI" : (destinatar == DestinatarNotificare.Debitor ? "Notificare debitor" : "Notificare creditori");
            return GenereazaNotificare(fisier + " deschidere procedura", "Salvare " + fisier.ToLower(), b =>
            {
                DosarPractician d = Globals.DosarPracticianCurent;
                bool bpi = destinatar == DestinatarNotificare.BPI;
                string debitor = bpi ? new CultureInfo("en-US", false).TextInfo.ToTitleCase(d.Debitor.Denumire.ToLower()) : d.Debitor.Denumire;
                string deschiderea = DeschidereaProcedurii(procedura);

                if (destinatar == DestinatarNotificare.Debitor)
                    DestinatarNotificareAntet(b, "Către: " + d.Debitor.Denumire, "Sediu: " + d.Debitor.AdresaPrincipala);
                else if (!bpi)
                    DestinatarNotificareAntet(b, "Către: creditorii debitorului " + d.Debitor.Denumire, "");
                TitluNotificare(b, "privind " + deschiderea);

                string temei = ", în temeiul " + (procedura == EnumTipProcedura.GeneralaDeFaliment ? "" : Articol(lege, "99 și art. 100", "61 și art. 62") + " din ") +
                    DenumireLege(lege, procedura == EnumTipProcedura.GeneralaDeFaliment) + ", notifică " + deschiderea + " împotriva debitorului " + debitor + ", prin " + d.ProceduraCurenta.Hotarare + ".";
                if (bpi)
                    Puncte1to5BPI(b, temei);
                else
                    Puncte1to5(b, temei);

                int sectiune = 6;
                if (destinatar == DestinatarNotificare.Debitor)
                {
                    ObligatiiDebitor(b, procedura, lege);
                    sectiune = 7;
                }
                sectiune = int.Parse(NotificariTermene(b, (destinatar == DestinatarNotificare.Debitor ? "D" : "C") + tip, sectiune, bpi));

                if (destinatar != DestinatarNotificare.Debitor)
                    b.Append(ParagrafNotificare(sectiune + ". Cererile de admitere a creanțelor, însoțite de documentele justificative" +
                        (lege == EnumLege.L852014 ? " și de dovada achitării taxei judiciare de timbru" : "") + ", se depun la " + d.DosarInstanta.Instanta.DenumireSiSectie +
                        " (" + d.DosarInstanta.Instanta.Adresa + "), în dosarul nr. " + d.DosarInstanta.NrDosar + ", iar o copie se comunică " +
                        d.StatutPractician.ToLower() + "ului judiciar la adresa " + AdresaPractician() + "."));
                b.Append(new Paragraph());
                Semnatura(b, bpi, bpi);
            });
        }

        /// <summary>
        /// Section 6 of the notice to the debtor: the documents it must file when the procedure
        /// was opened at a creditor's request, who administers it, the suspension of enforcement,
        /// and the special administrator it must appoint when it has none.
        /// </summary>
        private static void ObligatiiDebitor(Body b, EnumTipProcedura procedura, EnumLege lege)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            b.Append(ParagrafNotificare("6. Debitorului îi revin următoarele drepturi și obligații:"));
            int punct = 1;
            if (!d.LaCerereaDebitorului)
                b.Append(ParagrafNotificare("6." + punct++ + ". În termen de 10 zile de la deschiderea procedurii, debitorul are obligația de a depune la dosarul cauzei documentele prevăzute de " +
                    Articol(lege, "67 alin. (1)", "28 alin. (1)") + " din " + DenumireLege(lege) + "."));
            if (procedura == EnumTipProcedura.GeneralaDeInsolventa && d.DreptDeAdministrare)
                b.Append(ParagrafNotificare("6." + punct++ + ". Debitorul își păstrează dreptul de administrare, activitatea curentă urmând a fi desfășurată sub supravegherea administratorului judiciar."));
            else
                b.Append(ParagrafNotificare("6." + punct++ + ". Dreptul de administrare al debitorului a fost ridicat, conducerea activității fiind preluată de " + d.StatutPractician.ToLower() +
                    "ul judiciar. Debitorul are obligația de a preda " + d.StatutPractician.ToLower() + "ului judiciar documentele contabile, bunurile și ștampilele societății."));
            b.Append(ParagrafNotificare("6." + punct++ + ". De la data deschiderii procedurii se suspendă de drept toate acțiunile judiciare, extrajudiciare sau măsurile de executare silită pentru realizarea creanțelor asupra debitorului sau bunurilor sale (" +
                Articol(lege, "75", "36") + " din " + DenumireLege(lege) + ")."));
            if (d.AdministratorSpecial.IsNull())
                b.Append(ParagrafNotificare("6." + punct++ + ". Adunarea generală a " + Utilities.AsociatiActionari("asociaților") + " debitorului are obligația de a desemna un administrator special care să reprezinte interesele debitorului în procedură."));
        }

        ///////////////////////////////
        //	Notificare banci
        ///////////////////////////////

        /// <summary>
        /// The notice to banks: the opening of the procedure, the suspension of enforcement
        /// (garnishments included), who may operate the debtor's accounts, and the request for
        /// the accounts, their balances and statements.
        /// </summary>
        public static bool NotificareBanci(EnumLege lege)
        {
            return GenereazaNotificare("Notificare banci", "Salvare notificare bănci", b =>
            {
                DosarPractician d = Globals.DosarPracticianCurent;
                string deschiderea = DeschidereaProcedurii(d.Procedura);
                string practician = d.StatutPractician.ToLower() + "ului judiciar";
                DestinatarNotificareAntet(b, "Către: Unitățile bancare", "");
                TitluNotificare(b, "privind " + deschiderea);
                Puncte1to5(b, ", în temeiul " + DenumireLege(lege, true) + ", notifică " + deschiderea + " împotriva debitorului " + d.Debitor.Denumire + ", prin " + d.ProceduraCurenta.Hotarare + ".");
                b.Append(ParagrafNotificare("6. De la data deschiderii procedurii se suspendă de drept toate acțiunile judiciare, extrajudiciare sau măsurile de executare silită pentru realizarea creanțelor asupra debitorului sau bunurilor sale (" +
                    Articol(lege, "75", "36") + " din " + DenumireLege(lege) + "), inclusiv popririle înființate asupra conturilor debitorului."));
                if (d.Procedura == EnumTipProcedura.GeneralaDeInsolventa && d.DreptDeAdministrare)
                    b.Append(ParagrafNotificare("7. Debitorul își păstrează dreptul de administrare; operațiunile în conturile debitorului se vor efectua numai sub supravegherea administratorului judiciar, cu avizul acestuia."));
                else
                    b.Append(ParagrafNotificare("7. Dreptul de administrare al debitorului a fost ridicat; conturile debitorului se vor opera numai la dispoziția " + practician + ", orice altă persoană pierzându-și dreptul de semnătură."));
                b.Append(ParagrafNotificare("8. Vă solicităm ca, în termen de 5 zile de la primirea prezentei, să ne comunicați conturile deschise de debitor la unitatea dumneavoastră, soldurile acestora la data deschiderii procedurii, precum și extrasele de cont aferente ultimelor 6 luni anterioare deschiderii procedurii."));
                b.Append(ParagrafNotificare("9. Răspunsul se va transmite " + practician + " la adresa " + AdresaPractician() + "."));
                b.Append(new Paragraph());
                Semnatura(b);
            });
        }

        ///////////////////////////////
        //	Notificari catre creditori
        ///////////////////////////////

        /// <summary>
        /// Notice to the creditors that the request to close the procedure was filed on
        /// dataDepunere under art. articol and will be heard on dataSedinta.
        /// </summary>
        public static void NotificareCerereInchidere(Body b, string dataDepunere, string dataSedinta, string articol, EnumLege lege)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            DestinatarNotificareAntet(b, "Către: creditorii debitorului " + d.Debitor.Denumire, "");
            TitluNotificare(b, "privind depunerea cererii de închidere a procedurii");
            Puncte1to5(b, ", notifică:");
            b.Append(ParagrafNotificare("6. În data de " + dataDepunere + ", " + d.StatutPractician.ToLower() + "ul judiciar a depus la dosarul cauzei cererea de închidere a procedurii insolvenței debitorului " +
                d.Debitor.Denumire + ", formulată în temeiul art. " + articol + " din " + DenumireLege(lege) + "."));
            b.Append(ParagrafNotificare("7. Cererea de închidere a procedurii va fi soluționată de judecătorul sindic la termenul din data de " + dataSedinta + ", la " + d.DosarInstanta.Instanta.DenumireSiSectie + "."));
            b.Append(ParagrafNotificare("8. Creditorii pot formula obiecțiuni la cererea de închidere a procedurii, prin cerere depusă la dosarul cauzei până la termenul de judecată."));
            b.Append(new Paragraph());
            Semnatura(b);
        }

        /// <summary>
        /// Notice to a creditor of how its claim was written in the preliminary table. numOption:
        /// 1 not written (numMotiv 1 time-barred, 2 no supporting documents), 2 written
        /// provisionally, 3 written in part (sumaAcceptata / sumaRespinsa), 4 written in the
        /// category tipCreanta. Ends with how the table can be contested.
        /// </summary>
        public static void NotificareNeinscriereCreanta(Body b, string creditor, string dataSolicitare, string sumaSolicitata, int numOption, int numMotiv,
            string sumaAcceptata, string sumaRespinsa, string tipCreanta, EnumLege lege)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            Termen depunere = d.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true);
            Termen tabel = d.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true);
            string situatie;
            switch (numOption)
            {
                case 2:
                    situatie = "a fost înscrisă provizoriu în tabelul preliminar al creanțelor, pentru suma de " + sumaSolicitata + " lei.";
                    break;
                case 3:
                    situatie = "a fost înscrisă parțial în tabelul preliminar al creanțelor, astfel: suma acceptată " + sumaAcceptata + " lei; suma respinsă " + sumaRespinsa + " lei.";
                    break;
                case 4:
                    situatie = "a fost înscrisă în tabelul preliminar al creanțelor, pentru suma de " + sumaSolicitata + " lei, ca creanță " + tipCreanta + ".";
                    break;
                default:
                    situatie = "nu a fost înscrisă în tabelul preliminar al creanțelor, întrucât " + (numMotiv == 2
                        ? "cererea de înscriere a creanței nu este însoțită de documente justificative."
                        : "creditorul este considerat decăzut din dreptul de a fi înscris în tabelul creditorilor, cererea fiind depusă după expirarea termenului limită" +
                          (depunere.IsNotNull() ? " din data de " + (string)depunere : "") + ".");
                    break;
            }
            DestinatarNotificareAntet(b, "Către: " + creditor, "");
            TitluNotificare(b, "privind înscrierea creanței în tabelul preliminar al creanțelor");
            b.Append(ParagrafNotificare("Subscrisa " + Societate.Denumire + ", în calitate de " + d.StatutPractician.ToLower() + " judiciar al debitorului " + d.Debitor.Denumire + ", conform " +
                HotarareGenitiv(d.ProceduraCurenta) + " pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + d.DosarInstanta.NrDosar +
                ", vă notifică faptul că, în urma verificării cererii de admitere a creanței depuse de dumneavoastră în data de " + dataSolicitare + ", în cuantum de " + sumaSolicitata + " lei, creanța " + situatie, true));
            if (tabel.IsNotNull())
                b.Append(ParagrafNotificare("Termenul limită pentru întocmirea, înregistrarea la tribunal și publicarea în BPI a tabelului preliminar al creanțelor este " + (string)tabel + ".", true));
            b.Append(ParagrafNotificare("Împotriva tabelului preliminar al creanțelor puteți formula contestație la " + d.DosarInstanta.Instanta.DenumireSiSectie + ", în dosarul nr. " + d.DosarInstanta.NrDosar +
                ", în termen de " + (lege == EnumLege.L852006 ? "5" : "7") + " zile de la publicarea tabelului în BPI (" + Articol(lege, "111", "73") + " din " + DenumireLege(lege) + ").", true));
            b.Append(new Paragraph());
            Semnatura(b);
        }

        /// <summary>
        /// Notice to the creditors that the report of art. articol (raport says which) was filed
        /// on dataDepunere; a hearing date and a last sentence (mentiune) are added when given.
        /// </summary>
        public static void NotificareDepunereRaport(Body b, string articol, string raport, string dataDepunere, string dataSedinta, string mentiune)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            DestinatarNotificareAntet(b, "Către: creditorii debitorului " + d.Debitor.Denumire, "");
            TitluNotificare(b, "privind depunerea raportului prevăzut de art. " + articol + " din Legea nr. " + d.LegeAplicata.GetDescription());
            Puncte1to5(b, ", notifică:");
            b.Append(ParagrafNotificare("6. În data de " + dataDepunere + ", " + d.StatutPractician.ToLower() + "ul judiciar a depus la dosarul cauzei " + raport + ", întocmit în temeiul art. " +
                articol + " din " + DenumireLege(d.LegeAplicata) + "."));
            b.Append(ParagrafNotificare("7. Raportul poate fi consultat la dosarul cauzei, aflat la " + d.DosarInstanta.Instanta.DenumireSiSectie + ", precum și la sediul " +
                d.StatutPractician.ToLower() + "ului judiciar: " + AdresaPractician() + "."));
            int punct = 8;
            if (!string.IsNullOrEmpty(dataSedinta))
                b.Append(ParagrafNotificare(punct++ + ". Raportul va fi analizat de judecătorul sindic la termenul din data de " + dataSedinta + "."));
            if (!string.IsNullOrEmpty(mentiune))
                b.Append(ParagrafNotificare(punct + ". " + mentiune));
            b.Append(new Paragraph());
            Semnatura(b);
        }

        ///////////////////////////////
        //	Notificari SJAN
        ///////////////////////////////

        /// <summary>
        /// A notice to the county office of the National Archives (for Bucharest, the Bucharest
        /// office): the office and its representative, the title, points 1 to 5, the bankruptcy of
        /// the debtor as point 6 and the given points from 7 on.
        /// </summary>
        public static void NotificareSJAN(Body b, string judet, ReprezentantSJAN reprezentant, string titlu, params string[] puncte)
        {
            DosarPractician d = Globals.DosarPracticianCurent;
            string serviciul = judet == "București" ? "Serviciul Municipiului București" : "Serviciul Județean " + judet;
            DestinatarNotificareAntet(b, "Către: Arhivele Naționale - " + serviciul + " al Arhivelor Naționale",
                reprezentant == null || reprezentant.IsNull() ? "" : "În atenția: " + reprezentant.Nume + (string.IsNullOrEmpty(reprezentant.Calitate) ? "" : ", " + reprezentant.Calitate));
            TitluNotificare(b, titlu);
            Puncte1to5(b, ", notifică:");
            b.Append(ParagrafNotificare("6. Prin " + d.ProceduraCurenta.Hotarare + " pronunțată de " + d.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + d.DosarInstanta.NrDosar +
                ", s-a dispus " + DeschidereaProcedurii(d.Procedura) + " împotriva debitorului " + d.Debitor.Denumire + ", conform " + DenumireLege(d.LegeAplicata, true) + ", dreptul de administrare al debitorului fiind ridicat."));
            for (int i = 0; i < puncte.Length; i++)
                b.Append(ParagrafNotificare((7 + i) + ". " + puncte[i]));
            b.Append(ParagrafNotificare("Pentru informații suplimentare ne puteți contacta la adresa " + AdresaPractician() + "."));
            b.Append(new Paragraph());
            Semnatura(b);
        }

        ///////////////////////////////
        //	Elemente comune
        ///////////////////////////////

        /// <summary>The law's full name: "Legea nr. ..." or, after "în temeiul"/"conform", "Legii nr. ...".</summary>
        private static string DenumireLege(EnumLege lege, bool genitiv = false)
        {
            return (genitiv ? "Legii" : "Legea") + (lege == EnumLege.L852006 ? " nr. 85/2006 privind procedura insolvenței" : " nr. 85/2014 privind procedurile de prevenire a insolvenței și de insolvență");
        }

        /// <summary>The decision after "conform": "sentinței nr. ..." / "încheierii nr. ...".</summary>
        private static string HotarareGenitiv(StadiuDosar stadiu)
        {
            return stadiu.Hotarare.Replace("sentința", "sentinței").Replace("încheierea", "încheierii");
        }

        /// <summary>"art. x" of the law given: art2014 under Law 85/2014, art2006 under Law 85/2006.</summary>
        private static string Articol(EnumLege lege, string art2014, string art2006)
        {
            return "art. " + (lege == EnumLege.L852006 ? art2006 : art2014);
        }

        private static string DeschidereaProcedurii(EnumTipProcedura procedura)
        {
            switch (procedura)
            {
                case EnumTipProcedura.GeneralaDeInsolventa: return "deschiderea procedurii generale de insolvență";
                case EnumTipProcedura.SimplificataDeFaliment: return "deschiderea procedurii simplificate a falimentului";
                case EnumTipProcedura.GeneralaDeFaliment: return "deschiderea procedurii falimentului";
                case EnumTipProcedura.Reorganizare: return "confirmarea planului de reorganizare";
                default: return "deschiderea procedurii insolvenței";
            }
        }

        /// <summary>The practitioner's address for correspondence (its seat when it has none), and its e-mail.</summary>
        private static string AdresaPractician()
        {
            string adresa = Societate.AdresaDeCorespondenta.Length > 0 ? (string)Societate.AdresaDeCorespondenta : (string)Societate.Sediu;
            return adresa + (string.IsNullOrEmpty(Societate.Email) ? "" : ", e-mail: " + Societate.Email);
        }

        /// <summary>The registration number line and the recipient (bold), with a second line when given.</summary>
        private static void DestinatarNotificareAntet(Body b, string destinatar, string detalii)
        {
            b.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Right }),
                new Run(new Text("Nr. " + DefaultPlaceholder + " din " + DateTime.Now.ToString("dd.MM.yyyy")))));
            b.Append(new Paragraph(new Run(new RunProperties(new Bold()), new Text(destinatar))));
            if (detalii.Length > 0)
                b.Append(new Paragraph(new Run(new Text(detalii))));
            b.Append(new Paragraph());
        }

        private static void TitluNotificare(Body b, string subtitlu)
        {
            b.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Center }),
                new Run(new RunProperties(new Bold()), new Text("NOTIFICARE"))));
            b.Append(new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Center }),
                new Run(new RunProperties(new Bold()), new Text(subtitlu))));
            b.Append(new Paragraph());
        }

        /// <summary>A justified paragraph, its first line indented by a tab when indentat.</summary>
        private static Paragraph ParagrafNotificare(string text, bool indentat = false)
        {
            Run run = new Run();
            if (indentat)
                run.Append(new TabChar());
            run.Append(new Text(text) { Space = SpaceProcessingModeValues.Preserve });
            return new Paragraph(new ParagraphProperties(new Justification() { Val = JustificationValues.Both }), run);
        }
    }
}
