/*
 * Dialog that picks a county and one of the debtor's representatives, then builds the information
 * request to that county's SPCLEP. Load fills both boxes from Globals.DosarPracticianCurent.
 * Acceptă checks the person, rewrites the appointment decision text and picks the document class
 * by the applicable law, closing only after generation succeeds. The edit button instead closes
 * the form with EditeazaReprezentanti set, so the form's owner can read that flag after it closes.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Properties;

#endregion

namespace BravaZo
{
    public class AdresaSPCLEP : Form
    {
        /// <summary>
        /// True only when the form was closed by the edit button; the constructor sets it to false.
        /// </summary>
        public bool EditeazaReprezentanti { get; set; }

        public AdresaSPCLEP()
        {
            InitializeComponent();
            EditeazaReprezentanti = false;
        }

        private void AdresaSPCLEP_Load(object sender, EventArgs e)
        {
            // The case county is upper-cased to match the list entries exactly, diacritics
            // included. If no entry matches, no county is selected and cbJudet.Text stays empty.
            cbJudet.SelectedItem = Globals.DosarPracticianCurent.Judet.ToUpper();
            foreach (Reprezentant rep in Globals.DosarPracticianCurent.Debitor.Reprezentanti)
            {
                // Each representative is added as a Persoana with ToStringDenumire set; on accept
                // the selection is cast back to Reprezentant.
                Persoana p = rep;
                p.ToStringDenumire = true;
                cbPersoana.Items.Add(p);
            }
            // With no representatives the box has no selection.
            if (Globals.DosarPracticianCurent.Debitor.Reprezentanti.Count > 0)
                cbPersoana.SelectedIndex = 0;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // The person box is checked through Validators first; when they report an error, a
            // warning is shown and no document is built.
            Validators.comboBox_Empty(ref cbPersoana, ref errorProvider1);

            if (Validators.eroriValidatori(errorProvider1, cbPersoana))
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            else
            {
                if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006)
                {
                    // Both Replace calls are case-sensitive and rewrite every lowercase
                    // occurrence. For example, "sentința civilă" becomes "Sentința de numire
                    // civilă".
                    var doc = new AdresaSPCLEPDocL85(cbJudet.Text, (Reprezentant)cbPersoana.SelectedItem,
                                             Globals.DosarPracticianCurent.HotarareNumire.Hotarare
                                                       .Replace("sentința", "Sentința de numire").Replace("încheierea",
                                                                                             "Încheierea de numire"));
                    // On failure the form stays open so the user can retry or cancel.
                    if (doc.DocumentGenerat) Close();
                }
                else
                {
                    var doc = new AdresaSPCLEPDoc(cbJudet.Text, (Reprezentant)cbPersoana.SelectedItem,
                                                  Globals.DosarPracticianCurent.HotarareNumire.Hotarare
                                                        .Replace("sentința", "Sentința de numire").Replace("încheierea",
                                                                                              "Încheierea de numire"));
                    if (doc.DocumentGenerat) Close();
                }
            }
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            var c = sender as Control;
            if (c.Equals(cbJudet))
                labelHelp.Text = "Județul corespunzător SPCLEP către care se trimite solicitarea de informații.";
            if (c.Equals(cbPersoana))
                labelHelp.Text = "Persoana (asociat sau administrator social) în legătură cu care sunt solicitate informațiile.";
            if (c.Equals(btnEditeazaReprezentanti))
                labelHelp.Text = "Click pentru a accesa meniul de editare a reprezentanților debitorului.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Closes without generating anything; only this path sets the flag.
        /// </summary>
        private void btnEditeazaReprezentanti_Click(object sender, EventArgs e)
        {
            EditeazaReprezentanti = true;
            Close();
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Renunță is both the CancelButton and DialogResult.Cancel, so Esc closes the form without
        /// touching EditeazaReprezentanti.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(AdresaSPCLEP));
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.buttonRenunta = new Button();
            this.buttonAccepta = new Button();
            this.groupBox1 = new GroupBox();
            this.btnEditeazaReprezentanti = new Button();
            this.cbPersoana = new ComboBox();
            this.label1 = new Label();
            this.cbJudet = new ComboBox();
            this.label2 = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(352, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 83);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 64);
            this.labelHelp.TabIndex = 0;
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(443, 101);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonAccepta.Image = Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(352, 101);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnEditeazaReprezentanti);
            this.groupBox1.Controls.Add(this.cbPersoana);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbJudet);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(333, 83);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații adresă";
            // 
            // btnEditeazaReprezentanti
            // 
            this.btnEditeazaReprezentanti.Image = Resources.edit;
            this.btnEditeazaReprezentanti.Location = new Point(304, 45);
            this.btnEditeazaReprezentanti.Name = "btnEditeazaReprezentanti";
            this.btnEditeazaReprezentanti.Size = new Size(23, 23);
            this.btnEditeazaReprezentanti.TabIndex = 2;
            this.btnEditeazaReprezentanti.UseVisualStyleBackColor = true;
            this.btnEditeazaReprezentanti.Click += new EventHandler(this.btnEditeazaReprezentanti_Click);
            this.btnEditeazaReprezentanti.Enter += new EventHandler(this.control_Enter);
            this.btnEditeazaReprezentanti.Leave += new EventHandler(this.control_Leave);
            this.btnEditeazaReprezentanti.MouseEnter += new EventHandler(this.control_Enter);
            this.btnEditeazaReprezentanti.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // cbPersoana
            // 
            this.cbPersoana.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cbPersoana.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPersoana.FormattingEnabled = true;
            this.cbPersoana.Location = new Point(107, 46);
            this.cbPersoana.Name = "cbPersoana";
            this.cbPersoana.Size = new Size(191, 21);
            this.cbPersoana.TabIndex = 1;
            this.cbPersoana.Enter += new EventHandler(this.control_Enter);
            this.cbPersoana.Leave += new EventHandler(this.control_Leave);
            this.cbPersoana.MouseEnter += new EventHandler(this.control_Enter);
            this.cbPersoana.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(6, 49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Persoană";
            // 
            // cbJudet
            // 
            this.cbJudet.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cbJudet.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbJudet.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbJudet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbJudet.ForeColor = SystemColors.ControlText;
            this.cbJudet.FormattingEnabled = true;
            this.cbJudet.Items.AddRange(new object[] {
            "ALBA",
            "ARAD",
            "ARGEȘ",
            "BACĂU",
            "BIHOR",
            "BISTRIȚA NĂSĂUD",
            "BOTOȘANI",
            "BRĂILA",
            "BRAȘOV",
            "BUCUREȘTI",
            "BUZĂU",
            "CARAȘ SEVERIN",
            "CĂLĂRAȘI",
            "CLUJ",
            "CONSTANȚA",
            "COVASNA",
            "DÂMBOVIȚA",
            "DOLJ",
            "GALAȚI",
            "GIURGIU",
            "GORJ",
            "HARGHITA",
            "HUNEDOARA",
            "IALOMIȚA",
            "IAȘI",
            "ILFOV",
            "MARAMUREȘ",
            "MEHEDINȚI",
            "MUREȘ",
            "NEAMȚ",
            "OLT",
            "PRAHOVA",
            "SĂLAJ",
            "SATU MARE",
            "SIBIU",
            "SUCEAVA",
            "TELEORMAN",
            "TIMIȘ",
            "TULCEA",
            "VÂLCEA",
            "VASLUI",
            "VRANCEA"});
            this.cbJudet.Location = new Point(107, 19);
            this.cbJudet.Name = "cbJudet";
            this.cbJudet.Size = new Size(191, 21);
            this.cbJudet.TabIndex = 0;
            this.cbJudet.Enter += new EventHandler(this.control_Enter);
            this.cbJudet.Leave += new EventHandler(this.control_Leave);
            this.cbJudet.MouseEnter += new EventHandler(this.control_Enter);
            this.cbJudet.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Județ SPCLEP";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AdresaSPCLEP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(540, 143);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new Size(556, 181);
            this.Name = "AdresaSPCLEP";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adresă SPCLEP";
            this.Load += new EventHandler(this.AdresaSPCLEP_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private GroupBox groupBox2;
        private Label labelHelp;
        private Button buttonRenunta;
        private Button buttonAccepta;
        private GroupBox groupBox1;
        private ComboBox cbJudet;
        private Label label2;
        private ComboBox cbPersoana;
        private Label label1;
        private ErrorProvider errorProvider1;
        private Button btnEditeazaReprezentanti;
    }
}
