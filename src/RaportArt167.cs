/*
 * Collects the figures for the art. 167 report, converts them to formatted amounts and passes them
 * to RaportArt167Doc, either as a preview or as the final document. Input is filtered as it is
 * typed by textBox_KeyPress and checked on focus loss by textBox_Validating and by the
 * date-interval handlers, which record problems in errorProvider1. existaErori then reads those
 * recorded errors, so validation results are shared through the ErrorProvider rather than
 * recomputed. Only when no error is recorded does CalculeazaSume rebuild the sums dictionary and
 * the fee fields, which both buttons hand to the document class. control_Enter and control_Leave
 * fill and clear the help panel as the user focuses or hovers over controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Xml;
using System.Text.RegularExpressions;

namespace BravaZo
{
    public partial class RaportArt167 : Form
    {
        /// <summary>
        /// Liquidator fee mode passed to the document: 1 when the monthly fee is chosen, 2 when a
        /// single fee for the whole procedure is chosen. CalculeazaSume sets it on every run.
        /// </summary>
        private int tipS35a = 1;
        private string perioadaA = string.Empty;
        private string onorariuA = string.Empty;
        private string luniA = "-1";
        /// <summary>
        /// Month counts are kept as text. "-1" is their initial value and is also what luniL is
        /// reset to in lump-sum mode.
        /// </summary>
        private string perioadaL = string.Empty;
        private string onorariuL = string.Empty;
        private string luniL = "-1";
        /// <summary>
        /// Updated only when the percentage checkbox is ticked. Otherwise it keeps "0" or the last
        /// percentage read.
        /// </summary>
        string procent = "0";

        /// <summary>
        /// Keyed by report field codes ("s21", "s2", "s43", ...). CalculeazaSume refills it, and
        /// the constructor of RaportArt167Doc receives it.
        /// </summary>
        Dictionary<string, string> sume;
        string sumaRamasa;
        private GroupBox groupBox1;
        private Label label1;
        private DateTimePicker dtpDataDepunere;
        private Button buttonRenunta;
        private Button buttonAccepta;
        private GroupBox groupBox2;
        private RadioButton radioButtonTDinF;
        private RadioButton radioButtonTPinF;
        private RadioButton radioButtonTDinPG;
        private RadioButton radioButtonTPinPG;
        private Label label3;
        private Label label2;
        private GroupBox groupBox3;
        private TextBox textBoxS25;
        private TextBox textBoxS24;
        private TextBox textBoxS23;
        private TextBox textBoxS21;
        private GroupBox groupBox4;
        private TextBox textBoxS30;
        private TextBox textBoxS39;
        private TextBox textBoxS38;
        private TextBox textBoxS37;
        private TextBox textBoxS36;
        private TextBox textBoxS33;
        private TextBox textBoxS31;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label8;
        private Label label16;
        private Label label17;
        private TextBox textBoxSumaRamasa;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private RadioButton radioButtonAdmNevinovat;
        private RadioButton radioButtonAdmVinovat;
        private GroupBox groupBox7;
        private CheckBox checkBoxS35;
        private TextBox textBoxS35B;
        private Label label18;
        private DateTimePicker dtpLdin;
        private DateTimePicker dtpLpana;
        private TextBox textBoxS35A1;
        private GroupBox groupBoxOnorariuAdministrator;
        private Label label20;
        private DateTimePicker dtpAdin;
        private Label label21;
        private DateTimePicker dtpApana;
        private TextBox textBoxS34;
        private ErrorProvider errorProvider1;
        private TextBox textBoxS22;
        private Label label6;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label label24;
        private RadioButton radioButtonS35B;
        private TextBox textBoxS35A2;
        private RadioButton radioButtonS35A;
        private Panel panel1;
        private Label label9;
        private Label label19;
        private GroupBox groupBox8;
        private Label labelHelp;
        private Button btnPreview;

        public RaportArt167()
        {
            InitializeComponent();
            
            // Assigning the value fires dateTimePickerDataDepunere_ValueChanged when it differs
            // from the default, because the handler is already wired in InitializeComponent.
            dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
        }

        /// <summary>
        /// Reads every amount box, treating an empty box as "0", and parses with the ro-RO culture,
        /// so the comma is the decimal separator. It computes the totals while the values are still
        /// plain numbers, then reformats each amount for display. Finally it copies some amounts
        /// under second keys.
        /// </summary>
        private void CalculeazaSume()
        {
            // A fresh dictionary on each call matters because the method uses Add. A second run,
            // for example Preview followed by Accept, would otherwise throw on duplicate keys.
            sume = new Dictionary<string, string>();
            TimeSpan perioada;
            CultureInfo ci = CultureInfo.CreateSpecificCulture("ro-RO");
            sumaRamasa = textBoxSumaRamasa.Text.Equals(string.Empty) ? "0" : textBoxSumaRamasa.Text;

            sume.Add("s21", textBoxS21.Text.Equals(string.Empty) ? "0" : textBoxS21.Text);
            sume.Add("s22", textBoxS22.Text.Equals(string.Empty) ? "0" : textBoxS22.Text);
            sume.Add("s23", textBoxS23.Text.Equals(string.Empty) ? "0" : textBoxS23.Text);
            sume.Add("s24", textBoxS24.Text.Equals(string.Empty) ? "0" : textBoxS24.Text);
            sume.Add("s25", textBoxS25.Text.Equals(string.Empty) ? "0" : textBoxS25.Text);
            // s2 is the sum of the five receipt boxes s21 to s25, kept to at most two decimals.
            sume.Add("s2", (double.Parse(sume["s21"], ci) + double.Parse(sume["s22"], ci) + double.Parse(sume["s23"], ci) + double.Parse(sume["s24"], ci) + double.Parse(sume["s25"], ci)).ToString("0.##", ci));
            sume.Add("s31", textBoxS31.Text.Equals(string.Empty) ? "0" : textBoxS31.Text);
            sume.Add("s33", textBoxS33.Text.Equals(string.Empty) ? "0" : textBoxS33.Text);
            sume.Add("s36", textBoxS36.Text.Equals(string.Empty) ? "0" : textBoxS36.Text);
            sume.Add("s37", textBoxS37.Text.Equals(string.Empty) ? "0" : textBoxS37.Text);
            sume.Add("s38", textBoxS38.Text.Equals(string.Empty) ? "0" : textBoxS38.Text);
            sume.Add("s39", textBoxS39.Text.Equals(string.Empty) ? "0" : textBoxS39.Text);
            sume.Add("s30", textBoxS30.Text.Equals(string.Empty) ? "0" : textBoxS30.Text);
            onorariuA = textBoxS34.Text.Equals(string.Empty) ? "0" : textBoxS34.Text;
            // The monthly fee is multiplied by Globals.TVA before use, so onorariuA and everything
            // derived from it include that factor.
            onorariuA = (double.Parse(onorariuA, ci) * Globals.TVA).ToString("0.##", ci);
            sume.Add("s34", "0");
            perioadaA = dtpAdin.Text + " - " + dtpApana.Text;
            perioada = dtpApana.Value - dtpAdin.Value;
            // Days are converted to months at 30.5 days each and rounded to one decimal. Example:
            // 45 days gives 45 / 30.5 = 1.475..., which becomes 1.5 and luniA "1,5". Only whole
            // days of the TimeSpan are counted.
            double luni = Math.Round((XmlConvert.ToDouble(perioada.Days.ToString()) / 30.5), 1, MidpointRounding.AwayFromZero);
            luniA = luni.ToString("0.#", ci);
            // Total administrator fee = months × monthly fee. The rounded month text is parsed
            // back, so the total uses the one-decimal value.
            sume["s34"] = (double.Parse(luniA, ci) * double.Parse(onorariuA, ci)).ToString("0.##", ci);

            perioadaL = dtpLdin.Text + " - " + dtpLpana.Text;
            perioada = dtpLpana.Value - dtpLdin.Value;
            sume.Add("s35a", "0");
            // Monthly mode: the liquidator total is months × monthly fee, computed the same way as
            // s34 but with the L pickers.
            if (radioButtonS35A.Checked)
            {
                onorariuL = textBoxS35A1.Text.Equals(string.Empty) ? "0" : textBoxS35A1.Text;
                onorariuL = (double.Parse(onorariuL, ci) * Globals.TVA).ToString("0.##", ci);
                luni = Math.Round((XmlConvert.ToDouble(perioada.Days.ToString()) / 30.5), 1, MidpointRounding.AwayFromZero);
                luniL = luni.ToString("0.#", ci);
                sume["s35a"] = (double.Parse(luniL, ci) * double.Parse(onorariuL, ci)).ToString("0.##", ci);
                tipS35a = 1;
            }
            else
            {
                onorariuL = textBoxS35A2.Text.Equals(string.Empty) ? "0" : textBoxS35A2.Text;
                onorariuL = (double.Parse(onorariuL, ci) * Globals.TVA).ToString("0.##", ci);
                // In whole-procedure mode the fee is taken as a single amount, with no month
                // count; luniL goes back to "-1", which the document reads as lump sum.
                luniL = "-1";
                sume["s35a"] = onorariuL;
                tipS35a = 2;
            }
            // Percentage fee: procent / 100 × (s2 − s22) × TVA. Example: 5 with s2 10000 and s22
            // 1900 gives 0.05 × 8100 = 405, before the TVA factor.
            sume.Add("s35b", "0");
            if (checkBoxS35.Checked)
            {
                procent = textBoxS35B.Text.Equals(string.Empty) ? "0" : textBoxS35B.Text;
                sume["s35b"] = ((double.Parse(procent, ci) / 100) * (double.Parse(sume["s2"], ci) - double.Parse(sume["s22"], ci)) * Globals.TVA).ToString("0.##", ci);
            }

            // s43 adds s31, s34, s35a and s35b. It must run before the formatting below, because
            // from that point on the values carry thousands separators.
            sume.Add("s43", (double.Parse(sume["s31"], ci) + double.Parse(sume["s34"], ci) + double.Parse(sume["s35a"], ci) + double.Parse(sume["s35b"], ci)).ToString("0.##", ci));

            // Each amount is first formatted with two decimals and group separators, then a
            // trailing ",00" is dropped. Example: "1234,5" becomes "1.234,50", and "2000" becomes
            // "2.000,00" and then "2.000".
            sumaRamasa = stergeZero(separaMiile(sumaRamasa));
            sume["s21"] = stergeZero(separaMiile(sume["s21"]));
            sume["s22"] = stergeZero(separaMiile(sume["s22"]));
            sume["s23"] = stergeZero(separaMiile(sume["s23"]));
            sume["s24"] = stergeZero(separaMiile(sume["s24"]));
            sume["s25"] = stergeZero(separaMiile(sume["s25"]));
            sume["s2"] = stergeZero(separaMiile(sume["s2"]));
            sume["s31"] = stergeZero(separaMiile(sume["s31"]));
            sume["s33"] = stergeZero(separaMiile(sume["s33"]));
            sume["s34"] = stergeZero(separaMiile(sume["s34"]));
            sume["s35a"] = stergeZero(separaMiile(sume["s35a"]));
            sume["s35b"] = stergeZero(separaMiile(sume["s35b"]));
            sume["s36"] = stergeZero(separaMiile(sume["s36"]));
            sume["s37"] = stergeZero(separaMiile(sume["s37"]));
            sume["s38"] = stergeZero(separaMiile(sume["s38"]));
            sume["s39"] = stergeZero(separaMiile(sume["s39"]));
            sume["s30"] = stergeZero(separaMiile(sume["s30"]));
            sume["s43"] = stergeZero(separaMiile(sume["s43"]));

            // These keys repeat amounts that are already formatted, so the copies must come after
            // the formatting step.
            sume.Add("s41", sume["s33"]);
            sume.Add("s42", sume["s38"]);
            sume.Add("s44", sume["s36"]);
            sume.Add("s45", sume["s37"]);
            sume.Add("s46", sume["s39"]);
            sume.Add("s47", sume["s30"]);
        }

        /// <summary>
        /// The control values are captured before validation. The document is generated only when
        /// no error is recorded. The form closes only if RaportArt167Doc reports DocumentGenerat,
        /// so a failed generation leaves the inputs in place.
        /// </summary>
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            string dataDepunere = dtpDataDepunere.Text;
            bool tabPG = radioButtonTPinPG.Checked;
            bool tabDF = radioButtonTDinPG.Checked;
            bool decV = radioButtonAdmVinovat.Checked;

            if (!existaErori())
            {
                CalculeazaSume();

                // The last argument is false here and true in btnPreview_Click. That flag is the
                // only difference between the two calls.
                RaportArt167Doc raport = new RaportArt167Doc(dataDepunere, tabPG, tabDF, decV, tipS35a, sume, sumaRamasa, perioadaA, onorariuA, luniA, perioadaL, onorariuL, luniL, procent, false);
                if (raport.DocumentGenerat)
                    Close();
            }
            else
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }       

        /// <summary>
        /// Same flow as Accept, but with the preview flag set and without closing the form, so the
        /// values can be edited and previewed again.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            string dataDepunere = dtpDataDepunere.Text;
            bool tabPG = radioButtonTPinPG.Checked;
            bool tabDF = radioButtonTDinPG.Checked;
            bool decV = radioButtonAdmVinovat.Checked;

            if (!existaErori())
            {
                CalculeazaSume();

                RaportArt167Doc raport = new RaportArt167Doc(dataDepunere, tabPG, tabDF, decV, tipS35a, sume, sumaRamasa, perioadaA, onorariuA, luniA, perioadaL, onorariuL, luniL, procent, true);
            }
            else
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Sets the caption of the remaining-sum group on load, in case assigning the date in the
        /// constructor did not trigger ValueChanged.
        /// </summary>
        private void RaportArt129_Load(object sender, EventArgs e)
        {
            groupBox5.Text = "Suma aflată în contul de lichidare la " + dtpDataDepunere.Text;
        }

        private void dateTimePickerDataDepunere_ValueChanged(object sender, EventArgs e)
        {
            groupBox5.Text = "Suma aflată în contul de lichidare la " + dtpDataDepunere.Text;
        }

        /// <summary>
        /// Returns an empty string for a valid or empty amount and a message otherwise. Valid means
        /// 1 to 15 digits, optionally followed by a comma and exactly two digits. "123" and
        /// "123,45" pass; "123,4" and "1.234" fail.
        /// </summary>
        private string ValideazaSuma(string text)
        {
            if (Regex.IsMatch(text, @"^[0-9]{1,15}([,][0-9]{2})?$") || text.Equals(string.Empty))
                return string.Empty;
            else
                return "Suma trebuie să fie de forma 123 sau 123,45";
        }

        /// <summary>
        /// Returns true for keys that must be rejected, and the caller stores that in e.Handled.
        /// Digits, the comma and backspace get through; every other typed character is suppressed.
        /// </summary>
        public bool NumberField(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar==8 || e.KeyChar==(char)Keys.Back || e.KeyChar == ',')
            {                
                return false;
            }
            else
            {
                return true;
            }
        }
         
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = NumberField(sender, e);
        }

        /// <summary>
        /// Only records the message and never sets e.Cancel, so focus can still leave a box with
        /// invalid text. The error stays in errorProvider1 for existaErori to find.
        /// </summary>
        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            errorProvider1.SetError(textBox, ValideazaSuma(textBox.Text));
        }

        /// <summary>
        /// Removes a trailing ",00" only. A value such as "5,50" is left unchanged.
        /// </summary>
        private string stergeZero(string text)
        {
            if (text.EndsWith(",00"))
                return text.Remove(text.Length - 3);
            else
                return text;
        }

        /// <summary>
        /// Expects a plain ro-RO number and returns it with two decimals and the culture's group
        /// separator.
        /// </summary>
        private string separaMiile(string text)
        {
            CultureInfo ci = CultureInfo.CreateSpecificCulture("ro-RO");
            return double.Parse(text, ci).ToString("n2", ci.NumberFormat);
        }

        /// <summary>
        /// Shared by all four table radios. When the preliminary table is in bankruptcy, the
        /// definitive table is forced to bankruptcy and the general-procedure option is disabled.
        /// Any other state only re-enables that option and leaves the current choice as it is.
        /// </summary>
        private void radioButtonTabele_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTPinF.Checked)
            {
                radioButtonTDinPG.Enabled = false;
                radioButtonTDinF.Checked = true;
            }
            else
                radioButtonTDinPG.Enabled = true;
        }

        /// <summary>
        /// Clearing the text and any recorded error on every toggle stops a stale value or error
        /// icon from staying on a box that has just been disabled or re-enabled.
        /// </summary>
        private void checkBoxS35_CheckedChanged(object sender, EventArgs e)
        {
            textBoxS35B.Enabled = checkBoxS35.Checked;
            textBoxS35B.Text = string.Empty;
            errorProvider1.SetError(textBoxS35B, string.Empty);
        }

        /// <summary>
        /// Wired only to radioButtonS35B. Because S35A and S35B share a group, this handler runs
        /// whenever either one is chosen, toggles which fee box is enabled, and clears both boxes
        /// and their errors.
        /// </summary>
        private void radioButtonS35B_CheckedChanged(object sender, EventArgs e)
        {
            textBoxS35A1.Enabled = !radioButtonS35B.Checked;
            textBoxS35A2.Enabled = radioButtonS35B.Checked;
            textBoxS35A1.Text = string.Empty;
            errorProvider1.SetError(textBoxS35A1, string.Empty);
            textBoxS35A2.Text = string.Empty;
            errorProvider1.SetError(textBoxS35A2, string.Empty);
        }

        /// <summary>
        /// Compares dates only, ignoring the time of day. The error is placed on the end picker,
        /// which is the one existaErori reads. The same handler serves both pickers.
        /// </summary>
        private void dateTimePickerA_ValueChanged(object sender, EventArgs e)
        {
            if (dtpApana.Value.Date < dtpAdin.Value.Date)
                errorProvider1.SetError(dtpApana, "Intervalul selectat este invalid.");
            else
                errorProvider1.SetError(dtpApana, string.Empty);
        }

        private void dateTimePickerL_ValueChanged(object sender, EventArgs e)
        {
            if (dtpLpana.Value.Date < dtpLdin.Value.Date)
                errorProvider1.SetError(dtpLpana, "Intervalul selectat este invalid.");
            else
                errorProvider1.SetError(dtpLpana, string.Empty);
        }

        /// <summary>
        /// Concatenates the messages recorded in errorProvider1 and reports an error if any text
        /// results. It does not re-run validation, so a box whose Validating never ran adds
        /// nothing. For the liquidator fee, only the box matching the selected mode is checked, and
        /// the percentage box is checked only when its checkbox is ticked.
        /// </summary>
        private bool existaErori()
        {
            string erori = string.Empty;
            erori = errorProvider1.GetError(dtpLpana) + errorProvider1.GetError(textBoxSumaRamasa);
            erori += errorProvider1.GetError(textBoxS21) + errorProvider1.GetError(textBoxS22) + errorProvider1.GetError(textBoxS23) + errorProvider1.GetError(textBoxS24) + errorProvider1.GetError(textBoxS25);
            erori += errorProvider1.GetError(dtpApana) + errorProvider1.GetError(textBoxS34);
            if (radioButtonS35A.Checked)
                erori += errorProvider1.GetError(textBoxS35A1);
            else
                erori += errorProvider1.GetError(textBoxS35A2);
            if (checkBoxS35.Checked)
                erori += errorProvider1.GetError(textBoxS35B);
            erori += errorProvider1.GetError(textBoxS31) + errorProvider1.GetError(textBoxS33) + errorProvider1.GetError(textBoxS36) + errorProvider1.GetError(textBoxS37) + errorProvider1.GetError(textBoxS38) + errorProvider1.GetError(textBoxS39) + errorProvider1.GetError(textBoxS30);
            return erori.Length>0;
        }


        /// <summary>
        /// Handles both focus and mouse hover. The text is reset first, then each matching branch
        /// assigns its own help text, so a control with no branch leaves the panel empty.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control control = sender as Control;
            if (control.Equals(dtpDataDepunere))
                labelHelp.Text = "Termenul pentru care se va depune raportul pe art. 167.";
            if (control.Equals(radioButtonTPinPG) || control.Equals(radioButtonTPinF))
                labelHelp.Text = "";
            if (control.Equals(radioButtonTDinPG) || control.Equals(radioButtonTDinF))
                labelHelp.Text = "";
            if (control.Equals(textBoxSumaRamasa))
                labelHelp.Text = "";
            if (control.Equals(radioButtonAdmVinovat) || control.Equals(radioButtonAdmNevinovat))
                labelHelp.Text = "";
            if (control.Equals(textBoxS21))
                labelHelp.Text = "";
            if (control.Equals(textBoxS22))
                labelHelp.Text = "";
            if (control.Equals(textBoxS23))
                labelHelp.Text = "";
            if (control.Equals(textBoxS24))
                labelHelp.Text = "";
            if (control.Equals(textBoxS25))
                labelHelp.Text = "";
            if (control.Equals(textBoxS31))
                labelHelp.Text = "";
            if (control.Equals(textBoxS33))
                labelHelp.Text = "";
            if (control.Equals(textBoxS36))
                labelHelp.Text = "";
            if (control.Equals(textBoxS37))
                labelHelp.Text = "";
            if (control.Equals(textBoxS38))
                labelHelp.Text = "";
            if (control.Equals(textBoxS39))
                labelHelp.Text = "";
            if (control.Equals(textBoxS30))
                labelHelp.Text = "";
            if (control.Equals(dtpAdin) || control.Equals(dtpApana))
                labelHelp.Text = "";
            if (control.Equals(textBoxS34))
                labelHelp.Text = "Valoarea în lei a onorariului lunar.\n\n" +
                                "În raport va fi specificată atât aceasta, cât și valoarea totală a onorariului aferent " +
                                "intervalului specificat.\n\n"+
                                "\nATENȚIE!\n Valoarea va fi calculată cu sau fără TVA în funcție de C.I.F. al societății de lichidare.";
            if (control.Equals(dtpLdin) || control.Equals(dtpLpana))
                labelHelp.Text = "";
            if (control.Equals(radioButtonS35A) || control.Equals(textBoxS35A1))
                labelHelp.Text = "Valoarea în lei a onorariului lunar.\n\n" +
                                "În raport va fi specificată atât aceasta, cât și valoarea totală a onorariului aferent " +
                                "intervalului specificat.\n\n" +
                                "\nATENȚIE!\n Valoarea va fi calculată cu sau fără TVA în funcție de C.I.F. al societății de lichidare.";
            if (control.Equals(radioButtonS35B) || control.Equals(textBoxS35A2))
                labelHelp.Text = "Valoarea în lei a onorariului aferent întregii proceduri de faliment.\n\n" +
                                "\nATENȚIE!\n Valoarea va fi calculată cu sau fără TVA în funcție de C.I.F. al societății de lichidare.";
            if (control.Equals(checkBoxS35) || control.Equals(textBoxS35B))
                labelHelp.Text = "Onorariu procent din sumele atrase în procedură.\n\n" +
                                "Se va completa doar procentul, valoarea reprezentată de acesta urmând a fi calculată de program.\n\n" +
                                "\nATENȚIE!\n Valoarea va fi calculată cu sau fără TVA în funcție de C.I.F. al societății de lichidare.";
            if (control.Equals(btnPreview))
                labelHelp.Text = "Click pentru a previzualiza documentul fără a închide această fereastră, " +
                                "așa încât să se mai poată modifica valorile dacă va fi necesar.";
        }

        /// <summary>
        /// Clears the help panel when focus or the mouse leaves any wired control.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }

    }
}
