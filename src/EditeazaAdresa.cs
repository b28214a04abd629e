/*
 * A modal dialog that shows an Adresa, lets the user change it and copies the trimmed field values
 * back into the same object only when "Acceptă" is pressed. The constructor fills the controls in
 * a fixed order while incarcare is set, so the selection handlers do not overwrite loaded values.
 * When the nomenclature tables exist, choosing a county reloads the localities, and choosing a
 * locality fills its type, its commune and its postal code, then reloads the streets. Choosing a
 * street can also replace the postal code. A cleared "Adresă din România" box disables the
 * structured fields, and accepting then keeps only the free text in Extra.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Edits one address in place. The caller passes its Adresa by ref: a null one is replaced by a
    /// new blank address, so the caller always gets an object back. "Acceptă" writes the fields into
    /// that object; "Renunță" leaves it as it was. Nothing is saved here, the callers save.
    /// The counties are Globals.judete (Bucharest stored as "Municipiul București", as the address
    /// texts expect); localities and streets are offered from the nom_* tables when they exist.
    /// </summary>
    public class EditeazaAdresa : Form
    {
        /// <summary>
        /// Display form of Bucharest; IncarcaLocalitati turns it back into "București" before
        /// querying nom_judete.
        /// </summary>
        private const string Bucuresti = "Municipiul București";

        /// <summary>
        /// The caller's own object; only btnAccepta_Click writes into it.
        /// </summary>
        private Adresa adresa;
        /// <summary>
        /// Set once in the constructor; when false, Citeste returns empty lists and the help texts
        /// leave out the sentences about lists.
        /// </summary>
        private bool nomenclator;
        /// <summary>
        /// True only while the constructor fills the controls, so the county, locality and street
        /// handlers do nothing even if setting Text changes a selection.
        /// </summary>
        private bool incarcare;
        // denumire, tip, cod poștal, cod județ, cod, denumire localitate părinte, tip părinte
        private List<string[]> localitati = new List<string[]>();
        // arteră (tip + denumire), cod poștal
        private List<string[]> artere = new List<string[]>();

        private GroupBox gbAdresa;
        private CheckBox cbRomania;
        private ComboBox cbJudet;
        private ComboBox cbTipLocalitate;
        private ComboBox cbLocalitate;
        private ComboBox cbTipComuna;
        private TextBox tbComuna;
        private ComboBox cbArtera;
        private TextBox tbNumar;
        private TextBox tbBloc;
        private TextBox tbScara;
        private TextBox tbEtaj;
        private TextBox tbApartament;
        private TextBox tbCodPostal;
        /// <summary>
        /// Postal code that the last chosen locality filled in; it stays null until a locality is
        /// picked, so a saved code is never mistaken for one.
        /// </summary>
        private string codLocalitate;
        private Label labelExtra;
        private TextBox tbExtra;
        private GroupBox gbDetalii;
        private Label labelHelp;
        private Button btnAccepta;
        private Button btnRenunta;
        private ErrorProvider ep;
        private IContainer components = null;

        /// <summary>
        /// The ref parameter lets a null address come back to the caller as the new blank object
        /// created below.
        /// </summary>
        public EditeazaAdresa(ref Adresa adresa)
        {
            InitializeComponent();

            if (adresa == null)
                adresa = new Adresa();
            this.adresa = adresa;

            cbJudet.Items.AddRange(Globals.judete.Select(j => j == "București" ? Bucuresti : j).ToArray());
            // Runs before any list is loaded, because Citeste checks this flag.
            nomenclator = ExistaNomenclator();

            // The order matters: the county text must be set before IncarcaLocalitati, and the
            // locality text before IncarcaArtere, because each load reads the control set just
            // above it.
            incarcare = true;
            cbRomania.Checked = adresa.Romania;
            cbJudet.Text = adresa.Judet ?? "";
            IncarcaLocalitati();
            cbTipLocalitate.Text = adresa.TipLocalitate ?? "";
            cbLocalitate.Text = adresa.Localitate ?? "";
            IncarcaArtere();
            cbTipComuna.Text = adresa.TipComuna ?? "";
            tbComuna.Text = adresa.Comuna ?? "";
            cbArtera.Text = adresa.Artera ?? "";
            tbNumar.Text = adresa.Numar ?? "";
            tbBloc.Text = adresa.Bloc ?? "";
            tbScara.Text = adresa.Scara ?? "";
            tbEtaj.Text = adresa.Etaj ?? "";
            tbApartament.Text = adresa.Apartament ?? "";
            tbCodPostal.Text = adresa.CodPostal ?? "";
            tbExtra.Text = adresa.Extra ?? "";
            incarcare = false;
            // CheckedChanged fires only when the value changes, so an unchecked address would
            // never disable its fields; this call applies the enabled states and the label text in
            // every case.
            cbRomania_CheckedChanged(cbRomania, EventArgs.Empty);
        }

        /// <summary>
        /// The nomenclature is imported on first login (UpdaterAdrese); on a database without it the
        /// fields are plain text.
        /// </summary>
        private bool ExistaNomenclator()
        {
            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                try
                {
                    // Only the table nom_artere_mf is tested, but the queries also read
                    // nom_localitati, nom_judete, nom_tip_localitati and nom_tip_artere.
                    connection.QuickOpen();
                    command.CommandText = @"SELECT COUNT(*)
                                            FROM   INFORMATION_SCHEMA.TABLES
                                            WHERE  TABLE_NAME = 'nom_artere_mf'";
                    return Convert.ToInt32(command.ExecuteScalar()) > 0;
                }
                catch (SqlException ex) { ex.SolveSQL(); }
                catch (Exception ex) { ex.Solve(); }
            }
            // Reached after an error has been handled, so a failed check makes the fields plain
            // text.
            return false;
        }

        /// <summary>
        /// Reads every row as an array of strings in column order; the callers index these arrays
        /// by position, as the field comments describe.
        /// </summary>
        private List<string[]> Citeste(string sql, params SqlParameter[] parametri)
        {
            List<string[]> randuri = new List<string[]>();
            if (!nomenclator)
                return randuri;

            using (SqlConnection connection = new SqlConnection(Globals.connectionString))
            using (SqlCommand command = connection.CreateCommand())
            {
                try
                {
                    connection.QuickOpen();
                    command.CommandText = sql;
                    command.Parameters.AddRange(parametri);
                    using (SqlDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                        {
                            string[] rand = new string[reader.FieldCount];
                            for (int i = 0; i < reader.FieldCount; i++)
                                rand[i] = reader[i] as string ?? "";
                            randuri.Add(rand);
                        }
                }
                catch (SqlException ex) { ex.SolveSQL(); }
                catch (Exception ex) { ex.Solve(); }
            }
            // After an error, the rows read before it are still returned.
            return randuri;
        }

        /// <summary>
        /// The localities of the chosen county, each with its type and, for a village or a sector,
        /// the locality it belongs to (commune or municipality).
        /// </summary>
        private void IncarcaLocalitati()
        {
            string judet = cbJudet.Text.Trim() == Bucuresti ? "București" : cbJudet.Text.Trim();
            localitati = Citeste(@"SELECT L.denumire,
                                          T.denumire              AS tip,
                                          L.cod_postal,
                                          L.jud_cod,
                                          L.cod,
                                          ISNULL(P.denumire, '')  AS parinte,
                                          ISNULL(TP.denumire, '') AS tip_parinte
                                   FROM   nom_localitati AS L
                                          JOIN nom_judete AS J
                                            ON L.jud_cod = J.cod
                                          LEFT JOIN nom_tip_localitati AS T
                                                 ON L.tpl_cod = T.cod
                                          LEFT JOIN nom_localitati AS P
                                                 ON P.jud_cod = L.loc_jud_cod
                                                    AND P.cod = L.loc_cod
                                          LEFT JOIN nom_tip_localitati AS TP
                                                 ON P.tpl_cod = TP.cod
                                   WHERE  J.denumire = @judet
                                   ORDER  BY L.denumire", new SqlParameter("@judet", judet));

            // Clearing Items can change the typed text, so it is saved and put back; the locality
            // the user typed or loaded survives a county change.
            string text = cbLocalitate.Text;
            cbLocalitate.Items.Clear();
            cbLocalitate.Items.AddRange(localitati.Select(l => l[0]).ToArray());
            cbLocalitate.Text = text;

            bool bucuresti = cbJudet.Text.Trim() == Bucuresti;
            // Bucharest addresses have no locality type or commune; btnAccepta_Click also blanks
            // these fields for that county.
            cbTipLocalitate.Enabled = cbTipComuna.Enabled = tbComuna.Enabled = !bucuresti;
        }

        /// <summary>
        /// The streets of the chosen locality. A Bucharest sector has no streets of its own in the
        /// nomenclature: they belong to the municipality and carry the sector's number.
        /// </summary>
        private void IncarcaArtere()
        {
            // Matches the exact trimmed name and takes the first match. An unknown name leaves the
            // street list empty.
            string[] localitate = localitati.FirstOrDefault(l => l[0] == cbLocalitate.Text.Trim());
            artere = new List<string[]>();
            if (localitate != null)
            {
                // A sector reads the streets of its parent locality (loc_jud_cod, loc_cod) whose
                // nr_sector equals the digits of the sector's name.
                if (localitate[1] == "Sector")
                    artere = Citeste(@"SELECT T.denumire + ' ' + A.denumire AS artera,
                                              A.cod_postal
                                       FROM   nom_artere_mf AS A
                                              JOIN nom_tip_artere AS T
                                                ON A.tat_cod = T.cod
                                              JOIN nom_localitati AS L
                                                ON L.jud_cod = @jud_cod
                                                   AND L.cod = @cod
                                                   AND A.loc_jud_cod = L.loc_jud_cod
                                                   AND A.loc_cod = L.loc_cod
                                       WHERE  A.sar_cod = 'A'
                                              AND A.nr_sector = @sector
                                       ORDER  BY A.denumire",
                        new SqlParameter("@jud_cod", localitate[3]), new SqlParameter("@cod", localitate[4]),
                        new SqlParameter("@sector", new string(localitate[0].Where(char.IsDigit).ToArray())));
                else
                    artere = Citeste(@"SELECT T.denumire + ' ' + A.denumire AS artera,
                                              A.cod_postal
                                       FROM   nom_artere_mf AS A
                                              JOIN nom_tip_artere AS T
                                                ON A.tat_cod = T.cod
                                       WHERE  A.loc_jud_cod = @jud_cod
                                              AND A.loc_cod = @cod
                                              AND A.sar_cod = 'A'
                                       ORDER  BY A.denumire",
                        new SqlParameter("@jud_cod", localitate[3]), new SqlParameter("@cod", localitate[4]));
            }

            // Keeps the typed street across the reload, as for the localities.
            string text = cbArtera.Text;
            cbArtera.Items.Clear();
            cbArtera.Items.AddRange(artere.Select(a => a[0]).ToArray());
            cbArtera.Text = text;
        }

        private void cbJudet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are reloaded, but the locality text is kept even if it does not belong to
            // the new county.
            if (incarcare) return;
            IncarcaLocalitati();
            IncarcaArtere();
        }

        /// <summary>
        /// Picking a locality from the list fills its type, the commune a village belongs to and
        /// the locality's postal code when none is typed.
        /// </summary>
        private void cbLocalitate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A typed text that matches no item gives index −1 and is ignored here. The index
            // matches localitati because the items were added in the same order.
            if (incarcare || cbLocalitate.SelectedIndex < 0) return;

            string[] l = localitati[cbLocalitate.SelectedIndex];
            cbTipLocalitate.Text = TipLocalitate(l[1]);
            // Only these parent types fill the commune field. A Bucharest sector's municipality
            // fills it too, but that field is disabled and blanked for Bucharest.
            if (l[6] == "Comună" || l[6] == "Oraș" || l[6] == "Municipiu")
            {
                cbTipComuna.Text = l[6] == "Comună" ? "Com" : TipLocalitate(l[6]);
                tbComuna.Text = l[5];
            }
            // The code the previous locality filled in follows the new one; a code typed by the user stays.
            if (tbCodPostal.Text.Trim().Length == 0 || tbCodPostal.Text == codLocalitate)
                tbCodPostal.Text = l[2];
            // Remembered even when the field kept a typed code, so the next choice compares
            // against this locality's code.
            codLocalitate = l[2];
            IncarcaArtere();
        }

        private void cbLocalitate_Leave(object sender, EventArgs e)
        {
            // Typing a locality by hand raises no SelectedIndexChanged, so the streets are
            // reloaded when the focus leaves the field.
            IncarcaArtere();
        }

        private void cbArtera_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (incarcare || cbArtera.SelectedIndex < 0) return;

            // A street without its own postal code keeps the current code; otherwise the street's
            // code replaces any code, including a typed one.
            if (artere[cbArtera.SelectedIndex][1].Length > 0)
                tbCodPostal.Text = artere[cbArtera.SelectedIndex][1];
        }

        /// <summary>
        /// Maps the nomenclature type to the abbreviations in cbTipLocalitate. For example,
        /// "Municipiu" gives "Mun." and "Sector" gives an empty type. Any other type, "Comună"
        /// among them, gives "Loc".
        /// </summary>
        private static string TipLocalitate(string tip)
        {
            switch (tip)
            {
                case "Municipiu": return "Mun.";
                case "Oraș": return "Oraș";
                case "Sat": return "Sat";
                case "Sector": return "";
                default: return "Loc";
            }
        }

        private void cbRomania_CheckedChanged(object sender, EventArgs e)
        {
            // tbExtra is not in this list and stays enabled, because it holds the whole address
            // when the box is cleared.
            foreach (Control c in new Control[] { cbJudet, cbTipLocalitate, cbLocalitate, cbTipComuna, tbComuna, cbArtera, tbNumar, tbBloc, tbScara, tbEtaj, tbApartament, tbCodPostal })
                c.Enabled = cbRomania.Checked;
            if (cbRomania.Checked)
                cbTipLocalitate.Enabled = cbTipComuna.Enabled = tbComuna.Enabled = cbJudet.Text.Trim() != Bucuresti;
            labelExtra.Text = cbRomania.Checked ? "Alte detalii" : "Adresa completă";
        }

        private void btnAccepta_Click(object sender, EventArgs e)
        {
            // An address with a locality, a street or a number needs its county, which every
            // Romanian address text ends with.
            if (cbRomania.Checked && cbJudet.Text.Trim().Length == 0 && (cbLocalitate.Text + tbComuna.Text + cbArtera.Text + tbNumar.Text).Trim().Length > 0)
                ep.SetError(cbJudet, "Județul nu a fost completat.");
            else
                ep.SetError(cbJudet, string.Empty);
            // When an error is reported for cbJudet, the method returns before anything is written
            // into adresa.
            if (Validators.eroriValidatori(ep, new Control[] { cbJudet }))
                return;

            // For a foreign address, every structured field is written as an empty string and only
            // Extra keeps text.
            adresa.Romania = cbRomania.Checked;
            bool ro = cbRomania.Checked;
            bool bucuresti = cbJudet.Text.Trim() == Bucuresti;
            adresa.Judet = ro ? cbJudet.Text.Trim() : string.Empty;
            // A locality type is kept only alongside a locality name. For example, a type "Sat"
            // with an empty locality is saved as an empty string.
            adresa.TipLocalitate = ro && !bucuresti && cbLocalitate.Text.Trim().Length > 0 ? cbTipLocalitate.Text.Trim() : string.Empty;
            adresa.Localitate = ro ? cbLocalitate.Text.Trim() : string.Empty;
            adresa.TipComuna = ro && !bucuresti && tbComuna.Text.Trim().Length > 0 ? cbTipComuna.Text.Trim() : string.Empty;
            adresa.Comuna = ro && !bucuresti ? tbComuna.Text.Trim() : string.Empty;
            adresa.Artera = ro ? cbArtera.Text.Trim() : string.Empty;
            adresa.Numar = ro ? tbNumar.Text.Trim() : string.Empty;
            adresa.Bloc = ro ? tbBloc.Text.Trim() : string.Empty;
            adresa.Scara = ro ? tbScara.Text.Trim() : string.Empty;
            adresa.Etaj = ro ? tbEtaj.Text.Trim() : string.Empty;
            adresa.Apartament = ro ? tbApartament.Text.Trim() : string.Empty;
            adresa.CodPostal = ro ? tbCodPostal.Text.Trim() : string.Empty;
            adresa.Extra = tbExtra.Text.Trim();

            // Closing with OK tells the caller to save. "Renunță" is the CancelButton and leaves
            // adresa unchanged.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            // Every field created through Camp sends its Enter event here. The tests compare
            // against distinct controls, so at most one text is set.
            Control c = sender as Control;
            if (c.Equals(cbRomania))
                labelHelp.Text = "Debifați pentru o adresă din străinătate, care se scrie întreagă în câmpul „Adresa completă”.";
            if (c.Equals(cbJudet))
                labelHelp.Text = "Județul; pentru București alegeți „Municipiul București”.";
            if (c.Equals(cbLocalitate) || c.Equals(cbTipLocalitate))
                labelHelp.Text = "Localitatea și tipul ei (municipiu, oraș, localitate, sat). Pentru București se trece sectorul." +
                    (nomenclator ? "\n\nLista conține localitățile din nomenclatorul de adrese al județului ales." : "");
            if (c.Equals(tbComuna) || c.Equals(cbTipComuna))
                labelHelp.Text = "Comuna (sau orașul) de care aparține satul; se completează numai pentru sate.";
            if (c.Equals(cbArtera))
                labelHelp.Text = "Strada, bulevardul, calea etc., cu tipul arterei în față, de exemplu „Strada Lipscani”." +
                    (nomenclator ? "\n\nLista conține arterele localității alese; codul poștal se completează singur." : "");
            if (c.Equals(tbExtra))
                labelHelp.Text = cbRomania.Checked ? "Alte detalii ale adresei (de exemplu: corp B, camera 2)." : "Adresa din străinătate, așa cum va apărea în documente.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            // The help text is shown only while a field has the focus.
            labelHelp.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private Label Eticheta(string text, int x, int y)
        {
            // The label is placed 3 pixels lower than its field's top, and, like the fields, it is
            // added to gbAdresa, not to the form.
            Label l = new Label { Text = text, Location = new Point(x, y + 3), AutoSize = true, ForeColor = SystemColors.ControlText };
            gbAdresa.Controls.Add(l);
            return l;
        }

        /// <summary>
        /// Gives every field a height of 20, a tab position and the help handlers, and adds it to
        /// gbAdresa. tbExtra's size is set again after this call.
        /// </summary>
        private T Camp<T>(T c, string nume, int x, int y, int latime, int tab) where T : Control
        {
            c.Name = nume;
            c.Location = new Point(x, y);
            c.Size = new Size(latime, 20);
            c.TabIndex = tab;
            c.Enter += new EventHandler(control_Enter);
            c.Leave += new EventHandler(control_Leave);
            gbAdresa.Controls.Add(c);
            return c;
        }

        private ComboBox Lista(string nume, int x, int y, int latime, int tab, params string[] elemente)
        {
            ComboBox cb = Camp(new ComboBox(), nume, x, y, latime, tab);
            cb.Items.AddRange(elemente);
            // The suggestions come from the list items, so cbJudet suggests nothing until the
            // constructor adds the counties.
            cb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cb.AutoCompleteSource = AutoCompleteSource.ListItems;
            return cb;
        }

        /// <summary>
        /// Handlers are attached here, before the constructor loads the address. The CheckedChanged
        /// handler has no incarcare check, so it also runs when the constructor sets Checked.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gbAdresa = new GroupBox();
            gbDetalii = new GroupBox();
            labelHelp = new Label();
            btnAccepta = new Button();
            btnRenunta = new Button();
            ep = new ErrorProvider(components);
            gbAdresa.SuspendLayout();
            gbDetalii.SuspendLayout();
            ((ISupportInitialize)ep).BeginInit();
            SuspendLayout();

            cbRomania = Camp(new CheckBox(), "cbRomania", 90, 19, 160, 0);
            cbRomania.Text = "Adresă din România";
            cbRomania.ForeColor = SystemColors.ControlText;
            cbRomania.CheckedChanged += new EventHandler(cbRomania_CheckedChanged);
            Eticheta("Județ", 6, 45);
            cbJudet = Lista("cbJudet", 90, 45, 200, 1);
            cbJudet.SelectedIndexChanged += new EventHandler(cbJudet_SelectedIndexChanged);
            Eticheta("Localitate", 6, 71);
            cbTipLocalitate = Lista("cbTipLocalitate", 90, 71, 60, 2, "Mun.", "Oraș", "Loc", "Sat");
            cbLocalitate = Lista("cbLocalitate", 156, 71, 224, 3);
            cbLocalitate.SelectedIndexChanged += new EventHandler(cbLocalitate_SelectedIndexChanged);
            cbLocalitate.Leave += new EventHandler(cbLocalitate_Leave);
            Eticheta("Comună", 6, 97);
            cbTipComuna = Lista("cbTipComuna", 90, 97, 60, 4, "Com", "Oraș", "Mun.");
            tbComuna = Camp(new TextBox(), "tbComuna", 156, 97, 224, 5);
            Eticheta("Arteră", 6, 123);
            cbArtera = Lista("cbArtera", 90, 123, 290, 6);
            cbArtera.SelectedIndexChanged += new EventHandler(cbArtera_SelectedIndexChanged);
            Eticheta("Număr", 6, 149);
            tbNumar = Camp(new TextBox(), "tbNumar", 90, 149, 60, 7);
            Eticheta("Bloc", 160, 149);
            tbBloc = Camp(new TextBox(), "tbBloc", 200, 149, 60, 8);
            Eticheta("Scara", 270, 149);
            tbScara = Camp(new TextBox(), "tbScara", 320, 149, 60, 9);
            Eticheta("Etaj", 6, 175);
            tbEtaj = Camp(new TextBox(), "tbEtaj", 90, 175, 60, 10);
            Eticheta("Ap.", 160, 175);
            tbApartament = Camp(new TextBox(), "tbApartament", 200, 175, 60, 11);
            Eticheta("Cod poștal", 6, 201);
            tbCodPostal = Camp(new TextBox(), "tbCodPostal", 90, 201, 90, 12);
            labelExtra = Eticheta("Alte detalii", 6, 227);
            tbExtra = Camp(new TextBox(), "tbExtra", 90, 227, 290, 13);
            tbExtra.Multiline = true;
            tbExtra.Size = new Size(290, 46);

            gbAdresa.ForeColor = SystemColors.HotTrack;
            gbAdresa.Location = new Point(12, 12);
            gbAdresa.Name = "gbAdresa";
            gbAdresa.Size = new Size(390, 282);
            gbAdresa.TabIndex = 0;
            gbAdresa.TabStop = false;
            gbAdresa.Text = "Adresă";

            gbDetalii.Controls.Add(labelHelp);
            gbDetalii.ForeColor = SystemColors.HotTrack;
            gbDetalii.Location = new Point(408, 12);
            gbDetalii.Name = "gbDetalii";
            gbDetalii.Size = new Size(176, 282);
            gbDetalii.TabIndex = 3;
            gbDetalii.TabStop = false;
            gbDetalii.Text = "Detalii";

            labelHelp.ForeColor = SystemColors.ControlText;
            labelHelp.Location = new Point(6, 16);
            labelHelp.Name = "labelHelp";
            labelHelp.Size = new Size(164, 260);
            labelHelp.TabIndex = 0;

            btnAccepta.Image = BravaZo.Properties.Resources.accepta;
            btnAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            btnAccepta.Location = new Point(408, 300);
            btnAccepta.Name = "btnAccepta";
            btnAccepta.Size = new Size(85, 30);
            btnAccepta.TabIndex = 1;
            btnAccepta.Text = "Acceptă";
            btnAccepta.TextAlign = ContentAlignment.MiddleRight;
            btnAccepta.UseVisualStyleBackColor = true;
            btnAccepta.Click += new EventHandler(btnAccepta_Click);

            btnRenunta.DialogResult = DialogResult.Cancel;
            btnRenunta.Image = BravaZo.Properties.Resources.renunta;
            btnRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            btnRenunta.Location = new Point(499, 300);
            btnRenunta.Name = "btnRenunta";
            btnRenunta.Size = new Size(85, 30);
            btnRenunta.TabIndex = 2;
            btnRenunta.Text = "Renunță";
            btnRenunta.TextAlign = ContentAlignment.MiddleRight;
            btnRenunta.UseVisualStyleBackColor = true;

            ep.ContainerControl = this;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnRenunta;
            ClientSize = new Size(596, 342);
            Controls.Add(gbAdresa);
            Controls.Add(gbDetalii);
            Controls.Add(btnAccepta);
            Controls.Add(btnRenunta);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EditeazaAdresa";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Adresă";
            gbAdresa.ResumeLayout(false);
            gbAdresa.PerformLayout();
            gbDetalii.ResumeLayout(false);
            ((ISupportInitialize)ep).EndInit();
            ResumeLayout(false);
        }
    }
}
