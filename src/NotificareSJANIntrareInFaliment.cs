/*
 * Lets the user pick the county and a contact person at the county archive office, then builds the
 * notice that the debtor entered bankruptcy. The constructor fills the counties from
 * Globals.judete, preselects the case's county and loads the contacts from
 * Societate.ReprezentantiSJAN. Acceptă runs AreErori first and calls GenereazaDocument only when
 * there are no errors. The form closes only when the document reports success, so a failed or
 * abandoned save leaves it open. Both methods are protected virtual, so a derived form can add its
 * own inputs, checks and document.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Notice to the county office of the National Archives (SJAN) that the debtor entered
    /// bankruptcy: the county (the court's by default) and the office's contact person, kept in
    /// the preferences (Entitati.ReprezentantSJAN, Societate.ReprezentantiSJAN) and editable from
    /// here. NotificareSJANPredareArhiva is the same form for the archive hand-over.
    /// </summary>
    public class NotificareSJANIntrareInFaliment : Form
    {
        protected GroupBox groupBox1;
        private Label label1;
        private ComboBox cbJudet;
        protected Label label2;
        protected ComboBox cbReprezentant;
        private Button btnEditeazaReprezentanti;
        private GroupBox groupBox2;
        protected Label labelHelp;
        private Button buttonAccepta;
        private Button buttonRenunta;
        protected ErrorProvider errorProvider1;
        private IContainer components = null;

        public NotificareSJANIntrareInFaliment()
        {
            InitializeComponent();
            cbJudet.Items.AddRange(Globals.judete);
            // The court's county, when it is one of the list.
            cbJudet.SelectedItem = Globals.DosarPracticianCurent.Judet;
            IncarcaReprezentanti();
        }

        /// <summary>Fills the contact persons from the preferences and selects the first.</summary>
        private void IncarcaReprezentanti()
        {
            // The list is cleared first because this also runs after the preferences dialog, and
            // without the clear every contact would be added again.
            cbReprezentant.Items.Clear();
            foreach (ReprezentantSJAN rep in Societate.ReprezentantiSJAN)
                cbReprezentant.Items.Add(rep);
            // With no contacts saved, nothing is selected. SelectedItem is then null, and that
            // null reaches the document as the representative.
            if (cbReprezentant.Items.Count > 0)
                cbReprezentant.SelectedIndex = 0;
        }

        /// <summary>Builds the notice; the archive hand-over form writes its own.</summary>
        protected virtual bool GenereazaDocument(string judet, ReprezentantSJAN reprezentant)
        {
            return new NotificareSJANIntrareInFalimentDoc(judet, reprezentant).DocumentGenerat;
        }

        /// <summary>Marks the form's own inputs that are wrong; true when there is one.</summary>
        protected virtual bool AreErori()
        {
            // Only the county is checked. An empty contact list does not block the document.
            Validators.comboBox_Empty(ref cbJudet, ref errorProvider1);
            return Validators.eroriValidatori(errorProvider1, cbJudet);
        }

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            if (AreErori())
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (GenereazaDocument(cbJudet.Text, cbReprezentant.SelectedItem as ReprezentantSJAN))
                Close();
        }

        /// <summary>Opens the preferences on the SJAN contacts tab, then reloads the list.</summary>
        private void btnEditeazaReprezentanti_Click(object sender, EventArgs e)
        {
            Preferinte f = new Preferinte(TabPreferinte.ReprezentantiSJAN);
            f.ShowDialog();
            // Reloading drops the earlier choice and selects the first contact again, so edits
            // made in the preferences show up at once.
            IncarcaReprezentanti();
        }

        protected void control_Enter(object sender, EventArgs e)
        {
            // The help text is cleared first, so a control without its own text leaves the panel
            // empty.
            labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals(cbJudet))
                labelHelp.Text = "Județul Serviciului Arhivelor Naționale căruia îi este adresată notificarea.";
            if (control.Equals(cbReprezentant))
                labelHelp.Text = "Persoana de contact din cadrul Serviciului Județean al Arhivelor Naționale. Lista se completează din Preferințe.";
            if (control.Equals(btnEditeazaReprezentanti))
                labelHelp.Text = "Adaugă, modifică sau elimină persoanele de contact SJAN.";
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

        /// <summary>
        /// buttonAccepta has no DialogResult and closes the form only through Close() after a
        /// successful document. buttonRenunta is both DialogResult.Cancel and the form's
        /// CancelButton, so Escape or that button closes the form without generating anything.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.cbJudet = new ComboBox();
            this.label2 = new Label();
            this.cbReprezentant = new ComboBox();
            this.btnEditeazaReprezentanti = new Button();
            this.groupBox2 = new GroupBox();
            this.labelHelp = new Label();
            this.buttonAccepta = new Button();
            this.buttonRenunta = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbJudet);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbReprezentant);
            this.groupBox1.Controls.Add(this.btnEditeazaReprezentanti);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(340, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații notificare";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Județ";
            // 
            // cbJudet
            // 
            this.cbJudet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbJudet.FormattingEnabled = true;
            this.cbJudet.Location = new Point(110, 19);
            this.cbJudet.Name = "cbJudet";
            this.cbJudet.Size = new Size(191, 21);
            this.cbJudet.TabIndex = 0;
            this.cbJudet.Enter += new EventHandler(this.control_Enter);
            this.cbJudet.Leave += new EventHandler(this.control_Leave);
            this.cbJudet.MouseEnter += new EventHandler(this.control_Enter);
            this.cbJudet.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Text = "Persoană contact";
            // 
            // cbReprezentant
            // 
            this.cbReprezentant.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbReprezentant.FormattingEnabled = true;
            this.cbReprezentant.Location = new Point(110, 46);
            this.cbReprezentant.Name = "cbReprezentant";
            this.cbReprezentant.Size = new Size(191, 21);
            this.cbReprezentant.TabIndex = 1;
            this.cbReprezentant.Enter += new EventHandler(this.control_Enter);
            this.cbReprezentant.Leave += new EventHandler(this.control_Leave);
            this.cbReprezentant.MouseEnter += new EventHandler(this.control_Enter);
            this.cbReprezentant.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // btnEditeazaReprezentanti
            // 
            this.btnEditeazaReprezentanti.Image = Properties.Resources.edit_13x13;
            this.btnEditeazaReprezentanti.Location = new Point(307, 45);
            this.btnEditeazaReprezentanti.Name = "btnEditeazaReprezentanti";
            this.btnEditeazaReprezentanti.Size = new Size(23, 23);
            this.btnEditeazaReprezentanti.TabIndex = 2;
            this.btnEditeazaReprezentanti.UseVisualStyleBackColor = true;
            this.btnEditeazaReprezentanti.Click += new EventHandler(this.btnEditeazaReprezentanti_Click);
            this.btnEditeazaReprezentanti.Enter += new EventHandler(this.control_Enter);
            this.btnEditeazaReprezentanti.Leave += new EventHandler(this.control_Leave);
            this.btnEditeazaReprezentanti.MouseEnter += new EventHandler(this.control_Enter);
            this.btnEditeazaReprezentanti.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupBox2.Controls.Add(this.labelHelp);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(358, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(176, 80);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.Dock = DockStyle.Fill;
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.TabIndex = 0;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAccepta.Image = Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(358, 98);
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
            this.buttonRenunta.Location = new Point(449, 98);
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
            // NotificareSJANIntrareInFaliment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(546, 140);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAccepta);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotificareSJANIntrareInFaliment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Notificare SJAN - intrare în faliment";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
