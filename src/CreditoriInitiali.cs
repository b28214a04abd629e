/*
 * Edits the list of creditors who opened the procedure. The caller sets Creditori, which loads the
 * sorted list box. The user adds persons picked in the search control, either on selection or with
 * the add button, or creates one through AdaugaModificaPersoana. A person is removed with the
 * remove button or a double click. The list box is the working copy: Acceptă turns its items into
 * a new list behind Creditori and closes with OK, while Renunță closes through CancelButton
 * without touching that list.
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
    /// The creditors who opened the procedure, picked from the persons register. Creditori is read
    /// back by the case dialog whatever way this one closes: "Acceptă" puts the picked list there,
    /// "Renunță" leaves the list it was given (an empty one if none was).
    /// </summary>
    public class CreditoriInitiali : Form
    {
        /// <summary>
        /// Starts empty, so Creditori returns a list even when the caller never sets it.
        /// </summary>
        private List<Persoana> creditori = new List<Persoana>();
        public List<Persoana> Creditori
        {
            get { return creditori; }
            set
            {
                // A null value is stored as an empty list, which keeps the getter from returning
                // null.
                creditori = value ?? new List<Persoana>();
                // The list box gets copies of the references, so removing an item here does not
                // change the caller's list until "Acceptă".
                lbCreditori.Items.Clear();
                foreach (Persoana p in creditori)
                {
                    p.ToStringDenumire = true;
                    lbCreditori.Items.Add(p);
                }
            }
        }

        private GroupBox groupBox1;
        private Label label1;
        private BravaZo.CustomControls.CautaEntitate ceCreditor;
        private Button btnAdaugaPersoana;
        private Button btnAdaugaCreditor;
        private Button btnEliminaCreditor;
        private ListBox lbCreditori;
        private GroupBox groupBox2;
        private Label labelHelp;
        private Button btnAccepta;
        private Button btnRenunta;
        private IContainer components = null;

        public CreditoriInitiali()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Common end of the three add paths. A null or IsNull person is ignored and leaves the
        /// search control as it is. Any other person is flagged and added, unless it is already
        /// listed.
        /// </summary>
        private void AdaugaCreditor(Persoana p)
        {
            if (p == null || p.IsNull())
                return;

            // A creditor is listed once; persons compare by their id.
            if (!lbCreditori.Items.Contains(p))
            {
                p.ToStringDenumire = true;
                lbCreditori.Items.Add(p);
            }
            // ClearOnSelect is false on this control, so the pick stays in it until it is cleared
            // here, whether it was a duplicate or not.
            ceCreditor.SelectedItem = null;
        }

        private void btnAdaugaCreditor_Click(object sender, EventArgs e)
        {
            AdaugaCreditor(ceCreditor.SelectedItem as Persoana);
        }

        private void ceCreditor_EntitateSelectata()
        {
            AdaugaCreditor(ceCreditor.SelectedItem as Persoana);
        }

        private void btnAdaugaPersoana_Click(object sender, EventArgs e)
        {
            // The dialog's result is not checked; whatever Persoana it leaves goes to
            // AdaugaCreditor, which drops a null or IsNull one.
            AdaugaModificaPersoana f = new AdaugaModificaPersoana();
            f.Modifica = false;
            f.ShowDialog();

            AdaugaCreditor(f.Persoana);
        }

        private void btnEliminaCreditor_Click(object sender, EventArgs e)
        {
            // This is also the list box's DoubleClick handler; -1 means nothing is selected, so
            // nothing is removed.
            if (lbCreditori.SelectedIndex > -1)
                lbCreditori.Items.Remove(lbCreditori.SelectedItem);
        }

        private void btnAccepta_Click(object sender, EventArgs e)
        {
            // The list box is Sorted, so the new list comes out in display-text order, not in the
            // order the persons were added.
            List<Persoana> lista = new List<Persoana>();
            foreach (Persoana p in lbCreditori.Items)
                lista.Add(p);
            creditori = lista;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Shared Enter handler of the search control, both add buttons, the list box and the
        /// remove button. It clears the hint first, then sets the one for the control that got
        /// focus.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = sender as Control;
            if (c.Equals(ceCreditor))
                labelHelp.Text = "Căutați creditorul după denumire și alegeți-l din listă; el va fi adăugat printre creditorii care au deschis procedura.";
            if (c.Equals(btnAdaugaPersoana))
                labelHelp.Text = "Adaugă în baza de date o persoană care nu există încă și o trece printre creditori.";
            if (c.Equals(btnAdaugaCreditor))
                labelHelp.Text = "Adaugă creditorul ales în listă.";
            if (c.Equals(lbCreditori))
                labelHelp.Text = "Creditorii care au introdus cererea de deschidere a procedurii." + "\n" + "\n" +
                    "Un dublu click pe un creditor îl elimină din listă.";
            if (c.Equals(btnEliminaCreditor))
                labelHelp.Text = "Elimină creditorul selectat din listă.";
        }

        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            label1 = new Label();
            ceCreditor = new BravaZo.CustomControls.CautaEntitate();
            btnAdaugaPersoana = new Button();
            btnAdaugaCreditor = new Button();
            btnEliminaCreditor = new Button();
            lbCreditori = new ListBox();
            groupBox2 = new GroupBox();
            labelHelp = new Label();
            btnAccepta = new Button();
            btnRenunta = new Button();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();

            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(ceCreditor);
            groupBox1.Controls.Add(btnAdaugaPersoana);
            groupBox1.Controls.Add(btnAdaugaCreditor);
            groupBox1.Controls.Add(btnEliminaCreditor);
            groupBox1.Controls.Add(lbCreditori);
            groupBox1.ForeColor = SystemColors.HotTrack;
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(427, 218);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Creditorii care au deschis procedura";

            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(6, 22);
            label1.Name = "label1";
            label1.Size = new Size(43, 13);
            label1.TabIndex = 5;
            label1.Text = "Creditor";

            ceCreditor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ceCreditor.ClearOnSelect = false;
            ceCreditor.Location = new Point(64, 19);
            ceCreditor.Name = "ceCreditor";
            ceCreditor.PersoanaDosar = null;
            ceCreditor.Size = new Size(259, 20);
            ceCreditor.TabIndex = 0;
            ceCreditor.TipCautare = BravaZo.CustomControls.CautaEntitate.tip.Persoana;
            ceCreditor.EntitateSelectata += new BravaZo.CustomControls.CautaEntitate.EntitateSelectataHandler(ceCreditor_EntitateSelectata);
            ceCreditor.Enter += new EventHandler(control_Enter);
            ceCreditor.Leave += new EventHandler(control_Leave);

            btnAdaugaPersoana.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdaugaPersoana.BackgroundImage = BravaZo.Properties.Resources.adauga;
            btnAdaugaPersoana.BackgroundImageLayout = ImageLayout.Zoom;
            btnAdaugaPersoana.Location = new Point(329, 17);
            btnAdaugaPersoana.Name = "btnAdaugaPersoana";
            btnAdaugaPersoana.Size = new Size(24, 24);
            btnAdaugaPersoana.TabIndex = 1;
            btnAdaugaPersoana.UseVisualStyleBackColor = true;
            btnAdaugaPersoana.Click += new EventHandler(btnAdaugaPersoana_Click);
            btnAdaugaPersoana.Enter += new EventHandler(control_Enter);
            btnAdaugaPersoana.Leave += new EventHandler(control_Leave);

            btnAdaugaCreditor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdaugaCreditor.ForeColor = SystemColors.ControlText;
            btnAdaugaCreditor.Image = BravaZo.Properties.Resources.accepta;
            btnAdaugaCreditor.Location = new Point(389, 13);
            btnAdaugaCreditor.Name = "btnAdaugaCreditor";
            btnAdaugaCreditor.Size = new Size(32, 32);
            btnAdaugaCreditor.TabIndex = 2;
            btnAdaugaCreditor.UseVisualStyleBackColor = true;
            btnAdaugaCreditor.Click += new EventHandler(btnAdaugaCreditor_Click);
            btnAdaugaCreditor.Enter += new EventHandler(control_Enter);
            btnAdaugaCreditor.Leave += new EventHandler(control_Leave);

            btnEliminaCreditor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnEliminaCreditor.ForeColor = SystemColors.ControlText;
            btnEliminaCreditor.Image = BravaZo.Properties.Resources.elimina;
            btnEliminaCreditor.Location = new Point(389, 51);
            btnEliminaCreditor.Name = "btnEliminaCreditor";
            btnEliminaCreditor.Size = new Size(32, 32);
            btnEliminaCreditor.TabIndex = 4;
            btnEliminaCreditor.UseVisualStyleBackColor = true;
            btnEliminaCreditor.Click += new EventHandler(btnEliminaCreditor_Click);
            btnEliminaCreditor.Enter += new EventHandler(control_Enter);
            btnEliminaCreditor.Leave += new EventHandler(control_Leave);

            lbCreditori.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbCreditori.ForeColor = SystemColors.ControlText;
            lbCreditori.FormattingEnabled = true;
            lbCreditori.Location = new Point(64, 51);
            lbCreditori.Name = "lbCreditori";
            lbCreditori.Size = new Size(319, 160);
            lbCreditori.Sorted = true;
            lbCreditori.TabIndex = 3;
            lbCreditori.DoubleClick += new EventHandler(btnEliminaCreditor_Click);
            lbCreditori.Enter += new EventHandler(control_Enter);
            lbCreditori.Leave += new EventHandler(control_Leave);

            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            groupBox2.Controls.Add(labelHelp);
            groupBox2.ForeColor = SystemColors.HotTrack;
            groupBox2.Location = new Point(445, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(176, 218);
            groupBox2.TabIndex = 3;
            groupBox2.TabStop = false;
            groupBox2.Text = "Detalii";

            labelHelp.ForeColor = SystemColors.ControlText;
            labelHelp.Location = new Point(6, 16);
            labelHelp.Name = "labelHelp";
            labelHelp.Size = new Size(164, 199);
            labelHelp.TabIndex = 0;

            btnRenunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRenunta.DialogResult = DialogResult.Cancel;
            btnRenunta.Image = BravaZo.Properties.Resources.renunta;
            btnRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            btnRenunta.Location = new Point(536, 236);
            btnRenunta.Name = "btnRenunta";
            btnRenunta.Size = new Size(85, 30);
            btnRenunta.TabIndex = 2;
            btnRenunta.Text = "Renunță";
            btnRenunta.TextAlign = ContentAlignment.MiddleRight;
            btnRenunta.UseVisualStyleBackColor = true;

            btnAccepta.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAccepta.Image = BravaZo.Properties.Resources.accepta;
            btnAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            btnAccepta.Location = new Point(445, 236);
            btnAccepta.Name = "btnAccepta";
            btnAccepta.Size = new Size(85, 30);
            btnAccepta.TabIndex = 1;
            btnAccepta.Text = "Acceptă";
            btnAccepta.TextAlign = ContentAlignment.MiddleRight;
            btnAccepta.UseVisualStyleBackColor = true;
            btnAccepta.Click += new EventHandler(btnAccepta_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnRenunta;
            ClientSize = new Size(633, 277);
            Controls.Add(groupBox2);
            Controls.Add(btnAccepta);
            Controls.Add(groupBox1);
            Controls.Add(btnRenunta);
            MinimumSize = new Size(649, 315);
            Name = "CreditoriInitiali";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Creditori care au deschis procedura";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
