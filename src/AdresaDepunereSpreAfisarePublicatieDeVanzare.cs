/*
 * Dialog that generates one AdresaDepunereSpreAfisarePublicatieDeVanzareDoc for each ticked
 * recipient: the court named in the current case, a name typed after "Primăria ", or both. A side
 * panel shows a hint for the control that has focus or the mouse pointer, and clears it when
 * either leaves. The name box can be edited only while its check box is ticked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravaZo
{
    public class AdresaDepunereSpreAfisarePublicatieDeVanzare : Form
    {
        private GroupBox groupBox2;
        private Label labelHelp;
        private GroupBox groupBox1;
        private Button buttonRenunta;
        private Button buttonAccepta;
        private TextBox textBoxPrimarie;
        private CheckBox checkBoxPrimarie;
        private CheckBox checkBoxTribunal;
        private IContainer components = null;

        public AdresaDepunereSpreAfisarePublicatieDeVanzare()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text box starts disabled, so this is the only way it becomes editable; unticking
        /// disables it without clearing its text.
        /// </summary>
        private void checkBoxPrimarie_CheckedChanged(object sender, EventArgs e)
        {
            textBoxPrimarie.Enabled = checkBoxPrimarie.Checked;
        }

        /// <summary>
        /// Both checks always run: with both boxes ticked, two documents are generated, the court's
        /// first, because Close does not stop the second block. With neither ticked, nothing is
        /// generated and the dialog stays open.
        /// </summary>
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            if (checkBoxTribunal.Checked)
            {
                AdresaDepunereSpreAfisarePublicatieDeVanzareDoc doc = new AdresaDepunereSpreAfisarePublicatieDeVanzareDoc(Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire);
                if (doc.DocumentGenerat)
                    this.Close();
            }
            if (checkBoxPrimarie.Checked)
            {
                // An empty name becomes a blank underline, so empty text gives "Primăria
                // __________________".
                AdresaDepunereSpreAfisarePublicatieDeVanzareDoc doc = new AdresaDepunereSpreAfisarePublicatieDeVanzareDoc("Primăria " + (textBoxPrimarie.Text.Length > 0 ? textBoxPrimarie.Text : "__________________"));
                if (doc.DocumentGenerat)
                    this.Close();
            }
        }

        private void control_Enter(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;

            Control control = sender as Control;
            // The court name is read from the current case each time the hint is shown.
            if (control.Equals(this.checkBoxTribunal))
                this.labelHelp.Text = "Se bifează dacă se dorește generarea unei adrese către Tribunalul " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.Denumire;
            if (control.Equals(this.checkBoxPrimarie))
                this.labelHelp.Text = "Se bifează dacă se dorește generarea unei adrese către primărie";
            if (control.Equals(this.textBoxPrimarie))
                this.labelHelp.Text = "Se completează cu numele primăriei căreia îi este adresat documentul";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdresaDepunereSpreAfisarePublicatieDeVanzare));
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.groupBox1 = new GroupBox();
            this.textBoxPrimarie = new TextBox();
            this.checkBoxPrimarie = new CheckBox();
            this.checkBoxTribunal = new CheckBox();
            this.buttonRenunta = new Button();
            this.buttonAccepta = new Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(265, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 77);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 58);
            this.labelHelp.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.textBoxPrimarie);
            this.groupBox1.Controls.Add(this.checkBoxPrimarie);
            this.groupBox1.Controls.Add(this.checkBoxTribunal);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(247, 77);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adresă către";
            // 
            // textBoxPrimarie
            // 
            this.textBoxPrimarie.Enabled = false;
            this.textBoxPrimarie.Location = new Point(74, 40);
            this.textBoxPrimarie.Name = "textBoxPrimarie";
            this.textBoxPrimarie.Size = new Size(150, 20);
            this.textBoxPrimarie.TabIndex = 8;
            this.textBoxPrimarie.Enter += new EventHandler(this.control_Enter);
            this.textBoxPrimarie.Leave += new EventHandler(this.control_Leave);
            this.textBoxPrimarie.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxPrimarie.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // checkBoxPrimarie
            // 
            this.checkBoxPrimarie.AutoSize = true;
            this.checkBoxPrimarie.ForeColor = SystemColors.ControlText;
            this.checkBoxPrimarie.Location = new Point(6, 42);
            this.checkBoxPrimarie.Name = "checkBoxPrimarie";
            this.checkBoxPrimarie.Size = new Size(62, 17);
            this.checkBoxPrimarie.TabIndex = 7;
            this.checkBoxPrimarie.Text = "primăria";
            this.checkBoxPrimarie.UseVisualStyleBackColor = true;
            this.checkBoxPrimarie.CheckedChanged += new EventHandler(this.checkBoxPrimarie_CheckedChanged);
            this.checkBoxPrimarie.Enter += new EventHandler(this.control_Enter);
            this.checkBoxPrimarie.Leave += new EventHandler(this.control_Leave);
            this.checkBoxPrimarie.MouseEnter += new EventHandler(this.control_Enter);
            this.checkBoxPrimarie.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // checkBoxTribunal
            // 
            this.checkBoxTribunal.AutoSize = true;
            this.checkBoxTribunal.ForeColor = SystemColors.ControlText;
            this.checkBoxTribunal.Location = new Point(6, 19);
            this.checkBoxTribunal.Name = "checkBoxTribunal";
            this.checkBoxTribunal.Size = new Size(60, 17);
            this.checkBoxTribunal.TabIndex = 6;
            this.checkBoxTribunal.Text = "tribunal";
            this.checkBoxTribunal.UseVisualStyleBackColor = true;
            this.checkBoxTribunal.Enter += new EventHandler(this.control_Enter);
            this.checkBoxTribunal.Leave += new EventHandler(this.control_Leave);
            this.checkBoxTribunal.MouseEnter += new EventHandler(this.control_Enter);
            this.checkBoxTribunal.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(356, 95);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 11;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccepta.Image = BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(265, 95);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 10;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // AdresaDepunereSpreAfisarePublicatieDeVanzare
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(453, 137);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimumSize = new Size(469, 175);
            this.Name = "AdresaDepunereSpreAfisarePublicatieDeVanzare";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adresă depunere spre afișare a publicației de vânzare";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
