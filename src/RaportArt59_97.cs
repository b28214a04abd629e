/*
 * A dialog for choosing the filing date of the art. 59 or art. 97 report and for managing the
 * current debtor's yearly balance sheets before the report is generated. A balance sheet is pasted
 * as text into a hidden panel. It is checked for required headings, parsed by
 * Bilant.InterpreteazaBilant, saved, and placed by year into the debtor's Bilanturi list, and then
 * the list box is rebuilt from that list. The form grows when the panel opens and shrinks back
 * after a successful save. Hints in labelHelp follow focus and mouse hover. Accept builds the
 * document for the applied law and closes only when it reports success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;
using System.Diagnostics;

namespace BravaZo
{
	/// <summary>
	/// Clasa pentru raportul art. 97 si art. 59-85/2006
	/// </summary>
	public class RaportArt59_97 : System.Windows.Forms.Form
	{
		#region Controale
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtpDataDepunere;
		private System.Windows.Forms.Button buttonRenunta;
		private System.Windows.Forms.Button buttonAccepta;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ListBox lbBilanturi;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnEliminaBilant;
		private System.Windows.Forms.Button btnAdaugaBilant;
		private System.Windows.Forms.Panel pnlBilant;
		private System.Windows.Forms.Button btnProceseazaBilant;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbBilant;
		private System.Windows.Forms.NumericUpDown nudAn;
        private System.Windows.Forms.Button btnAcceseazaMfinante;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnInfoBilant;
		/// <summary>
		/// Variabila necesara designerului
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Variabile
		/// <summary>
		/// Chosen when the form is built: "59" when the case applies L852006, otherwise "97". A
		/// field initializer runs before the constructor, so Globals.DosarPracticianCurent must
		/// already be set when the form is created.
		/// </summary>
		string nrRaport = (int)Globals.DosarPracticianCurent.LegeAplicata == (int)DosarPractician.EnumLege.L852006 ? "59" : "97";
		#endregion


		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public RaportArt59_97()
		{
			InitializeComponent();

			// Must come after InitializeComponent, which sets the title to "Raport art. 97" for
			// both laws.
			this.Text = "Raport art. "+nrRaport;
			dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();

            foreach (Bilant b in Globals.DosarPracticianCurent.Debitor.Bilanturi)
                lbBilanturi.Items.Add(b);

            // nudAn only accepts 2000 to 2050 (its Minimum and Maximum), so this assignment needs
            // the current year to fall in that range.
            nudAn.Value = DateTime.Now.Year;
		}
		#endregion

		#region Evenimente
		/// <summary>
		/// Event click buton Accepta
		/// </summary>
		private void buttonAccepta_Click(object sender, System.EventArgs e)
		{
			if(Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
			{
				// The date is passed as the picker's text, formatted dd.MM.yyyy. If
				// DocumentGenerat is false the dialog stays open so the user can retry.
				RaportArt59DocL85 raportArt59DocL85 = new RaportArt59DocL85(dtpDataDepunere.Text);
				if(raportArt59DocL85.DocumentGenerat)
					Close();
			}
			else
			{
				RaportArt97Doc raportArt97 = new RaportArt97Doc(dtpDataDepunere.Text);
				if(raportArt97.DocumentGenerat)
					Close();
			}
		}

		/// <summary>
		/// Eveniment generic de intrat pe un control
		/// </summary>
		private void control_Enter(object sender, System.EventArgs e)
		{
			// Cleared first, so a sender with no matching hint leaves the label empty. nudAn is
			// wired only to Enter and Leave, not to mouse hover.
			labelHelp.Text = string.Empty;
			Control curentControl = sender as Control;

			if(curentControl.Equals(dtpDataDepunere))
				labelHelp.Text = "Termenul pentru care se va depune raportul pe art. "+nrRaport;
            if (curentControl.Equals(lbBilanturi))
                labelHelp.Text = "Listă cu bilanțurile existente pentru debitorul curent.";
            if (curentControl.Equals(btnAdaugaBilant))
                labelHelp.Text = "Click pentru a adăuga un nou bilanț.";
            if (curentControl.Equals(btnEliminaBilant))
                labelHelp.Text = "Click pentru a elimina bilanțul selectat.";
            if (curentControl.Equals(nudAn))
                labelHelp.Text = "Anul corespunzător bilanțului care va fi introdus.";
            if (curentControl.Equals(btnAcceseazaMfinante))
                labelHelp.Text = "Click pentru a accesa datele financiare ale debitorului de pe site-ul mfinante.ro";
            if (curentControl.Equals(btnInfoBilant))
                labelHelp.Text = "Click pentru a obține mai multe informații legate de felul în care se introduc bilanțurile în program.";
            if (curentControl.Equals(tbBilant))
                labelHelp.Text = "Conținutul bilanțului corespunzător anului selectat mai sus.";
            if (curentControl.Equals(btnProceseazaBilant))
                labelHelp.Text = "Click pentru a interpreta bilanțul și a-l înregistra în baza de date.";

		}

		/// <summary>
		/// Eveniment generic de iesit de pe un control
		/// </summary>
		private void control_Leave(object sender, System.EventArgs e)
		{
			labelHelp.Text = string.Empty;
		}
        #endregion

        #region Grafica
        private void btnAcceseazaMfinante_Click(object sender, EventArgs e)
        {
            // Every "RO" in the identifier is removed before it is used as the cod parameter, so
            // "RO123" becomes "123". Process.Start opens the URL with the system's default
            // handler.
            ProcessStartInfo psi = new ProcessStartInfo("http://mfinante.gov.ro/infocodfiscal.html?cod=" + Globals.DosarPracticianCurent.Debitor.Identificator.Replace("RO", ""));

            Process.Start(psi);
        }

        private void btnInfoBilant_Click(object sender, EventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo("https://help.example/help.bilantFinante.html");

            Process.Start(psi);
        }

        private void btnAdaugaBilant_Click(object sender, EventArgs e)
        {
            tbBilant.Text = "";
            // Enlarges the window so the 634-wide panel fits. This growth is undone only in
            // btnProceseazaBilant_Click after a successful save.
            Width += 400;
            Height += pnlBilant.Height;
            pnlBilant.Visible = true;
        }

        private void btnProceseazaBilant_Click(object sender, EventArgs e)
        {
            Bilant b = new Bilant(null, null);
            b.An = Convert.ToInt32(nudAn.Value);

            // The text must contain the fixed-asset total, the stocks heading and the net
            // profit/loss line. If any of them is missing, nothing is parsed or saved.
            if (!(tbBilant.Text.Contains("ACTIVE IMOBILIZATE - TOTAL") && tbBilant.Text.Contains("Stocuri"))
                || !tbBilant.Text.Contains("Profitul sau pierderea net(a) a exercitiului financiar"))
            {
                MessageBox.Show("Textul introdus nu corespunde formatului existent pe mfinante.ro.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string eroare = b.InterpreteazaBilant(tbBilant.Text);

            // InterpreteazaBilant signals success with an empty string. Any other text is shown to
            // the user and the balance sheet is dropped.
            if (eroare.Length != 0)
            {
                MessageBox.Show("A apărut o eroare în procesul de interpretare a bilanțului introdus. Mesajul erorii este:" + Environment.NewLine + Environment.NewLine + eroare, "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            b.PersoanaId = Globals.DosarPracticianCurent.Debitor.Id;
            // The record is written to storage before the in-memory list changes.
            b.Update();

            int pozitieInsert = 0;
            int pozitieUpdate = -1;
            for (int i = 0; i < Globals.DosarPracticianCurent.Debitor.Bilanturi.Count; i++)
                if (b.An <= Globals.DosarPracticianCurent.Debitor.Bilanturi[i].An)
                {
                    if (b.An == Globals.DosarPracticianCurent.Debitor.Bilanturi[i].An)
                        pozitieUpdate = i;
                    pozitieInsert = i;
                    break;
                }

            if (Globals.DosarPracticianCurent.Debitor.Bilanturi.Count > 0 && b.An > Globals.DosarPracticianCurent.Debitor.Bilanturi[Globals.DosarPracticianCurent.Debitor.Bilanturi.Count - 1].An)
                pozitieInsert = Globals.DosarPracticianCurent.Debitor.Bilanturi.Count;

            if (pozitieUpdate != -1)
            {
                // The stored record for the same year is deleted before the new one takes its
                // slot, so each year keeps one entry.
                Globals.DosarPracticianCurent.Debitor.Bilanturi[pozitieUpdate].Delete();
                Globals.DosarPracticianCurent.Debitor.Bilanturi[pozitieUpdate] = b;
            }
            else
                Globals.DosarPracticianCurent.Debitor.Bilanturi.Insert(pozitieInsert, b);

            // Rebuilt from the list so the list box matches the new order.
            lbBilanturi.Items.Clear();
            foreach (Bilant bilant in Globals.DosarPracticianCurent.Debitor.Bilanturi)
                lbBilanturi.Items.Add(bilant);

            pnlBilant.Visible = false;
            // Reverses the growth from btnAdaugaBilant_Click. pnlBilant.Height does not change
            // between the two calls, so the height is restored exactly.
            Width -= 400;
            Height -= pnlBilant.Height;
        }

        private void btnEliminaBilant_Click(object sender, EventArgs e)
        {
            if (lbBilanturi.SelectedIndex == -1)
                return;

            Bilant b = (Bilant)lbBilanturi.SelectedItem;
            // Matches on year and scans from the end. The first match is deleted from storage and
            // removed from the list. The list box item is removed at the selected index, which
            // relies on the list box mirroring Bilanturi.
            for (int iBila = Globals.DosarPracticianCurent.Debitor.Bilanturi.Count - 1; iBila >= 0; iBila--)
                if (Globals.DosarPracticianCurent.Debitor.Bilanturi[iBila].An == b.An)
                {
                    Globals.DosarPracticianCurent.Debitor.Bilanturi[iBila].Delete();
                    Globals.DosarPracticianCurent.Debitor.Bilanturi.RemoveAt(iBila);
                    lbBilanturi.Items.RemoveAt(lbBilanturi.SelectedIndex);
                    break;
                }
        }
        #endregion

        #region Dispose
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Cod generat de Windows Forms Designer
		/// <summary>
		/// Metoda echivalenta Constructorului. Initializeaza graphical UI.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaportArt59_97));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlBilant = new System.Windows.Forms.Panel();
            this.btnProceseazaBilant = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBilant = new System.Windows.Forms.TextBox();
            this.nudAn = new System.Windows.Forms.NumericUpDown();
            this.btnAcceseazaMfinante = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAdaugaBilant = new System.Windows.Forms.Button();
            this.btnEliminaBilant = new System.Windows.Forms.Button();
            this.lbBilanturi = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataDepunere = new System.Windows.Forms.DateTimePicker();
            this.buttonRenunta = new System.Windows.Forms.Button();
            this.buttonAccepta = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelHelp = new System.Windows.Forms.Label();
            this.btnInfoBilant = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnlBilant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAn)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDataDepunere);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(261, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații raport";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.pnlBilant);
            this.groupBox3.Controls.Add(this.btnAdaugaBilant);
            this.groupBox3.Controls.Add(this.btnEliminaBilant);
            this.groupBox3.Controls.Add(this.lbBilanturi);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox3.Location = new System.Drawing.Point(9, 47);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 87);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Informații financiare";
            // 
            // pnlBilant
            // 
            this.pnlBilant.Controls.Add(this.btnInfoBilant);
            this.pnlBilant.Controls.Add(this.btnProceseazaBilant);
            this.pnlBilant.Controls.Add(this.label3);
            this.pnlBilant.Controls.Add(this.tbBilant);
            this.pnlBilant.Controls.Add(this.nudAn);
            this.pnlBilant.Controls.Add(this.btnAcceseazaMfinante);
            this.pnlBilant.Controls.Add(this.label2);
            this.pnlBilant.Location = new System.Drawing.Point(6, 81);
            this.pnlBilant.Name = "pnlBilant";
            this.pnlBilant.Size = new System.Drawing.Size(634, 258);
            this.pnlBilant.TabIndex = 3;
            this.pnlBilant.Visible = false;
            // 
            // btnProceseazaBilant
            // 
            this.btnProceseazaBilant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProceseazaBilant.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnProceseazaBilant.Location = new System.Drawing.Point(539, 233);
            this.btnProceseazaBilant.Name = "btnProceseazaBilant";
            this.btnProceseazaBilant.Size = new System.Drawing.Size(95, 23);
            this.btnProceseazaBilant.TabIndex = 4;
            this.btnProceseazaBilant.Text = "Adaugă bilanțul";
            this.btnProceseazaBilant.UseVisualStyleBackColor = true;
            this.btnProceseazaBilant.Click += new System.EventHandler(this.btnProceseazaBilant_Click);
            this.btnProceseazaBilant.Enter += new System.EventHandler(this.control_Enter);
            this.btnProceseazaBilant.Leave += new System.EventHandler(this.control_Leave);
            this.btnProceseazaBilant.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnProceseazaBilant.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(4, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Text bilanț";
            // 
            // tbBilant
            // 
            this.tbBilant.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBilant.Location = new System.Drawing.Point(66, 31);
            this.tbBilant.Multiline = true;
            this.tbBilant.Name = "tbBilant";
            this.tbBilant.Size = new System.Drawing.Size(568, 196);
            this.tbBilant.TabIndex = 3;
            this.tbBilant.Enter += new System.EventHandler(this.control_Enter);
            this.tbBilant.Leave += new System.EventHandler(this.control_Leave);
            this.tbBilant.MouseEnter += new System.EventHandler(this.control_Enter);
            this.tbBilant.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // nudAn
            // 
            this.nudAn.Location = new System.Drawing.Point(66, 5);
            this.nudAn.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.nudAn.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nudAn.Name = "nudAn";
            this.nudAn.Size = new System.Drawing.Size(59, 20);
            this.nudAn.TabIndex = 0;
            this.nudAn.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.nudAn.Enter += new System.EventHandler(this.control_Enter);
            this.nudAn.Leave += new System.EventHandler(this.control_Leave);
            // 
            // btnAcceseazaMfinante
            // 
            this.btnAcceseazaMfinante.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAcceseazaMfinante.Location = new System.Drawing.Point(131, 2);
            this.btnAcceseazaMfinante.Name = "btnAcceseazaMfinante";
            this.btnAcceseazaMfinante.Size = new System.Drawing.Size(210, 23);
            this.btnAcceseazaMfinante.TabIndex = 1;
            this.btnAcceseazaMfinante.Text = "Accesează informații fiscale mfinante.ro";
            this.btnAcceseazaMfinante.UseVisualStyleBackColor = true;
            this.btnAcceseazaMfinante.Click += new System.EventHandler(this.btnAcceseazaMfinante_Click);
            this.btnAcceseazaMfinante.Enter += new System.EventHandler(this.control_Enter);
            this.btnAcceseazaMfinante.Leave += new System.EventHandler(this.control_Leave);
            this.btnAcceseazaMfinante.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAcceseazaMfinante.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "An bilanț";
            // 
            // btnAdaugaBilant
            // 
            this.btnAdaugaBilant.Image = global::BravaZo.Properties.Resources.plus_13x13;
            this.btnAdaugaBilant.Location = new System.Drawing.Point(137, 19);
            this.btnAdaugaBilant.Name = "btnAdaugaBilant";
            this.btnAdaugaBilant.Size = new System.Drawing.Size(23, 23);
            this.btnAdaugaBilant.TabIndex = 1;
            this.btnAdaugaBilant.UseVisualStyleBackColor = true;
            this.btnAdaugaBilant.Click += new System.EventHandler(this.btnAdaugaBilant_Click);
            this.btnAdaugaBilant.Enter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaBilant.Leave += new System.EventHandler(this.control_Leave);
            this.btnAdaugaBilant.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnAdaugaBilant.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // btnEliminaBilant
            // 
            this.btnEliminaBilant.BackgroundImage = global::BravaZo.Properties.Resources.elimina;
            this.btnEliminaBilant.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnEliminaBilant.Location = new System.Drawing.Point(137, 52);
            this.btnEliminaBilant.Name = "btnEliminaBilant";
            this.btnEliminaBilant.Size = new System.Drawing.Size(23, 23);
            this.btnEliminaBilant.TabIndex = 2;
            this.btnEliminaBilant.UseVisualStyleBackColor = true;
            this.btnEliminaBilant.Click += new System.EventHandler(this.btnEliminaBilant_Click);
            this.btnEliminaBilant.Enter += new System.EventHandler(this.control_Enter);
            this.btnEliminaBilant.Leave += new System.EventHandler(this.control_Leave);
            this.btnEliminaBilant.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnEliminaBilant.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // lbBilanturi
            // 
            this.lbBilanturi.FormattingEnabled = true;
            this.lbBilanturi.Location = new System.Drawing.Point(72, 19);
            this.lbBilanturi.Name = "lbBilanturi";
            this.lbBilanturi.Size = new System.Drawing.Size(59, 56);
            this.lbBilanturi.TabIndex = 0;
            this.lbBilanturi.Enter += new System.EventHandler(this.control_Enter);
            this.lbBilanturi.Leave += new System.EventHandler(this.control_Leave);
            this.lbBilanturi.MouseEnter += new System.EventHandler(this.control_Enter);
            this.lbBilanturi.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(10, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 30);
            this.label4.TabIndex = 6;
            this.label4.Text = "Bilanțuri existente";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(6, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dată ședință";
            // 
            // dtpDataDepunere
            // 
            this.dtpDataDepunere.CustomFormat = "dd.MM.yyyy";
            this.dtpDataDepunere.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataDepunere.Location = new System.Drawing.Point(90, 25);
            this.dtpDataDepunere.Name = "dtpDataDepunere";
            this.dtpDataDepunere.Size = new System.Drawing.Size(100, 20);
            this.dtpDataDepunere.TabIndex = 0;
            this.dtpDataDepunere.Enter += new System.EventHandler(this.control_Enter);
            this.dtpDataDepunere.Leave += new System.EventHandler(this.control_Leave);
            this.dtpDataDepunere.MouseEnter += new System.EventHandler(this.control_Enter);
            this.dtpDataDepunere.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new System.Drawing.Point(370, 158);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new System.Drawing.Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new System.Drawing.Point(279, 158);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new System.Drawing.Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new System.EventHandler(this.buttonAccepta_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.groupBox2.Location = new System.Drawing.Point(279, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(176, 140);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelHelp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHelp.Location = new System.Drawing.Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(164, 56);
            this.labelHelp.TabIndex = 0;
            // 
            // btnInfoBilant
            // 
            this.btnInfoBilant.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnInfoBilant.Image = global::BravaZo.Properties.Resources.help_12x12;
            this.btnInfoBilant.Location = new System.Drawing.Point(347, 2);
            this.btnInfoBilant.Name = "btnInfoBilant";
            this.btnInfoBilant.Size = new System.Drawing.Size(23, 23);
            this.btnInfoBilant.TabIndex = 2;
            this.btnInfoBilant.UseVisualStyleBackColor = true;
            this.btnInfoBilant.Click += new System.EventHandler(this.btnInfoBilant_Click);
            this.btnInfoBilant.Enter += new System.EventHandler(this.control_Enter);
            this.btnInfoBilant.Leave += new System.EventHandler(this.control_Leave);
            this.btnInfoBilant.MouseEnter += new System.EventHandler(this.control_Enter);
            this.btnInfoBilant.MouseLeave += new System.EventHandler(this.control_Leave);
            // 
            // RaportArt59_97
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new System.Drawing.Size(467, 200);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RaportArt59_97";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport art. 97";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.pnlBilant.ResumeLayout(false);
            this.pnlBilant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAn)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
