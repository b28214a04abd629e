/*
 * Downloads one file asynchronously while its window shows progress. The constructor clears the
 * static result and attaches the WebClient handlers, and the transfer starts only once the window
 * is shown. Both the cancel button and closing the window, while a transfer is running, call
 * CancelAsync. The completion handler then sets the result, deletes any partial file and closes
 * the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// Downloads a file from a URL to a path, showing the progress; descarcatCorect tells the
    /// caller whether the whole file arrived.
    /// </summary>
    public class Downloader : Form
    {
        /// <summary>
        /// Static, so the caller can still read it after the form is gone. Each new instance resets
        /// it, so it tells only the result of the latest download.
        /// </summary>
        public static bool descarcatCorect;

        private string url;
        private string fisier;
        private WebClient webClient = new WebClient();

        private Label labelFisier;
        private Label labelProgres;
        private ProgressBar progressBar1;
        private Button buttonRenunta;
        private IContainer components = null;

        public Downloader(string url, string fisier)
        {
            InitializeComponent();
            descarcatCorect = false;
            this.url = url;
            this.fisier = fisier;
            labelFisier.Text = "Se descarcă " + Path.GetFileName(fisier) + "...";
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webClient_DownloadProgressChanged);
            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webClient_DownloadFileCompleted);
        }

        private void Downloader_Shown(object sender, EventArgs e)
        {
            // Started on Shown, so the progress events update controls that are already on screen.
            webClient.DownloadFileAsync(new Uri(url), fisier);
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which matches the bar's default range.
            progressBar1.Value = e.ProgressPercentage;
            // The size is unknown (-1) when the server does not send it.
            labelProgres.Text = (e.BytesReceived / 1048576.0).ToString("0.0") + " MB" +
                (e.TotalBytesToReceive > 0 ? " din " + (e.TotalBytesToReceive / 1048576.0).ToString("0.0") + " MB (" + e.ProgressPercentage + "%)" : string.Empty);
        }

        /// <summary>
        /// A cancelled or failed download leaves no partial file behind.
        /// </summary>
        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // True only when the transfer was neither cancelled nor failed. A cancellation deletes
            // the file but shows no message.
            descarcatCorect = !e.Cancelled && e.Error == null;
            if (!descarcatCorect)
            {
                if (File.Exists(fisier))
                    File.Delete(fisier);
                if (e.Error != null)
                    MessageBox.Show("Fișierul nu a putut fi descărcat." + Environment.NewLine + e.Error.Message, "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Close();
        }

        private void buttonRenunta_Click(object sender, EventArgs e)
        {
            // When no transfer is running, the button just closes the window.
            if (webClient.IsBusy)
                webClient.CancelAsync();
            else
                Close();
        }

        /// <summary>
        /// Closing the window during the download cancels it; the completion handler then closes.
        /// </summary>
        private void Downloader_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (webClient.IsBusy)
            {
                webClient.CancelAsync();
                // Closing is refused while busy; the Close call in the completion handler ends the
                // window after the cancellation is reported.
                e.Cancel = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The WebClient belongs to this form and is disposed with it.
                webClient.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelFisier = new Label();
            this.labelProgres = new Label();
            this.progressBar1 = new ProgressBar();
            this.buttonRenunta = new Button();
            this.SuspendLayout();
            // 
            // labelFisier
            // 
            this.labelFisier.Location = new Point(12, 12);
            this.labelFisier.Name = "labelFisier";
            this.labelFisier.Size = new Size(360, 15);
            this.labelFisier.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(12, 32);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(360, 20);
            this.progressBar1.Style = ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 1;
            // 
            // labelProgres
            // 
            this.labelProgres.Location = new Point(12, 58);
            this.labelProgres.Name = "labelProgres";
            this.labelProgres.Size = new Size(260, 15);
            this.labelProgres.TabIndex = 2;
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.Image = BravaZo.Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(287, 60);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 3;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            this.buttonRenunta.Click += new EventHandler(this.buttonRenunta_Click);
            // 
            // Downloader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 102);
            this.Controls.Add(this.labelFisier);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelProgres);
            this.Controls.Add(this.buttonRenunta);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Downloader";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Descărcare";
            this.FormClosing += new FormClosingEventHandler(this.Downloader_FormClosing);
            this.Shown += new EventHandler(this.Downloader_Shown);
            this.ResumeLayout(false);
        }
    }
}
