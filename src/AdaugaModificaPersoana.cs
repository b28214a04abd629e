/*
 * Dialog for creating or editing a Persoana. The constructor fills the four combo boxes with enum
 * descriptions. Load applies defaults for a natural or legal person and, when editing, copies the
 * stored values over them. When the identifier is left as a valid CUI, a background worker
 * downloads XML from a configured service and fills in the name, registration number and
 * organisation form. The two type combos keep each other in step by detaching each other's handler
 * while they write. Accept validates, copies every field back into Persoana, calls Update and
 * closes.
 */
using BravaZo.Entitati;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using BravaZo.Extensions;
using BravaZo.CustomControls;

namespace BravaZo
{
    public partial class AdaugaModificaPersoana : Form
    {
        /// <summary>
        /// The entity the form edits; on Accept it receives the field values. Callers replace it
        /// before the form loads in order to edit an existing record.
        /// </summary>
        public Persoana Persoana { get; set; }
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown; it picks the
        /// natural-person defaults instead of the legal-person ones.
        /// </summary>
        public bool PersoanaFizica { get; set; }
        /// <summary>
        /// Also read only in Load; when true, the stored values of Persoana overwrite the defaults
        /// and the title changes to the edit wording.
        /// </summary>
        public bool Modifica { get; set; }

        public AdaugaModificaPersoana()
        {
            InitializeComponent();

            // Default entity for the add case.
            Persoana = new Persoana(null, null);
            PersoanaFizica = false;
            Modifica = false;

            // Items are the enums' description strings, not the enum values, so every later
            // selection is made by comparing or assigning those same strings.
            foreach (Persoana.EnumTipIdentificator enumTipIdentificator in Enum.GetValues(typeof(Persoana.EnumTipIdentificator)))
                cbTipIdentificator.Items.Add(enumTipIdentificator.GetDescription());

            foreach (Persoana.EnumTipPersoana enumTipPersoana in Enum.GetValues(typeof(Persoana.EnumTipPersoana)))
                cbTipPersoana.Items.Add(enumTipPersoana.GetDescription());

            foreach (Persoana.EnumTipRegistru enumTipRegistru in Enum.GetValues(typeof(Persoana.EnumTipRegistru)))
                cbTipRegistru.Items.Add(enumTipRegistru.GetDescription());

            foreach (Persoana.EnumFormaOrganizare enumFormaOrganizare in Enum.GetValues(typeof(Persoana.EnumFormaOrganizare)))
                cbFormaOrganizare.Items.Add(enumFormaOrganizare.GetDescription());

            tbIdentificator.Select();
        }

        private void AdaugaModificaPersoana_Load(object sender, EventArgs e)
        {
            // Sets the defaults for the type the caller asked for; the Modifica block below
            // overwrites them.
            if (PersoanaFizica)
            {
                cbTipIdentificator.SelectedItem = Persoana.EnumTipIdentificator.CNP.GetDescription();
                cbTipPersoana.SelectedItem = Persoana.EnumTipPersoana.PersoanaFizica.GetDescription();
                cbFormaOrganizare.SelectedItem = Persoana.EnumFormaOrganizare.Alta.GetDescription();
                cbTipRegistru.SelectedItem = Persoana.EnumTipRegistru.AlteRegistreEvidente.GetDescription();
                listaAdrese.TipPersoana = Persoana.EnumTipPersoana.PersoanaFizica;
            }
            else
            {
                cbTipIdentificator.SelectedItem = Persoana.EnumTipIdentificator.CUI.GetDescription();
                cbTipPersoana.SelectedItem = Persoana.EnumTipPersoana.PersoanaJuridica.GetDescription();
                cbFormaOrganizare.SelectedItem = Persoana.EnumFormaOrganizare.SRL.GetDescription();
                cbTipRegistru.SelectedItem = Persoana.EnumTipRegistru.RegistrulComertului.GetDescription();
                listaAdrese.TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica;
            }

            if (Modifica)
            {
                // Order matters: this selection fires cbTipIdentificator_SelectedIndexChanged,
                // which rewrites cbTipPersoana, so the stored person type is applied only
                // afterwards.
                cbTipIdentificator.SelectedItem = Persoana.TipIdentificatorString;
                // Detached while the stored identifier is written, so that writing it cannot run
                // the validation and online lookup in tbIdentificator_Leave.
                tbIdentificator.Leave -= tbIdentificator_Leave;
                tbIdentificator.Text = Persoana.Identificator;
                tbIdentificator.Leave += tbIdentificator_Leave;
                // This selection fires cbTipPersoana_SelectedIndexChanged, which resets the
                // organisation form and registry to defaults; the next lines write the stored
                // values back over them.
                cbTipPersoana.SelectedItem = Persoana.TipPersoanaString;
                tbDenumire.Text = Persoana.Denumire;
                cbFormaOrganizare.SelectedItem = Persoana.FormaOrganizareString;
                cbTipRegistru.SelectedItem = Persoana.TipRegistruString;
                tbNrInreg.Text = Persoana.NumarInregistrareRegistru;
                tbObiectDeActivitate.Text = Persoana.ObiectDeActivitate;
                listaAdrese.TipPersoana = Persoana.TipPersoana;
                listaAdrese.TipAdrese = Persoana.TipAdresa;
                listaAdrese.Adrese = Persoana.Adresa;
                tbTelefonFix.Text = Persoana.TelefonFix;
                tbTelefonMobil.Text = Persoana.TelefonMobil;
                tbFax.Text = Persoana.Fax;
                tbEmail.Text = Persoana.Email;
                tbEmailAlternativ.Text = Persoana.EmailAlternativ;
                this.Text = "Modifică persoană";
            }
        }

        private void cbTipIdentificator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detached so that writing cbTipPersoana does not fire its handler, which would write
            // back into this combo and loop.
            cbTipPersoana.SelectedIndexChanged -= cbTipPersoana_SelectedIndexChanged;
            // Only CUI maps to a legal person; every other identifier type maps to a natural
            // person.
            if (cbTipIdentificator.Text == Persoana.EnumTipIdentificator.CUI.GetDescription())
                cbTipPersoana.Text = Persoana.EnumTipPersoana.PersoanaJuridica.GetDescription();
            else
                cbTipPersoana.Text = Persoana.EnumTipPersoana.PersoanaFizica.GetDescription();
            cbTipPersoana.SelectedIndexChanged += cbTipPersoana_SelectedIndexChanged;
        }

        /// <summary>
        /// Called directly from tbIdentificator_Leave and buttonAccepta_Click. It only checks CUI
        /// identifiers; for any other type both providers are cleared.
        /// </summary>
        private void tbIdentificator_Validating(object sender, CancelEventArgs e)
        {
            if (cbTipIdentificator.Text == Persoana.EnumTipIdentificator.CUI.GetDescription())
            {
                Validators.CIF(ref tbIdentificator, ref ep1);
                // A "necompletat" (empty) message is moved to the warning provider and the error
                // provider is cleared, so an empty CUI does not block anything. Any other message
                // ends up on both providers, and when ep1 is empty wp1 is cleared.
                if (ep1.GetError(tbIdentificator).Contains("necompletat"))
                {
                    wp1.SetError(tbIdentificator, ep1.GetError(tbIdentificator));
                    ep1.SetError(tbIdentificator, string.Empty);
                }
                else
                    wp1.SetError(tbIdentificator, ep1.GetError(tbIdentificator));
            }
            else
            {
                ep1.SetError(tbIdentificator, string.Empty);
                wp1.SetError(tbIdentificator, string.Empty);
            }
        }

        private void tbIdentificator_Leave(object sender, EventArgs e)
        {
            // Validation must run first, because UpdateFromCIFv2 reads the errors it leaves on
            // both providers.
            tbIdentificator_Validating(new object(), new CancelEventArgs());
            UpdateFromCIFv2();
        }

        private void UpdateFromCIFv2()
        {
            // No lookup unless the type is CUI and neither provider has a message on the
            // identifier; an empty CUI therefore stays quiet through its warning.
            if (cbTipIdentificator.Text != Persoana.EnumTipIdentificator.CUI.GetDescription() ||
                Validators.eroriValidatori(ep1, new Control[] { tbIdentificator }) || 
                Validators.eroriValidatori(wp1, new Control[] { tbIdentificator }))
                return;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;

            bw.DoWork += (o, args) =>
            {
                BackgroundWorker worker = o as BackgroundWorker;
                // Runs the ProgressChanged handler on the UI thread to show the spinner while the
                // download runs.
                worker.ReportProgress(0);

                try {
                    XmlTextReader reader = null;
                    args.Result = new List<string>();
                    string denumire = "";
                    string nr_inreg = "";
                    List<string> rezultat = new List<string>();

                    WebClient client = new WebClient() { Encoding = System.Text.Encoding.UTF8, Proxy = null };

                    // Spaces are removed from the identifier, so "12 34" is sent as cif=1234.
                    string xmlString = client.DownloadString(Properties.Settings.Default.BravaZo_infocodfiscal_Persoana + "?&cif=" + tbIdentificator.Text.Replace(" ", ""));
                    reader = new XmlTextReader(new System.IO.StringReader(xmlString));
                    // Stops the reader from resolving external resources referenced by the
                    // downloaded document.
                    reader.XmlResolver = null;

                    reader.MoveToContent();
                    string elementName = "";

                    // If the root is not "info", the result stays an empty list.
                    bool esteInfo = (reader.NodeType == XmlNodeType.Element) && (reader.Name == "info");
                    // Walks every node, remembering the name of the last element; a text node is
                    // kept only when that name is denumire or nr_inreg, and a later occurrence
                    // overwrites an earlier one.
                    if (esteInfo)
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                                elementName = reader.Name;
                            else
                                if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                                    switch (elementName)
                                    {
                                        case "denumire":
                                            denumire = reader.Value;
                                            break;
                                        case "nr_inreg":
                                            nr_inreg = reader.Value;
                                            break;
                                    }
                        }

                    // With an "info" root the result always has exactly two entries, name then
                    // registration number; a missing element leaves its entry as an empty string.
                    if (esteInfo)
                    {
                        rezultat.Add(denumire);
                        rezultat.Add(nr_inreg);
                    }
                    args.Result = rezultat;
                }
                catch
                {
                    // A failed download or parse ends the same way as a non-info root: an empty
                    // list, so the form stays untouched.
                    args.Result = new List<string>();
                }
            };

            bw.ProgressChanged += (o, args) =>
            {
                loadingCircle1.Visible = true;
                loadingCircle1.Active = true;
            };

            bw.RunWorkerCompleted += (o, args) =>
            {
                List<string> info = (List<string>)args.Result;

                // An empty list leaves every field alone; only the spinner is hidden.
                if (info.Count > 0)
                {
                    tbDenumire.Text = info[0];
                    tbNrInreg.Text = info[1];
                    // This selection fires cbTipPersoana_SelectedIndexChanged, which sets SRL; the
                    // form derived from the name on 756 must therefore come after it.
                    cbTipPersoana.SelectedItem = Persoana.EnumTipPersoana.PersoanaJuridica.GetDescription();
                    cbTipRegistru.SelectedItem = Persoana.EnumTipRegistru.RegistrulComertului.GetDescription();
                    cbFormaOrganizare.SelectedItem = Persoana.GetFormaOrganizareFromDenumire(info[0]).GetDescription();
                    // Rechecks the two filled boxes so that any error left from earlier, or a
                    // blank value returned by the service, is updated.
                    tb_Validating(tbDenumire, new CancelEventArgs());
                    tb_Validating(tbNrInreg, new CancelEventArgs());
                    tbObiectDeActivitate.Select();
                }

                loadingCircle1.Active = false;
                loadingCircle1.Visible = false;
            };

            bw.RunWorkerAsync();
        }

        private void cbTipPersoana_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbTipIdentificator.SelectedIndexChanged -= cbTipIdentificator_SelectedIndexChanged;
            // A foreign natural person is treated like a natural person: CNP, natural-person
            // addresses, form Alta and the other-registries option. Every other type gets the
            // legal-person defaults.
            if (cbTipPersoana.Text == Persoana.EnumTipPersoana.PersoanaFizica.GetDescription() || cbTipPersoana.Text == Persoana.EnumTipPersoana.PersoanaFizicaStraina.GetDescription())
            {
                cbTipIdentificator.Text = Persoana.EnumTipIdentificator.CNP.GetDescription();
                listaAdrese.TipPersoana = Persoana.EnumTipPersoana.PersoanaFizica;
                cbFormaOrganizare.SelectedItem = Persoana.EnumFormaOrganizare.Alta.GetDescription();
                cbTipRegistru.SelectedItem = Persoana.EnumTipRegistru.AlteRegistreEvidente.GetDescription();
            }
            else
            {
                cbTipIdentificator.Text = Persoana.EnumTipIdentificator.CUI.GetDescription();
                listaAdrese.TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica;
                cbFormaOrganizare.SelectedItem = Persoana.EnumFormaOrganizare.SRL.GetDescription();
                cbTipRegistru.SelectedItem = Persoana.EnumTipRegistru.RegistrulComertului.GetDescription();
            }
            cbTipIdentificator.SelectedIndexChanged += cbTipIdentificator_SelectedIndexChanged;
        }

        private void tb_Validating(object sender, CancelEventArgs e)
        {
            TextBox sen = (TextBox)sender;
            // A missing registration number only warns through wp1; every other text box reports
            // through ep1.
            ErrorProvider ep = (sen == tbNrInreg) ? wp1 : ep1;

            // A disabled box never keeps an error.
            if (!sen.Enabled)
                ep.SetError(sen, string.Empty);
            else
                Validators.textBox_Empty(ref sen, ref ep);
        }

        private void cb_Validating(object sender, CancelEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;

            // Shows an error when an enabled combo has no selection (index -1).
            if (!cb.Enabled)
                ep1.SetError(cb, string.Empty);
            else if (cb.SelectedIndex == -1)
                ep1.SetError(cb, "Nu a fost făcută nicio selecție.");
            else
                ep1.SetError(cb, string.Empty);
        }

        private void control_Enter(object sender, EventArgs e)
        {
            // Only the name box and the address list have their own help text; every other control
            // leaves the panel empty while it has focus or the mouse is over it.
            labelHelp.Text = string.Empty;

            Control ctrl = (sender as Control);
            if (ctrl.Equals(tbDenumire)) labelHelp.Text = "Denumirea persoanei.";
            if (ctrl.Equals(listaAdrese)) labelHelp.Text = "Dublu-click pe celula corespunzătoare locației pentru a adăuga sau modifica adresa.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            // Restores the general help text whenever focus or the mouse leaves a control.
            labelHelp.Text = "Interfață pentru adăugarea sau modificarea unei persoane." + Environment.NewLine + Environment.NewLine + "Singurul câmp obligatoriu este denumirea persoanei.";

            Control ctrl = (sender as Control);
            // Exact type check, so subclasses of TextBox are not trimmed. Because this also runs
            // on MouseLeave, text is trimmed simply by moving the mouse off the box.
            // tbIdentificator takes its own Leave handler and is not trimmed here.
            if ((ctrl != null) && ctrl.GetType() == typeof(TextBox))
            {
                TextBox tb = (TextBox)ctrl;
                tb.Text = tb.Text.Trim();
            }
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            CancelEventArgs ce = new CancelEventArgs();
            // All three checks run so their marks are shown, but only an error on the name blocks
            // saving; identifier and registration-number warnings do not.
            tb_Validating(tbDenumire, ce);
            tbIdentificator_Validating(sender, ce);
            tb_Validating(tbNrInreg, ce);

            if (Validators.eroriValidatori(ep1, new Control[] { tbDenumire }))
            {
                MessageBox.Show("Nu a fost completată denumirea persoanei.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Type fields are stored as the displayed description strings, matching how Load
                // selects them back.
                Persoana.TipPersoanaString = cbTipPersoana.Text;
                Persoana.Denumire = tbDenumire.Text;
                Persoana.TipIdentificatorString = cbTipIdentificator.Text;
                Persoana.Identificator = tbIdentificator.Text;
                Persoana.FormaOrganizareString = cbFormaOrganizare.Text;
                Persoana.TipRegistruString = cbTipRegistru.Text;
                Persoana.NumarInregistrareRegistru = tbNrInreg.Text;
                Persoana.ObiectDeActivitate = tbObiectDeActivitate.Text;
                Persoana.Adresa = listaAdrese.Adrese;
                Persoana.TipAdresa = listaAdrese.TipAdrese;
                Persoana.TelefonFix = tbTelefonFix.Text;
                Persoana.TelefonMobil = tbTelefonMobil.Text;
                Persoana.Fax = tbFax.Text;
                Persoana.Email = tbEmail.Text;
                Persoana.EmailAlternativ = tbEmailAlternativ.Text;
                Persoana.Update();

                // The form closes only when saving succeeds; a missing name leaves it open after
                // the message box.
                this.Close();
            }
        }
    }
}
