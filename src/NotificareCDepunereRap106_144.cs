using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notice to the creditors that the quarterly report of art. 144 (Law 85/2014) or art. 106
    /// (Law 85/2006) on the debtor's financial situation during reorganisation was filed: the
    /// filing date and the period the report covers. NotificareCDepunereRap122_160 is the same
    /// form for the liquidation report.
    /// </summary>
    public class NotificareCDepunereRap106_144 : Form
    {
        protected GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dtpDataDepunere;
        private Label label2;
        private DateTimePicker dtpDeLa;
        private Label label3;
        protected DateTimePicker dtpPanaLa;
        private GroupBox groupBox2;
        protected Label labelHelp;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private IContainer components = null;

        public NotificareCDepunereRap106_144()
        {
            InitializeComponent();
            // The filing date defaults to the case's "Depunere raport" term of the law, when set,
            // and the period to the three months before it.
            Termen depunere = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(TermenDepunere, true);
            if (depunere.IsNotNull())
                dtpDataDepunere.Value = depunere.DataOraMinut;
            dtpPanaLa.Value = dtpDataDepunere.Value;
            // AddMonths clamps to the end of the month, so a filing on 31.05 gives a period that
            // starts on 28.02, or on 29.02 in a leap year.
            dtpDeLa.Value = dtpDataDepunere.Value.AddMonths(-3);
            // Articol and TermenDepunere are virtual and are read here, before any derived
            // constructor body runs, so overrides must not depend on fields a subclass sets in its
            // constructor.
            this.Text = "Notificare depunere raport art. " + Articol;
        }

        protected bool L852006
        {
            get { return Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006; }
        }

        protected virtual string Articol
        {
            get { return L852006 ? "106" : "144"; }
        }

        protected virtual Termen.EnumTipTermen TermenDepunere
        {
            get { return L852006 ? Termen.EnumTipTermen.DepunereRaportArt106 : Termen.EnumTipTermen.DepunereRaportArt144; }
        }

        /// <summary>What was filed, as the notice names it.</summary>
        protected virtual string Raport(string perioada)
        {
            return "raportul trimestrial privind situația financiară a averii debitorului pentru perioada " + perioada;
        }

        /// <summary>The notice's last point, empty for none.</summary>
        protected virtual string Mentiune
        {
            get { return ""; }
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so a period that starts and ends on the same day is
            // accepted.
            if (dtpDeLa.Value.Date > dtpPanaLa.Value.Date)
            {
                MessageBox.Show("Data de început a perioadei este ulterioară datei de sfârșit.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The dates go into the notice as the pickers display them, dd.MM.yyyy. Raport and
            // Mentiune are read now, so they see the current state of the inputs.
            NotificareDepunereRaportDoc document = new NotificareDepunereRaportDoc(Articol, Raport(dtpDeLa.Text + " - " + dtpPanaLa.Text), dtpDataDepunere.Text, "", Mentiune);
            // If no document was generated, the form stays open so the user can try again or
            // cancel.
            if (document.DocumentGenerat)
                Close();
        }

        protected void control_Enter(object sender, EventArgs e)
        {
            // Cleared first so a control with no help text of its own leaves the panel empty.
            // Mouse hover raises this handler too, not only focus.
            labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals(dtpDataDepunere))
                labelHelp.Text = "Data la care a fost depus raportul la dosarul cauzei.";
            if (control.Equals(dtpDeLa) || control.Equals(dtpPanaLa))
                labelHelp.Text = "Perioada la care se referă raportul.";
        }

        protected void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.dtpDataDepunere = new DateTimePicker();
            this.label2 = new Label();
            this.dtpDeLa = new DateTimePicker();
            this.label3 = new Label();
            this.dtpPanaLa = new DateTimePicker();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDataDepunere);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dtpDeLa);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpPanaLa);
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(280, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații notificare";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Text = "Dată depunere";
            // 
            // dtpDataDepunere
            // 
            this.dtpDataDepunere.CustomFormat = "dd.MM.yyyy";
            this.dtpDataDepunere.Format = DateTimePickerFormat.Custom;
            this.dtpDataDepunere.Location = new Point(110, 19);
            this.dtpDataDepunere.Name = "dtpDataDepunere";
            this.dtpDataDepunere.Size = new Size(100, 20);
            this.dtpDataDepunere.TabIndex = 0;
            this.dtpDataDepunere.Enter += new EventHandler(this.control_Enter);
            this.dtpDataDepunere.Leave += new EventHandler(this.control_Leave);
            this.dtpDataDepunere.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpDataDepunere.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(6, 51);
            this.label2.Name = "label2";
            this.label2.Text = "Perioadă de la";
            // 
            // dtpDeLa
            // 
            this.dtpDeLa.CustomFormat = "dd.MM.yyyy";
            this.dtpDeLa.Format = DateTimePickerFormat.Custom;
            this.dtpDeLa.Location = new Point(110, 45);
            this.dtpDeLa.Name = "dtpDeLa";
            this.dtpDeLa.Size = new Size(100, 20);
            this.dtpDeLa.TabIndex = 1;
            this.dtpDeLa.Enter += new EventHandler(this.control_Enter);
            this.dtpDeLa.Leave += new EventHandler(this.control_Leave);
            this.dtpDeLa.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpDeLa.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(6, 77);
            this.label3.Name = "label3";
            this.label3.Text = "până la";
            // 
            // dtpPanaLa
            // 
            this.dtpPanaLa.CustomFormat = "dd.MM.yyyy";
            this.dtpPanaLa.Format = DateTimePickerFormat.Custom;
            this.dtpPanaLa.Location = new Point(110, 71);
            this.dtpPanaLa.Name = "dtpPanaLa";
            this.dtpPanaLa.Size = new Size(100, 20);
            this.dtpPanaLa.TabIndex = 2;
            this.dtpPanaLa.Enter += new EventHandler(this.control_Enter);
            this.dtpPanaLa.Leave += new EventHandler(this.control_Leave);
            this.dtpPanaLa.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpPanaLa.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(298, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 110);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 88);
            this.labelHelp.TabIndex = 0;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccepta.Image = Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(298, 128);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(389, 128);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // NotificareCDepunereRap106_144
            // 
            this.AcceptButton = this.buttonAccepta;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(486, 170);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotificareCDepunereRap106_144";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Notificare depunere raport";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
