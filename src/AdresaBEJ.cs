/*
 * Dialog that takes an executor's name and a list of enforcement case numbers, and on Acceptă
 * passes both, trimmed, to AdresaBEJDoc. A side panel shows a hint for the text box that has focus
 * or the mouse pointer, and clears it when either leaves. Renunță is the form's cancel button and
 * closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravaZo
{
    public class AdresaBEJ : Form
    {
        private Button buttonRenunta;
        private Button buttonAccepta;
        private GroupBox groupBox1;
        private Label label2;
        private GroupBox groupBox2;
        private Label labelHelp;
        private ErrorProvider errorProvider1;
        private Label label1;
        private TextBox tbDosare;
        private TextBox tbExecutor;

        /// <summary>
        /// Set when the form is constructed, so Globals.DosarPracticianCurent must already be set
        /// by then: -3 under L852014, -2 for any other law.
        /// </summary>
        private int nrAni = Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852014 ? -3 : -2;
        private IContainer components = null;

        public AdresaBEJ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog closes only when the document reports it was generated; otherwise it stays
        /// open with the input kept. Blank fields are passed on as empty strings.
        /// </summary>
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            AdresaBEJDoc doc = new AdresaBEJDoc(this.tbExecutor.Text.Trim(), this.tbDosare.Text.Trim());
            if (doc.DocumentGenerat)
                this.Close();
        }

        private void control_Leave(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;
        }

        /// <summary>
        /// Both text boxes call this on keyboard focus and on mouse hover, so the hint follows
        /// either one.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            this.labelHelp.Text = string.Empty;

            Control control = sender as Control;
            if (control.Equals(this.tbExecutor))
                this.labelHelp.Text = "Numele executorului către care se trimite adresa.";
            if (control.Equals(this.tbDosare))
                this.labelHelp.Text = "Dosarele de executare în privința cărora se trimite adresa.";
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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AdresaBEJ));
            this.buttonRenunta = new Button();
            this.buttonAccepta = new Button();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.tbExecutor = new TextBox();
            this.tbDosare = new TextBox();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(439, 105);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccepta.Image = BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(348, 105);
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
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbDosare);
            this.groupBox1.Controls.Add(this.tbExecutor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(330, 87);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații adresă";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(12, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(79, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Nume executor";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(348, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 87);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 68);
            this.labelHelp.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tbExecutor
            // 
            this.tbExecutor.Location = new Point(109, 19);
            this.tbExecutor.Name = "tbExecutor";
            this.tbExecutor.Size = new Size(200, 20);
            this.tbExecutor.TabIndex = 6;
            this.tbExecutor.Enter += new EventHandler(this.control_Enter);
            this.tbExecutor.Leave += new EventHandler(this.control_Leave);
            this.tbExecutor.MouseEnter += new EventHandler(this.control_Enter);
            this.tbExecutor.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // tbDosare
            // 
            this.tbDosare.Location = new Point(109, 46);
            this.tbDosare.Name = "tbDosare";
            this.tbDosare.Size = new Size(200, 20);
            this.tbDosare.TabIndex = 7;
            this.tbDosare.Enter += new EventHandler(this.control_Enter);
            this.tbDosare.Leave += new EventHandler(this.control_Leave);
            this.tbDosare.MouseEnter += new EventHandler(this.control_Enter);
            this.tbDosare.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label1
            // 
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 34);
            this.label1.TabIndex = 8;
            this.label1.Text = "Număr dosare executare";
            // 
            // AdresaBEJ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(536, 148);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimumSize = new Size(432, 186);
            this.Name = "AdresaBEJ";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adresă BEJ";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
