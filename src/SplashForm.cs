/*
 * Runs a small wait window on a background STA thread with its own message loop, so it keeps
 * painting while the calling thread is busy. ShowSplashScreen and CloseForm share the static
 * thread, form and event, so calls are expected in pairs. A Show while the thread exists, or a
 * Close without a Show, returns at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BravaZo
{
    /// <summary>
    /// A small "please wait" window shown on a thread of its own while the main thread is busy
    /// (database backup and restore), so it keeps painting while the main window does not.
    /// </summary>
    public class SplashForm : Form
    {
        private static SplashForm splashForm;
        private static Thread thread;
        /// <summary>
        /// Set once the window has a handle, so CloseForm can marshal the close to its thread.
        /// </summary>
        private static ManualResetEvent afisat = new ManualResetEvent(false);

        private PictureBox pictureBoxLoading;
        private Label labelMesaj;
        private IContainer components = null;

        public SplashForm()
        {
            InitializeComponent();
            Text = Globals.DenumireAplicatie;
        }

        public static void ShowSplashScreen()
        {
            // A non-null thread means a window is already running, so only one splash exists at a
            // time.
            if (thread != null)
                return;
            // Clears the signal left by an earlier window, so CloseForm waits for this window's
            // handle and not a stale one.
            afisat.Reset();
            thread = new Thread(new ThreadStart(() =>
            {
                splashForm = new SplashForm();
                splashForm.HandleCreated += (s, e) => afisat.Set();
                Application.Run(splashForm);
            }));
            // A background thread cannot keep the process alive if the close never arrives.
            thread.IsBackground = true;
            // Windows Forms needs a single-threaded apartment on every thread that runs a message
            // loop.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void CloseForm()
        {
            if (thread == null)
                return;
            // A job shorter than the window's start-up still waits for it, so the close is not lost.
            if (afisat.WaitOne(10000) && splashForm != null && !splashForm.IsDisposed)
                splashForm.Invoke(new MethodInvoker(splashForm.Close));
            // Both waits are capped at ten seconds, and the statics are reset even if the thread
            // has not ended, so a later Show can start a new window.
            thread.Join(10000);
            thread = null;
            splashForm = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBoxLoading = new PictureBox();
            this.labelMesaj = new Label();
            ((ISupportInitialize)(this.pictureBoxLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.Image = BravaZo.Properties.Resources.loading;
            this.pictureBoxLoading.Location = new Point(16, 22);
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.Size = new Size(32, 32);
            this.pictureBoxLoading.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLoading.TabIndex = 0;
            this.pictureBoxLoading.TabStop = false;
            // 
            // labelMesaj
            // 
            this.labelMesaj.Location = new Point(58, 16);
            this.labelMesaj.Name = "labelMesaj";
            this.labelMesaj.Size = new Size(200, 44);
            this.labelMesaj.TabIndex = 1;
            this.labelMesaj.Text = "Vă rugăm așteptați până la finalizarea operațiunii...";
            this.labelMesaj.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(270, 76);
            this.ControlBox = false;
            this.Controls.Add(this.labelMesaj);
            this.Controls.Add(this.pictureBoxLoading);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((ISupportInitialize)(this.pictureBoxLoading)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
