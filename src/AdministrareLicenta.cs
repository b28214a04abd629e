/*
 * Shows the licence state held in the static Licenta members, plus this installation's identifier,
 * and activates a licence. Activation first requires both boxes to be non-empty. Then
 * ValideazaCodActivare checks the licence and code pair. When it accepts, the pair is stored and
 * saved with Actualizare, and Initialize reloads it. After that, the main window's title and menus
 * are refreshed and the state panel is redrawn. A rejected pair only produces a warning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// "Help > Licență": the state of the licence (Entitati.Licenta) and the place where a licence
    /// and its activation code are typed. Only a pair that Licenta.ValideazaCodActivare accepts for
    /// this installation is saved; anything else leaves the program as it was (DEMO).
    /// </summary>
    public class AdministrareLicenta : Form
    {
        /// <summary>
        /// The main window whose title and menus follow the licence state after an activation.
        /// </summary>
        private MainWindow parinte;

        private GroupBox gbStare;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label labelStare;
        private Label labelLicenta;
        private Label labelExpirare;
        private Label labelDosare;
        private TextBox tbIdentificator;
        private GroupBox gbActivare;
        private Label label6;
        private Label label7;
        private TextBox tbLicenta;
        private TextBox tbCodActivare;
        private Button btnActiveaza;
        private Button btnInchide;
        private ErrorProvider ep;
        private IContainer components = null;

        public AdministrareLicenta(MainWindow parinte)
        {
            InitializeComponent();
            this.parinte = parinte;

            // The installation identifier is what the activation code is computed from, so it is
            // shown for the user to send when asking for a code.
            tbIdentificator.Text = Licenta.GenereazaIdentificator();
            AfiseazaStare();
        }

        private void AfiseazaStare()
        {
            labelStare.Text = Licenta.Demo ? "DEMO (cel mult 3 dosare)" : "Activă";
            labelStare.ForeColor = Licenta.Demo ? Color.Red : Color.Green;
            labelLicenta.Text = string.IsNullOrEmpty(Licenta.Valoare) ? "-" : Licenta.Valoare;
            // A 1970 year is taken as no expiry date and shown as a dash.
            labelExpirare.Text = Licenta.DataExpirare.Year == 1970 ? "-" : Licenta.DataExpirare.ToString("dd.MM.yyyy");
            labelDosare.Text = Licenta.DosareIncluse + " incluse, " + Licenta.DosareUtilizate + " utilizate";
            // This is appended after the colour is set, so the colour reflects only the Demo
            // state.
            if (Licenta.CodActivareInvalid())
                labelStare.Text += " - codul de activare este invalid";
        }

        private void btnActiveaza_Click(object sender, EventArgs e)
        {
            // Both boxes are validated before the check, so each empty one gets its own error mark
            // at once.
            Validators.textBox_Empty(ref tbLicenta, ref ep);
            Validators.textBox_Empty(ref tbCodActivare, ref ep);
            if (Validators.eroriValidatori(ep, new Control[] { tbLicenta, tbCodActivare }))
                return;

            string licenta = tbLicenta.Text.Trim();
            // The box forces upper case on entry, so the code is passed in upper case.
            string cod_activare = tbCodActivare.Text.Trim();

            // The pair is checked before anything is assigned, so a rejected code leaves Licenta
            // unchanged.
            if (!Licenta.ValideazaCodActivare(licenta, string.Empty, cod_activare))
            {
                MessageBox.Show("Codul de activare nu este valid pentru această licență și această instalare.", "Atenție!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The new values are assigned first, because Actualizare saves what these members
            // hold.
            Licenta.Valoare = licenta;
            Licenta.CodActivare = cod_activare;
            Licenta.Actualizare();

            // The stored row is read back, so expiry and the number of cases decide, as at start-up,
            // whether the program leaves DEMO.
            Licenta.Initialize();
            // With a case open the title becomes the debtor's name, " - ", then the application
            // name; otherwise only the application name.
            parinte.Text = (Globals.DosarPracticianCurent != null ? Globals.DosarPracticianCurent.Debitor.Denumire + " - " : "") + Globals.DenumireAplicatie;
            // Menus are re-evaluated because the Demo state may have changed with Initialize.
            parinte.ActualizeazaVizibilitateMeniuriV2();
            AfiseazaStare();

            // A valid code can still leave DEMO in place, so the message follows Demo as it stands
            // after Initialize.
            MessageBox.Show(Licenta.Demo ? "Licența a fost salvată, dar abonamentul a expirat sau dosarele incluse au fost utilizate." : "Licența a fost activată.",
                "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-line label 13 pixels high, 120 wide by default; the value labels pass 260.
        /// Setting ForeColor keeps labels from taking the group box's HotTrack colour.
        /// </summary>
        private static Label Eticheta(string nume, string text, int x, int y, int latime = 120)
        {
            return new Label { Name = nume, Text = text, Location = new Point(x, y), Size = new Size(latime, 13), ForeColor = SystemColors.ControlText };
        }

        /// <summary>
        /// components exists only for ep, so that Dispose releases the error provider.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            gbStare = new GroupBox();
            label1 = Eticheta("label1", "Stare", 6, 22);
            label2 = Eticheta("label2", "Licență", 6, 44);
            label3 = Eticheta("label3", "Valabilă până la", 6, 66);
            label4 = Eticheta("label4", "Dosare", 6, 88);
            label5 = Eticheta("label5", "Identificator instalare", 6, 110);
            labelStare = Eticheta("labelStare", "", 132, 22, 260);
            labelLicenta = Eticheta("labelLicenta", "", 132, 44, 260);
            labelExpirare = Eticheta("labelExpirare", "", 132, 66, 260);
            labelDosare = Eticheta("labelDosare", "", 132, 88, 260);
            tbIdentificator = new TextBox();
            gbActivare = new GroupBox();
            label6 = Eticheta("label6", "Licență", 6, 25);
            label7 = Eticheta("label7", "Cod de activare", 6, 51);
            tbLicenta = new TextBox();
            tbCodActivare = new TextBox();
            btnActiveaza = new Button();
            btnInchide = new Button();
            ep = new ErrorProvider(components);
            gbStare.SuspendLayout();
            gbActivare.SuspendLayout();
            ((ISupportInitialize)ep).BeginInit();
            SuspendLayout();

            labelStare.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);

            tbIdentificator.Location = new Point(132, 107);
            tbIdentificator.Name = "tbIdentificator";
            tbIdentificator.ReadOnly = true;
            tbIdentificator.Size = new Size(120, 20);
            tbIdentificator.TabIndex = 0;
            tbIdentificator.TabStop = false;

            gbStare.Controls.AddRange(new Control[] { label1, label2, label3, label4, label5, labelStare, labelLicenta, labelExpirare, labelDosare, tbIdentificator });
            gbStare.ForeColor = SystemColors.HotTrack;
            gbStare.Location = new Point(12, 12);
            gbStare.Name = "gbStare";
            gbStare.Size = new Size(400, 138);
            gbStare.TabIndex = 0;
            gbStare.TabStop = false;
            gbStare.Text = "Starea licenței";

            tbLicenta.Location = new Point(132, 22);
            tbLicenta.Name = "tbLicenta";
            tbLicenta.Size = new Size(240, 20);
            tbLicenta.TabIndex = 0;

            tbCodActivare.CharacterCasing = CharacterCasing.Upper;
            tbCodActivare.Location = new Point(132, 48);
            tbCodActivare.Name = "tbCodActivare";
            tbCodActivare.Size = new Size(120, 20);
            tbCodActivare.TabIndex = 1;

            gbActivare.Controls.AddRange(new Control[] { label6, label7, tbLicenta, tbCodActivare });
            gbActivare.ForeColor = SystemColors.HotTrack;
            gbActivare.Location = new Point(12, 156);
            gbActivare.Name = "gbActivare";
            gbActivare.Size = new Size(400, 80);
            gbActivare.TabIndex = 1;
            gbActivare.TabStop = false;
            gbActivare.Text = "Activare";

            btnActiveaza.Image = BravaZo.Properties.Resources.accepta;
            btnActiveaza.ImageAlign = ContentAlignment.MiddleLeft;
            btnActiveaza.Location = new Point(236, 242);
            btnActiveaza.Name = "btnActiveaza";
            btnActiveaza.Size = new Size(85, 30);
            btnActiveaza.TabIndex = 2;
            btnActiveaza.Text = "Activează";
            btnActiveaza.TextAlign = ContentAlignment.MiddleRight;
            btnActiveaza.UseVisualStyleBackColor = true;
            btnActiveaza.Click += new EventHandler(btnActiveaza_Click);

            btnInchide.DialogResult = DialogResult.Cancel;
            btnInchide.Image = BravaZo.Properties.Resources.renunta;
            btnInchide.ImageAlign = ContentAlignment.MiddleLeft;
            btnInchide.Location = new Point(327, 242);
            btnInchide.Name = "btnInchide";
            btnInchide.Size = new Size(85, 30);
            btnInchide.TabIndex = 3;
            btnInchide.Text = "Închide";
            btnInchide.TextAlign = ContentAlignment.MiddleRight;
            btnInchide.UseVisualStyleBackColor = true;

            ep.ContainerControl = this;

            AcceptButton = btnActiveaza;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnInchide;
            ClientSize = new Size(424, 284);
            Controls.Add(gbStare);
            Controls.Add(gbActivare);
            Controls.Add(btnActiveaza);
            Controls.Add(btnInchide);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AdministrareLicenta";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Licență";
            gbStare.ResumeLayout(false);
            gbStare.PerformLayout();
            gbActivare.ResumeLayout(false);
            gbActivare.PerformLayout();
            ((ISupportInitialize)ep).EndInit();
            ResumeLayout(false);
        }
    }
}
