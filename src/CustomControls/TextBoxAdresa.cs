/*
 * Shows an Adresa as read-only text, with a small edit button placed inside the text box at load.
 * Clicking the button opens EditeazaAdresa on the current address, stores the result and raises
 * AdresaSelectata.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BravaZo.Entitati;
 
namespace BravaZo.CustomControls
{
    public partial class TextBoxAdresa : UserControl
    {
        public delegate void EntitateSelectataHandler();

        [Category("Action")]
        [Description("Se declanșează când se alege o adresă.")]
        public event EntitateSelectataHandler AdresaSelectata;

        private Adresa adresa;

        public Adresa Adresa
        {
            get
            {
                return adresa;
            }
            set
            {
                adresa = value;
                if (adresa == null)
                    tb.Text = "";
                else
                    tb.Text = adresa.ToString();
            }
        }

        public TextBoxAdresa()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Built in OnLoad, once the text box has its client size. The button is two pixels
            // taller than the client area and placed at y -1, so it covers the inner height, and
            // it sits against the right edge.
            Button btn = new Button();
            btn.Size = new Size(16, tb.ClientSize.Height + 2);
            btn.Location = new Point(tb.ClientSize.Width - btn.Width, -1);
            btn.Cursor = Cursors.Default;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = Color.White;
            btn.FlatAppearance.MouseDownBackColor = Color.White;
            btn.BackColor = Color.White;
            btn.ForeColor = Color.White;
            btn.Image = Properties.Resources.edit;
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.Click += btn_Click;
            tb.Controls.Add(btn);
            // The native message to the text box carries the button's width in the upper 16 bits
            // of its last argument.
            SendMessage(tb.Handle, 0xd3, (IntPtr)2, (IntPtr)(btn.Width << 16));
            base.OnLoad(e);
        }

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        private void btn_Click(object sender, EventArgs e)
        {
            // With no address yet, the dialog starts from a new empty Adresa; otherwise it gets
            // the same object, so edits made in place change the stored address.
            Adresa datatemp = new Adresa();
            if (adresa != null)
                datatemp = adresa;

            EditeazaAdresa frm = new EditeazaAdresa(ref datatemp);
            frm.ShowDialog();
            // The result is kept and the event raised after every close of the dialog, whatever
            // its result.
            adresa = datatemp;
            tb.Text = datatemp.ToString();

            if (AdresaSelectata != null)
                AdresaSelectata();
        }
    }
}
