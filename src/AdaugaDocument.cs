/*
 * A dialog for adding a document. Typing in the act type box fills a floating list under it with
 * up to 20 matching rows from tipuri_act. Choosing a row with Enter or a click copies its name
 * into the box, stores its id in idDocument and sets the in/out radio buttons from its type. The
 * radio buttons then decide which fields are shown and how tall the form is. The list hides when
 * focus leaves both it and the text box.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using BravaZo.Extensions;

namespace BravaZo
{
    public partial class AdaugaDocument : Form
    {
        /// <summary>
        /// The suggestion list is built in code, not in the designer. Its items are Record objects,
        /// and the text copied back into textBoxTipAct comes from each item's ToString.
        /// </summary>
        ListBox listBox1 = new ListBox();
        /// <summary>
        /// Holds the id of the last chosen act type as the string cast by the query. It stays empty
        /// until a suggestion is picked, and later edits to the text do not reset it.
        /// </summary>
        string idDocument = string.Empty;

        public AdaugaDocument()
        {
            InitializeComponent();
            
            listBox1.Size = new Size(161, 21);
            // Placed 20 pixels below textBoxTipAct so it looks like a drop-down. This only lines
            // up because both controls share the same parent, groupBox1.
            listBox1.Location = new Point(textBoxTipAct.Location.X, textBoxTipAct.Location.Y + 20);
            listBox1.ScrollAlwaysVisible = false;

            // adaugam evenimentele
            listBox1.KeyDown += new KeyEventHandler(listBox1_KeyDown);
            listBox1.LostFocus += new EventHandler(listBox1_LostFocus);
            listBox1.MouseClick += new MouseEventHandler(listBox1_MouseClick);
            textBoxTipAct.LostFocus += new EventHandler(textBoxTipAct_LostFocus);

            groupBox1.Controls.Add(listBox1);
            hideResults();
            // The designer checks ieșire before it wires CheckedChanged, so the handler is called
            // here to apply the starting layout.
            radioButtonIesire_CheckedChanged(new object(), new EventArgs());
        }

        #region "Lucruri diverse"
        /// <summary>
        /// Runs on every keystroke. The lowercased text is wrapped in % wildcards, so it matches
        /// anywhere inside denumire, and each returned row becomes a Record.
        /// </summary>
        void textBoxTipAct_TextChanged(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(Globals.connectionString))
            {
                using (SqlCommand cmd = con.CreateCommand())
                {

                    try
                    {
                        listBox1.Items.Clear();
                        hideResults();
                        listBox1.Size = new Size(listBox1.Size.Width, 20);
                        listBox1.BringToFront();

                        con.QuickOpen(true, false);
                        cmd.CommandText = "SELECT TOP 20 CAST (id AS VARCHAR) AS id, tip, denumire FROM tipuri_act WHERE denumire LIKE @denumire";
                        cmd.Parameters.AddWithValue("@denumire", "%" + textBoxTipAct.Text.ToLower() + "%");

                        using (SqlDataReader res = cmd.ExecuteReader())
                        {
                            while(res.Read())
                            {
                                Record temp = new Record(res["denumire"] as string, res["id"] as string, res["tip"] as string, "", "");
                                listBox1.Items.Add(temp);
                                // The list only becomes visible when at least one row comes back.
                                listBox1.Visible = true;
                            }
                        }

                        con.Close();
                    }
                    catch (SqlException ex)
                    {
                        ex.SolveSQL();
                    }
                    catch (Exception ex)
                    {
                        ex.Solve();
                    }

                }
            }


            // setari pentru dimeniunea si locul listboxului
           if (listBox1.Items.Count <= 6)
                  listBox1.Size = new Size(listBox1.Size.Width, 20 + (listBox1.Items.Count - 1) * 13);
           else
                  listBox1.Size = new Size(listBox1.Size.Width, 98);

            // The height set above grows by 13 per row from 20. One row gives 20, six rows give
            // 85, and more than six are clamped to 98 with scrolling. Empty text matches every
            // row, so the list is hidden explicitly here.
            if (textBoxTipAct.Text.Length == 0)
            {
                hideResults();
            }
        }
        /// <summary>
        /// Setting textBoxTipAct.Text fires TextChanged, which reruns the query and may show the
        /// list again. That is why hideResults comes after the assignment.
        /// </summary>
        void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                idDocument = (listBox1.SelectedItem as Record).ID;
                if ((listBox1.SelectedItem as Record).R3 == "intrare")
                    radioButtonIntrare.Checked = true;
                else
                    radioButtonIesire.Checked = true;
                string val = listBox1.SelectedItem.ToString();
                textBoxTipAct.Text = val;
                hideResults();
                textBoxTipAct.Focus();
                textBoxTipAct.Select(val.Length, 0); // pozitionez cursorul in casuta de text la final
            }
            // Up on the first row hands focus back to the text box but keeps the suggestions
            // showing.
            if (e.KeyCode == Keys.Up && listBox1.SelectedIndex == 0)
            {
                textBoxTipAct.Focus();
                listBox1.Visible = true;
            }

        }
        /// <summary>
        /// Does the same selection steps as Enter, but only when a row is actually selected.
        /// </summary>
        void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                idDocument = (listBox1.SelectedItem as Record).ID;
                if ((listBox1.SelectedItem as Record).R3 == "intrare")
                    radioButtonIntrare.Checked = true;
                else
                    radioButtonIesire.Checked = true;
                string val = listBox1.SelectedItem.ToString();
                textBoxTipAct.Text = val;
                hideResults();
                textBoxTipAct.Focus();
                textBoxTipAct.Select(val.Length, 0); // pozitionez cursorul in casuta de text la final
            }           
        }
        void listBox1_LostFocus(object sender, EventArgs e)
        {
            hideResults();
        }
        void textBoxTipAct_LostFocus(object sender, EventArgs e)
        {
            // Focus moving into the list must not close it, otherwise it could never be picked
            // from.
            if (!listBox1.Focused)
                hideResults();
        }
        /// <summary>
        /// Down moves into the visible list and selects its first row, so keyboard navigation
        /// continues in listBox1_KeyDown.
        /// </summary>
        void textBoxTipAct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                if (listBox1.Visible)
                {
                listBox1.Focus();
                listBox1.SelectedIndex = 0;
            }
        }
        void hideResults()
        {
            listBox1.Visible = false;
        }
        #endregion

        private void buttonAccepta_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only radioButtonIntrare is read, so the dummy arguments passed from the constructor are
        /// harmless. Emitent and Destinatar sit at the same spot, so exactly one of them is shown.
        /// intrare also shows the external number row and makes the form 24 pixels taller.
        /// </summary>
        private void radioButtonIesire_CheckedChanged(object sender, EventArgs e)
        {
            labelEmitent.Visible = textBoxEmitent.Visible = radioButtonIntrare.Checked;
            labelDestinatar.Visible = textBoxDestinatar.Visible = !radioButtonIntrare.Checked;

            labelNrExtern.Visible = textBoxNrExtern.Visible = dateTimePickerExtern.Visible = radioButtonIntrare.Checked;

            if(radioButtonIntrare.Checked)
                this.Size = new Size(600, 323);
            else
                this.Size = new Size(600, 299);

        }
    }
}
