/*
 * Collects the filing date, the appraiser and which assets were appraised, then hands them to
 * AnuntDepunereRaportEvaluareDoc, which builds and saves the announcement. The asset choice is
 * preset from the current case, and the appraiser box must not be empty. A side panel shows help
 * for the control that has the focus or the pointer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// Anunțul privind depunerea raportului de evaluare (Legea 85/2014): data depunerii, evaluatorul
    /// și bunurile evaluate; documentul este AnuntDepunereRaportEvaluareDoc.
    /// </summary>
    public class AnuntDepunereRaportEvaluare : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private DateTimePicker dtpDataDepunere;
        private TextBox textBoxEvaluator;
        private ComboBox comboBoxBunuri;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ErrorProvider errorProvider1;
        private IContainer components = null;

        /// <summary>
        /// Textul documentului pentru fiecare alegere din comboBoxBunuri, în aceeași ordine.
        /// </summary>
        private static readonly string[] bunuriEvaluate = { "bunurilor mobile și imobile", "bunurilor mobile", "bunurilor imobile" };

        public AnuntDepunereRaportEvaluare()
        {
            InitializeComponent();
            // Starts from the kinds of assets the case holds: only movable, only immovable, or both.
            bool mobile = Globals.DosarPracticianCurent.BunuriMobile.Count > 0, imobile = Globals.DosarPracticianCurent.BunuriImobile.Count > 0;
            // Movable assets only give index 1 and immovable assets only give index 2. Both kinds,
            // or neither, fall back to index 0, movable and immovable.
            comboBoxBunuri.SelectedIndex = mobile && !imobile ? 1 : (imobile && !mobile ? 2 : 0);
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // The Validating handler runs only when focus leaves the box, so the check is repeated
            // here in case the user never entered it. If eroriValidatori reports an error, no
            // document is generated.
            Validators.textBox_Empty(ref textBoxEvaluator, ref errorProvider1);
            if (Validators.eroriValidatori(errorProvider1, textBoxEvaluator))
            {
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The date text follows the picker's dd.MM.yyyy custom format. The combo index picks
            // the genitive phrase that the document sentence expects.
            AnuntDepunereRaportEvaluareDoc doc = new AnuntDepunereRaportEvaluareDoc(dtpDataDepunere.Text, textBoxEvaluator.Text, bunuriEvaluate[comboBoxBunuri.SelectedIndex]);
            // When the document was not generated, the form stays open and keeps the entered data.
            if (doc.DocumentGenerat)
                Close();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            // The panel is cleared first, so a sender other than the three controls leaves it
            // empty. These handlers serve both focus and mouse events.
            labelHelp.Text = string.Empty;
            if (sender == dtpDataDepunere)
                labelHelp.Text = "Data la care raportul de evaluare a fost depus la dosarul cauzei.";
            if (sender == textBoxEvaluator)
                labelHelp.Text = "Evaluatorul autorizat care a întocmit raportul de evaluare.";
            if (sender == comboBoxBunuri)
                labelHelp.Text = "Bunurile debitorului cuprinse în raportul de evaluare.";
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

        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider1 = new ErrorProvider(this.components) { ContainerControl = this };
            this.dtpDataDepunere = new DateTimePicker { CustomFormat = "dd.MM.yyyy", Format = DateTimePickerFormat.Custom, Location = new Point(110, 19), Size = new Size(100, 20), TabIndex = 0 };
            this.textBoxEvaluator = new TextBox { Location = new Point(110, 48), Size = new Size(180, 20), TabIndex = 1 };
            this.textBoxEvaluator.Validating += (s, e) => Validators.textBox_Empty(ref textBoxEvaluator, ref errorProvider1);
            this.comboBoxBunuri = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 77), Size = new Size(180, 21), TabIndex = 2 };
            this.comboBoxBunuri.Items.AddRange(new object[] { "Bunuri mobile și imobile", "Bunuri mobile", "Bunuri imobile" });
            foreach (Control c in new Control[] { dtpDataDepunere, textBoxEvaluator, comboBoxBunuri })
            {
                c.Enter += this.control_Enter;
                c.Leave += this.control_Leave;
                c.MouseEnter += this.control_Enter;
                c.MouseLeave += this.control_Leave;
            }
            this.groupBox1 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(12, 12), Size = new Size(310, 110), TabIndex = 0, TabStop = false, Text = "Informații anunț" };
            this.groupBox1.Controls.AddRange(new Control[] { dtpDataDepunere, textBoxEvaluator, comboBoxBunuri,
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 23), Text = "Dată depunere" },
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 51), Text = "Evaluator" },
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 80), Text = "Bunuri evaluate" } });
            this.labelHelp = new Label { ForeColor = SystemColors.ControlText, Location = new Point(6, 16), Size = new Size(164, 88) };
            this.groupBox2 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(328, 12), Size = new Size(176, 110), TabStop = false, Text = "Detalii" };
            this.groupBox2.Controls.Add(this.labelHelp);
            this.buttonAccepta = new Button { Image = Properties.Resources.genereaza_document, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(328, 128), Size = new Size(85, 30),
                                              TabIndex = 1, Text = "Acceptă", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.buttonAccepta.Click += this.buttonAccepta_Click;
            this.buttonRenunta = new Button { DialogResult = DialogResult.Cancel, Image = Properties.Resources.renunta, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(419, 128),
                                              Size = new Size(85, 30), TabIndex = 2, Text = "Renunță", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(516, 170);
            this.Controls.AddRange(new Control[] { groupBox1, groupBox2, buttonAccepta, buttonRenunta });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnuntDepunereRaportEvaluare";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Anunț depunere raport de evaluare";
        }
    }
}
