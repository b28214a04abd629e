/*
 * A dialog that schedules a general meeting of associates or shareholders from a chosen date, time
 * and venue. On load, the time is reset to midnight and labels are adjusted to the procedure type
 * and to the wording returned by Utilities.AsociatiActionari. On accept, the picker's validation
 * runs explicitly, a convocation generator is chosen by the applicable law, and on success the
 * meeting is stored as an AdunareGeneralaAsociati term on the current court file before closing.
 * The main window's agenda is refreshed after every validated accept, whether or not generation
 * succeeded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    #region Public classes

    /// <summary>
    /// clasa ConvocareAGA:
    /// Convocare adunarea generală a acționarilor
    /// </summary>
    public class ConvocareAGA : Form
    {
        #region Controale

        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dateTimePickerDataAGA;
        private Button buttonRenunta;
        private Button buttonAccepta;
        private ErrorProvider errorProvider1;
        private RadioButton radioButtonL2;
        private RadioButton radioButtonL1;
        private Label label4;

        #endregion Controale

        #region Private fields

        /// <summary>
        /// Container pentru controale.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// clasa ConvocareAGA: fereastra principală
        /// </summary>
        private MainWindow mainWindow;

        #endregion Private fields

        #region Constructor

        /// <summary>
        /// clasa ConvocareAGA.
        /// </summary>
        public ConvocareAGA(MainWindow p)
        {
            // Kept so buttonAccepta_Click can refresh the agenda via agendaReset.
            mainWindow = p;
            InitializeComponent();
        }

        #endregion Constructor

        /// <summary>
        /// clasa ConvocareAGA.
        /// </summary>
        private void ConvocareAGA_Load(object sender, EventArgs e)
        {
            // Adding a zero TimeSpan to Date keeps only the day, so a picker showing today at
            // 14:37 starts at today 00:00 and the user must set the hour.
            dateTimePickerDataAGA.Value = dateTimePickerDataAGA.Value.Date + new TimeSpan(0, 0, 0);
            // For both bankruptcy procedures only the option text changes. The location string on
            // accept is built from StatutPractician, not from this label.
            if (Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.SimplificataDeFaliment
                || Globals.DosarPracticianCurent.Procedura == Entitati.StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                radioButtonL1.Text = "sediu lichidator";
            // Overrides the fixed title set in InitializeComponent with the wording chosen by the
            // helper.
            Text = "Convocare adunarea generală a " + Utilities.AsociatiActionari("asociaților");
        }

        #region Events

        #region Control events

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Validating fires only when focus leaves the picker, so it is called directly to
            // refresh errorProvider1 even if the picker was never focused. The new CancelEventArgs
            // is discarded.
            dateTimePickerDataAGA_Validating(sender, new CancelEventArgs());
            if (!Validators.eroriValidatori(errorProvider1, dateTimePickerDataAGA))
            {
                // Splits the value into "dd.MM.yyyy" and 24-hour "HH:mm" strings, matching the
                // picker's custom display format.
                var date = dateTimePickerDataAGA.Value.ToString("dd.MM.yyyy");
                var time = dateTimePickerDataAGA.Value.ToString("HH:mm");
                // Default venue built from the practitioner's status: a status of "Lichidator"
                // gives "sediul lichidatorului judiciar".
                string locatie = "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar";
                string asociati = string.Empty;

                // Only the debtor option overrides the default; with the first option checked the
                // practitioner's office is kept.
                if (radioButtonL2.Checked)
                    locatie = "sediul debitorului";
                asociati = Globals.DosarPracticianCurent.GetAsociati();

                if (Globals.DosarPracticianCurent.LegeAplicata == Entitati.DosarPractician.EnumLege.L852006)
                {
                    var doc = new ConvocareAGADocL85(date, time, asociati, locatie);
                    if (doc.DocumentGenerat)
                    {
                        // Reached only after a successful generation. The term stores the full
                        // picked date-time and the same location text used in the document.
                        var term = new BravaZo.Entitati.Termen(null, null);
                        term.Tip = BravaZo.Entitati.Termen.EnumTipTermen.AdunareGeneralaAsociati;
                        term.DataOraMinut = dateTimePickerDataAGA.Value;
                        term.Locatie = locatie;
                        // The term is updated first, then added to the court file's Termene, and
                        // the file is updated before the form closes.
                        term.Update();
                        Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(term);
                        Globals.DosarPracticianCurent.DosarInstanta.Update();
                        Close();
                    }
                }
                else
                {
                    // Non-L85 generator; the term is recorded the same way on success.
                    var doc = new ConvocareAGADoc(date, time, asociati, locatie);
                    if (doc.DocumentGenerat)
                    {
                        var term = new BravaZo.Entitati.Termen(null, null);
                        term.Tip = BravaZo.Entitati.Termen.EnumTipTermen.AdunareGeneralaAsociati;
                        term.DataOraMinut = dateTimePickerDataAGA.Value;
                        term.Locatie = locatie;
                        term.Update();
                        Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(term);
                        Globals.DosarPracticianCurent.DosarInstanta.Update();
                        Close();
                    }
                }
                // Runs after either branch, including when generation failed and the form stays
                // open.
                mainWindow.agendaReset();
            }
            else
                MessageBox.Show("Există erori în datele introduse.",
                                "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private Label labelHelp;
        private GroupBox groupBox2;

        /// <summary>
        /// Shared hint handler for Enter and MouseEnter; the texts call AsociatiActionari each
        /// time, so they follow the same wording as the title.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            var control = sender as Control;
            if (control.Equals(dateTimePickerDataAGA))
                labelHelp.Text = "Data și ora când va fi convocată adunarea generală a " + 
                    Utilities.AsociatiActionari("asociaților");
            if (control.Equals(radioButtonL1) || control.Equals(radioButtonL2))
                labelHelp.Text = "Locația în care se va desfășura adunarea generală a " + 
                    Utilities.AsociatiActionari("asociaților");
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        #region Validări

        /// <summary>
        /// clasa ConvocareAGA: evenimentul de validare pentru dateTimePickerDataAGA.
        /// </summary>
        private void dateTimePickerDataAGA_Validating(object sender, CancelEventArgs e)
        {
            // The picker goes by value and the provider by reference. e.Cancel is never set, so
            // focus is never held on the picker.
            Validators.dateTimePicker_Hour(dateTimePickerDataAGA, ref errorProvider1);
        }

        #endregion Validări

        #endregion Control events

        #endregion Events

        #region Initialize and dispose of components

        /// <summary>
        /// ConvocareAGA: distrugerea componentelor clasei.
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
        /// Builds the controls with the first venue option checked and the picker in "dd.MM.yyyy
        /// HH:mm" format, and wires the hint, validation and Load handlers. The cancel button is
        /// also the form's CancelButton, so Escape closes the dialog without running any accept
        /// logic.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ConvocareAGA));
            groupBox1 = new GroupBox();
            radioButtonL2 = new RadioButton();
            radioButtonL1 = new RadioButton();
            label4 = new Label();
            label1 = new Label();
            dateTimePickerDataAGA = new DateTimePicker();
            buttonRenunta = new Button();
            buttonAccepta = new Button();
            errorProvider1 = new ErrorProvider(components);
            groupBox2 = new GroupBox();
            labelHelp = new Label();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)errorProvider1).BeginInit();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(radioButtonL2);
            groupBox1.Controls.Add(radioButtonL1);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(dateTimePickerDataAGA);
            groupBox1.ForeColor = SystemColors.HotTrack;
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(222, 93);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Informații convocare";
            // 
            // radioButtonL2
            // 
            radioButtonL2.AutoSize = true;
            radioButtonL2.ForeColor = SystemColors.ControlText;
            radioButtonL2.Location = new Point(70, 68);
            radioButtonL2.Name = "radioButtonL2";
            radioButtonL2.Size = new Size(85, 17);
            radioButtonL2.TabIndex = 3;
            radioButtonL2.Text = "sediu debitor";
            radioButtonL2.UseVisualStyleBackColor = true;
            radioButtonL2.Enter += new EventHandler(control_Enter);
            radioButtonL2.Leave += new EventHandler(control_Leave);
            radioButtonL2.MouseEnter += new EventHandler(control_Enter);
            radioButtonL2.MouseLeave += new EventHandler(control_Leave);
            // 
            // radioButtonL1
            // 
            radioButtonL1.AutoSize = true;
            radioButtonL1.Checked = true;
            radioButtonL1.ForeColor = SystemColors.ControlText;
            radioButtonL1.Location = new Point(70, 45);
            radioButtonL1.Name = "radioButtonL1";
            radioButtonL1.Size = new Size(112, 17);
            radioButtonL1.TabIndex = 2;
            radioButtonL1.TabStop = true;
            radioButtonL1.Text = "sediu administrator";
            radioButtonL1.UseVisualStyleBackColor = true;
            radioButtonL1.Enter += new EventHandler(control_Enter);
            radioButtonL1.Leave += new EventHandler(control_Leave);
            radioButtonL1.MouseEnter += new EventHandler(control_Enter);
            radioButtonL1.MouseLeave += new EventHandler(control_Leave);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(6, 47);
            label4.Name = "label4";
            label4.Size = new Size(42, 13);
            label4.TabIndex = 11;
            label4.Text = "Locație";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(6, 25);
            label1.Name = "label1";
            label1.Size = new Size(58, 13);
            label1.TabIndex = 4;
            label1.Text = "Data și ora";
            // 
            // dateTimePickerDataAGA
            // 
            dateTimePickerDataAGA.CustomFormat = "dd.MM.yyyy HH:mm";
            dateTimePickerDataAGA.Format = DateTimePickerFormat.Custom;
            dateTimePickerDataAGA.Location = new Point(70, 19);
            dateTimePickerDataAGA.Name = "dateTimePickerDataAGA";
            dateTimePickerDataAGA.Size = new Size(130, 20);
            dateTimePickerDataAGA.TabIndex = 0;
            dateTimePickerDataAGA.Enter += new EventHandler(control_Enter);
            dateTimePickerDataAGA.Leave += new EventHandler(control_Leave);
            dateTimePickerDataAGA.MouseEnter += new EventHandler(control_Enter);
            dateTimePickerDataAGA.MouseLeave += new EventHandler(control_Leave);
            dateTimePickerDataAGA.Validating += new CancelEventHandler(dateTimePickerDataAGA_Validating);
            // 
            // buttonRenunta
            // 
            buttonRenunta.DialogResult = DialogResult.Cancel;
            buttonRenunta.Image = global::BravaZo.Properties.Resources.renunta;
            buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            buttonRenunta.Location = new Point(331, 111);
            buttonRenunta.Name = "buttonRenunta";
            buttonRenunta.Size = new Size(85, 30);
            buttonRenunta.TabIndex = 2;
            buttonRenunta.Text = "Renunță";
            buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            buttonAccepta.Image = global::BravaZo.Properties.Resources.genereaza_document;
            buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            buttonAccepta.Location = new Point(240, 111);
            buttonAccepta.Name = "buttonAccepta";
            buttonAccepta.Size = new Size(85, 30);
            buttonAccepta.TabIndex = 1;
            buttonAccepta.Text = "Acceptă";
            buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            buttonAccepta.UseVisualStyleBackColor = true;
            buttonAccepta.Click += new EventHandler(buttonAccepta_Click);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(labelHelp);
            groupBox2.ForeColor = SystemColors.HotTrack;
            groupBox2.Location = new Point(240, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(176, 93);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            labelHelp.ForeColor = SystemColors.ControlText;
            labelHelp.Location = new Point(6, 16);
            labelHelp.Name = "labelHelp";
            labelHelp.Size = new Size(164, 69);
            labelHelp.TabIndex = 0;
            // 
            // ConvocareAGA
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonRenunta;
            ClientSize = new Size(432, 155);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(buttonRenunta);
            Controls.Add(buttonAccepta);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimumSize = new Size(448, 193);
            Name = "ConvocareAGA";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Convocare adunarea generală a asociaților";
            Load += new EventHandler(ConvocareAGA_Load);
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
