/*
 * A dialog that collects the newspaper name and the person the invoice is issued to, then passes
 * both to one of six document generators. The generator is chosen by the current case's applicable
 * law and procedure type. On load, the newspaper box is filled from stored preferences, and the
 * practitioner option is relabelled for general insolvency. On accept, the text box is checked
 * through the Validators helper and a changed newspaper name is saved back to preferences. The
 * form closes only when the chosen generator reports its document as generated, while the
 * right-hand panel shows a hint for the input under the focus or mouse.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravaZo
{
    #region Public classes

    /// <summary>
    /// Clasa ComandaFerma:
    /// Comandă de publicare a notificării în Monitorul Oficial al României Partea a IV-a
    /// Cauza: Deschiderea procedurii insolventei (sau falimentului)
    /// </summary>
    public class ComandaFerma : Form
    {
        #region Controale

        private Label label1;
        private TextBox textBoxNumeCotidian;
        private Label label2;
        private RadioButton radioButtonDebitor;
        /// <summary>
        /// Checked by default in InitializeComponent, so the contact type stays "lichidator" unless
        /// the user picks the debtor option.
        /// </summary>
        private RadioButton radioButtonLichidator;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private GroupBox groupBox1;
        /// <summary>
        /// Created inside components, so Dispose releases it. It is handed to the Validators
        /// helpers both when the text box validates and when Accept is clicked.
        /// </summary>
        private ErrorProvider errorProvider1;

        #endregion Controale

        #region Private fields

        /// <summary>
        /// Container pentru controale.
        /// </summary>
        private IContainer components = null;

        #endregion Private fields

        #region Constructor

        /// <summary>
        /// Clasa ComandaFerma.
        /// </summary>
        public ComandaFerma()
        {
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// Clasa ComandaFerma.
        /// </summary>
        private void ComandaFerma_Load(object sender, EventArgs e)
        {
            // Only the displayed label changes here. buttonAccepta_Click still passes "lichidator"
            // to the generator whenever this option is checked.
            if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa)
                radioButtonLichidator.Text = "administratorului judiciar";
            // Proposes the stored newspaper name again. buttonAccepta_Click writes it back only
            // when the user edits it.
            textBoxNumeCotidian.Text = Entitati.Preferinte.Cotidian;
        }

        #region Events

        #region Control events

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Generation proceeds only when the helper reports no error for the text box.
            // Otherwise a warning box is shown and the form stays open.
            if (!Validators.eroriValidatori(errorProvider1, textBoxNumeCotidian))
            {
                // Any state other than the debtor option being checked yields "lichidator",
                // whatever the second option's label reads.
                string tipPersoanaContact = radioButtonDebitor.Checked ? "debitor" : "lichidator";
                // string.Equals here is ordinal and case-sensitive, so "Ziar" versus "ziar" counts
                // as a change. The preference is saved before generation, so it persists even if
                // the document then fails.
                if (!textBoxNumeCotidian.Text.Equals(Entitati.Preferinte.Cotidian))
                {
                    Entitati.Preferinte.Cotidian = textBoxNumeCotidian.Text;
                    Entitati.Preferinte.Update();
                }

                // L852006 selects the three L85 generator classes; every other law value falls to
                // the else branch.
                if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006)
                {
                    // A procedure value matching none of the three cases does nothing, leaving the
                    // form open with no message.
                    switch (Globals.DosarPracticianCurent.Procedura)
                    {
                        case Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa:
                            // The generator does its work during construction; the form closes
                            // only if DocumentGenerat is set, otherwise the user can retry or
                            // cancel.
                            var doc = new ComandaFermaDPGIL85(textBoxNumeCotidian.Text, tipPersoanaContact);
                            if (doc.DocumentGenerat)
                                Close();
                            break;
                        case Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment:
                            var doc2 = new ComandaFermaDPSFL85(textBoxNumeCotidian.Text, tipPersoanaContact);
                            if (doc2.DocumentGenerat)
                                Close();
                            break;
                        case Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment:
                            var doc3 = new ComandaFermaDPGFL85(textBoxNumeCotidian.Text, tipPersoanaContact);
                            if (doc3.DocumentGenerat)
                                Close();
                            break;
                    }
                }
                else
                {
                    // Same mapping as above for the non-L85 generator classes, with the same
                    // close-on-success rule.
                    switch (Globals.DosarPracticianCurent.Procedura)
                    {
                        case Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa:
                            var doc = new ComandaFermaDPGI(textBoxNumeCotidian.Text, tipPersoanaContact);
                            if (doc.DocumentGenerat)
                                Close();
                            break;
                        case Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment:
                            var doc2 = new ComandaFermaDPSF(textBoxNumeCotidian.Text, tipPersoanaContact);
                            if (doc2.DocumentGenerat)
                                Close();
                            break;
                        case Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment:
                            var doc3 = new ComandaFermaDPGF(textBoxNumeCotidian.Text, tipPersoanaContact);
                            if (doc3.DocumentGenerat)
                                Close();
                            break;
                    }
                }
            }
            else
                MessageBox.Show("Există erori în datele introduse.",
                                "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private Label labelHelp;
        private GroupBox groupBox2;

        /// <summary>
        /// Shared by Enter and MouseEnter of the text box and both radio buttons. Clearing first
        /// leaves the panel empty for any sender that matches neither test.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            var control = sender as Control;
            if (control.Equals(textBoxNumeCotidian))
                labelHelp.Text = "Cotidianul către care va fi trimisă comanda fermă de publicare a notificării.";
            if (control.Equals(radioButtonLichidator) || control.Equals(radioButtonDebitor))
                labelHelp.Text = "Persoana pe numele căreia va fi emisă factura.";
        }

        /// <summary>
        /// Also wired to MouseLeave, so moving the mouse off a control clears the hint even while
        /// that control keeps focus.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        #region Validări

        /// <summary>
        /// clasa ComandaFerma: evenimentul de validare pentru textBoxNumeCotidian.
        /// </summary>
        private void textBoxNumeCotidian_Validating(object sender, CancelEventArgs e)
        {
            // The CancelEventArgs is never touched, so focus can leave the box whatever the helper
            // finds; errors surface only through errorProvider1.
            Validators.textBox_Empty(ref textBoxNumeCotidian, ref errorProvider1);
        }

        #endregion Validări

        #endregion Control events

        #endregion Events

        #region Initialize and dispose of components

        /// <summary>
        /// ComandaFerma: distrugerea componentelor clasei.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal are the container's components, including errorProvider1,
            // released before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clasa ComandaFerma: inițializarea componentelor clasei.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ComandaFerma));
            label1 = new Label();
            textBoxNumeCotidian = new TextBox();
            label2 = new Label();
            radioButtonDebitor = new RadioButton();
            radioButtonLichidator = new RadioButton();
            buttonAccepta = new Button();
            buttonRenunta = new Button();
            groupBox1 = new GroupBox();
            errorProvider1 = new ErrorProvider(components);
            groupBox2 = new GroupBox();
            labelHelp = new Label();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)errorProvider1).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(6, 16);
            label1.Name = "label1";
            label1.Size = new Size(45, 13);
            label1.TabIndex = 0;
            label1.Text = "Cotidian";
            // 
            // textBoxNumeCotidian
            // 
            textBoxNumeCotidian.ForeColor = SystemColors.ControlText;
            textBoxNumeCotidian.Location = new Point(154, 13);
            textBoxNumeCotidian.Name = "textBoxNumeCotidian";
            textBoxNumeCotidian.Size = new Size(133, 20);
            textBoxNumeCotidian.TabIndex = 0;
            textBoxNumeCotidian.Enter += new EventHandler(control_Enter);
            textBoxNumeCotidian.Leave += new EventHandler(control_Leave);
            textBoxNumeCotidian.MouseEnter += new EventHandler(control_Enter);
            textBoxNumeCotidian.MouseLeave += new EventHandler(control_Leave);
            textBoxNumeCotidian.Validating += new CancelEventHandler(textBoxNumeCotidian_Validating);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(6, 41);
            label2.Name = "label2";
            label2.Size = new Size(137, 13);
            label2.TabIndex = 2;
            label2.Text = "Factura se emite pe numele";
            // 
            // radioButtonDebitor
            // 
            radioButtonDebitor.AutoSize = true;
            radioButtonDebitor.ForeColor = SystemColors.ControlText;
            radioButtonDebitor.Location = new Point(326, 39);
            radioButtonDebitor.Name = "radioButtonDebitor";
            radioButtonDebitor.Size = new Size(73, 17);
            radioButtonDebitor.TabIndex = 2;
            radioButtonDebitor.Text = "debitorului";
            radioButtonDebitor.UseVisualStyleBackColor = true;
            radioButtonDebitor.Enter += new EventHandler(control_Enter);
            radioButtonDebitor.Leave += new EventHandler(control_Leave);
            radioButtonDebitor.MouseEnter += new EventHandler(control_Enter);
            radioButtonDebitor.MouseLeave += new EventHandler(control_Leave);
            // 
            // radioButtonLichidator
            // 
            radioButtonLichidator.AutoSize = true;
            radioButtonLichidator.Checked = true;
            radioButtonLichidator.ForeColor = SystemColors.ControlText;
            radioButtonLichidator.Location = new Point(154, 39);
            radioButtonLichidator.Name = "radioButtonLichidator";
            radioButtonLichidator.Size = new Size(119, 17);
            radioButtonLichidator.TabIndex = 1;
            radioButtonLichidator.TabStop = true;
            radioButtonLichidator.Text = "lichidatorului judiciar";
            radioButtonLichidator.UseVisualStyleBackColor = true;
            radioButtonLichidator.Enter += new EventHandler(control_Enter);
            radioButtonLichidator.Leave += new EventHandler(control_Leave);
            radioButtonLichidator.MouseEnter += new EventHandler(control_Enter);
            radioButtonLichidator.MouseLeave += new EventHandler(control_Leave);
            // 
            // buttonAccepta
            // 
            buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            buttonAccepta.Location = new Point(423, 86);
            buttonAccepta.Name = "buttonAccepta";
            buttonAccepta.Size = new Size(85, 30);
            buttonAccepta.TabIndex = 1;
            buttonAccepta.Text = "Acceptă";
            buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            buttonAccepta.UseVisualStyleBackColor = true;
            buttonAccepta.Click += new EventHandler(buttonAccepta_Click);
            // 
            // buttonRenunta
            // 
            buttonRenunta.DialogResult = DialogResult.Cancel;
            buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            buttonRenunta.Location = new Point(514, 86);
            buttonRenunta.Name = "buttonRenunta";
            buttonRenunta.Size = new Size(85, 30);
            buttonRenunta.TabIndex = 2;
            buttonRenunta.Text = "Renunță";
            buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(textBoxNumeCotidian);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(radioButtonDebitor);
            groupBox1.Controls.Add(radioButtonLichidator);
            groupBox1.ForeColor = SystemColors.HotTrack;
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(406, 68);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Informații comandă fermă";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(labelHelp);
            groupBox2.ForeColor = SystemColors.HotTrack;
            groupBox2.Location = new Point(424, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(175, 68);
            groupBox2.TabIndex = 12;
            groupBox2.TabStop = false;
            groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            labelHelp.ForeColor = SystemColors.ControlText;
            labelHelp.Location = new Point(6, 16);
            labelHelp.Name = "labelHelp";
            labelHelp.Size = new Size(163, 49);
            labelHelp.TabIndex = 0;
            // 
            // ComandaFerma
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonRenunta;
            ClientSize = new Size(611, 128);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(buttonRenunta);
            Controls.Add(buttonAccepta);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimumSize = new Size(627, 166);
            Name = "ComandaFerma";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Comandă fermă";
            Load += new EventHandler(ComandaFerma_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)errorProvider1).EndInit();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Initialize and dispose of components
    }

    #endregion Public classes
}
