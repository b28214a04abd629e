/*
 * Collects the filing date, the hearing date and the administrator's proposal for a report notice,
 * then hands them to NotificareDepunereRaportDoc. The article is 54 under Law 85/2006 and 92
 * otherwise, taken from the open case's law. It picks both the case term used as the default
 * filing date and the window title. Hovering over or focusing an input fills the Detalii panel
 * with help, and leaving clears it. Acceptă closes the form only when the document was generated,
 * while Renunță cancels through CancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notice to the creditors that the report of art. 92 (Law 85/2014) or art. 54 (Law 85/2006),
    /// by which the administrator proposes either the simplified procedure or the continuation of
    /// the observation period, was filed. The law is the open case's.
    /// </summary>
    public class NotificareCDepunereRap54_92 : Form
    {
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dtpDataDepunere;
        private Label label2;
        private DateTimePicker dtpDataSedinta;
        private Label label3;
        private RadioButton rbSimplificata;
        private RadioButton rbObservatie;
        private GroupBox groupBox2;
        private Label labelHelp;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private IContainer components = null;

        public NotificareCDepunereRap54_92()
        {
            InitializeComponent();
            // The filing date defaults to the case's "Depunere raport" term of the law, when set.
            Termen depunere = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Articol == "54" ? Termen.EnumTipTermen.DepunereRaportArt54 : Termen.EnumTipTermen.DepunereRaportArt92, true);
            // If the case has no such term, the picker keeps its own default value.
            if (depunere.IsNotNull())
                dtpDataDepunere.Value = depunere.DataOraMinut;
            dtpDataSedinta.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
            this.Text = "Notificare depunere raport art. " + Articol;
        }

        private string Articol
        {
            get { return Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006 ? "54" : "92"; }
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            string propunere = rbSimplificata.Checked ? "intrarea debitorului în procedura simplificată a falimentului" : "continuarea perioadei de observație în cadrul procedurii generale";
            // The dates are passed as the pickers' Text, so they use the dd.MM.yyyy custom format,
            // and the last argument is left empty. If generation fails, the form stays open with
            // its inputs.
            NotificareDepunereRaportDoc document = new NotificareDepunereRaportDoc(Articol, "raportul prin care propune " + propunere, dtpDataDepunere.Text, dtpDataSedinta.Text, "");
            if (document.DocumentGenerat)
                Close();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control control = sender as Control;
            // The sender is compared with each input in turn, and the two radio buttons share one
            // help text.
            if (control.Equals(dtpDataDepunere))
                labelHelp.Text = "Data la care a fost depus raportul la dosarul cauzei.";
            if (control.Equals(dtpDataSedinta))
                labelHelp.Text = "Termenul la care judecătorul sindic va analiza raportul.";
            if (control.Equals(rbSimplificata) || control.Equals(rbObservatie))
                labelHelp.Text = "Propunerea formulată de administratorul judiciar prin raport.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbSimplificata starts checked and both radio buttons sit in groupBox1. A proposal is
        /// therefore selected from the start, and the two options exclude each other.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.dtpDataDepunere = new DateTimePicker();
            this.label2 = new Label();
            this.dtpDataSedinta = new DateTimePicker();
            this.label3 = new Label();
            this.rbSimplificata = new RadioButton();
            this.rbObservatie = new RadioButton();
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
            this.groupBox1.Controls.Add(this.dtpDataSedinta);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.rbSimplificata);
            this.groupBox1.Controls.Add(this.rbObservatie);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(340, 150);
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
            this.dtpDataDepunere.Location = new Point(90, 19);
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
            this.label2.Text = "Dată ședință";
            // 
            // dtpDataSedinta
            // 
            this.dtpDataSedinta.CustomFormat = "dd.MM.yyyy";
            this.dtpDataSedinta.Format = DateTimePickerFormat.Custom;
            this.dtpDataSedinta.Location = new Point(90, 45);
            this.dtpDataSedinta.Name = "dtpDataSedinta";
            this.dtpDataSedinta.Size = new Size(100, 20);
            this.dtpDataSedinta.TabIndex = 1;
            this.dtpDataSedinta.Enter += new EventHandler(this.control_Enter);
            this.dtpDataSedinta.Leave += new EventHandler(this.control_Leave);
            this.dtpDataSedinta.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpDataSedinta.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(6, 77);
            this.label3.Name = "label3";
            this.label3.Text = "Propunere";
            // 
            // rbSimplificata
            // 
            this.rbSimplificata.Checked = true;
            this.rbSimplificata.ForeColor = SystemColors.ControlText;
            this.rbSimplificata.Location = new Point(90, 71);
            this.rbSimplificata.Name = "rbSimplificata";
            this.rbSimplificata.Size = new Size(240, 30);
            this.rbSimplificata.TabIndex = 2;
            this.rbSimplificata.TabStop = true;
            this.rbSimplificata.Text = "intrarea în procedura simplificată a falimentului";
            this.rbSimplificata.UseVisualStyleBackColor = true;
            this.rbSimplificata.Enter += new EventHandler(this.control_Enter);
            this.rbSimplificata.Leave += new EventHandler(this.control_Leave);
            this.rbSimplificata.MouseEnter += new EventHandler(this.control_Enter);
            this.rbSimplificata.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // rbObservatie
            // 
            this.rbObservatie.ForeColor = SystemColors.ControlText;
            this.rbObservatie.Location = new Point(90, 107);
            this.rbObservatie.Name = "rbObservatie";
            this.rbObservatie.Size = new Size(240, 30);
            this.rbObservatie.TabIndex = 3;
            this.rbObservatie.Text = "continuarea perioadei de observație în cadrul procedurii generale";
            this.rbObservatie.UseVisualStyleBackColor = true;
            this.rbObservatie.Enter += new EventHandler(this.control_Enter);
            this.rbObservatie.Leave += new EventHandler(this.control_Leave);
            this.rbObservatie.MouseEnter += new EventHandler(this.control_Enter);
            this.rbObservatie.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(358, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 150);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 128);
            this.labelHelp.TabIndex = 0;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(358, 168);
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
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(449, 168);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // NotificareCDepunereRap54_92
            // 
            this.AcceptButton = this.buttonAccepta;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(546, 210);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotificareCDepunereRap54_92";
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
