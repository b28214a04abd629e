/*
 * A dialog for choosing the creditors' committee of the current dossier. The constructor fills
 * lbCC with the creditors whose claims are already marked InComitet, and fills lbCreditori with
 * the creditors who are eligible under the claims table picked by the radio buttons. The add and
 * remove actions move the selected person between the two lists. Accepting checks the committee
 * size, rewrites the InComitet flag on every claim, saves each claim, closes the form and
 * refreshes the dossier. Focus changes show context help in labelHelp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    public class ComitetulCreditorilor : Form
    {
        private GroupBox groupBox1;
        private Button btndaugaCreditor;
        private Button btnEliminaCreditor;
        private Label label1;
        private ListBox lbCC;
        private Button btnRenunta;
        private Button btnAccepta;
        private Panel panel2;
        private RadioButton rbTDC;
        private RadioButton rbTD;
        private RadioButton rbTP;
        private Label label6;
        private ListBox lbCreditori;
        private GroupBox groupBox2;
        private Label labelHelp;
        private IContainer components = null;

        public ComitetulCreditorilor()
        {
            InitializeComponent();

            // Called directly because rbTP is made Checked in InitializeComponent before its
            // CheckedChanged handler is attached, so no event fires for that initial state.
            rbTabel_CheckedChanged(rbTP, new EventArgs());

            // A creditor with several committee claims is listed once, since Contains checks each
            // candidate against the items already added.
            foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                if (cerere.InComitet)
                    if (!lbCC.Items.Contains(cerere.Creditor))
                    {
                        Persoana p = cerere.Creditor;
                        // The flag is set before adding because the ListBox shows each item
                        // through its ToString.
                        p.ToStringDenumire = true;
                        lbCC.Items.Add(p);
                    }
            // TDC is available only for the simplified and the general bankruptcy procedures.
            if (Globals.DosarPracticianCurent.Procedura != StadiuDosar.EnumTipProcedura.SimplificataDeFaliment &&
                Globals.DosarPracticianCurent.Procedura != StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                rbTDC.Enabled = false;
        }

        private void lbCC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EliminaCreditorDinCC();
        }

        private void btnEliminaCreditor_Click(object sender, EventArgs e)
        {
            EliminaCreditorDinCC();
        }
        /// <summary>
        /// The SelectedIndex guard turns a call with nothing selected into a no-op.
        /// </summary>
        private void EliminaCreditorDinCC()
        {
            if (lbCC.SelectedIndex > -1)
                lbCC.Items.Remove(lbCC.SelectedItem);
        }

        /// <summary>
        /// Shared by all three radio buttons. Switching from TP to TD raises CheckedChanged twice:
        /// TP's call is skipped because it is now unchecked, and TD's call rebuilds the list from
        /// claims that are eligible under the Definitiv table.
        /// </summary>
        private void rbTabel_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                lbCreditori.Items.Clear();
                if (rb.Equals(rbTP))
                    foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cerere.EligibilaCC(CreantaAcceptata.EnumTabel.Preliminar))
                            if (!lbCreditori.Items.Contains(cerere.Creditor))
                            {
                                Persoana p = cerere.Creditor;
                                p.ToStringDenumire = true;
                                lbCreditori.Items.Add(p);
                            }
                if (rb.Equals(rbTD))
                    foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cerere.EligibilaCC(CreantaAcceptata.EnumTabel.Definitiv))
                            if (!lbCreditori.Items.Contains(cerere.Creditor))
                            {
                                Persoana p = cerere.Creditor;
                                p.ToStringDenumire = true;
                                lbCreditori.Items.Add(p);
                            }
                if (rb.Equals(rbTDC))
                    foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                        if (cerere.EligibilaCC(CreantaAcceptata.EnumTabel.DefinitivConsolidat))
                            if (!lbCreditori.Items.Contains(cerere.Creditor))
                            {
                                Persoana p = cerere.Creditor;
                                p.ToStringDenumire = true;
                                lbCreditori.Items.Add(p);
                            }
            }
        }

        private void lbCreditori_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            AdaugaCreditorInCC();
        }

        private void btnAdaugaCreditor_Click(object sender, EventArgs e)
        {
            AdaugaCreditorInCC();
        }

        /// <summary>
        /// The loop compares the selection with each committee entry using Equals. A match blocks
        /// the add, so the same creditor is not listed twice.
        /// </summary>
        private void AdaugaCreditorInCC()
        {
            if (lbCreditori.SelectedIndex > -1)
            {
                bool esteInLista = false;
                for(int i=0;i<lbCC.Items.Count;i++)
                    if (lbCC.Items[i].Equals(lbCreditori.SelectedItem))
                        esteInLista = true;

                if (!esteInLista)
                    lbCC.Items.Add(lbCreditori.SelectedItem);
            }
        }

        private void btnAccepta_Click(object sender, EventArgs e)
        {
            // The accepted sizes are 0, 3 or 5, and 0 clears the committee. With 4 creditors, the
            // message is shown and nothing is saved.
            if (lbCC.Items.Count != 3 && lbCC.Items.Count != 5 && lbCC.Items.Count != 0)
            {
                MessageBox.Show("Comitetul creditorilor trebuie să conțină 3 sau 5 creditori.", 
                    "Info", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
                return;
            }

            // Every flag is cleared first, so creditors removed from lbCC lose their committee
            // status.
            foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                cerere.InComitet = false;

            for (int i = 0; i < lbCC.Items.Count; i++)
                foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                    if (cerere.Creditor == (Persoana)lbCC.Items[i])
                        cerere.InComitet = true;

            // Update runs on every claim, not only on those whose flag changed.
            foreach (CerereDeCreanta cerere in Globals.DosarPracticianCurent.CereriDeCreante)
                cerere.Update();
            Close();
            // The dossier refresh comes after the claims are updated, so it sees the new
            // committee.
            Globals.DosarPracticianCurent.Refresh();
        }

        /// <summary>
        /// Each check is independent, and a control that matches none leaves the help text empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control c = sender as Control;
            if (c.Equals(lbCC))
                labelHelp.Text = "Componența actuală a comitetului creditorilor." + "\n" +
                    "\n" + "Un dublu click pe un anumit creditor face ca acesta să fie eliminat din " +
                    "componența comitetului creditorilor.";
            if (c.Equals(lbCreditori))
                labelHelp.Text = "Listă cu creditori care pot fi adăugați în componența comitetului creditorilor." +
                    "\n" + "\n" + "Un dublu click pe un anumit creditor face ca acesta " +
                    "să fie adăugat în componența comitetului creditorilor.";
            if (c.Equals(rbTP) || c.Equals(rbTD) || c.Equals(rbTDC))
                labelHelp.Text = "Tabelul de creanțe din care vor fi selectați creditori în componența " +
                    "comitetului creditorilor.";
            if (c.Equals(btnEliminaCreditor))
                labelHelp.Text = "Elimină creditorul selectat din componența comitetului creditorilor.";
            if (c.Equals(btndaugaCreditor))
                labelHelp.Text = "Adaugă creditorul selectat în componența comitetului creditorilor.";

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

        /// <summary>
        /// Both list boxes are Sorted, so added items take their alphabetical place. btnRenunta is
        /// the CancelButton with DialogResult Cancel, so Esc or Renunță closes the form without
        /// touching the claims. lbCreditori and lbCC each wire both DoubleClick and
        /// MouseDoubleClick to the same add or remove logic.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ComitetulCreditorilor));
            groupBox1 = new GroupBox();
            lbCreditori = new ListBox();
            panel2 = new Panel();
            rbTDC = new RadioButton();
            rbTD = new RadioButton();
            rbTP = new RadioButton();
            label6 = new Label();
            btndaugaCreditor = new Button();
            btnEliminaCreditor = new Button();
            label1 = new Label();
            lbCC = new ListBox();
            btnRenunta = new Button();
            btnAccepta = new Button();
            groupBox2 = new GroupBox();
            labelHelp = new Label();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();

            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(lbCreditori);
            groupBox1.Controls.Add(panel2);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(btndaugaCreditor);
            groupBox1.Controls.Add(btnEliminaCreditor);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(lbCC);
            groupBox1.ForeColor = SystemColors.HotTrack;
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(427, 218);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Desemnarea comitetului creditorilor";

            lbCreditori.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbCreditori.ForeColor = SystemColors.ControlText;
            lbCreditori.FormattingEnabled = true;
            lbCreditori.Location = new Point(103, 94);
            lbCreditori.Name = "lbCreditori";
            lbCreditori.Size = new Size(280, 108);
            lbCreditori.Sorted = true;
            lbCreditori.TabIndex = 3;
            lbCreditori.DoubleClick += new EventHandler(btnAdaugaCreditor_Click);
            lbCreditori.Enter += new EventHandler(control_Enter);
            lbCreditori.Leave += new EventHandler(control_Leave);
            lbCreditori.MouseDoubleClick += new MouseEventHandler(lbCreditori_MouseDoubleClick);

            panel2.Controls.Add(rbTDC);
            panel2.Controls.Add(rbTD);
            panel2.Controls.Add(rbTP);
            panel2.ForeColor = SystemColors.ControlText;
            panel2.Location = new Point(42, 110);
            panel2.Name = "panel2";
            panel2.Size = new Size(55, 69);
            panel2.TabIndex = 2;

            rbTDC.AutoSize = true;
            rbTDC.Location = new Point(3, 49);
            rbTDC.Name = "rbTDC";
            rbTDC.Size = new Size(47, 17);
            rbTDC.TabIndex = 3;
            rbTDC.Text = "TDC";
            rbTDC.UseVisualStyleBackColor = true;
            rbTDC.CheckedChanged += new EventHandler(rbTabel_CheckedChanged);
            rbTDC.Enter += new EventHandler(control_Enter);
            rbTDC.Leave += new EventHandler(control_Leave);

            rbTD.AutoSize = true;
            rbTD.Location = new Point(3, 26);
            rbTD.Name = "rbTD";
            rbTD.Size = new Size(40, 17);
            rbTD.TabIndex = 1;
            rbTD.Text = "TD";
            rbTD.UseVisualStyleBackColor = true;
            rbTD.CheckedChanged += new EventHandler(rbTabel_CheckedChanged);
            rbTD.Enter += new EventHandler(control_Enter);
            rbTD.Leave += new EventHandler(control_Leave);

            rbTP.AutoSize = true;
            rbTP.Checked = true;
            rbTP.Location = new Point(3, 3);
            rbTP.Name = "rbTP";
            rbTP.Size = new Size(39, 17);
            rbTP.TabIndex = 0;
            rbTP.TabStop = true;
            rbTP.Text = "TP";
            rbTP.UseVisualStyleBackColor = true;
            rbTP.CheckedChanged += new EventHandler(rbTabel_CheckedChanged);
            rbTP.Enter += new EventHandler(control_Enter);
            rbTP.Leave += new EventHandler(control_Leave);

            label6.AutoSize = true;
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(6, 94);
            label6.Name = "label6";
            label6.Size = new Size(91, 13);
            label6.TabIndex = 18;
            label6.Text = "Alege creditori din";

            btndaugaCreditor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btndaugaCreditor.ForeColor = SystemColors.ControlText;
            btndaugaCreditor.Image = BravaZo.Properties.Resources.adauga;
            btndaugaCreditor.Location = new Point(389, 94);
            btndaugaCreditor.Name = "btndaugaCreditor";
            btndaugaCreditor.Size = new Size(32, 32);
            btndaugaCreditor.TabIndex = 4;
            btndaugaCreditor.UseVisualStyleBackColor = true;
            btndaugaCreditor.Click += new EventHandler(btnAdaugaCreditor_Click);
            btndaugaCreditor.Enter += new EventHandler(control_Enter);
            btndaugaCreditor.Leave += new EventHandler(control_Leave);

            btnEliminaCreditor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnEliminaCreditor.ForeColor = SystemColors.ControlText;
            btnEliminaCreditor.Image = BravaZo.Properties.Resources.elimina;
            btnEliminaCreditor.Location = new Point(389, 19);
            btnEliminaCreditor.Name = "btnEliminaCreditor";
            btnEliminaCreditor.Size = new Size(32, 32);
            btnEliminaCreditor.TabIndex = 1;
            btnEliminaCreditor.UseVisualStyleBackColor = true;
            btnEliminaCreditor.Click += new EventHandler(btnEliminaCreditor_Click);
            btnEliminaCreditor.Enter += new EventHandler(control_Enter);
            btnEliminaCreditor.Leave += new EventHandler(control_Leave);

            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(6, 19);
            label1.Name = "label1";
            label1.Size = new Size(67, 13);
            label1.TabIndex = 8;
            label1.Text = "Componență";

            lbCC.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lbCC.ForeColor = SystemColors.ControlText;
            lbCC.FormattingEnabled = true;
            lbCC.Location = new Point(103, 19);
            lbCC.Name = "lbCC";
            lbCC.Size = new Size(280, 69);
            lbCC.Sorted = true;
            lbCC.TabIndex = 0;
            lbCC.DoubleClick += new EventHandler(btnEliminaCreditor_Click);
            lbCC.Enter += new EventHandler(control_Enter);
            lbCC.Leave += new EventHandler(control_Leave);
            lbCC.MouseDoubleClick += new MouseEventHandler(lbCC_MouseDoubleClick);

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

            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            groupBox2.Controls.Add(labelHelp);
            groupBox2.ForeColor = SystemColors.HotTrack;
            groupBox2.Location = new Point(445, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(176, 218);
            groupBox2.TabIndex = 14;
            groupBox2.TabStop = false;
            groupBox2.Text = "Detalii";

            labelHelp.ForeColor = SystemColors.ControlText;
            labelHelp.Location = new Point(6, 16);
            labelHelp.Name = "labelHelp";
            labelHelp.Size = new Size(154, 199);
            labelHelp.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnRenunta;
            ClientSize = new Size(633, 277);
            Controls.Add(groupBox2);
            Controls.Add(btnAccepta);
            Controls.Add(groupBox1);
            Controls.Add(btnRenunta);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(649, 315);
            Name = "ComitetulCreditorilor";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Comitetul creditorilor";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
