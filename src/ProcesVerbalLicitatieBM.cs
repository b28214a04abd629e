/*
 * Runs a dialog that gathers the details of an auction report for movable goods and hands them to
 * one of four document classes. The constructor fills a grid with the current case's goods and a
 * checked list with the committee members held in Societate.ComisieLicitatie. Committee add and
 * delete change that shared list and call Update or Delete on the member. On Accept, the checked
 * goods are turned into description strings, and the law in force plus the participant count pick
 * the document class. The form closes only when that class reports a generated document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;
using static BravaZo.Entitati.StadiuDosar;
using BravaZo.Properties;

namespace BravaZo
{
	public class ProcesVerbalLicitatieBM : Form
	{
		private GroupBox groupBox3;
		private Label labelHelp;
		private GroupBox groupBox1;
		private RadioButton radioButtonDebitor;
		private RadioButton radioButtonAdmin;
		private Label label5;
		private DateTimePicker dtpDataLicitatie;
		private Label label1;
		private Button buttonRenunta;
		private Button buttonAccepta;
		private DateTimePicker dtpDataAC;
		private Label label2;
		private CheckedListBox clbComisie;
		private Label label3;
		private NumericUpDown nudParticipanti;
		private Label label4;
		private Button buttonDelComisie;
		private Button buttonAddComisie;
		private ComboBox comboBoxStatut;
		private Label labelNumeStatut;
		private TextBox textBoxNume;
		private GroupBox groupBox2;
		private DataGridView dgvBunuri;
		private Button buttonDeselecteazaTot;
		private Button buttonSelecteazaTot;
		private DataGridViewCheckBoxColumn checkBox;
		private DataGridViewTextBoxColumn descriereBun;
		/// <summary>
		/// Holds one description per checked good. It is rebuilt by creeazaBunuriMobileDoc on every
		/// Accept and passed to whichever document class is built.
		/// </summary>
		private List<string> listaBunuriPublicatie = new List<string>();
		/// <summary>
		/// Hidden column whose cell Value holds the BunMobil object itself, so click and Accept
		/// handlers can read the good back from its row.
		/// </summary>
		private DataGridViewTextBoxColumn dgvcBunMobil;

		private System.ComponentModel.IContainer components = null;

		public ProcesVerbalLicitatieBM()
		{
			InitializeComponent();
			// Only the radio label changes here; the location text used in the document is built
			// separately in buttonAccepta_Click from StatutPractician.
			if (Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.SimplificataDeFaliment || Globals.DosarPracticianCurent.Procedura == EnumTipProcedura.GeneralaDeFaliment)
				radioButtonAdmin.Text = "sediul lichidatorului";
			// Must follow InitializeComponent, because the grid and its named columns have to
			// exist before rows are added.
			citesteBunuriDinDB();
			foreach (var comisie in Societate.ComisieLicitatie)
				clbComisie.Items.Add(comisie);
		}

		#region Comisie

		/// <summary>
		/// With no selection (SelectedIndex -1) nothing happens; otherwise the same member object
		/// is removed from the shared list, has Delete called, and is dropped from the list box.
		/// </summary>
		private void buttonDelComisie_Click(object sender, EventArgs e)
		{
			if (clbComisie.SelectedIndex >= 0)
			{
				ComisieLicitatie comisie = (ComisieLicitatie)clbComisie.SelectedItem;
				Societate.ComisieLicitatie.Remove(comisie);
				comisie.Delete();
				clbComisie.Items.Remove(comisie);
			}
		}

		/// <summary>
		/// Works in two clicks. The first reveals the name and status inputs and moves the button
		/// down 40 px (181 to 221) to make room. The second saves the member and restores the
		/// hidden layout. If both inputs are blank, the second click does nothing and the inputs
		/// stay visible.
		/// </summary>
		private void buttonAddComisie_Click(object sender, EventArgs e)
		{
			if (!labelNumeStatut.Visible)
			{
				textBoxNume.Visible = comboBoxStatut.Visible = labelNumeStatut.Visible = true;
				buttonAddComisie.Location = new System.Drawing.Point(367, 221);
				textBoxNume.Focus();
			}
			else
			{
				string text = textBoxNume.Text.Trim();
				string statut = comboBoxStatut.Text.Trim();
				// The concatenation is empty only when both fields are blank, so a status with no
				// name, such as "" + "Consilier juridic", still creates a member with an empty
				// name.
				if (!string.IsNullOrEmpty(text + statut))
				{
					ComisieLicitatie comisie = new ComisieLicitatie(null, null);
					comisie.Nume = text;
					comisie.Statut = statut;
					comisie.Update();
					Societate.ComisieLicitatie.Add(comisie);
					clbComisie.Items.Add(comisie);

					textBoxNume.Visible = comboBoxStatut.Visible = labelNumeStatut.Visible = false;
					buttonAddComisie.Location = new System.Drawing.Point(367, 181);
					clbComisie.Focus();
					textBoxNume.Text = string.Empty;
					// Resets the status box to its first designer item, so the next add starts
					// from that status rather than from blank.
					comboBoxStatut.SelectedIndex = 0;
				}
			}
		}

		#endregion Comisie

		#region Creare proces-verbal

		/// <summary>
		/// Descriptions are built first, so listaBunuriPublicatie matches the checkboxes at the
		/// moment of the click. Both dates are passed as picker text in the dd.MM.yyyy format set
		/// in the designer. If DocumentGenerat is false, the form stays open with every input kept,
		/// so the user can retry.
		/// </summary>
		private void buttonAccepta_Click(object sender, EventArgs e)
		{
            creeazaBunuriMobileDoc();
			string stringDataLic, stringDataAC, stringLocalitate, stringAdresa;
			stringDataLic = dtpDataLicitatie.Text;
			stringDataAC = dtpDataAC.Text;
			stringLocalitate = string.Empty;
			stringAdresa = string.Empty;
			List<ComisieLicitatie> listaMembriiComisiei = new List<ComisieLicitatie>();
			// The designer sets a maximum of 25 and leaves the minimum at 0, so this is 0 to 25.
			int nrParticipanti = Convert.ToInt32(nudParticipanti.Value);

			if (radioButtonAdmin.Checked)
			{
				// The status is lowercased and "ului judiciar" is appended. For example,
				// StatutPractician "Lichidator" and Denumire "X" give "sediul lichidatorului
				// judiciar X".
				stringLocalitate = "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar " + Societate.Denumire;
				stringAdresa = Societate.Sediu;
			}
			else
			{
				stringLocalitate = "sediul debitorului " + Globals.DosarPracticianCurent.Debitor.Denumire;
				stringAdresa = Globals.DosarPracticianCurent.Debitor.GetAdresa(Persoana.EnumTipAdresa.SediuSocial);
			}

			// Only ticked members are passed on, in list-box order; the selected-but-unticked item
			// is ignored.
			foreach (ComisieLicitatie membruComisie in clbComisie.CheckedItems)
				listaMembriiComisiei.Add(membruComisie);

			// The law choice and a participant count of zero together select the class: the
			// zero-participant classes take no count argument, while the others receive
			// nrParticipanti.
			if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
			{
				if (nrParticipanti == 0)
				{
					ProcesVerbalLicitatieBMFaraOfertantiDocL85 pv = new ProcesVerbalLicitatieBMFaraOfertantiDocL85(stringDataLic, stringLocalitate, stringAdresa, stringDataAC, listaMembriiComisiei, listaBunuriPublicatie);

					if (pv.DocumentGenerat)
						Close();
				}
				else
				{
					ProcesVerbalLicitatieBMDocL85 pv = new ProcesVerbalLicitatieBMDocL85(stringDataLic, stringLocalitate, stringAdresa, stringDataAC, listaMembriiComisiei, nrParticipanti, listaBunuriPublicatie);

					if (pv.DocumentGenerat)
						Close();
				}
			}
			else
			{
				if (nrParticipanti == 0)
				{
					ProcesVerbalLicitatieBMFaraOfertantiDoc pv = new ProcesVerbalLicitatieBMFaraOfertantiDoc(stringDataLic, stringLocalitate, stringAdresa, stringDataAC, listaMembriiComisiei, listaBunuriPublicatie);

					if (pv.DocumentGenerat)
						Close();
				}
				else
				{
					ProcesVerbalLicitatieBMDoc pv = new ProcesVerbalLicitatieBMDoc(stringDataLic, stringLocalitate, stringAdresa, stringDataAC, listaMembriiComisiei, nrParticipanti, listaBunuriPublicatie);

					if (pv.DocumentGenerat)
						Close();
				}
			}            
		}

        /// <summary>
        /// TrueValue is set before it is assigned, so every cell ends up holding the bool true that
        /// the other handlers cast to.
        /// </summary>
        private void buttonSelecteazaTot_Click(object sender, EventArgs e)
        {  
            for (int i = 0; i < dgvBunuri.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cbCell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
                cbCell.TrueValue = true;
                cbCell.Value = cbCell.TrueValue;
            }
        }

        private void buttonDeselecteazaTot_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvBunuri.Rows.Count; i++)
            {
                 DataGridViewCheckBoxCell cbCell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
                 cbCell.FalseValue = false;
                 cbCell.Value = cbCell.FalseValue;
            }
        }

        /// <summary>
        /// Both the grid and the checkbox column are read-only, so the built-in toggle never fires;
        /// this handler toggles the box on a click anywhere in the row. RowIndex -1 is a header
        /// click and is ignored.
        /// </summary>
        private void dataGridViewBunuri_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex >=0)
            {
                DataGridViewCheckBoxCell cbCell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[e.RowIndex].Cells["checkBox"];
                cbCell.TrueValue = true;
                cbCell.FalseValue = false;
             
                // The unboxing cast needs a bool already in the cell; citesteBunuriDinDB supplies
                // false for every row.
                if ((bool)cbCell.Value == true)
                    cbCell.Value = cbCell.FalseValue;
                else
                {
                    cbCell.Value = cbCell.TrueValue;
                    BunMobil bun = (BunMobil)(dgvBunuri.Rows[e.RowIndex].Cells["dgvcBunMobil"].Value);
                    
                    // Ticking a good copies its price-approval date into dtpDataAC unless that
                    // date's year is 1970, in which case the picker keeps its value. Unticking
                    // never restores an earlier date.
                    if (bun.DataAprobarePret.Year != 1970)
                        dtpDataAC.Value = bun.DataAprobarePret;
                }
            }
        }

		#endregion Creare proces-verbal


		#region Control enter/leave

		/// <summary>
		/// Help text is cleared and then set only for the four controls listed. Any other control
		/// wired to this handler, such as the date pickers, radios and buttons, leaves the label
		/// empty.
		/// </summary>
		private void control_Enter(object sender, EventArgs e)
		{
			labelHelp.Text = string.Empty;
			Control control = sender as Control;

			if (control.Equals(nudParticipanti))
				labelHelp.Text = "Numărul de participanți la licitație. Se poate alege 0 pentru cazul în care nu au existat ofertanți.";
			if (control.Equals(clbComisie))
				labelHelp.Text = "Se bifează membrii care fac parte din comisia de organizare a licitației.";
			if (control.Equals(textBoxNume))
				labelHelp.Text = "Numele noului membru potențial al comisiei de organizare a licitației.";
			if (control.Equals(comboBoxStatut))
				labelHelp.Text = "Statutul noului membru potențial al comisiei de organizare a licitației.";
		}

		private void control_Leave(object sender, EventArgs e)
		{
			labelHelp.Text = string.Empty;
		}

		#endregion Control enter/leave

        /// <summary>
        /// Builds the on-screen description for each good. For example, Denumire "Strung",
        /// NumarUnitati 3, TipUnitati "buc", total lei "3000" and unit lei "1000" give "Strung - N
        /// buc - 3000 lei, 1000 lei/buc", where N is 3 as formatted by ToRomanianNumber.
        /// </summary>
        private void citesteBunuriDinDB()
        {
            dgvBunuri.Rows.Clear();

            foreach (BunMobil bun in Globals.DosarPracticianCurent.BunuriMobile)
            {
                string descriereBun = bun.Denumire;
                
                if (bun.NumarUnitati != 1)
                    descriereBun = descriereBun + " - " + bun.NumarUnitati.ToRomanianNumber(false) + " " + bun.TipUnitati + " -";
                else
                    descriereBun = descriereBun + ",";
                if (!string.IsNullOrEmpty(bun.PretPornireTotalLei) && string.IsNullOrEmpty(bun.PretPornireTotalEuro))
                    descriereBun = descriereBun + " " + bun.PretPornireTotalLei + " lei";
                if (string.IsNullOrEmpty(bun.PretPornireTotalLei) && !string.IsNullOrEmpty(bun.PretPornireTotalEuro))
                    descriereBun = descriereBun + " " + bun.PretPornireTotalEuro + " euro";
                if (!string.IsNullOrEmpty(bun.PretPornireTotalLei) && !string.IsNullOrEmpty(bun.PretPornireTotalEuro))
                    descriereBun = descriereBun + " " + bun.PretPornireTotalLei + " lei" + " (" + bun.PretPornireTotalEuro + " euro)";
                if ((!string.IsNullOrEmpty(bun.PretPornireTotalLei) || !string.IsNullOrEmpty(bun.PretPornireTotalEuro)) && (!string.IsNullOrEmpty(bun.PretPornireUnitateLei) || !string.IsNullOrEmpty(bun.PretPornireUnitateEuro)))
                {
                    descriereBun = descriereBun + ",";
                    // Changes the BunMobil object itself, not only the text. Here it happens only
                    // when a total and a unit price both exist.
                    if (bun.TipUnitati == "")
                        bun.TipUnitati = "unitate";
                    // A unit price equal to the total is left out, as for one unit priced "500" in
                    // both fields. When both unit currencies are set, the pair is appended only if
                    // each differs from its total.
                    if (!string.IsNullOrEmpty(bun.PretPornireUnitateLei) && string.IsNullOrEmpty(bun.PretPornireUnitateEuro) && bun.PretPornireUnitateLei != bun.PretPornireTotalLei)
                        descriereBun = descriereBun + " " + bun.PretPornireUnitateLei + " lei/" + bun.TipUnitati;
                    if (string.IsNullOrEmpty(bun.PretPornireUnitateLei) && !string.IsNullOrEmpty(bun.PretPornireUnitateEuro) && bun.PretPornireUnitateEuro != bun.PretPornireTotalEuro)
                        descriereBun = descriereBun + " " + bun.PretPornireUnitateEuro + " euro/" + bun.TipUnitati;
                    if (!string.IsNullOrEmpty(bun.PretPornireUnitateLei) && !string.IsNullOrEmpty(bun.PretPornireUnitateEuro) && bun.PretPornireUnitateLei != bun.PretPornireTotalLei && bun.PretPornireUnitateEuro != bun.PretPornireTotalEuro)
                        descriereBun = descriereBun + " " + bun.PretPornireUnitateLei + " lei/" + bun.TipUnitati + " (" + bun.PretPornireUnitateEuro + " euro/" + bun.TipUnitati + ")";
                }
                if (bun.PretPornireProcent != 0)
                    descriereBun = descriereBun + ", reprezentând " + bun.PretPornireProcent.ToRomanianNumber(false) + "% din prețul de evaluare";

                // AllowUserToAddRows is false, so there is no placeholder row and Count - 1 is the
                // row just added.
                dgvBunuri.Rows.Add();
                dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["descriereBun"].Value = descriereBun;
                dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcBunMobil"].Value = bun;

            }
            // Gives every new checkbox cell a bool false, because a fresh cell holds no value and
            // the (bool) casts in the click and Accept paths would fail on it.
            this.buttonDeselecteazaTot_Click(new object(), new EventArgs());
            dgvBunuri.ClearSelection();
        }

        /// <summary>
        /// Differs from the grid preview by inserting " preț de pornire" before the prices and by
        /// listing unit prices even when there is no total. For example, Denumire "Masă", 1 unit,
        /// no totals, unit euro "20" and an empty TipUnitati give "Masă, preț de pornire 20
        /// euro/unitate".
        /// </summary>
        private void creeazaBunuriMobileDoc()
        {
            // Cleared first, so that repeated Accept clicks after a failed generation don't pile
            // up duplicates.
            listaBunuriPublicatie.Clear();
            for (int i = 0; i < dgvBunuri.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cbCell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
                cbCell.TrueValue = true;
                cbCell.FalseValue = false;
                if ((bool)cbCell.Value == true)
                {
                    BunMobil bun = (BunMobil)dgvBunuri.Rows[i].Cells["dgvcBunMobil"].Value;

                    string descriereBun = bun.Denumire;

                    if (bun.NumarUnitati != 1)
                        descriereBun = descriereBun + " - " + bun.NumarUnitati.ToRomanianNumber(false) + " " + bun.TipUnitati + " -";
                    else
                        descriereBun = descriereBun + ",";

                    if (!string.IsNullOrEmpty(bun.PretPornireTotalLei) || !string.IsNullOrEmpty(bun.PretPornireTotalEuro))
                    {
                        descriereBun += " preț de pornire";
                        if (!string.IsNullOrEmpty(bun.PretPornireTotalLei) && string.IsNullOrEmpty(bun.PretPornireTotalEuro))
                            descriereBun = descriereBun + " " + bun.PretPornireTotalLei + " lei";
                        if (string.IsNullOrEmpty(bun.PretPornireTotalLei) && !string.IsNullOrEmpty(bun.PretPornireTotalEuro))
                            descriereBun = descriereBun + " " + bun.PretPornireTotalEuro + " euro";
                        if (!string.IsNullOrEmpty(bun.PretPornireTotalLei) && !string.IsNullOrEmpty(bun.PretPornireTotalEuro))
                            descriereBun = descriereBun + " " + bun.PretPornireTotalLei + " lei" + " (" + bun.PretPornireTotalEuro + " euro)";
                        if (!string.IsNullOrEmpty(bun.PretPornireUnitateLei) || !string.IsNullOrEmpty(bun.PretPornireUnitateEuro))
                            descriereBun = descriereBun + ",";
                    }
                    if (string.IsNullOrEmpty(bun.PretPornireTotalLei) && string.IsNullOrEmpty(bun.PretPornireTotalEuro) && (!string.IsNullOrEmpty(bun.PretPornireUnitateLei) || !string.IsNullOrEmpty(bun.PretPornireUnitateEuro)))
                        descriereBun += " preț de pornire";

                    // Unlike the preview, this sets the default for every checked good, whatever
                    // its prices.
                    if (bun.TipUnitati == "")
                        bun.TipUnitati = "unitate";
                    
                    if (!string.IsNullOrEmpty(bun.PretPornireUnitateLei) && string.IsNullOrEmpty(bun.PretPornireUnitateEuro) && bun.PretPornireUnitateLei != bun.PretPornireTotalLei)
                        descriereBun = descriereBun + " " + bun.PretPornireUnitateLei + " lei/" + bun.TipUnitati;
                    if (string.IsNullOrEmpty(bun.PretPornireUnitateLei) && !string.IsNullOrEmpty(bun.PretPornireUnitateEuro) && bun.PretPornireUnitateEuro != bun.PretPornireTotalEuro)
                        descriereBun = descriereBun + " " + bun.PretPornireUnitateEuro + " euro/" + bun.TipUnitati;
                    if (!string.IsNullOrEmpty(bun.PretPornireUnitateLei) && !string.IsNullOrEmpty(bun.PretPornireUnitateEuro) && bun.PretPornireUnitateLei != bun.PretPornireTotalLei && bun.PretPornireUnitateEuro != bun.PretPornireTotalEuro)
                        descriereBun = descriereBun + " " + bun.PretPornireUnitateLei + " lei/" + bun.TipUnitati + " (" + bun.PretPornireUnitateEuro + " euro/" + bun.TipUnitati + ")";
                    if (bun.PretPornireProcent != 0)
                        descriereBun = descriereBun + ", reprezentând " + bun.PretPornireProcent.ToRomanianNumber(false) + "% din prețul de evaluare";

                    listaBunuriPublicatie.Add(descriereBun);

                }
            }
         }

        /// <summary>
        /// Returns true when no row is ticked, including when the grid is empty. It stops at the
        /// first ticked row.
        /// </summary>
        private bool niciunBunSelectat()
        {
            for (int i = 0; i < dgvBunuri.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cbCell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
                cbCell.TrueValue = true;
                 if ((bool)cbCell.Value)
                     return false;
            }
            return true;
        }

		#region Cod auto-generat

		/// <summary>
		/// Disposes the designer component container, if one was created, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It wires the click, enter and leave handlers, makes the grid read-only
		/// with a hidden BunMobil column, defaults the location to radioButtonAdmin, caps
		/// participants at 25 and makes Renunță the cancel button.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcesVerbalLicitatieBM));
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvBunuri = new System.Windows.Forms.DataGridView();
            this.checkBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.descriereBun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcBunMobil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonDeselecteazaTot = new System.Windows.Forms.Button();
            this.buttonSelecteazaTot = new System.Windows.Forms.Button();
            this.comboBoxStatut = new System.Windows.Forms.ComboBox();
            this.labelNumeStatut = new System.Windows.Forms.Label();
            this.textBoxNume = new System.Windows.Forms.TextBox();
            this.buttonAddComisie = new System.Windows.Forms.Button();
            this.buttonDelComisie = new System.Windows.Forms.Button();
            this.nudParticipanti = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.clbComisie = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDataAC = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonDebitor = new System.Windows.Forms.RadioButton();
            this.radioButtonAdmin = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpDataLicitatie = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBunuri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudParticipanti)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.labelHelp);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(806, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(176, 297);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 213);
            this.labelHelp.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.comboBoxStatut);
            this.groupBox1.Controls.Add(this.labelNumeStatut);
            this.groupBox1.Controls.Add(this.textBoxNume);
            this.groupBox1.Controls.Add(this.buttonAddComisie);
            this.groupBox1.Controls.Add(this.buttonDelComisie);
            this.groupBox1.Controls.Add(this.nudParticipanti);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.clbComisie);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpDataAC);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.radioButtonDebitor);
            this.groupBox1.Controls.Add(this.radioButtonAdmin);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpDataLicitatie);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(788, 297);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații proces-verbal";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvBunuri);
            this.groupBox2.Controls.Add(this.buttonDeselecteazaTot);
            this.groupBox2.Controls.Add(this.buttonSelecteazaTot);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(405, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(377, 272);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Listă bunuri";
            // 
            // dgvBunuri
            // 
            this.dgvBunuri.AllowUserToAddRows = false;
            this.dgvBunuri.AllowUserToDeleteRows = false;
            this.dgvBunuri.AllowUserToResizeColumns = false;
            this.dgvBunuri.AllowUserToResizeRows = false;
            this.dgvBunuri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBunuri.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvBunuri.BackgroundColor = System.Drawing.Color.White;
            this.dgvBunuri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBunuri.ColumnHeadersVisible = false;
            this.dgvBunuri.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkBox,
            this.descriereBun,
            this.dgvcBunMobil});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBunuri.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBunuri.Location = new System.Drawing.Point(6, 19);
            this.dgvBunuri.MultiSelect = false;
            this.dgvBunuri.Name = "dgvBunuri";
            this.dgvBunuri.ReadOnly = true;
            this.dgvBunuri.RowHeadersVisible = false;
            this.dgvBunuri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBunuri.Size = new System.Drawing.Size(365, 218);
            this.dgvBunuri.TabIndex = 27;
            this.dgvBunuri.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBunuri_CellClick);
            // 
            // checkBox
            // 
            this.checkBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.checkBox.HeaderText = "CheckBox";
            this.checkBox.Name = "checkBox";
            this.checkBox.ReadOnly = true;
            this.checkBox.Width = 20;
            // 
            // descriereBun
            // 
            this.descriereBun.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.descriereBun.DefaultCellStyle = dataGridViewCellStyle3;
            this.descriereBun.HeaderText = "Descriere bun";
            this.descriereBun.Name = "descriereBun";
            this.descriereBun.ReadOnly = true;
            // 
            // dgvcBunMobil
            // 
            this.dgvcBunMobil.HeaderText = "BunMobil";
            this.dgvcBunMobil.Name = "dgvcBunMobil";
            this.dgvcBunMobil.ReadOnly = true;
            this.dgvcBunMobil.Visible = false;
            // 
            // buttonDeselecteazaTot
            // 
            this.buttonDeselecteazaTot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeselecteazaTot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDeselecteazaTot.Location = new System.Drawing.Point(120, 243);
            this.buttonDeselecteazaTot.Name = "buttonDeselecteazaTot";
            this.buttonDeselecteazaTot.Size = new System.Drawing.Size(108, 23);
            this.buttonDeselecteazaTot.TabIndex = 26;
            this.buttonDeselecteazaTot.Text = "Deselectează tot";
            this.buttonDeselecteazaTot.UseVisualStyleBackColor = true;
            this.buttonDeselecteazaTot.Click += new System.EventHandler(this.buttonDeselecteazaTot_Click);
            // 
            // buttonSelecteazaTot
            // 
            this.buttonSelecteazaTot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSelecteazaTot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonSelecteazaTot.Location = new System.Drawing.Point(6, 243);
            this.buttonSelecteazaTot.Name = "buttonSelecteazaTot";
            this.buttonSelecteazaTot.Size = new System.Drawing.Size(108, 23);
            this.buttonSelecteazaTot.TabIndex = 25;
            this.buttonSelecteazaTot.Text = "Selectează tot";
            this.buttonSelecteazaTot.UseVisualStyleBackColor = true;
            this.buttonSelecteazaTot.Click += new System.EventHandler(this.buttonSelecteazaTot_Click);
            // 
            // comboBoxStatut
            // 
            this.comboBoxStatut.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxStatut.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxStatut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comboBoxStatut.FormattingEnabled = true;
            this.comboBoxStatut.Items.AddRange(new object[] {
            "Asociat coordonator",
            "Practician în insolvență",
            "Consilier juridic"});
            this.comboBoxStatut.Location = new System.Drawing.Point(227, 228);
            this.comboBoxStatut.Name = "comboBoxStatut";
            this.comboBoxStatut.Size = new System.Drawing.Size(134, 21);
            this.comboBoxStatut.TabIndex = 29;
            this.comboBoxStatut.Visible = false;
            this.comboBoxStatut.Enter += new System.EventHandler(this.control_Enter);
            this.comboBoxStatut.Leave += new System.EventHandler(this.control_Leave);
            this.comboBoxStatut.MouseEnter += new System.EventHandler(this.control_Enter);
            this.comboBoxStatut.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // labelNumeStatut
            // 
            this.labelNumeStatut.AutoSize = true;
            this.labelNumeStatut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNumeStatut.Location = new System.Drawing.Point(6, 231);
            this.labelNumeStatut.Name = "labelNumeStatut";
            this.labelNumeStatut.Size = new System.Drawing.Size(66, 13);
            this.labelNumeStatut.TabIndex = 30;
            this.labelNumeStatut.Text = "Nume/statut";
            this.labelNumeStatut.Visible = false;
            // 
            // textBoxNume
            // 
            this.textBoxNume.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxNume.Location = new System.Drawing.Point(81, 228);
            this.textBoxNume.Name = "textBoxNume";
            this.textBoxNume.Size = new System.Drawing.Size(140, 20);
            this.textBoxNume.TabIndex = 28;
            this.textBoxNume.Visible = false;
            this.textBoxNume.Enter += new System.EventHandler(this.control_Enter);
            this.textBoxNume.Leave += new System.EventHandler(this.control_Leave);
            this.textBoxNume.MouseEnter += new System.EventHandler(this.control_Enter);
            this.textBoxNume.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // buttonAddComisie
            // 
            this.buttonAddComisie.ForeColor = System.Drawing.SystemColors.Desktop;
            this.buttonAddComisie.Image = global::BravaZo.Properties.Resources.adauga;
            this.buttonAddComisie.Location = new System.Drawing.Point(367, 181);
            this.buttonAddComisie.Name = "buttonAddComisie";
            this.buttonAddComisie.Size = new System.Drawing.Size(32, 32);
            this.buttonAddComisie.TabIndex = 27;
            this.buttonAddComisie.UseVisualStyleBackColor = true;
            this.buttonAddComisie.Click += new System.EventHandler(this.buttonAddComisie_Click);
            this.buttonAddComisie.Enter += new System.EventHandler(this.control_Enter);
            this.buttonAddComisie.Leave += new System.EventHandler(this.control_Leave);
            this.buttonAddComisie.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonAddComisie.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // buttonDelComisie
            // 
            this.buttonDelComisie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDelComisie.Image = global::BravaZo.Properties.Resources.elimina;
            this.buttonDelComisie.Location = new System.Drawing.Point(367, 143);
            this.buttonDelComisie.Name = "buttonDelComisie";
            this.buttonDelComisie.Size = new System.Drawing.Size(32, 32);
            this.buttonDelComisie.TabIndex = 24;
            this.buttonDelComisie.UseVisualStyleBackColor = true;
            this.buttonDelComisie.Click += new System.EventHandler(this.buttonDelComisie_Click);
            this.buttonDelComisie.Enter += new System.EventHandler(this.control_Enter);
            this.buttonDelComisie.Leave += new System.EventHandler(this.control_Leave);
            this.buttonDelComisie.MouseEnter += new System.EventHandler(this.control_Enter);
            this.buttonDelComisie.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // nudParticipanti
            // 
            this.nudParticipanti.Location = new System.Drawing.Point(81, 117);
            this.nudParticipanti.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudParticipanti.Name = "nudParticipanti";
            this.nudParticipanti.Size = new System.Drawing.Size(37, 20);
            this.nudParticipanti.TabIndex = 23;
            this.nudParticipanti.Enter += new System.EventHandler(this.control_Enter);
            this.nudParticipanti.Leave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(6, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Participanți";
            // 
            // clbComisie
            // 
            this.clbComisie.CheckOnClick = true;
            this.clbComisie.FormattingEnabled = true;
            this.clbComisie.Location = new System.Drawing.Point(81, 143);
            this.clbComisie.Name = "clbComisie";
            this.clbComisie.Size = new System.Drawing.Size(280, 79);
            this.clbComisie.TabIndex = 21;
            this.clbComisie.Enter += new System.EventHandler(this.control_Enter);
            this.clbComisie.Leave += new System.EventHandler(this.control_Leave);
            this.clbComisie.MouseEnter += new System.EventHandler(this.control_Enter);
            this.clbComisie.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(6, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Comisie";
            // 
            // dtpDataAC
            // 
            this.dtpDataAC.CustomFormat = "dd.MM.yyyy";
            this.dtpDataAC.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataAC.Location = new System.Drawing.Point(81, 91);
            this.dtpDataAC.Name = "dtpDataAC";
            this.dtpDataAC.Size = new System.Drawing.Size(100, 20);
            this.dtpDataAC.TabIndex = 19;
            this.dtpDataAC.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataAC.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataAC.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataAC.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Dată AC";
            // 
            // radioButtonDebitor
            // 
            this.radioButtonDebitor.AutoSize = true;
            this.radioButtonDebitor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonDebitor.Location = new System.Drawing.Point(81, 68);
            this.radioButtonDebitor.Name = "radioButtonDebitor";
            this.radioButtonDebitor.Size = new System.Drawing.Size(85, 17);
            this.radioButtonDebitor.TabIndex = 3;
            this.radioButtonDebitor.Text = "sediu debitor";
            this.radioButtonDebitor.UseVisualStyleBackColor = true;
            this.radioButtonDebitor.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonDebitor.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonDebitor.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonDebitor.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // radioButtonAdmin
            // 
            this.radioButtonAdmin.AutoSize = true;
            this.radioButtonAdmin.Checked = true;
            this.radioButtonAdmin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButtonAdmin.Location = new System.Drawing.Point(81, 45);
            this.radioButtonAdmin.Name = "radioButtonAdmin";
            this.radioButtonAdmin.Size = new System.Drawing.Size(112, 17);
            this.radioButtonAdmin.TabIndex = 2;
            this.radioButtonAdmin.TabStop = true;
            this.radioButtonAdmin.Text = "sediu administrator";
            this.radioButtonAdmin.UseVisualStyleBackColor = true;
            this.radioButtonAdmin.Enter += new System.EventHandler(this.control_Enter);
            this.radioButtonAdmin.Leave += new System.EventHandler(this.control_Leave);
            this.radioButtonAdmin.MouseEnter += new System.EventHandler(this.control_Enter);
            this.radioButtonAdmin.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Locație";
            // 
            // dtpDataLicitatie
            // 
            this.dtpDataLicitatie.CustomFormat = "dd.MM.yyyy";
            this.dtpDataLicitatie.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataLicitatie.Location = new System.Drawing.Point(81, 19);
            this.dtpDataLicitatie.Name = "dtpDataLicitatie";
            this.dtpDataLicitatie.Size = new System.Drawing.Size(100, 20);
            this.dtpDataLicitatie.TabIndex = 0;
            this.dtpDataLicitatie.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataLicitatie.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataLicitatie.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataLicitatie.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dată licitație";
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(897, 315);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 21;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(806, 315);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 20;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // ProcesVerbalLicitatieBM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(994, 355);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1010, 393);
            this.Name = "ProcesVerbalLicitatieBM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proces-verbal de licitație pentru bunuri mobile";
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBunuri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudParticipanti)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion Cod auto-generat
	}
}
