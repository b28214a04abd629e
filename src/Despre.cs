/*
 * Shows the About box. The constructor fills the name from Globals.DenumireAplicatie and the
 * version line from the executing assembly. It adds the database version on a second line when
 * Globals.versiuneDB is not empty. Închide is both AcceptButton and CancelButton, so Enter and Esc
 * close it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// "Help > Despre": the program's name (with DEMO while the licence is not active), the version
    /// of the assembly and the version of the database it is connected to.
    /// </summary>
    public class Despre : Form
    {
        private Label labelDenumire;
        private Label labelVersiune;
        private Label labelDescriere;
        private Button btnInchide;
        private IContainer components = null;

        public Despre()
        {
            InitializeComponent();

            // The version is shown as Major.Minor.Build, the form the update check compares.
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            labelDenumire.Text = Globals.DenumireAplicatie;
            labelVersiune.Text = "Versiunea " + v.Major + "." + v.Minor + "." + v.Build;
            if (!string.IsNullOrEmpty(Globals.versiuneDB))
                labelVersiune.Text += "\n" + "Versiunea bazei de date " + Globals.versiuneDB;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelDenumire = new Label();
            labelVersiune = new Label();
            labelDescriere = new Label();
            btnInchide = new Button();
            SuspendLayout();

            labelDenumire.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold);
            labelDenumire.ForeColor = SystemColors.HotTrack;
            labelDenumire.Location = new Point(12, 12);
            labelDenumire.Name = "labelDenumire";
            labelDenumire.Size = new Size(330, 26);
            labelDenumire.TabIndex = 0;
            labelDenumire.TextAlign = ContentAlignment.MiddleCenter;

            labelVersiune.Location = new Point(12, 44);
            labelVersiune.Name = "labelVersiune";
            labelVersiune.Size = new Size(330, 30);
            labelVersiune.TabIndex = 1;
            labelVersiune.TextAlign = ContentAlignment.TopCenter;

            labelDescriere.Location = new Point(12, 80);
            labelDescriere.Name = "labelDescriere";
            labelDescriere.Size = new Size(330, 44);
            labelDescriere.TabIndex = 2;
            labelDescriere.Text = "Program pentru practicienii în insolvență: dosare, creanțe, termene și documentele procedurii.";
            labelDescriere.TextAlign = ContentAlignment.TopCenter;

            btnInchide.DialogResult = DialogResult.Cancel;
            btnInchide.Image = BravaZo.Properties.Resources.accepta;
            btnInchide.ImageAlign = ContentAlignment.MiddleLeft;
            btnInchide.Location = new Point(135, 130);
            btnInchide.Name = "btnInchide";
            btnInchide.Size = new Size(85, 30);
            btnInchide.TabIndex = 0;
            btnInchide.Text = "Închide";
            btnInchide.TextAlign = ContentAlignment.MiddleRight;
            btnInchide.UseVisualStyleBackColor = true;

            AcceptButton = btnInchide;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnInchide;
            ClientSize = new Size(354, 172);
            Controls.Add(labelDenumire);
            Controls.Add(labelVersiune);
            Controls.Add(labelDescriere);
            Controls.Add(btnInchide);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Despre";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Despre";
            ResumeLayout(false);
        }
    }
}
