/*
 * Creates a term for one of the open case's court files. The public constructor calls the
 * protected one with adauga set to true. That fills the file list, main court file first, and sets
 * the date and time pickers to today at midnight. A derived window passes false and fills the
 * protected fields itself. On accept the type must be chosen, then the virtual Salveaza stores the
 * term. The main window's agenda is reset and the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Adds a term (hearing, deadline, meeting...) to one of the open case's court files and
    /// refreshes the main window's agenda. ModificaTermen reuses the same window for an existing
    /// term.
    /// </summary>
    public class AdaugaTermen : Form
    {
        /// <summary>
        /// The main window whose agenda is reset after a save.
        /// </summary>
        protected MainWindow pp;

        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// These controls are protected so that a derived window can read and fill them.
        /// </summary>
        protected ComboBox cbDosar;
        protected ComboBox cbTip;
        protected DateTimePicker dtpData;
        protected DateTimePicker dtpOra;
        protected TextBox tbLocatie;
        protected TextBox tbDetalii;
        private Button buttonAccepta;
        private Button buttonRenunta;
        private ErrorProvider errorProvider1;
        private IContainer components = null;

        public AdaugaTermen(MainWindow pp) : this(pp, true)
        {
        }

        /// <summary>
        /// With adauga the court files of the open case are offered; otherwise the derived window
        /// fills the fields from the term it changes.
        /// </summary>
        protected AdaugaTermen(MainWindow pp, bool adauga)
        {
            InitializeComponent();
            this.pp = pp;

            // The items follow the enum's order, so SelectedIndex is the enum value.
            foreach (Termen.EnumTipTermen tip in Enum.GetValues(typeof(Termen.EnumTipTermen)))
                cbTip.Items.Add(tip.GetDescription());

            // Without adauga nothing here sets the title, the court file list or the pickers, so
            // the derived window must do it.
            if (adauga)
            {
                Text = "Adaugă termen";
                cbDosar.Items.Add(Globals.DosarPracticianCurent.DosarInstanta);
                foreach (DosarInstanta dosar in Globals.DosarPracticianCurent.DosareAsociateConexe)
                    cbDosar.Items.Add(dosar);
                // Index 0 is the main court file, which is therefore the default choice.
                cbDosar.SelectedIndex = 0;
                dtpData.Value = DateTime.Now.Date;
                // Only the time part of this value is used. Midnight gives a term without an hour
                // unless the user sets one.
                dtpOra.Value = DateTime.Now.Date;
            }
        }

        /// <summary>
        /// The date from the date picker with the hour and minute of the time picker; midnight
        /// means a term without an hour.
        /// </summary>
        protected DateTime DataOra
        {
            // The picker's seconds are ignored. Day D picked with 09:30:45 on the time picker
            // gives day D at 09:30.
            get { return dtpData.Value.Date.AddHours(dtpOra.Value.Hour).AddMinutes(dtpOra.Value.Minute); }
        }

        /// <summary>
        /// The term is inserted, then linked to the chosen court file through DosarInstanta.Update,
        /// as the other forms that add terms do. The open case is reloaded so its terms stay in date
        /// order.
        /// </summary>
        protected virtual void Salveaza()
        {
            // In add mode the list is never empty and an item is always selected, so the cast gets
            // a court file.
            DosarInstanta dosar = (DosarInstanta)cbDosar.SelectedItem;

            // cbTip was filled in enum order, so the index converts straight to the term type.
            Termen termen = new Termen((Termen.EnumTipTermen)cbTip.SelectedIndex, DataOra, tbLocatie.Text.Trim());
            termen.Detalii = tbDetalii.Text.Trim();
            termen.Update();

            dosar.Termene.Add(termen);
            dosar.Update();

            Globals.DosarPracticianCurent.Refresh();
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            // An empty message clears the error mark left by an earlier click once a type is
            // chosen.
            errorProvider1.SetError(cbTip, cbTip.SelectedIndex < 0 ? "Selectați tipul termenului." : string.Empty);
            if (cbTip.SelectedIndex < 0)
                return;

            // If Salveaza throws, the agenda reset and Close do not run, and the dialog stays
            // open.
            Salveaza();
            pp.agendaReset();
            Close();
        }

        /// <summary>
        /// Court files are shown with their kind (principal, associated, joined).
        /// </summary>
        private void cbDosar_Format(object sender, ListControlConvertEventArgs e)
        {
            // Items that are not court files keep their default text.
            DosarInstanta dosar = e.ListItem as DosarInstanta;
            if (dosar != null)
                e.Value = dosar.NrDosar + " - " + dosar.TipDosar.GetDescription().ToLower();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// components is created here for errorProvider1, and Dispose releases the provider through
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.cbDosar = new ComboBox();
            this.cbTip = new ComboBox();
            this.dtpData = new DateTimePicker();
            this.dtpOra = new DateTimePicker();
            this.tbLocatie = new TextBox();
            this.tbDetalii = new TextBox();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbDosar);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbTip);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtpData);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpOra);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbLocatie);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbDetalii);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(400, 212);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații termen";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 13);
            this.label1.Text = "Dosar instanță";
            // 
            // cbDosar
            // 
            this.cbDosar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDosar.FormattingEnabled = true;
            this.cbDosar.Location = new Point(100, 22);
            this.cbDosar.Name = "cbDosar";
            this.cbDosar.Size = new Size(285, 21);
            this.cbDosar.TabIndex = 1;
            this.cbDosar.Format += new ListControlConvertEventHandler(this.cbDosar_Format);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 13);
            this.label2.Text = "Tip termen";
            // 
            // cbTip
            // 
            this.cbTip.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTip.FormattingEnabled = true;
            this.cbTip.Location = new Point(100, 49);
            this.cbTip.MaxDropDownItems = 15;
            this.cbTip.Name = "cbTip";
            this.cbTip.Size = new Size(285, 21);
            this.cbTip.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(12, 80);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 13);
            this.label3.Text = "Data";
            // 
            // dtpData
            // 
            this.dtpData.CustomFormat = "dd.MM.yyyy";
            this.dtpData.Format = DateTimePickerFormat.Custom;
            this.dtpData.Location = new Point(100, 76);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new Size(100, 20);
            this.dtpData.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(215, 80);
            this.label4.Name = "label4";
            this.label4.Size = new Size(24, 13);
            this.label4.Text = "ora";
            // 
            // dtpOra
            // 
            this.dtpOra.CustomFormat = "HH:mm";
            this.dtpOra.Format = DateTimePickerFormat.Custom;
            this.dtpOra.Location = new Point(245, 76);
            this.dtpOra.Name = "dtpOra";
            this.dtpOra.ShowUpDown = true;
            this.dtpOra.Size = new Size(60, 20);
            this.dtpOra.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(12, 106);
            this.label5.Name = "label5";
            this.label5.Size = new Size(45, 13);
            this.label5.Text = "Locație";
            // 
            // tbLocatie
            // 
            this.tbLocatie.Location = new Point(100, 103);
            this.tbLocatie.Name = "tbLocatie";
            this.tbLocatie.Size = new Size(285, 20);
            this.tbLocatie.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.ControlText;
            this.label6.Location = new Point(12, 133);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 13);
            this.label6.Text = "Detalii";
            // 
            // tbDetalii
            // 
            this.tbDetalii.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbDetalii.Location = new Point(100, 130);
            this.tbDetalii.Multiline = true;
            this.tbDetalii.Name = "tbDetalii";
            this.tbDetalii.ScrollBars = ScrollBars.Vertical;
            this.tbDetalii.Size = new Size(285, 70);
            this.tbDetalii.TabIndex = 6;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccepta.Image = BravaZo.Properties.Resources.accepta;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(236, 230);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 7;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(327, 230);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 8;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AdaugaTermen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(424, 272);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdaugaTermen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
