/*
 * This dialog collects the start date and time, the place, the debtor representatives to convoke
 * and any extra text, then builds the inventory convocation document. Only after that document is
 * actually saved does the dialog store a deadline of type ConvocareInventariere, add it to the
 * current court file, save that file, refresh the main window's agenda and close. If saving fails,
 * nothing is stored and the form stays open for another try.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Convoacă reprezentanții debitorului la inventarierea bunurilor: data și ora, locul,
    /// persoanele convocate. După generarea documentului, inventarierea intră în termenele
    /// dosarului (tipul ConvocareInventariere) și agenda se reîncarcă.
    /// </summary>
    public class ConvocareInventariere : Form
    {
        /// <summary>
        /// The main window, kept so its agenda can be reloaded after a deadline is added.
        /// </summary>
        private MainWindow p;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private DateTimePicker dtpData;
        private RadioButton radioButtonDebitor;
        private RadioButton radioButtonAltaLocatie;
        private TextBox textBoxLocatie;
        private CheckedListBox clbConvocati;
        private TextBox textBoxInformatii;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ErrorProvider errorProvider1;
        private IContainer components = null;

        public ConvocareInventariere(MainWindow p)
        {
            this.p = p;
            InitializeComponent();
        }

        private void ConvocareInventariere_Load(object sender, EventArgs e)
        {
            // Clears the time of day to 00:00 while keeping today's date, so the user has to set
            // the start hour.
            dtpData.Value = dtpData.Value.Date + new TimeSpan(0, 0, 0);
            // Sunt propuși, bifați, administratorii statutari și administratorul special ai debitorului.
            foreach (Reprezentant r in Globals.DosarPracticianCurent.Debitor.Reprezentanti)
                if (r.AdministratorSocial || r.AdministratorSpecial)
                    clbConvocati.Items.Add(r.Denumire, true);
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only the CheckedChanged event of radioButtonAltaLocatie is wired, which is enough
            // because selecting either button toggles it. The box is disabled at start to match
            // the default "sediu debitor" choice.
            textBoxLocatie.Enabled = radioButtonAltaLocatie.Checked;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            Validators.dateTimePicker_Hour(dtpData, ref errorProvider1);
            // An empty string clears an earlier error, so a location is required only when "altă
            // locație" is selected.
            errorProvider1.SetError(textBoxLocatie, radioButtonAltaLocatie.Checked && textBoxLocatie.Text.Trim().Length == 0 ? "Completați locația inventarierii." : "");
            if (Validators.eroriValidatori(errorProvider1, dtpData, textBoxLocatie))
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The exact text "sediul debitorului" is what makes the document append the debtor's
            // address. Changing it silently drops that address.
            string locatie = radioButtonDebitor.Checked ? "sediul debitorului" : textBoxLocatie.Text.Trim();
            List<string> convocati = new List<string>();
            foreach (object item in clbConvocati.CheckedItems)
                convocati.Add(item.ToString());

            // The document is generated inside this constructor. The date has no slashes, so it
            // appears unchanged in the file name, for example "05.03.2024".
            ConvocareInventariereDoc doc = new ConvocareInventariereDoc(dtpData.Value.ToString("dd.MM.yyyy"), dtpData.Value.ToString("HH:mm"), locatie, convocati, textBoxInformatii.Text);
            // DocumentGenerat stays true only when the file was saved.
            if (doc.DocumentGenerat)
            {
                // La fel ca termenul de licitație al publicației de vânzare: se salvează termenul,
                // apoi dosarul cu termenul adăugat.
                Termen t = new Termen(null, null);
                // The deadline is saved first, then added to the court file, which is saved with
                // it. With two people checked, Detalii reads "Inventarierea bunurilor debitorului;
                // convocați: A, B".
                t.Tip = Termen.EnumTipTermen.ConvocareInventariere;
                t.DataOraMinut = dtpData.Value;
                t.Locatie = locatie;
                t.Detalii = "Inventarierea bunurilor debitorului" + (convocati.Count > 0 ? "; convocați: " + string.Join(", ", convocati) : "");
                t.Update();
                Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(t);
                Globals.DosarPracticianCurent.DosarInstanta.Update();
                // The agenda is refreshed so the new deadline shows before the dialog closes.
                p.agendaReset();
                Close();
            }
        }

        /// <summary>
        /// Keyboard focus and mouse hover both call this handler. The text is cleared first, so a
        /// control with no matching text leaves the help panel empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = sender as Control;
            if (c.Equals(dtpData)) labelHelp.Text = "Data și ora la care va începe inventarierea bunurilor debitorului.";
            if (c.Equals(radioButtonDebitor) || c.Equals(radioButtonAltaLocatie) || c.Equals(textBoxLocatie)) labelHelp.Text = "Locul în care se va face inventarierea.";
            if (c.Equals(clbConvocati)) labelHelp.Text = "Reprezentanții debitorului (administratori statutari, administrator special) convocați la inventariere.";
            if (c.Equals(textBoxInformatii)) labelHelp.Text = "Informații suplimentare care vor fi adăugate la sfârșitul documentului.";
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates a 72×30 label at x 6 and the given y, used for the four captions in groupBox1.
        /// </summary>
        private Label Eticheta(string nume, string text, int y)
        {
            Label l = new Label();
            l.ForeColor = SystemColors.ControlText;
            l.Location = new Point(6, y);
            l.Name = nume;
            l.Size = new Size(72, 30);
            l.Text = text;
            return l;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.label1 = Eticheta("label1", "Data și ora", 22);
            this.label2 = Eticheta("label2", "Locație", 48);
            this.label3 = Eticheta("label3", "Convocați", 100);
            this.label4 = Eticheta("label4", "Informații suplimentare", 190);
            this.dtpData = new DateTimePicker();
            this.radioButtonDebitor = new RadioButton();
            this.radioButtonAltaLocatie = new RadioButton();
            this.textBoxLocatie = new TextBox();
            this.clbConvocati = new CheckedListBox();
            this.textBoxInformatii = new TextBox();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtpData.Format = DateTimePickerFormat.Custom;
            this.dtpData.Location = new Point(84, 19);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new Size(130, 20);
            this.dtpData.TabIndex = 0;
            // 
            // radioButtonDebitor, radioButtonAltaLocatie, textBoxLocatie
            // 
            this.radioButtonDebitor.AutoSize = true;
            this.radioButtonDebitor.Checked = true;
            this.radioButtonDebitor.ForeColor = SystemColors.ControlText;
            this.radioButtonDebitor.Location = new Point(84, 46);
            this.radioButtonDebitor.Name = "radioButtonDebitor";
            this.radioButtonDebitor.TabIndex = 1;
            this.radioButtonDebitor.TabStop = true;
            this.radioButtonDebitor.Text = "sediu debitor";
            this.radioButtonAltaLocatie.AutoSize = true;
            this.radioButtonAltaLocatie.ForeColor = SystemColors.ControlText;
            this.radioButtonAltaLocatie.Location = new Point(84, 70);
            this.radioButtonAltaLocatie.Name = "radioButtonAltaLocatie";
            this.radioButtonAltaLocatie.TabIndex = 2;
            this.radioButtonAltaLocatie.Text = "altă locație";
            this.radioButtonAltaLocatie.CheckedChanged += new EventHandler(this.radioButton_CheckedChanged);
            this.textBoxLocatie.Enabled = false;
            this.textBoxLocatie.Location = new Point(180, 69);
            this.textBoxLocatie.Name = "textBoxLocatie";
            this.textBoxLocatie.Size = new Size(250, 20);
            this.textBoxLocatie.TabIndex = 3;
            // 
            // clbConvocati
            // 
            this.clbConvocati.CheckOnClick = true;
            this.clbConvocati.Location = new Point(84, 98);
            this.clbConvocati.Name = "clbConvocati";
            this.clbConvocati.Size = new Size(346, 79);
            this.clbConvocati.TabIndex = 4;
            // 
            // textBoxInformatii
            // 
            this.textBoxInformatii.Location = new Point(84, 188);
            this.textBoxInformatii.Multiline = true;
            this.textBoxInformatii.Name = "textBoxInformatii";
            this.textBoxInformatii.Size = new Size(346, 70);
            this.textBoxInformatii.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.dtpData, this.label2, this.radioButtonDebitor, this.radioButtonAltaLocatie,
                this.textBoxLocatie, this.label3, this.clbConvocati, this.label4, this.textBoxInformatii });
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(446, 270);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații convocare";
            foreach (Control c in new Control[] { this.dtpData, this.radioButtonDebitor, this.radioButtonAltaLocatie, this.textBoxLocatie, this.clbConvocati, this.textBoxInformatii })
            {
                c.Enter += new EventHandler(this.control_Enter);
                c.Leave += new EventHandler(this.control_Leave);
                c.MouseEnter += new EventHandler(this.control_Enter);
                c.MouseLeave += new EventHandler(this.control_Leave);
            }
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(464, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 270);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 240);
            // 
            // buttonAccepta, buttonRenunta
            // 
            this.buttonAccepta.Image = BravaZo.Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(464, 288);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 1;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(555, 288);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 2;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ConvocareInventariere
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(652, 328);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvocareInventariere";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Convocare la inventariere";
            this.Load += new EventHandler(this.ConvocareInventariere_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
