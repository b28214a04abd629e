/*
 * A type-ahead search box that lets the user find and pick one entity of the kind set by
 * TipCautare. Each edit of the inner text box runs the matching search, fills lbSugestii and shows
 * it in a PopupHelper drop-down placed under the control. The Down key moves focus into the list,
 * and Return or a mouse click stores the chosen item in selected_item and raises
 * EntitateSelectata. Whenever the code sets the text itself, it first unhooks TextChanged so that
 * no new search runs and the selection is not lost. A small button inside the text box uses
 * btn.Tag to switch between a search icon and a clear action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BravaZo.Entitati;
using BravaZo.Properties;

namespace BravaZo.CustomControls
{
    public partial class CautaEntitate : UserControl
    {
        /// <summary>
        /// The chosen value picks which search runs, which placeholder is created and which cast
        /// the switches apply to selected_item.
        /// </summary>
        public enum tip { Persoana, Instanta, Tribunal, Furnizor, DosarPractician, PersoanaRecord };

        /// <summary>
        /// Win32 SendMessage, called only from OnLoad on the text box's native handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Set from the designer size of the text box in the constructor.
        /// </summary>
        private int width = 0;
        private int height = 0;

        /// <summary>
        /// Every switch in this class branches on this value, so it must match the runtime type
        /// held in selected_item.
        /// </summary>
        private tip tip_cautare;

        [Category("Appearance"), Description("Tipul entității după care se face căutarea")]
        public tip TipCautare
        {
            get { return tip_cautare; }
            // Resets selected_item to an empty placeholder of the matching type so that later
            // casts succeed; Furnizor has no case, so it leaves selected_item as it was.
            set
            {
                tip_cautare = value;

                switch (tip_cautare)
                {
                    case tip.Persoana: selected_item = new BravaZo.Entitati.Persoana(null, null); break;
                    case tip.Instanta: selected_item = new BravaZo.Entitati.Instanta((object)null, (System.Data.SqlClient.SqlCommand)null); break;
                    // Tribunal shares the Instanta entity type and differs only in the search
                    // called in tbDenumire_TextChanged.
                    case tip.Tribunal: selected_item = new BravaZo.Entitati.Instanta((object)null, (System.Data.SqlClient.SqlCommand)null); break;
                    case tip.DosarPractician: selected_item = new Record("", "", "", "", ""); break;
                    case tip.PersoanaRecord: selected_item = new Record("", "", "", "", ""); break;
                }
            }
        }

        /// <summary>
        /// Default true matches DefaultValue, so on a choice the text box is emptied unless the
        /// designer turns this off.
        /// </summary>
        private bool clear_on_select = true;

        [Category("Appearance"), Description("Se specifică dacă se resetează câmpul în urma selecției unei entități"), DefaultValue(true)]
        public bool ClearOnSelect
        {
            get { return clear_on_select; }
            set { clear_on_select = value; }
        }

        /// <summary>
        /// Starts as the enum default, CharacterCasing.Normal, which the constructor copies to the
        /// text box.
        /// </summary>
        private CharacterCasing character_casing;

        [Category("Appearance"), Description("Indică dacă toate caracterele vor rămâne nemodificate sau vor fi convertite în majuscule/minuscule"), DefaultValue(CharacterCasing.Normal)]
        public CharacterCasing CharacterCasing
        {
            get { return character_casing; }
            set
            {
                character_casing = value;
                // Forwarded at once so the inner text box converts typed characters.
                tbDenumire.CharacterCasing = character_casing;
            }
        }

        /// <summary>
        /// Raised after a Return or click in the list, and also from tbDenumire_Leave when the list
        /// is not visible.
        /// </summary>
        [Category("Action")]
        [Description("Se declanșează când se alege o entitate din sugestiile oferite.")]
        public event EntitateSelectataHandler EntitateSelectata;

        public delegate void EntitateSelectataHandler();

        /// <summary>
        /// Created lazily by ShowPopup on the first non-empty result and reused after that.
        /// </summary>
        private PopupHelper m_popup;
        /// <summary>
        /// Never added to this control's Controls; PopupHelper hosts it inside the drop-down.
        /// </summary>
        private ListBox lbSugestii = new ListBox();

        /// <summary>
        /// Holds either an empty placeholder or the item picked from the list; each edit of the
        /// text replaces it with a new placeholder.
        /// </summary>
        private object selected_item;
        public object SelectedItem
        {
            get { return selected_item; }
            set
            {
                selected_item = value;
                // Unhooked so that setting Text below does not start a search, which would
                // overwrite the value just assigned with a placeholder.
                tbDenumire.TextChanged -= tbDenumire_TextChanged;

                if (selected_item == null)
                    tbDenumire.Text = "";
                else
                {
                    // The cast must match tip_cautare, so a value of another type throws
                    // InvalidCastException.
                    switch (tip_cautare)
                    {
                        case tip.Persoana: tbDenumire.Text = ((BravaZo.Entitati.Persoana)selected_item).ToString(); break;
                        case tip.Instanta: tbDenumire.Text = ((BravaZo.Entitati.Instanta)selected_item).ToString(); break;
                        case tip.Tribunal: tbDenumire.Text = ((BravaZo.Entitati.Instanta)selected_item).ToString(); break;
                        case tip.DosarPractician: tbDenumire.Text = ((Record)selected_item).Denumire; break;
                        case tip.PersoanaRecord: tbDenumire.Text = ((Record)selected_item).Denumire; break;
                    }
                }
                tbDenumire.TextChanged += tbDenumire_TextChanged;
                // The button shows the clear icon only when the text box holds text.
                if (tbDenumire.Text.Length > 0)
                {
                    btn.BackgroundImage = Resources.clear_filter_gray;
                    btn.Tag = TipOperatii.Renunta;
                }
                else
                {
                    btn.BackgroundImage = Resources.cauta_16x16;
                    btn.Tag = TipOperatii.Cauta;
                }
            }
        }

        public BravaZo.Entitati.DosarPractician PersoanaDosar { get; set; }

        /// <summary>
        /// Created here, but OnLoad sizes it, styles it and places it inside the text box.
        /// </summary>
        private Button btn = new Button();

        /// <summary>
        /// Returns the display string of the selected item, or the trimmed typed text when there is
        /// no selection or that string is empty.
        /// </summary>
        public string Text
        {
            get
            {
                if (selected_item != null)
                {
                    string s = "";
                    switch (tip_cautare)
                    {
                        case tip.Persoana: s = ((BravaZo.Entitati.Persoana)selected_item).ToString(); break;
                        case tip.Instanta: s = ((BravaZo.Entitati.Instanta)selected_item).ToString(); break;
                        case tip.Tribunal: s = ((BravaZo.Entitati.Instanta)selected_item).ToString(); break;
                        case tip.DosarPractician: s = ((Record)selected_item).Denumire; break;
                        case tip.PersoanaRecord: s = ((Record)selected_item).Denumire; break;
                    }

                    // For example, a placeholder whose display string is empty falls back to what
                    // the user typed, with whitespace trimmed.
                    return (s.Length == 0) ?
                            tbDenumire.Text.Trim() :
                            s;
                }
                else
                    return tbDenumire.Text.Trim();
            }
        }

        public CautaEntitate()
        {
            InitializeComponent();

            // Activeaza double buffering pentru a elimina flickering-ul
            System.Type type = lbSugestii.GetType();
            // DoubleBuffered is a non-public member of Control, so reflection with NonPublic is
            // needed to set it on a ListBox from outside the class.
            System.Reflection.PropertyInfo prop = type.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            prop.SetValue((object)lbSugestii, true, null);

            width = tbDenumire.Width;
            height = tbDenumire.Height;

            // This is only a starting size; tbDenumire_TextChanged resizes the list to the text
            // box width on each search.
            lbSugestii.Size = new System.Drawing.Size(161, 21);
            lbSugestii.ScrollAlwaysVisible = false;
            lbSugestii.KeyDown += lbSugestii_KeyDown;
            lbSugestii.MouseClick += lbSugestii_MouseClick;
            lbSugestii.Visible = true;
            // Applies the initial casing, because the property setter has not run yet.
            tbDenumire.CharacterCasing = character_casing;
        }

        /// <summary>
        /// Every keystroke runs a full search, and resetting selected_item first means that editing
        /// the text drops any earlier choice.
        /// </summary>
        protected virtual void tbDenumire_TextChanged(object sender, EventArgs e)
        {
            // Old suggestions are cleared before the new results are added, so the list never
            // mixes results from two searches.
            lbSugestii.Items.Clear();
            lbSugestii.BringToFront();

            switch (tip_cautare)
            {
                case tip.Persoana:
                    selected_item = new BravaZo.Entitati.Persoana(null, null);
                    lbSugestii.Items.AddRange(BravaZo.Entitati.Persoana.CautaPersoana(tbDenumire.Text));
                    break;

                case tip.Instanta:
                    selected_item = new BravaZo.Entitati.Instanta((object)null, (System.Data.SqlClient.SqlCommand)null);
                    lbSugestii.Items.AddRange(BravaZo.Entitati.Instanta.CautaInstanta(tbDenumire.Text));
                    break;

                case tip.Tribunal:
                    selected_item = new BravaZo.Entitati.Instanta((object)null, (System.Data.SqlClient.SqlCommand)null);
                    lbSugestii.Items.AddRange(BravaZo.Entitati.Instanta.CautaTribunalComercial(tbDenumire.Text));
                    break;

                case tip.DosarPractician:
                    selected_item = new Record("", "", "", "", "");
                    lbSugestii.Items.AddRange(BravaZo.Entitati.DosarPractician.CautaDosar(tbDenumire.Text));
                    break;
                case tip.PersoanaRecord:
                    selected_item = new Record("", "", "", "", "");
                    lbSugestii.Items.AddRange(BravaZo.Entitati.Persoana.CautaPersoanaRecord(tbDenumire.Text));
                    break;
            }

            // The list grows with the result count up to six rows and then stays fixed at 98
            // pixels high.
            if (lbSugestii.Items.Count > 0)
            {
                lbSugestii.Visible = true;
                // For example, 3 items give 20 + 2 * 13 = 46, 6 items give 85, and 7 or more give
                // 98, with the list as wide as the text box.
                Size sz = (lbSugestii.Items.Count > 6) ? new System.Drawing.Size(tbDenumire.Size.Width, 98) : new System.Drawing.Size(tbDenumire.Size.Width, 20 + (lbSugestii.Items.Count - 1) * 13);
                // The size is assigned only when it changes, because each Resize makes PopupHelper
                // resize the drop-down and its panel.
                if (lbSugestii.Size != sz)
                    lbSugestii.Size = sz;

                ShowPopup();
            }
            else
                ClosePopup();

            // The button is kept in step with the text, the same way as in the SelectedItem
            // setter.
            if (tbDenumire.Text.Length > 0)
            {
                btn.BackgroundImage = Resources.clear_filter_gray;
                btn.Tag = TipOperatii.Renunta;
            }
            else
            {
                btn.BackgroundImage = Resources.cauta_16x16;
                btn.Tag = TipOperatii.Cauta;
            }
        }

        /// <summary>
        /// Down moves focus into a non-empty list. Leave is unhooked meanwhile, because otherwise
        /// tbDenumire_Leave would close the popup and might raise EntitateSelectata.
        /// </summary>
        protected virtual void tb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && lbSugestii.Items.Count > 0)
            {
                tbDenumire.Leave -= tbDenumire_Leave;
                lbSugestii.Focus();
                // Selecting the first row lets the user press Return at once to pick it.
                lbSugestii.SelectedIndex = 0;
                tbDenumire.Leave += tbDenumire_Leave;
            }
        }

        /// <summary>
        /// Tab is caught in PreviewKeyDown so the popup closes before focus moves to the next
        /// control.
        /// </summary>
        protected virtual void tbDenumire_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                ClosePopup();
        }

        /// <summary>
        /// Return commits the highlighted suggestion. Up on the first row hands focus back to the
        /// text box.
        /// </summary>
        protected virtual void lbSugestii_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && lbSugestii.SelectedItem != null)
            {
                selected_item = lbSugestii.SelectedItem;
                // TextChanged is unhooked while the text is rewritten, so selected_item keeps the
                // chosen list item.
                tbDenumire.TextChanged -= tbDenumire_TextChanged;

                if (ClearOnSelect)
                    tbDenumire.Text = string.Empty;
                else
                {
                    switch (tip_cautare)
                    {
                        case tip.Persoana: tbDenumire.Text = ((BravaZo.Entitati.Persoana)selected_item).ToString(); break;
                        case tip.Instanta: tbDenumire.Text = ((BravaZo.Entitati.Instanta)selected_item).ToString(); break;
                        case tip.Tribunal: tbDenumire.Text = ((BravaZo.Entitati.Instanta)selected_item).ToString(); break;
                        case tip.DosarPractician: tbDenumire.Text = ((Record)selected_item).Denumire; break;
                        case tip.PersoanaRecord: tbDenumire.Text = ((Record)selected_item).Denumire; break;
                    }
                }

                // Moves the caret to the start of the text and leaves nothing selected.
                tbDenumire.Select(0, 0);
                tbDenumire.TextChanged += tbDenumire_TextChanged;
                // The popup is closed before listeners run, so handlers of EntitateSelectata see
                // it already hidden.
                ClosePopup();

                if (EntitateSelectata != null)
                    EntitateSelectata();
                // This resets the button to the search icon even when ClearOnSelect is false and
                // the text box shows the chosen name.
                btn.BackgroundImage = Resources.cauta_16x16;
                btn.Tag = TipOperatii.Cauta;
            }
            // When the list has no selection, SelectedIndex is -1 and this branch does not run.
            if (e.KeyCode == Keys.Up && lbSugestii.SelectedIndex == 0)
            {
                tbDenumire.Focus();
                lbSugestii.ClearSelected();
                lbSugestii.Visible = true;
            }

        }

        /// <summary>
        /// Commits the clicked row the same way the Return key does, provided a row is selected.
        /// </summary>
        protected virtual void lbSugestii_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbSugestii.SelectedIndex >= 0 && lbSugestii.SelectedItem != null)
            {
                selected_item = lbSugestii.SelectedItem;
                tbDenumire.TextChanged -= tbDenumire_TextChanged;

                if (ClearOnSelect)
                    tbDenumire.Text = string.Empty;
                else
                {
                    switch (tip_cautare)
                    {
                        case tip.Persoana: tbDenumire.Text = ((BravaZo.Entitati.Persoana)selected_item).ToString(); break;
                        case tip.Instanta: tbDenumire.Text = ((BravaZo.Entitati.Instanta)selected_item).ToString(); break;
                        case tip.Tribunal: tbDenumire.Text = ((BravaZo.Entitati.Instanta)selected_item).ToString(); break;
                        case tip.DosarPractician: tbDenumire.Text = ((Record)selected_item).Denumire; break;
                        case tip.PersoanaRecord: tbDenumire.Text = ((Record)selected_item).Denumire; break;
                    }
                }

                tbDenumire.Select(0, 0);
                tbDenumire.TextChanged += tbDenumire_TextChanged;
                ClosePopup();

                if (EntitateSelectata != null)
                    EntitateSelectata();
            }
        }

        /// <summary>
        /// These events are raised with this user control as sender, not the inner text box; the
        /// text box's Enter, MouseEnter and MouseLeave are routed to them.
        /// </summary>
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;

        protected void control_Enter(object sender, EventArgs e)
        {
            if (Enter != null)
                Enter(this, e);
        }

        protected void control_Leave(object sender, EventArgs e)
        {
            if (Leave != null)
                Leave(this, e);
        }

        protected void control_MouseEnter(object sender, EventArgs e)
        {
            if (MouseEnter != null)
                MouseEnter(this, e);
        }

        protected void control_MouseLeave(object sender, EventArgs e)
        {
            if (MouseLeave != null)
                MouseLeave(this, e);
        }

        /// <summary>
        /// Raises Leave, then raises EntitateSelectata only when the list is not visible, then
        /// closes the popup.
        /// </summary>
        protected void tbDenumire_Leave(object sender, EventArgs e)
        {
            if (Leave != null)
                Leave(this, e);

            if (!lbSugestii.Visible && EntitateSelectata != null)
                EntitateSelectata();
            ClosePopup();
        }

        /// <summary>
        /// Does nothing before the first ShowPopup, because m_popup is still null.
        /// </summary>
        private void ClosePopup()
        {
            if (m_popup != null)
                m_popup.Close();
        }

        /// <summary>
        /// Sterge continutul din lista cu sugestii si textul din campul de denumire.
        /// </summary>
        public void Clear()
        {
            lbSugestii.Items.Clear();
            // If the text box held text, this fires TextChanged, which runs a search on the empty
            // text and resets selected_item to a placeholder.
            tbDenumire.Clear();
        }

        /// <summary>
        /// Afișează lista cu sugestii.
        /// </summary>
        private void ShowPopup()
        {
            if (m_popup == null)
                m_popup = new PopupHelper(lbSugestii);

            // Placed under this whole user control, not under the text box alone.
            m_popup.Show(this);
        }

        /// <summary>
        /// Focalizează control-ul text din componenta cu sugestii.
        /// </summary>
        protected new void Select()
        {
            // Hides Control.Select so that focus goes straight to the inner text box.
            tbDenumire.Select();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The button is two pixels taller than the text box client area and starts at y = -1,
            // so it covers the inner edges.
            btn.Size = new Size(16, tbDenumire.ClientSize.Height + 2);
            // Right-aligned inside the text box's client area, since the button is added as a
            // child of the text box.
            btn.Location = new Point(tbDenumire.ClientSize.Width - btn.Width, -1);
            btn.Cursor = Cursors.Default;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = Color.White;
            btn.FlatAppearance.MouseDownBackColor = Color.White;
            btn.BackColor = Color.White;
            btn.ForeColor = Color.White;
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.BackgroundImage = Resources.cauta_16x16;
            btn.BackgroundImageLayout = ImageLayout.Center;
            // TabStop is false so keyboard focus moves from the text box to the next control and
            // never stops on the button.
            btn.TabStop = false;
            btn.Tag = TipOperatii.Cauta;
            btn.Click += btn_Click;
            btn.MouseHover += btn_MouseHover;
            btn.MouseLeave += btn_MouseLeave;
            tbDenumire.Controls.Add(btn);
            // Reading Handle creates the native text box window if needed. The button width goes
            // in the upper 16 bits of the last argument, for example 16 << 16 = 1048576.
            SendMessage(tbDenumire.Handle, 0xd3, (IntPtr)2, (IntPtr)(btn.Width << 16));

            base.OnLoad(e);
        }

        /// <summary>
        /// Acts only in the Renunta state. Clearing the text also fires TextChanged, which sets the
        /// same icon and Tag again.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta)
            {
                tbDenumire.Clear();
                tbDenumire.Focus();
                btn.BackgroundImage = Resources.cauta_16x16;
                btn.Tag = TipOperatii.Cauta;
            }
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            // The hover swaps to the blue clear icon only while the button works as a clear
            // button; btn_MouseLeave restores the gray one.
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta)
                btn.BackgroundImage = Resources.clear_filter_blue;

        }

        private void btn_MouseLeave(object sender, EventArgs e)
        {
            if ((TipOperatii)btn.Tag == TipOperatii.Renunta)
                btn.BackgroundImage = Resources.clear_filter_gray;
        }

        /// <summary>
        /// This class can be used to popup any control 
        /// Popup control is placed in a panel which is added to a ToolStripDropDown
        /// and shown. This gives all the fancy animations and automatic closing in
        /// case a user clicks outside the popup control.
        /// </summary>
        public sealed class PopupHelper : IDisposable
        {
            /// <summary>
            /// The hosted control, here lbSugestii, lives inside m_hostPanel, which sits inside
            /// m_tsdd through a ToolStripControlHost.
            /// </summary>
            private readonly Control m_control;
            private readonly ToolStripDropDown m_tsdd;
            private readonly Panel m_hostPanel;

            /// <summary>
            /// Initialize with a control you want to popup
            /// </summary>
            /// <param name="pControl"></param>
            public PopupHelper(Control pControl)
            {
                //Host panel is docked with our control
                m_hostPanel = new Panel();
                m_hostPanel.Padding = Padding.Empty;
                m_hostPanel.Margin = Padding.Empty;
                m_hostPanel.TabStop = false;
                m_hostPanel.BorderStyle = BorderStyle.None;
                m_hostPanel.BackColor = Color.Transparent;

                //ToolstripDropDown is a control with no border and no shadows
                //in this configuration. It is used to host all other types to
                //give them nice popup animations and recognition of Active/Inactive
                //windows and automatically closing the popup control.
                m_tsdd = new ToolStripDropDown();
                m_tsdd.CausesValidation = false;
                m_tsdd.Padding = Padding.Empty;
                m_tsdd.Margin = Padding.Empty;
                // The drop-down is drawn at 90% opacity, so the content underneath shows through
                // slightly.
                m_tsdd.Opacity = 0.9;

                m_control = pControl;
                // Validation is turned off on the drop-down and the hosted control so that clicks
                // in the popup do not start validation.
                m_control.CausesValidation = false;
                // Any later resize of the hosted control, such as the one in
                // tbDenumire_TextChanged, is copied to the drop-down and the panel.
                m_control.Resize += new System.EventHandler(MControlResize);
                m_control.Anchor = AnchorStyles.Top | AnchorStyles.Left;

                m_hostPanel.Controls.Add(m_control);

                m_tsdd.Padding = Padding.Empty;
                m_tsdd.Margin = Padding.Empty;
                // The minimum, maximum and current size are all set to the control's size, which
                // fixes the drop-down at exactly that size.
                m_tsdd.MaximumSize = m_tsdd.MinimumSize = m_tsdd.Size = pControl.Size;
                m_tsdd.Items.Add(new ToolStripControlHost(m_hostPanel));

            }

            /// <summary>
            /// Sets the drop-down and the host panel to the hosted control's size, with minimum and
            /// maximum equal, so neither can be resized on its own.
            /// </summary>
            private void ResizeWindow()
            {
                m_tsdd.MaximumSize = m_tsdd.MinimumSize = m_tsdd.Size = m_control.Size;
                m_hostPanel.MaximumSize = m_hostPanel.MinimumSize = m_hostPanel.Size = m_control.Size;
            }

            private void MControlResize(object sender, System.EventArgs e)
            {
                ResizeWindow();
            }

            /// <summary>
            /// Show the popup window at the location of 
            /// pParentControl which will also be used
            /// to align horizontally
            /// </summary>
            /// <param name="pParentControl"></param>
            public void Show(Control pParentControl)
            {
                if (pParentControl == null)
                    return;

                // The screen point of the parent's lower-left corner, so the popup opens directly
                // under the parent and lines up with its left edge.
                Point pnt = pParentControl.PointToScreen(new Point(0, pParentControl.Height));
                // AutoClose is off only during the Show call and is turned back on right after, so
                // clicks outside the drop-down close it from then on.
                m_tsdd.AutoClose = false;

                m_tsdd.Show(pnt);

                m_tsdd.AutoClose = true;
            }

            /// <summary>
            /// Closes the popup control
            /// </summary>
            public void Close()
            {
                // Only hides the drop-down, so later Show calls reuse the same host panel and
                // control.
                m_tsdd.Close();
            }

            /// <summary>
            /// Destroy all resources
            /// </summary>
            public void Dispose()
            {
                // Removing a new delegate built from the same method works, because delegates with
                // the same target and method are equal.
                m_control.Resize -= new System.EventHandler(MControlResize);
                m_tsdd.Dispose();
                m_hostPanel.Dispose();
            }
        }
    }
}
