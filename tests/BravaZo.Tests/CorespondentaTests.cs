/*
 * Drives the envelope and acknowledgement-of-receipt forms through the UI helpers, then reads back
 * the Word files they saved. Each test first calls Pregateste. It opens the shared case, gives the
 * firm a correspondence address only when it has none, and creates the two recipients. The form
 * then runs inside Ui.Run, which is also given the path of a fresh file. Afterwards the test opens
 * that file with Open XML: Casete pulls out the framed envelope fields and Pagina checks the page
 * size. Preferences are reloaded at the end so the saved envelope size is read from storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BravaZo.CustomControls;
using BravaZo.Entitati;
using DocumentFormat.OpenXml.Packaging;
using Word = DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>
    /// Envelopes, acknowledgements of receipt and the mail register, from the "Plicuri" and
    /// "Confirmări de primire" forms, for two recipients of the shared case: a person with a home
    /// address in Ploiești and a company seated in București. The firm sends from its address for
    /// correspondence, set as in Preferințe when it has none yet.
    /// </summary>
    public class CorespondentaTests
    {
        /// <summary>
        /// Each name serves twice: as the text typed into the recipient search control, and as the
        /// expected line in the generated document.
        /// </summary>
        const string Ionescu = "IONESCU MIHAI-ANDREI", Delta = "DELTA TRANS SRL";
        /// <summary>
        /// Expected envelope lines for the person, in order: one element per Word text run in the
        /// recipient box, after the label and the name.
        /// </summary>
        static readonly string[] AdresaIonescu = { "Strada Gheorghe Doja, nr. 17", "bl. A3, ap. 12", "Cod poștal 100068", "Municipiul PLOIEȘTI, jud. PRAHOVA" };
        static readonly string[] AdresaDelta = { "Șoseaua Olteniței, nr. 208", "Cod poștal 041309", "Sector 4, BUCUREȘTI" };

        /// <summary>
        /// Common setup for every test. Person and company are created again on each run. Any
        /// message box raised here fails the test through the final assertion.
        /// </summary>
        static void Pregateste()
        {
            Dosar.Deschide();
            Ui.Run(() =>
            {
                // A zero Length means an empty address, so an address the user already set is left
                // as it is.
                if (Societate.AdresaDeCorespondenta.Length == 0)
                {
                    Societate.AdresaDeCorespondenta = Utilizator.Adresa("Municipiul București", "", "Sector 1", "Strada Academiei", "14", "010014");
                    // The address is written first and the company after it, so the company is
                    // saved with the new address in place.
                    Societate.AdresaDeCorespondenta.Update();
                    Societate.Update();
                }
                Adresa domiciliu = Utilizator.Adresa("Prahova", "Municipiul", "Ploiești", "Strada Gheorghe Doja", "17", "100068");
                domiciliu.Bloc = "A3";
                domiciliu.Apartament = "12";
                // The person's address type is given explicitly as home address; the company below
                // is created without one and keeps the default.
                Utilizator.Persoana(Ionescu, "1800512290035", domiciliu, Persoana.EnumTipAdresa.Domiciliu);
                Utilizator.Persoana(Delta, "16738290", Utilizator.Adresa("Municipiul București", "", "Sector 4", "Șoseaua Olteniței", "208", "041309"));
            });
            // Ui.Mesaje collects the message boxes shown; an empty list means setup raised no
            // errors or questions.
            Assert.Empty(Ui.Mesaje);
        }

        [Fact]
        public void PliculUneiPersoaneAreNumeleSiAdresaPePaginaPlicului()
        {
            Pregateste();
            string fisier = Dosar.FisierNou();

            // The file path passed after the form is where the generated envelope ends up; the
            // assertions below open it.
            Ui.Run(() => Utilizator.Arata(new GenerarePlicuri(), f =>
            {
                Utilizator.Alege(Ui.Camp<CautaEntitate>(f, "ceDestinatar"), Ionescu);
                ComboBox format = Ui.Camp<ComboBox>(f, "cbFormat");
                // Single fails the test unless exactly one format in the list is C6.
                format.SelectedItem = format.Items.Cast<Plic>().Single(p => p.Format == "C6");
                Ui.Camp<Button>(f, "buttonAccepta").PerformClick();
            }), fisier);

            // Single also asserts that the document holds exactly one recipient box.
            List<string[]> destinatari = Casete(fisier, "Destinatar:");
            Assert.Equal(new[] { "Destinatar:", Ionescu }.Concat(AdresaIonescu), destinatari.Single());
            // The sender box is built from the firm's name plus the envelope lines of its
            // correspondence address, so it holds whatever Pregateste found or set.
            Assert.Equal(new[] { "Expeditor:", Societate.Denumire }.Concat(Societate.AdresaDeCorespondenta.PentruPlic), Casete(fisier, "Expeditor:").Single());
            // Sizes are in twips. The width is larger than the height, consistent with the
            // landscape orientation Pagina also checks.
            Pagina(fisier, 9185, 6464);
            // The chosen size is saved, to be offered next time.
            Assert.Empty(Ui.Mesaje);
            // Initialize reloads the preferences, so the value checked is the one stored, not one
            // held in memory.
            Entitati.Preferinte.Initialize();
            Assert.Equal("C6", Entitati.Preferinte.PlicFormat);
        }

        /// <summary>
        /// Document texts used to tell this class's confirmations apart in the grid; Selecteaza
        /// matches rows by them.
        /// </summary>
        const string Notificare = "Notificare privind deschiderea procedurii de faliment", Convocare = "Convocare adunarea creditorilor din 15.01.2027";

        [Fact]
        public void BorderoulSiPlicurileCuprindFiecareConfirmareSelectataOdata()
        {
            Pregateste();
            string borderou = Dosar.FisierNou(), plicuri = Dosar.FisierNou();

            Ui.Run(() => Utilizator.Arata(new ConfirmariDePrimire(), f =>
            {
                AdaugaConfirmare(f, Ionescu, Notificare);
                AdaugaConfirmare(f, Delta, Notificare);
                // Two rows carry this document text, one per recipient; Selecteaza selects both.
                Assert.Equal(2, Selecteaza(f, Notificare));
                Genereaza(f, borderou: true);
            }), borderou);

            string text = Dosar.Text(borderou);
            Assert.Contains("BORDEROU DE CORESPONDENȚĂ", text);
            foreach (string nume in new[] { Ionescu, Delta })
                Assert.Single(text.Split('\n'), linie => linie == nume);
            // A register entry runs: name, the address on one line, the document, then the case
            // name.
            Assert.Contains("\n" + Ionescu + "\n" + "Municipiul Ploiești, str. Gheorghe Doja, nr. 17, bl. A3, ap. 12, jud. Prahova" + "\n" + Notificare + "\nALFA CONSTRUCT SRL\n", text);
            Assert.Contains("Total trimiteri: 2", text);

            // The register does not mark them listed: the form opens with them still waiting. A click on
            // the recipient header sorts them ascending, the next one descending.
            string[] crescator = null, descrescator = null;
            Ui.Run(() => Utilizator.Arata(new ConfirmariDePrimire(), f =>
            {
                DataGridView grid = Ui.Camp<DataGridView>(f, "dgvConfirmari");
                // Only the two test recipients are kept, so other rows in the grid do not disturb
                // the order check.
                Func<string[]> nume = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["dgvcNumeDestinatar"].Value).Where(n => n == Ionescu || n == Delta).ToArray();
                MainWindowTests.ClicAntet(grid, "dgvcNumeDestinatar");
                crescator = nume();
                MainWindowTests.ClicAntet(grid, "dgvcNumeDestinatar");
                descrescator = nume();
                // Both confirmations are still waiting after the register was printed, so they can
                // be selected again.
                Assert.Equal(2, Selecteaza(f, Notificare));
                ComboBox format = Ui.Camp<ComboBox>(f, "cbFormat");
                format.SelectedItem = format.Items.Cast<Plic>().Single(p => p.Format == "DL");
                Genereaza(f, plicuri: true);
            }), plicuri);

            // Ascending puts the company first because its name sorts before the person's; the
            // second click reverses the order.
            Assert.Equal(new[] { Delta, Ionescu }, crescator);
            Assert.Equal(new[] { Ionescu, Delta }, descrescator);
            List<string[]> destinatari = Casete(plicuri, "Destinatar:");
            // Exactly two envelopes; the checks below use Contains because envelope order is not
            // asserted.
            Assert.Equal(2, destinatari.Count);
            Assert.Contains(destinatari, d => d.SequenceEqual(new[] { "Destinatar:", Ionescu }.Concat(AdresaIonescu)));
            Assert.Contains(destinatari, d => d.SequenceEqual(new[] { "Destinatar:", Delta }.Concat(AdresaDelta)));
            // DL envelope size in twips, also landscape.
            Pagina(plicuri, 12474, 6237);
            Entitati.Preferinte.Initialize();
            Assert.Equal("DL", Entitati.Preferinte.PlicFormat);
        }

        [Fact]
        public void ConfirmarileTiparitePoartaExpeditorulDestinatarulSiDocumentulSiDevinListate()
        {
            Pregateste();
            string fisier = Dosar.FisierNou();
            // Starts at -1, so a callback that never ran cannot pass as zero.
            int ramase = -1;

            Ui.Run(() => Utilizator.Arata(new ConfirmariDePrimire(), f =>
            {
                AdaugaConfirmare(f, Delta, Convocare);
                Assert.Equal(1, Selecteaza(f, Convocare));
                Genereaza(f, confirmari: true);
                // Counted again after printing: rows the grid no longer lists are no longer
                // waiting.
                ramase = Selecteaza(f, Convocare);
            }), fisier);

            // Printed, it is marked listed by the user and leaves the list of waiting ones.
            Assert.Equal(0, ramase);
            // Listed confirmations are queried for the case name, and the only one with this
            // document must carry the current user as the one who listed it.
            Assert.Equal(Globals.currentUser, ConfirmareDePrimire.GetConfirmari(true, ConfirmareDePrimire.SortCriteria.GenerataLa, ConfirmareDePrimire.SortOrder.DESC, "ALFA CONSTRUCT SRL")
                .Single(c => c.Document == Convocare).ListataDe);

            string text = Dosar.Text(fisier);
            Assert.Contains("CONFIRMARE DE PRIMIRE", text);
            Assert.Contains(string.Join("\n", new[] { "Expeditor:", Societate.Denumire }.Concat(Societate.AdresaDeCorespondenta.PentruPlic)), text);
            Assert.Contains(string.Join("\n", new[] { "Destinatar:", Delta }.Concat(AdresaDelta)), text);
            // Document and case share one line, separated by exactly five spaces.
            Assert.Contains("Document: " + Convocare + "     Dosar: ALFA CONSTRUCT SRL", text);
            Assert.Contains("Semnătura primitorului: ", text);
            // Acknowledgement page size in twips, again landscape.
            Pagina(fisier, 11907, 8391);
        }

        static void AdaugaConfirmare(Form f, string destinatar, string document)
        {
            // Picks the recipient, types the document, and accepts; one confirmation row is added
            // per call.
            Utilizator.Alege(Ui.Camp<CautaEntitate>(f, "ceDestinatar"), destinatar);
            Ui.Camp<TextBox>(f, "tbDocument").Text = document;
            Ui.Camp<Button>(f, "btnAcceptaAdaugareModificare").PerformClick();
        }

        /// <summary>Selects the grid's rows of the given document; returns how many there are.</summary>
        static int Selecteaza(Form f, string document)
        {
            // Rows are selected by index, which requires grid row i to show lista[i]. The count
            // comes from the list, so rows hidden from the grid would still be counted.
            List<ConfirmareDePrimire> lista = Ui.Camp<List<ConfirmareDePrimire>>(f, "lista_confirmari");
            DataGridView dgv = Ui.Camp<DataGridView>(f, "dgvConfirmari");
            dgv.ClearSelection();
            for (int i = 0; i < dgv.Rows.Count; i++)
                dgv.Rows[i].Selected = lista[i].Document == document;
            return lista.Count(c => c.Document == document);
        }

        /// <summary>Ticks only the documents asked for (each is saved to the same file) and generates.</summary>
        static void Genereaza(Form f, bool borderou = false, bool plicuri = false, bool confirmari = false)
        {
            // All three boxes are set on every call, so one left ticked by an earlier call cannot
            // add another document to the same file.
            Ui.Camp<CheckBox>(f, "cbBorderou").Checked = borderou;
            Ui.Camp<CheckBox>(f, "cbPlicuri").Checked = plicuri;
            Ui.Camp<CheckBox>(f, "cbConfirmari").Checked = confirmari;
            Ui.Camp<Button>(f, "btnGenereazaDocumente").PerformClick();
        }

        /// <summary>The lines of every framed box (envelope field) that starts with eticheta.</summary>
        static List<string[]> Casete(string fisier, string eticheta)
        {
            // The file is opened read-only. Only top-level body paragraphs with frame properties
            // are taken, and each yields its text runs in order.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fisier, false))
                return doc.MainDocumentPart.Document.Body.Elements<Word.Paragraph>()
                    .Where(p => p.ParagraphProperties?.FrameProperties != null && p.InnerText.StartsWith(eticheta))
                    .Select(p => p.Descendants<Word.Text>().Select(t => t.Text).ToArray()).ToList();
        }

        /// <summary>Asserts the document's page is latime × inaltime twips, landscape.</summary>
        static void Pagina(string fisier, uint latime, uint inaltime)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fisier, false))
            {
                // Exactly one section-properties element is expected directly in the body; its
                // first PageSize child holds the page dimensions.
                Word.PageSize pagina = doc.MainDocumentPart.Document.Body.Elements<Word.SectionProperties>().Single().GetFirstChild<Word.PageSize>();
                Assert.Equal(latime, pagina.Width.Value);
                Assert.Equal(inaltime, pagina.Height.Value);
                Assert.Equal(Word.PageOrientationValues.Landscape, pagina.Orient.Value);
            }
        }
    }
}
