/*
 * Hosts the shared report dialog. InitializeComponent lays out the hearing date, the help panel
 * and the two buttons. Each derived constructor then stacks its fields under the date through the
 * Adauga helpers, which advance y and resize the form. Entering or hovering a field shows its help
 * text from ajutor. Amount boxes filter keys, validate on leaving and are kept in sume, so Acceptă
 * refuses to generate while any of them holds an error. Derived classes override Genereaza; the
 * base version returns false, which keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Fereastra comună a rapoartelor pe art. 21/59, 54/92, 106/144 și 122/160: termenul (data
    /// ședinței) pentru care se depune raportul, câmpurile raportului, pe care clasa derivată le
    /// adaugă în constructor cu AdaugaData/AdaugaSuma/AdaugaText/AdaugaOptiune, panoul "Detalii"
    /// cu ajutorul câmpului curent și butoanele Acceptă/Renunță. Acceptă cheamă Genereaza și
    /// închide fereastra doar dacă documentul a fost generat.
    /// </summary>
    public class RaportArtForm : Form
    {
        #region Controale
        private GroupBox groupBox1;
        private Label label1;
        protected DateTimePicker dtpDataDepunere;
        private GroupBox groupBox2;
        private Label labelHelp;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ErrorProvider errorProvider1;
        private IContainer components = null;
        #endregion

        #region Variabile
        /// <summary>
        /// Help text per control. Articol fills the date picker's entry and AdaugaCamp fills every
        /// added field's.
        /// </summary>
        private readonly Dictionary<Control, string> ajutor = new Dictionary<Control, string>();
        /// <summary>
        /// Every amount box, in the order added; only these are checked for errors on Acceptă.
        /// </summary>
        private readonly List<TextBox> sume = new List<TextBox>();
        /// <summary>
        /// Poziția verticală a următorului câmp în groupBox1.
        /// </summary>
        private int y = 53;
        #endregion

        public RaportArtForm()
        {
            // InitializeComponent must run before the prefill and before derived constructors,
            // which run after this one and add fields to the groupBox1 it creates.
            InitializeComponent();
            // Prefilled with the case's next hearing, as in the other report dialogs.
            dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
        }

        /// <summary>
        /// Formularea Legii 85/2006 (dosarul curent), altfel a Legii 85/2014.
        /// </summary>
        protected static bool L85 { get { return Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006; } }

        /// <summary>
        /// Titlul ferestrei și ajutorul termenului, pentru articolul raportului.
        /// </summary>
        protected void Articol(string articol)
        {
            // Called by derived constructors. Without it the title stays "Raport" and the date
            // picker shows no help.
            Text = "Raport art. " + articol;
            ajutor[dtpDataDepunere] = "Termenul pentru care se va depune raportul pe art. " + articol + ".";
        }

        /// <summary>
        /// Generează documentul din câmpurile ferestrei; true dacă a fost generat.
        /// </summary>
        protected virtual bool Genereaza()
        {
            return false;
        }

        #region Campuri
        private T AdaugaCamp<T>(string eticheta, T control, string textAjutor, int latime, int inaltime) where T : Control
        {
            // An empty label, as AdaugaOptiune passes, skips the label and puts the control at the
            // left edge instead of at x 150.
            if (eticheta.Length > 0)
                groupBox1.Controls.Add(new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, y + 4), Text = eticheta });
            control.Location = new Point(eticheta.Length > 0 ? 150 : 6, y);
            control.Size = new Size(latime, inaltime);
            control.ForeColor = SystemColors.ControlText;
            // Counts the controls already in the box, including a label just added, so the tab
            // order follows the order in which fields are added.
            control.TabIndex = groupBox1.Controls.Count;
            ajutor[control] = textAjutor;
            control.Enter += control_Enter;
            control.Leave += control_Leave;
            control.MouseEnter += control_Enter;
            control.MouseLeave += control_Leave;
            groupBox1.Controls.Add(control);
            // Each field takes its height plus 6 pixels. y starts at 53, just under the date
            // picker (27 + 20 + 6). A 20-pixel field moves it to 79; a 90-pixel text box would
            // move it from 53 to 149.
            y += inaltime + 6;
            Aranjeaza();
            return control;
        }

        protected DateTimePicker AdaugaData(string eticheta, DateTime valoare, string textAjutor)
        {
            return AdaugaCamp(eticheta, new DateTimePicker { CustomFormat = "dd.MM.yyyy", Format = DateTimePickerFormat.Custom, Value = valoare }, textAjutor, 100, 20);
        }

        /// <summary>
        /// O sumă în lei, de forma 123 sau 123,45; goală înseamnă zero.
        /// </summary>
        protected TextBox AdaugaSuma(string eticheta, string textAjutor)
        {
            TextBox tb = AdaugaCamp(eticheta, new TextBox { TextAlign = HorizontalAlignment.Right }, textAjutor, 120, 20);
            tb.KeyPress += textBox_KeyPress;
            tb.Validating += textBox_Validating;
            sume.Add(tb);
            return tb;
        }

        /// <summary>
        /// Un text pe mai multe rânduri; fiecare rând devine un element al listei din raport.
        /// </summary>
        protected TextBox AdaugaText(string eticheta, string textAjutor)
        {
            return AdaugaCamp(eticheta, new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }, textAjutor, 226, 90);
        }

        protected RadioButton AdaugaOptiune(string text, bool bifat, string textAjutor)
        {
            // Both options of a report sit in groupBox1, so checking one clears the other.
            return AdaugaCamp("", new RadioButton { Text = text, Checked = bifat }, textAjutor, 370, 20);
        }

        protected static decimal Suma(TextBox tb)
        {
            // ro-RO uses the comma as decimal separator, so "123,45" parses to 123.45; an empty
            // box counts as 0.
            return tb.Text.Length == 0 ? 0 : decimal.Parse(tb.Text, CultureInfo.GetCultureInfo("ro-RO"));
        }

        /// <summary>
        /// groupBox1 crește cu fiecare câmp; panoul de ajutor și butoanele o urmează.
        /// </summary>
        private void Aranjeaza()
        {
            // Trace for RaportArt160's six 20-pixel fields: y = 53 + 6 × 26 = 209, so groupBox1 is
            // 213 high. The buttons then sit at 12 + 213 + 6 = 231, and the client area is 231 +
            // 30 + 12 = 273 high.
            groupBox1.Height = y + 4;
            groupBox2.Height = groupBox1.Height;
            labelHelp.Height = groupBox2.Height - 22;
            buttonAccepta.Top = buttonRenunta.Top = groupBox1.Bottom + 6;
            ClientSize = new Size(ClientSize.Width, buttonAccepta.Bottom + 12);
        }
        #endregion

        #region Evenimente
        /// <summary>
        /// Clicking the button takes focus from the amount box being edited, so its Validating has
        /// already set or cleared that box's error.
        /// </summary>
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // Boxes still holding a bad amount keep their error; nothing is generated then.
            foreach (TextBox tb in sume)
                if (errorProvider1.GetError(tb).Length > 0)
                {
                    MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            // A false result, from the base version or from generation that did not produce a
            // document, leaves the dialog open with its values.
            if (Genereaza())
                Close();
        }

        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and the comma reach the box.
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || e.KeyChar == ',');
        }

        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            // Accepts up to 15 digits, optionally followed by a comma and exactly two decimals.
            // "123" and "123,45" pass; "123,4" and ",5" get the message. Because e.Cancel is never
            // set, focus still moves on, and only Acceptă blocks on the error.
            errorProvider1.SetError(textBox, Regex.IsMatch(textBox.Text, @"^[0-9]{1,15}([,][0-9]{2})?$") || textBox.Text.Length == 0 ? string.Empty : "Suma trebuie să fie de forma 123 sau 123,45");
        }

        private void control_Enter(object sender, EventArgs e)
        {
            string text;
            // The date picker and every added field have entries; any other control clears the
            // panel.
            labelHelp.Text = ajutor.TryGetValue((Control)sender, out text) ? text : string.Empty;
        }

        private void control_Leave(object sender, EventArgs e)
        {
            // Leaving by focus or by mouse clears the panel, even if the control is still hovered
            // or focused.
            labelHelp.Text = string.Empty;
        }
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.dtpDataDepunere = new DateTimePicker();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDataDepunere);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(382, 63);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații raport";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(6, 31);
            this.label1.Name = "label1";
            this.label1.Text = "Dată ședință";
            // 
            // dtpDataDepunere
            // 
            this.dtpDataDepunere.CustomFormat = "dd.MM.yyyy";
            this.dtpDataDepunere.Format = DateTimePickerFormat.Custom;
            this.dtpDataDepunere.Location = new Point(150, 27);
            this.dtpDataDepunere.Name = "dtpDataDepunere";
            this.dtpDataDepunere.Size = new Size(100, 20);
            this.dtpDataDepunere.TabIndex = 0;
            this.dtpDataDepunere.Enter += new EventHandler(this.control_Enter);
            this.dtpDataDepunere.Leave += new EventHandler(this.control_Leave);
            this.dtpDataDepunere.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpDataDepunere.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(400, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 63);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(164, 41);
            this.labelHelp.TabIndex = 0;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(400, 81);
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
            this.buttonRenunta.Location = new Point(491, 81);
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
            // RaportArtForm
            // 
            // The fields are placed in pixels after InitializeComponent, so no scaling is applied
            // to the ones placed here either.
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(588, 123);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RaportArtForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Raport";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
