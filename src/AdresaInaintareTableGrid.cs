/*
 * Lets the user pick a claims table and its date, then builds the court cover letter from them.
 * Choosing a table looks up the open case's term of that type. If one exists, its date is copied
 * into the picker. Acceptă passes the combo text and the picker text to
 * AdresaInaintareTableGridDoc, whose constructor produces the document. While a field has focus or
 * the mouse is over it, the side label shows a hint for that field, and leaving clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Properties;

namespace BravaZo
{
    /// <summary>
    /// Adresa de înaintare către instanță a unui tabel de creanțe: tabelul și data întocmirii lui,
    /// luată din termenul dosarului pentru acel tabel când există. Scrisoarea este
    /// AdresaInaintareTableGridDoc; dialogul se închide doar dacă ea a fost generată.
    /// </summary>
    public class AdresaInaintareTableGrid : Form
    {
        /// <summary>
        /// The array is indexed by cbTabel.SelectedIndex, so its order must match the combo items:
        /// 0 preliminar, 1 suplimentar, 2 definitiv, 3 definitiv consolidat.
        /// </summary>
        private static readonly Termen.EnumTipTermen[] termeneTabel =
            { Termen.EnumTipTermen.TabelPreliminar, Termen.EnumTipTermen.TabelSuplimentar, Termen.EnumTipTermen.TabelDefinitiv, Termen.EnumTipTermen.TabelDefinitivConsolidat };

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label labelHelp;
        private ComboBox cbTabel;
        private DateTimePicker dtpData;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private IContainer components = null;

        public AdresaInaintareTableGrid()
        {
            InitializeComponent();
            // Setting the index raises SelectedIndexChanged, which reads
            // Globals.DosarPracticianCurent.DosarInstanta, so a case must be open when the form is
            // built.
            cbTabel.SelectedIndex = 0;
        }

        /// <summary>
        /// The date of the chosen table is the case's court date for it; without one the picker
        /// keeps its date.
        /// </summary>
        private void cbTabel_SelectedIndexChanged(object sender, EventArgs e)
        {
            Termen termen = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(termeneTabel[cbTabel.SelectedIndex]);
            if (termen.IsNotNull())
                dtpData.Value = termen.DataOraMinut;
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // The letter gets the item text as displayed, such as "definitiv consolidat", and the
            // date as the picker shows it, in dd.MM.yyyy form.
            AdresaInaintareTableGridDoc doc = new AdresaInaintareTableGridDoc(cbTabel.Text, dtpData.Text);
            if (doc.DocumentGenerat)
                Close();
        }

        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            if (sender == cbTabel)
                labelHelp.Text = "Tabelul de creanțe înaintat instanței.";
            if (sender == dtpData)
                labelHelp.Text = "Data la care a fost întocmit tabelul (implicit termenul din dosar pentru acest tabel).";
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
            this.cbTabel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, ForeColor = SystemColors.ControlText, FormattingEnabled = true, Location = new Point(98, 19),
                                          Size = new Size(150, 21), TabIndex = 0 };
            this.cbTabel.Items.AddRange(new object[] { "preliminar", "suplimentar", "definitiv", "definitiv consolidat" });
            this.cbTabel.SelectedIndexChanged += this.cbTabel_SelectedIndexChanged;
            this.dtpData = new DateTimePicker { CustomFormat = "dd.MM.yyyy", Format = DateTimePickerFormat.Custom, Location = new Point(98, 46), Size = new Size(100, 20), TabIndex = 1 };
            foreach (Control c in new Control[] { cbTabel, dtpData })
            {
                c.Enter += this.control_Enter;
                c.Leave += this.control_Leave;
                c.MouseEnter += this.control_Enter;
                c.MouseLeave += this.control_Leave;
            }
            this.groupBox1 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(12, 12), Size = new Size(260, 78), TabIndex = 0, TabStop = false, Text = "Informații adresă" };
            this.groupBox1.Controls.AddRange(new Control[] { cbTabel, dtpData,
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 22), Text = "Tabel creanțe" },
                new Label { AutoSize = true, ForeColor = SystemColors.ControlText, Location = new Point(6, 49), Text = "Data tabelului" } });
            this.labelHelp = new Label { ForeColor = SystemColors.ControlText, Location = new Point(6, 16), Size = new Size(164, 59) };
            this.groupBox2 = new GroupBox { ForeColor = SystemColors.HotTrack, Location = new Point(278, 12), Size = new Size(176, 78), TabIndex = 3, TabStop = false, Text = "Detalii" };
            this.groupBox2.Controls.Add(this.labelHelp);
            this.buttonAccepta = new Button { Image = Resources.genereaza_document, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(278, 96), Size = new Size(85, 30),
                                              TabIndex = 1, Text = "Acceptă", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };
            this.buttonAccepta.Click += this.buttonAccepta_Click;
            this.buttonRenunta = new Button { DialogResult = DialogResult.Cancel, Image = Resources.renunta, ImageAlign = ContentAlignment.MiddleLeft, Location = new Point(369, 96),
                                              Size = new Size(85, 30), TabIndex = 2, Text = "Renunță", TextAlign = ContentAlignment.MiddleRight, UseVisualStyleBackColor = true };

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(466, 138);
            this.Controls.AddRange(new Control[] { groupBox1, groupBox2, buttonAccepta, buttonRenunta });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AdresaInaintareTableGrid";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adresă înaintare tabel creanțe";
        }
    }
}
