/*
 * Shows the result of an update check. The constructor reads the status from the first list entry,
 * and a missing entry counts as an error. It then fills the status and version labels, the address
 * link and the notes box to match. The installed version comes from the running assembly. The link
 * and the Descarcă button share one handler that opens the address. Being up to date hides the
 * notes area and shrinks the window, while an error shows its message in the notes box and hides
 * the link and button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// The answer of the update check (Updaters.VerificaActualizariProgram). The list holds the
    /// status in [0]: "ExistaActualizare" (then [1] the new version, [2] its address and [3..] what
    /// it brings), "LaZi" (then [1] the version on the server) or "Eroare" (then [1] the message).
    /// </summary>
    public class ActualizeazaProgram : Form
    {
        private Label labelStatus;
        private Label labelVersiuni;
        private LinkLabel linkAdresa;
        private TextBox tbNoutati;
        private Button btnDescarca;
        private Button btnInchide;
        private IContainer components = null;

        public ActualizeazaProgram(List<string> rezultat)
        {
            InitializeComponent();

            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            string versiune_curenta = v.Major + "." + v.Minor + "." + v.Build;
            // For an empty list, the default branch shows the failure without a message.
            string status = rezultat.Count > 0 ? rezultat[0] : "Eroare";

            switch (status)
            {
                case "ExistaActualizare":
                    labelStatus.Text = "Este disponibilă o versiune nouă a programului.";
                    labelVersiuni.Text = "Versiunea instalată: " + versiune_curenta + "\n" + "Versiunea nouă: " + rezultat[1];
                    // A missing address leaves the link empty, and the next step then disables
                    // downloading.
                    linkAdresa.Text = rezultat.Count > 2 ? rezultat[2] : string.Empty;
                    // The feature lines follow the address; each is listed on its own line.
                    if (rezultat.Count > 3)
                        tbNoutati.Lines = rezultat.GetRange(3, rezultat.Count - 3).ConvertAll(f => "• " + f).ToArray();
                    // The button works only when an address arrived; the link stays visible even
                    // when empty.
                    btnDescarca.Enabled = linkAdresa.Text.Length > 0;
                    break;
                case "LaZi":
                    labelStatus.Text = "Folosiți ultima versiune a programului.";
                    // When the server sent no version, the installed one is repeated.
                    labelVersiuni.Text = "Versiunea instalată: " + versiune_curenta + "\n" + "Ultima versiune: " + (rezultat.Count > 1 ? rezultat[1] : versiune_curenta);
                    AscundeNoutati();
                    break;
                default:
                    labelStatus.Text = "Verificarea actualizărilor nu a reușit.";
                    labelStatus.ForeColor = Color.Red;
                    labelVersiuni.Text = "Versiunea instalată: " + versiune_curenta;
                    // Here the notes box holds the error message and stays visible.
                    tbNoutati.Text = rezultat.Count > 1 ? rezultat[1] : string.Empty;
                    linkAdresa.Visible = btnDescarca.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Hides the link, the notes and the download button, then cuts the client height from 294
        /// to 140. btnInchide is anchored to the bottom, so it keeps its 12-pixel gap and its top
        /// moves from 252 to 98.
        /// </summary>
        private void AscundeNoutati()
        {
            linkAdresa.Visible = tbNoutati.Visible = btnDescarca.Visible = false;
            ClientSize = new Size(ClientSize.Width, 140);
        }

        /// <summary>
        /// The download address comes from the update feed; the system's browser opens it.
        /// </summary>
        private void Descarca(object sender, EventArgs e)
        {
            // Both the link click and the button click arrive here. Any failure to start the
            // address is reported to the user and goes no further.
            try
            {
                Process.Start(new ProcessStartInfo(linkAdresa.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Adresa nu a putut fi deschisă: " + ex.Message, "Atenție!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelStatus = new Label();
            labelVersiuni = new Label();
            linkAdresa = new LinkLabel();
            tbNoutati = new TextBox();
            btnDescarca = new Button();
            btnInchide = new Button();
            SuspendLayout();

            labelStatus.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            labelStatus.ForeColor = SystemColors.HotTrack;
            labelStatus.Location = new Point(12, 12);
            labelStatus.Name = "labelStatus";
            labelStatus.Size = new Size(420, 20);
            labelStatus.TabIndex = 0;

            labelVersiuni.Location = new Point(12, 38);
            labelVersiuni.Name = "labelVersiuni";
            labelVersiuni.Size = new Size(420, 30);
            labelVersiuni.TabIndex = 1;

            linkAdresa.Location = new Point(12, 72);
            linkAdresa.Name = "linkAdresa";
            linkAdresa.Size = new Size(420, 16);
            linkAdresa.TabIndex = 2;
            linkAdresa.LinkClicked += new LinkLabelLinkClickedEventHandler(Descarca);

            tbNoutati.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbNoutati.Location = new Point(12, 94);
            tbNoutati.Multiline = true;
            tbNoutati.Name = "tbNoutati";
            tbNoutati.ReadOnly = true;
            tbNoutati.ScrollBars = ScrollBars.Vertical;
            tbNoutati.Size = new Size(420, 150);
            tbNoutati.TabIndex = 3;

            btnDescarca.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDescarca.Image = BravaZo.Properties.Resources.accepta;
            btnDescarca.ImageAlign = ContentAlignment.MiddleLeft;
            btnDescarca.Location = new Point(256, 252);
            btnDescarca.Name = "btnDescarca";
            btnDescarca.Size = new Size(85, 30);
            btnDescarca.TabIndex = 4;
            btnDescarca.Text = "Descarcă";
            btnDescarca.TextAlign = ContentAlignment.MiddleRight;
            btnDescarca.UseVisualStyleBackColor = true;
            btnDescarca.Click += new EventHandler(Descarca);

            btnInchide.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInchide.DialogResult = DialogResult.Cancel;
            btnInchide.Image = BravaZo.Properties.Resources.renunta;
            btnInchide.ImageAlign = ContentAlignment.MiddleLeft;
            btnInchide.Location = new Point(347, 252);
            btnInchide.Name = "btnInchide";
            btnInchide.Size = new Size(85, 30);
            btnInchide.TabIndex = 5;
            btnInchide.Text = "Închide";
            btnInchide.TextAlign = ContentAlignment.MiddleRight;
            btnInchide.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnInchide;
            ClientSize = new Size(444, 294);
            Controls.Add(labelStatus);
            Controls.Add(labelVersiuni);
            Controls.Add(linkAdresa);
            Controls.Add(tbNoutati);
            Controls.Add(btnDescarca);
            Controls.Add(btnInchide);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ActualizeazaProgram";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Actualizare program";
            ResumeLayout(false);
        }
    }
}
