/*
 * Builds a dialog for the art. 129 report: the user enters amounts, periods and fee choices, and
 * the form works out the totals and passes them to RaportArt129DocL85. While the user types,
 * KeyPress drops unwanted characters, Validating records format errors in errorProvider1, and the
 * date-pair handlers record invalid intervals there too. Accept and Preview first ask existaErori
 * whether any message is recorded. If none, they call CalculeazaSume, which rebuilds sume and the
 * fee fields, and then pass those same fields to the document constructor. Accept closes the form
 * only when the document reports it was generated; Preview leaves the form open so values can
 * still be edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Xml;

namespace BravaZo
{
    public class RaportArt12985 : Form
    {
        /// <summary>
        /// Amounts keyed "s21" to "s47". CalculeazaSume recreates this on every call, and after it
        /// finishes every value is a ro-RO display string such as "1.234,50" or "1.200", not a raw
        /// number.
        /// </summary>
        private Dictionary<string, string> sume;
        /// <summary>
        /// Remaining-balance text, set to "0" when the box is empty and then reformatted the same
        /// way as the values in sume.
        /// </summary>
        private string sumaRamasa;
        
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
        /// <summary>
        /// 1 when the monthly liquidator fee is chosen and 2 for the lump sum; CalculeazaSume sets
        /// it before it is passed to the document.
        /// </summary>
        private int tipS35a = 1;
        private Panel panel1;
        private Label label9;

        /// <summary>
        /// The fields from here down hold the fee breakdown that CalculeazaSume writes and the
        /// button handlers pass on. The month counts default to "-1" and the percentage defaults to
        /// "0".
        /// </summary>
        private string perioadaA=string.Empty;
        private string onorariuA=string.Empty;
        private string luniA = "-1";
        private string perioadaL = string.Empty;
        private string onorariuL = string.Empty;
        private string luniL = "-1";
        private string procent = "0";
        private Label label19;
        private GroupBox groupBox8;
        private Label labelHelp;
        private Button btnPreview;
        private IContainer components = null;

        public RaportArt12985()
        {
            InitializeComponent();
            // InitializeComponent has already attached the ValueChanged handler, so when this
            // assignment changes the date it also refreshes the groupBox5 caption.
            dtpDataDepunere.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
        }

        /// <summary>
        /// Each text box is read in the 123 or 123,45 form that ValideazaSuma accepts, and an empty
        /// box counts as "0". Totals are computed from the raw values, and only afterwards is every
        /// value reformatted for display.
        /// </summary>
        private void CalculeazaSume()
        {
            TimeSpan t;
            // ro-RO uses a comma as the decimal separator, so "123,45" parses as 123.45 and
            // results are written back with a comma.
            CultureInfo culture = CultureInfo.CreateSpecificCulture("ro-RO");

            // A new dictionary is needed on each call because Add throws on a duplicate key, and
            // Preview followed by Accept calls this twice.
            sume = new Dictionary<string, string>();

            sumaRamasa = textBoxSumaRamasa.Text.Equals(string.Empty) ? "0" : textBoxSumaRamasa.Text;

            sume.Add("s21", textBoxS21.Text.Equals(string.Empty) ? "0" : textBoxS21.Text);
            sume.Add("s22", textBoxS22.Text.Equals(string.Empty) ? "0" : textBoxS22.Text);
            sume.Add("s23", textBoxS23.Text.Equals(string.Empty) ? "0" : textBoxS23.Text);
            sume.Add("s24", textBoxS24.Text.Equals(string.Empty) ? "0" : textBoxS24.Text);
            sume.Add("s25", textBoxS25.Text.Equals(string.Empty) ? "0" : textBoxS25.Text);
            // Income total, for example 1000 + 200 + 0 + 0 + 50 gives "1250". The "0.##" format
            // drops trailing zeros, so 19.50 is written as "19,5".
            sume.Add("s2", (double.Parse(sume["s21"], culture) +
                            double.Parse(sume["s22"], culture) +
                            double.Parse(sume["s23"], culture) +
                            double.Parse(sume["s24"], culture) +
                            double.Parse(sume["s25"], culture)).ToString("0.##", culture));
            sume.Add("s31", textBoxS31.Text.Equals(string.Empty) ? "0" : textBoxS31.Text);
            sume.Add("s33", textBoxS33.Text.Equals(string.Empty) ? "0" : textBoxS33.Text);
            sume.Add("s36", textBoxS36.Text.Equals(string.Empty) ? "0" : textBoxS36.Text);
            sume.Add("s37", textBoxS37.Text.Equals(string.Empty) ? "0" : textBoxS37.Text);
            sume.Add("s38", textBoxS38.Text.Equals(string.Empty) ? "0" : textBoxS38.Text);
            sume.Add("s39", textBoxS39.Text.Equals(string.Empty) ? "0" : textBoxS39.Text);
            sume.Add("s30", textBoxS30.Text.Equals(string.Empty) ? "0" : textBoxS30.Text);

            onorariuA = textBoxS34.Text.Equals(string.Empty) ? "0" : textBoxS34.Text;
            // The monthly administrator fee is multiplied by Globals.TVA and rounded to two
            // decimals, and the stored text keeps that rounded value.
            onorariuA = (double.Parse(onorariuA, culture) * Globals.TVA).ToString("0.##", culture);
            sume.Add("s34", "0");
            perioadaA = dtpAdin.Text + " - " + dtpApana.Text;
            t = dtpApana.Value - dtpAdin.Value;

            // Months are the whole days in the interval divided by 30.5, rounded to one decimal.
            // For example, 90 days gives 2.9508, which rounds to 3.0 and is stored as "3"; 45 days
            // gives 1.4754, stored as "1,5".
            double luni = Math.Round(XmlConvert.ToDouble(t.Days.ToString()) / 30.5, 1, MidpointRounding.AwayFromZero);
            luniA = luni.ToString("0.#", culture);

            // The product uses the rounded month count and the rounded fee parsed back from text.
            // With "1,5" months and a fee of "1000", the result is "1500".
            sume["s34"] = (double.Parse(luniA, culture) * double.Parse(onorariuA, culture)).ToString("0.##", culture);

            // The liquidator period text is built in both modes, even though only the monthly mode
            // uses the day count.
            perioadaL = dtpLdin.Text + " - " + dtpLpana.Text;
            t = dtpLpana.Value - dtpLdin.Value;

            // The key is added with "0" first so that each branch below only has to overwrite it.
            sume.Add("s35a", "0");
            if (radioButtonS35A.Checked)
            {
                onorariuL = textBoxS35A1.Text.Equals(string.Empty) ? "0" : textBoxS35A1.Text;
                onorariuL = (double.Parse(onorariuL, culture) * Globals.TVA).ToString("0.##", culture);
                
                // The month count is used only in monthly mode. In lump-sum mode, luniL is "-1".
                luni = Math.Round(XmlConvert.ToDouble(t.Days.ToString()) / 30.5, 1, MidpointRounding.AwayFromZero);
                luniL = luni.ToString("0.#", culture);

                sume["s35a"] = (double.Parse(luniL, culture) * double.Parse(onorariuL, culture)).ToString("0.##", culture);
                // In monthly mode the total is the month count times the fee, computed the same
                // way as s34.
                tipS35a = 1;
            }
            else
            {
                onorariuL = textBoxS35A2.Text.Equals(string.Empty) ? "0" : textBoxS35A2.Text;
                onorariuL = (double.Parse(onorariuL, culture) * Globals.TVA).ToString("0.##", culture);
                luniL = "-1";

                // In lump-sum mode the fee times TVA is the whole amount, with no dependence on
                // the period.
                sume["s35a"] = onorariuL;
                tipS35a = 2;
            }

            // The percentage fee stays "0" unless the checkbox is ticked.
            sume.Add("s35b", "0");
            if (checkBoxS35.Checked)
            {
                procent = textBoxS35B.Text.Equals(string.Empty) ? "0" : textBoxS35B.Text;
                // The percentage applies to income minus the VAT entered in s22, and the result is
                // then multiplied by Globals.TVA. For example, 5% with s2 = 1200 and s22 = 200
                // gives 0.05 × 1000 = 50 before that factor.
                sume["s35b"] = ((double.Parse(procent, culture) / 100.0) * 
                                (double.Parse(sume["s2"], culture) - double.Parse(sume["s22"], culture)) *
                                Globals.TVA).ToString("0.##", culture);
            }

            // Distributed total = s31 + s34 + s35a + s35b. It is computed while every operand is
            // still plain "0.##" text.
            sume.Add("s43", (double.Parse(sume["s31"], culture) +
                             double.Parse(sume["s34"], culture) +
                             double.Parse(sume["s35a"], culture) +
                             double.Parse(sume["s35b"], culture)).ToString("0.##", culture));

            // separaMiile turns 1234,5 into "1.234,50", and stergeZero then strips only an exact
            // ",00" ending, so 1200 becomes "1.200".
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

            // These keys are copies of values that are already formatted, so they appear in the
            // same display form as their sources.
            sume.Add("s41", sume["s33"]);
            sume.Add("s42", sume["s38"]);
            sume.Add("s44", sume["s36"]);
            sume.Add("s45", sume["s37"]);
            sume.Add("s46", sume["s39"]);
            sume.Add("s47", sume["s30"]);
        }

        /// <summary>
        /// Reads the choices before validating. The document receives the filing date exactly as
        /// the picker shows it, in dd.MM.yyyy form.
        /// </summary>
        private void buttonAccepta_Click(object sender, EventArgs e)
        {
            bool isTPinPG = radioButtonTPinPG.Checked;
            bool isTDinPG = radioButtonTDinPG.Checked;
            bool isAdmVinovat = radioButtonAdmVinovat.Checked;
            string dts = dtpDataDepunere.Text;

            // The amounts are computed only after the recorded-error check passes, because
            // CalculeazaSume parses every field.
            if(!existaErori())
            {
                CalculeazaSume();

                // generam documentul
                RaportArt129DocL85 raport = new RaportArt129DocL85(dts, isTPinPG, isTDinPG, isAdmVinovat,
                  tipS35a, sume, sumaRamasa, perioadaA, onorariuA, luniA, perioadaL, onorariuL, luniL, procent, 
                  false);

                // When the document reports no generation, the form stays open with all entered
                // values kept.
                if (raport.DocumentGenerat)
                    this.Close();
            }
            else
                MessageBox.Show("Există erori în datele introduse.", "Atenție!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Runs the same path as Accept but passes true as the last argument, and it never closes
        /// the form or checks the result.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            bool isTPinPG = radioButtonTPinPG.Checked;
            bool isTDinPG = radioButtonTDinPG.Checked;
            bool isAdmVinovat = radioButtonAdmVinovat.Checked;
            string dts = dtpDataDepunere.Text;

            if (!existaErori())
            {
                CalculeazaSume();

                // generam documentul
                RaportArt129DocL85 raport = new RaportArt129DocL85(dts, isTPinPG, isTDinPG, isAdmVinovat,
                  tipS35a, sume, sumaRamasa, perioadaA, onorariuA, luniA, perioadaL, onorariuL, luniL, procent, 
                  true);
            }
            else
                MessageBox.Show("Există erori în datele introduse.", "Atenție!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Shows the current filing date in the balance group caption; the ValueChanged handler
        /// below keeps it up to date afterwards.
        /// </summary>
        private void RaportArt129_Load(object sender, EventArgs e)
        {
            groupBox5.Text = "Suma aflată în contul de lichidare la " + dtpDataDepunere.Text;
        }

        private void dateTimePickerDataDepunere_ValueChanged(object sender, EventArgs e)
        {
            groupBox5.Text = "Suma aflată în contul de lichidare la " + dtpDataDepunere.Text;
        }

        #region Metode pentru validarea campurilor numerice

        /// <summary>
        /// Accepts 1 to 15 digits, optionally followed by a comma and exactly two digits, so
        /// "12,50" passes and "12,5" fails. The empty string also passes because CalculeazaSume
        /// treats it as zero. Returning an empty string clears the error when given to SetError.
        /// </summary>
        private string ValideazaSuma(string text)
        {
            if (Regex.IsMatch(text, @"^[0-9]{1,15}([,][0-9]{2})?$") || text.Equals(string.Empty))
                return string.Empty;
            else
                return "Suma trebuie să fie de forma 123 sau 123,45";
        }

        /// <summary>
        /// Returns true to suppress the key. Digits, backspace (8) and the comma pass. For 'a',
        /// both inner tests are true, the negation gives false and it is not a comma, so the method
        /// returns true and the key is dropped. Several commas can still be typed; the regex in
        /// ValideazaSuma rejects them.
        /// </summary>
        public bool NumberField(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != 8)) || (e.KeyChar == ','))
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
            // Setting Handled to true stops the character from reaching the text box.
            e.Handled = NumberField(sender, e);
        }

        /// <summary>
        /// e.Cancel is never set, so focus can leave an invalid box. The message stays in
        /// errorProvider1, where existaErori finds it.
        /// </summary>
        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            errorProvider1.SetError(tb, ValideazaSuma(tb.Text));

        }

        #endregion

        #region Metode pentru punerea sumelor in formatul corespunzator raportului

        /// <summary>
        /// Only the exact two-character zero fraction is removed; "1.200,50" is returned unchanged.
        /// </summary>
        private string stergeZero(string text)
        {
            if (text.EndsWith(",00"))
                return text.Remove(text.Length - 3);
            else
                return text;
        }

        private string separaMiile(string text)
        {
            CultureInfo culture = CultureInfo.CreateSpecificCulture("ro-RO");
            // The "n2" format with ro-RO number settings puts dots between thousands and a comma
            // before two decimals.
            return double.Parse(text, culture).ToString("n2", culture.NumberFormat);
        }

        #endregion

        /// <summary>
        /// The definitive-table buttons sit in panel1, which makes them a separate radio group from
        /// the preliminary ones. Choosing the bankruptcy option for the preliminary table disables
        /// the general-procedure option for the definitive table and forces the bankruptcy choice
        /// there.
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

        private void checkBoxS35_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox empties the percentage box and clears its error, so
            // re-enabling it always starts blank.
            textBoxS35B.Enabled = checkBoxS35.Checked;
            textBoxS35B.Text = string.Empty;
            errorProvider1.SetError(textBoxS35B, string.Empty);
        }

        /// <summary>
        /// This handler is attached only to radioButtonS35B. CheckedChanged fires when that button
        /// is checked and when it is unchecked, so switching in either direction enables the
        /// matching box and empties both boxes.
        /// </summary>
        private void radioButtonS35B_CheckedChanged(object sender, EventArgs e)
        {
            textBoxS35A1.Enabled = !(radioButtonS35B.Checked);
            textBoxS35A2.Enabled = radioButtonS35B.Checked;
            textBoxS35A1.Text = string.Empty;
            errorProvider1.SetError(textBoxS35A1, string.Empty);
            textBoxS35A2.Text = string.Empty;
            errorProvider1.SetError(textBoxS35A2, string.Empty);
        }

        private void dateTimePickerA_ValueChanged(object sender, EventArgs e)
        {
            // Only the date parts are compared, so equal dates are accepted and give a zero-day
            // interval. The error is set on the end picker, which is where existaErori reads it.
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
        /// Does not run any validation itself. It only concatenates the messages already recorded
        /// on the controls, and any non-empty result counts as an error. The liquidator fee box is
        /// checked only for the active mode, and the percentage box only when its checkbox is
        /// ticked.
        /// </summary>
        private bool existaErori()
        {
            string errors = string.Empty;

            errors = errorProvider1.GetError(dtpLpana) +
                    errorProvider1.GetError(textBoxSumaRamasa);

            errors += errorProvider1.GetError(textBoxS21) +
                      errorProvider1.GetError(textBoxS22) +
                      errorProvider1.GetError(textBoxS23) +
                      errorProvider1.GetError(textBoxS24) +
                      errorProvider1.GetError(textBoxS25);

            errors += errorProvider1.GetError(dtpApana) +
                      errorProvider1.GetError(textBoxS34);

            if (radioButtonS35A.Checked)
                errors += errorProvider1.GetError(textBoxS35A1);
            else
                errors += errorProvider1.GetError(textBoxS35A2);

            if (checkBoxS35.Checked)
                errors += errorProvider1.GetError(textBoxS35B);

            errors += errorProvider1.GetError(textBoxS31) +
                      errorProvider1.GetError(textBoxS33) +
                      errorProvider1.GetError(textBoxS36) +
                      errorProvider1.GetError(textBoxS37) +
                      errorProvider1.GetError(textBoxS38) +
                      errorProvider1.GetError(textBoxS39) +
                      errorProvider1.GetError(textBoxS30);

            return errors.Length > 0 ? true : false;
        }

        #region Metode eveniment pentru Tootltip

        /// <summary>
        /// Attached to Enter and MouseEnter on most inputs. The text is cleared first, then set by
        /// matching the sender; the tests cover different controls, so at most one text applies.
        /// </summary>
        private void control_Enter(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
            Control thisControl = sender as Control;

            if (thisControl.Equals(dtpDataDepunere))
                labelHelp.Text = "Termenul pentru care se va depune raportul pe art. 129.";

            if (thisControl.Equals(radioButtonTPinPG) || thisControl.Equals(radioButtonTPinF))
                labelHelp.Text = "Momentul întocmirii tabelului preliminar. " +
                    "Informația va fi folosită în raport la rubrica \"Întocmirea și depunerea tabelelor de creanțe\"," +
                    " unde suma corespunzătoare va fi calculată din creanțele introduse anterior în program.";

            if (thisControl.Equals(radioButtonTDinPG) || thisControl.Equals(radioButtonTDinF))
                labelHelp.Text = "Momentul întocmirii tabelului definitiv. " +
                    "Informația va fi folosită în raport la rubrica \"Întocmirea și depunerea tabelelor de creanțe\"," +
                    " unde suma corespunzătoare va fi calculată din creanțele introduse anterior în program.";

            if (thisControl.Equals(textBoxS22))
                labelHelp.Text = "Valoarea totală a TVA corespunzătoare categoriei de bunuri." +
                    " Poate cuprinde atât TVA din vânzări, cât și cel obținut din alte surse (chirii, etc).\n" +
                    "Valoarea introdusă aici va fi scăzută din totalul fondurilor obținute la calculul onorariului procentual al lichidatorului, dacă acesta există.";

            if (thisControl.Equals(textBoxS34))
                labelHelp.Text = "Valoarea în lei a onorariului lunar.\n\n" +
                    "În raport va fi specificată atât aceasta, cât și valoarea totală a onorariului aferent intervalului specificat. \n\n" +
                    "\nATENȚIE!\nValoarea totală va fi calculată cu sau fără TVA în funcție de C.I.F. al societății de lichidare.";

            if (thisControl.Equals(radioButtonS35A) || thisControl.Equals(textBoxS35A1))
                labelHelp.Text = "Valoarea în lei a onorariului lunar.\n\n" +
                    "În raport va fi specificată atât aceasta, cât și valoarea totală a onorariului aferent intervalului specificat. \n\n" + 
                    "\nATENȚIE!\nValoarea totală va fi calculată cu sau fără TVA în funcție de C.I.F. al societății de lichidare.";

            if (thisControl.Equals(radioButtonS35B) || thisControl.Equals(textBoxS35A2))
                labelHelp.Text = "Valoarea în lei a onorariului aferent întregii proceduri de faliment. \n\n" +
                    "\nATENȚIE!\nValoarea totală va fi calculată cu sau fără TVA în funcție de C.I.F. al societății de lichidare.";

            if (thisControl.Equals(checkBoxS35) || thisControl.Equals(textBoxS35B))
                labelHelp.Text = "Onorariu procent din sumele atrase în procedură.\n\n" +
                                      "Se va completa doar procentul, valoarea reprezentată de acesta urmând a fi calculată de program.\n\n" +
                                      "\nATENȚIE!\n Valoarea va fi calculată cu sau fără TVA în funcție de C.I.F. al societății de lichidare.";

            if (thisControl.Equals(btnPreview))
                labelHelp.Text = "Click pentru a previzualiza documentul fără a închide această fereastră, așa încât să se mai poată modifica valorile dacă va fi necesar.";
        }

        /// <summary>
        /// Attached to both Leave and MouseLeave, so the help text disappears when focus or the
        /// pointer leaves the control.
        /// </summary>
        private void control_Leave(object sender, EventArgs e)
        {
            labelHelp.Text = string.Empty;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls and attaches every handler above. Numeric boxes get
        /// KeyPress and Validating, and most inputs get the help-text handlers. textBoxS35A2 and
        /// textBoxS35B start disabled, matching radioButtonS35A being checked and checkBoxS35
        /// unchecked. buttonRenunta is the CancelButton with DialogResult.Cancel, so Escape closes
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RaportArt12985));
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.dtpDataDepunere = new DateTimePicker();
            this.buttonRenunta = new Button();
            this.buttonAccepta = new Button();
            this.groupBox2 = new GroupBox();
            this.panel1 = new Panel();
            this.radioButtonTDinPG = new RadioButton();
            this.radioButtonTDinF = new RadioButton();
            this.radioButtonTPinF = new RadioButton();
            this.radioButtonTPinPG = new RadioButton();
            this.label3 = new Label();
            this.label2 = new Label();
            this.groupBox3 = new GroupBox();
            this.label6 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label7 = new Label();
            this.label24 = new Label();
            this.textBoxS22 = new TextBox();
            this.textBoxS25 = new TextBox();
            this.textBoxS24 = new TextBox();
            this.textBoxS23 = new TextBox();
            this.textBoxS21 = new TextBox();
            this.groupBox4 = new GroupBox();
            this.groupBoxOnorariuAdministrator = new GroupBox();
            this.label9 = new Label();
            this.label20 = new Label();
            this.dtpAdin = new DateTimePicker();
            this.label21 = new Label();
            this.dtpApana = new DateTimePicker();
            this.textBoxS34 = new TextBox();
            this.groupBox7 = new GroupBox();
            this.label19 = new Label();
            this.radioButtonS35A = new RadioButton();
            this.radioButtonS35B = new RadioButton();
            this.textBoxS35A2 = new TextBox();
            this.checkBoxS35 = new CheckBox();
            this.textBoxS35B = new TextBox();
            this.label18 = new Label();
            this.dtpLdin = new DateTimePicker();
            this.dtpLpana = new DateTimePicker();
            this.textBoxS35A1 = new TextBox();
            this.textBoxS30 = new TextBox();
            this.textBoxS39 = new TextBox();
            this.textBoxS38 = new TextBox();
            this.textBoxS37 = new TextBox();
            this.textBoxS36 = new TextBox();
            this.textBoxS33 = new TextBox();
            this.textBoxS31 = new TextBox();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.textBoxSumaRamasa = new TextBox();
            this.groupBox5 = new GroupBox();
            this.groupBox6 = new GroupBox();
            this.radioButtonAdmNevinovat = new RadioButton();
            this.radioButtonAdmVinovat = new RadioButton();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.groupBox8 = new GroupBox();
            this.labelHelp = new Label();
            this.btnPreview = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxOnorariuAdministrator.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpDataDepunere);
            this.groupBox1.ForeColor = SystemColors.HotTrack;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(202, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Informații raport";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dată ședință";
            // 
            // dtpDataDepunere
            // 
            this.dtpDataDepunere.CustomFormat = "dd.MM.yyyy";
            this.dtpDataDepunere.Format = DateTimePickerFormat.Custom;
            this.dtpDataDepunere.Location = new Point(90, 19);
            this.dtpDataDepunere.Name = "dtpDataDepunere";
            this.dtpDataDepunere.Size = new Size(100, 20);
            this.dtpDataDepunere.TabIndex = 0;
            this.dtpDataDepunere.ValueChanged += new EventHandler(this.dateTimePickerDataDepunere_ValueChanged);
            this.dtpDataDepunere.Enter += new EventHandler(this.control_Enter);
            this.dtpDataDepunere.Leave += new EventHandler(this.control_Leave);
            this.dtpDataDepunere.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpDataDepunere.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // buttonRenunta
            // 
            this.buttonRenunta.DialogResult = DialogResult.Cancel;
            this.buttonRenunta.Image = Properties.Resources.renunta;
            this.buttonRenunta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonRenunta.Location = new Point(794, 438);
            this.buttonRenunta.Name = "buttonRenunta";
            this.buttonRenunta.Size = new Size(85, 30);
            this.buttonRenunta.TabIndex = 8;
            this.buttonRenunta.Text = "Renunță";
            this.buttonRenunta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonRenunta.UseVisualStyleBackColor = true;
            // 
            // buttonAccepta
            // 
            this.buttonAccepta.Image = Properties.Resources.genereaza_document;
            this.buttonAccepta.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonAccepta.Location = new Point(703, 438);
            this.buttonAccepta.Name = "buttonAccepta";
            this.buttonAccepta.Size = new Size(85, 30);
            this.buttonAccepta.TabIndex = 7;
            this.buttonAccepta.Text = "Acceptă";
            this.buttonAccepta.TextAlign = ContentAlignment.MiddleRight;
            this.buttonAccepta.UseVisualStyleBackColor = true;
            this.buttonAccepta.Click += new EventHandler(this.buttonAccepta_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.radioButtonTPinF);
            this.groupBox2.Controls.Add(this.radioButtonTPinPG);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.ForeColor = SystemColors.HotTrack;
            this.groupBox2.Location = new Point(12, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(317, 81);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Depunerea tabelelor de creanțe";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonTDinPG);
            this.panel1.Controls.Add(this.radioButtonTDinF);
            this.panel1.ForeColor = SystemColors.ControlText;
            this.panel1.Location = new Point(93, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(218, 25);
            this.panel1.TabIndex = 2;
            // 
            // radioButtonTDinPG
            // 
            this.radioButtonTDinPG.AutoSize = true;
            this.radioButtonTDinPG.Checked = true;
            this.radioButtonTDinPG.Location = new Point(3, 3);
            this.radioButtonTDinPG.Name = "radioButtonTDinPG";
            this.radioButtonTDinPG.Size = new Size(130, 17);
            this.radioButtonTDinPG.TabIndex = 0;
            this.radioButtonTDinPG.TabStop = true;
            this.radioButtonTDinPG.Text = "în procedura generală";
            this.radioButtonTDinPG.UseVisualStyleBackColor = true;
            this.radioButtonTDinPG.CheckedChanged += new EventHandler(this.radioButtonTabele_CheckedChanged);
            this.radioButtonTDinPG.Enter += new EventHandler(this.control_Enter);
            this.radioButtonTDinPG.Leave += new EventHandler(this.control_Leave);
            this.radioButtonTDinPG.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonTDinPG.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // radioButtonTDinF
            // 
            this.radioButtonTDinF.AutoSize = true;
            this.radioButtonTDinF.Location = new Point(139, 3);
            this.radioButtonTDinF.Name = "radioButtonTDinF";
            this.radioButtonTDinF.Size = new Size(74, 17);
            this.radioButtonTDinF.TabIndex = 1;
            this.radioButtonTDinF.Text = "în faliment";
            this.radioButtonTDinF.UseVisualStyleBackColor = true;
            this.radioButtonTDinF.CheckedChanged += new EventHandler(this.radioButtonTabele_CheckedChanged);
            this.radioButtonTDinF.Enter += new EventHandler(this.control_Enter);
            this.radioButtonTDinF.Leave += new EventHandler(this.control_Leave);
            this.radioButtonTDinF.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonTDinF.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // radioButtonTPinF
            // 
            this.radioButtonTPinF.AutoSize = true;
            this.radioButtonTPinF.ForeColor = SystemColors.ControlText;
            this.radioButtonTPinF.Location = new Point(232, 25);
            this.radioButtonTPinF.Name = "radioButtonTPinF";
            this.radioButtonTPinF.Size = new Size(74, 17);
            this.radioButtonTPinF.TabIndex = 1;
            this.radioButtonTPinF.Text = "în faliment";
            this.radioButtonTPinF.UseVisualStyleBackColor = true;
            this.radioButtonTPinF.CheckedChanged += new EventHandler(this.radioButtonTabele_CheckedChanged);
            this.radioButtonTPinF.Enter += new EventHandler(this.control_Enter);
            this.radioButtonTPinF.Leave += new EventHandler(this.control_Leave);
            this.radioButtonTPinF.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonTPinF.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // radioButtonTPinPG
            // 
            this.radioButtonTPinPG.AutoSize = true;
            this.radioButtonTPinPG.Checked = true;
            this.radioButtonTPinPG.ForeColor = SystemColors.ControlText;
            this.radioButtonTPinPG.Location = new Point(96, 25);
            this.radioButtonTPinPG.Name = "radioButtonTPinPG";
            this.radioButtonTPinPG.Size = new Size(130, 17);
            this.radioButtonTPinPG.TabIndex = 0;
            this.radioButtonTPinPG.TabStop = true;
            this.radioButtonTPinPG.Text = "în procedura generală";
            this.radioButtonTPinPG.UseVisualStyleBackColor = true;
            this.radioButtonTPinPG.CheckedChanged += new EventHandler(this.radioButtonTabele_CheckedChanged);
            this.radioButtonTPinPG.Enter += new EventHandler(this.control_Enter);
            this.radioButtonTPinPG.Leave += new EventHandler(this.control_Leave);
            this.radioButtonTPinPG.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonTPinPG.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new Size(73, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Tabel definitiv";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tabel preliminar";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.textBoxS22);
            this.groupBox3.Controls.Add(this.textBoxS25);
            this.groupBox3.Controls.Add(this.textBoxS24);
            this.groupBox3.Controls.Add(this.textBoxS23);
            this.groupBox3.Controls.Add(this.textBoxS21);
            this.groupBox3.ForeColor = SystemColors.HotTrack;
            this.groupBox3.Location = new Point(12, 270);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(317, 162);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sume obținute în cadrul lichidării";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = SystemColors.ControlText;
            this.label6.Location = new Point(6, 126);
            this.label6.Name = "label6";
            this.label6.Size = new Size(116, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Alte venituri (chirii, etc.)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new Size(82, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "TVA din vânzări";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = SystemColors.ControlText;
            this.label5.Location = new Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Size = new Size(101, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Încasări din dobânzi";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(6, 74);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Încasări din creanțe";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = SystemColors.ControlText;
            this.label24.Location = new Point(6, 22);
            this.label24.Name = "label24";
            this.label24.Size = new Size(143, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Încasări din vânzări fără TVA";
            // 
            // textBoxS22
            // 
            this.textBoxS22.ForeColor = SystemColors.ControlText;
            this.textBoxS22.Location = new Point(219, 48);
            this.textBoxS22.Name = "textBoxS22";
            this.textBoxS22.Size = new Size(80, 20);
            this.textBoxS22.TabIndex = 1;
            this.textBoxS22.TextAlign = HorizontalAlignment.Right;
            this.textBoxS22.Enter += new EventHandler(this.control_Enter);
            this.textBoxS22.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS22.Leave += new EventHandler(this.control_Leave);
            this.textBoxS22.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS22.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS22.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS25
            // 
            this.textBoxS25.ForeColor = SystemColors.ControlText;
            this.textBoxS25.Location = new Point(219, 124);
            this.textBoxS25.Name = "textBoxS25";
            this.textBoxS25.Size = new Size(80, 20);
            this.textBoxS25.TabIndex = 4;
            this.textBoxS25.TextAlign = HorizontalAlignment.Right;
            this.textBoxS25.Enter += new EventHandler(this.control_Enter);
            this.textBoxS25.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS25.Leave += new EventHandler(this.control_Leave);
            this.textBoxS25.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS25.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS25.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS24
            // 
            this.textBoxS24.ForeColor = SystemColors.ControlText;
            this.textBoxS24.Location = new Point(219, 98);
            this.textBoxS24.Name = "textBoxS24";
            this.textBoxS24.Size = new Size(80, 20);
            this.textBoxS24.TabIndex = 3;
            this.textBoxS24.TextAlign = HorizontalAlignment.Right;
            this.textBoxS24.Enter += new EventHandler(this.control_Enter);
            this.textBoxS24.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS24.Leave += new EventHandler(this.control_Leave);
            this.textBoxS24.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS24.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS24.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS23
            // 
            this.textBoxS23.ForeColor = SystemColors.ControlText;
            this.textBoxS23.Location = new Point(219, 74);
            this.textBoxS23.Name = "textBoxS23";
            this.textBoxS23.Size = new Size(80, 20);
            this.textBoxS23.TabIndex = 2;
            this.textBoxS23.TextAlign = HorizontalAlignment.Right;
            this.textBoxS23.Enter += new EventHandler(this.control_Enter);
            this.textBoxS23.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS23.Leave += new EventHandler(this.control_Leave);
            this.textBoxS23.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS23.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS23.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS21
            // 
            this.textBoxS21.ForeColor = SystemColors.ControlText;
            this.textBoxS21.Location = new Point(219, 22);
            this.textBoxS21.Name = "textBoxS21";
            this.textBoxS21.Size = new Size(80, 20);
            this.textBoxS21.TabIndex = 0;
            this.textBoxS21.TextAlign = HorizontalAlignment.Right;
            this.textBoxS21.Enter += new EventHandler(this.control_Enter);
            this.textBoxS21.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS21.Leave += new EventHandler(this.control_Leave);
            this.textBoxS21.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS21.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS21.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBoxOnorariuAdministrator);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.textBoxS30);
            this.groupBox4.Controls.Add(this.textBoxS39);
            this.groupBox4.Controls.Add(this.textBoxS38);
            this.groupBox4.Controls.Add(this.textBoxS37);
            this.groupBox4.Controls.Add(this.textBoxS36);
            this.groupBox4.Controls.Add(this.textBoxS33);
            this.groupBox4.Controls.Add(this.textBoxS31);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.ForeColor = SystemColors.HotTrack;
            this.groupBox4.Location = new Point(335, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(362, 420);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sume distribuite";
            // 
            // groupBoxOnorariuAdministrator
            // 
            this.groupBoxOnorariuAdministrator.Controls.Add(this.label9);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.label20);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.dtpAdin);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.label21);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.dtpApana);
            this.groupBoxOnorariuAdministrator.Controls.Add(this.textBoxS34);
            this.groupBoxOnorariuAdministrator.ForeColor = SystemColors.HotTrack;
            this.groupBoxOnorariuAdministrator.Location = new Point(6, 207);
            this.groupBoxOnorariuAdministrator.Name = "groupBoxOnorariuAdministrator";
            this.groupBoxOnorariuAdministrator.Size = new Size(347, 70);
            this.groupBoxOnorariuAdministrator.TabIndex = 8;
            this.groupBoxOnorariuAdministrator.TabStop = false;
            this.groupBoxOnorariuAdministrator.Text = "Onorariu administrator";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = SystemColors.ControlText;
            this.label9.Location = new Point(210, 20);
            this.label9.Name = "label9";
            this.label9.Size = new Size(13, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "—";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = SystemColors.ControlText;
            this.label20.Location = new Point(7, 43);
            this.label20.Name = "label20";
            this.label20.Size = new Size(91, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Onorariu (lei/lună)";
            // 
            // dtpAdin
            // 
            this.dtpAdin.CustomFormat = "dd.MM.yyyy";
            this.dtpAdin.Format = DateTimePickerFormat.Custom;
            this.dtpAdin.Location = new Point(104, 14);
            this.dtpAdin.Name = "dtpAdin";
            this.dtpAdin.Size = new Size(100, 20);
            this.dtpAdin.TabIndex = 0;
            this.dtpAdin.ValueChanged += new EventHandler(this.dateTimePickerA_ValueChanged);
            this.dtpAdin.Enter += new EventHandler(this.control_Enter);
            this.dtpAdin.Leave += new EventHandler(this.control_Leave);
            this.dtpAdin.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpAdin.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = SystemColors.ControlText;
            this.label21.Location = new Point(6, 20);
            this.label21.Name = "label21";
            this.label21.Size = new Size(49, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Perioadă";
            // 
            // dtpApana
            // 
            this.dtpApana.CustomFormat = "dd.MM.yyyy";
            this.dtpApana.Format = DateTimePickerFormat.Custom;
            this.dtpApana.Location = new Point(229, 14);
            this.dtpApana.Name = "dtpApana";
            this.dtpApana.Size = new Size(100, 20);
            this.dtpApana.TabIndex = 1;
            this.dtpApana.ValueChanged += new EventHandler(this.dateTimePickerA_ValueChanged);
            this.dtpApana.Enter += new EventHandler(this.control_Enter);
            this.dtpApana.Leave += new EventHandler(this.control_Leave);
            this.dtpApana.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpApana.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // textBoxS34
            // 
            this.textBoxS34.ForeColor = SystemColors.ControlText;
            this.textBoxS34.Location = new Point(249, 40);
            this.textBoxS34.Name = "textBoxS34";
            this.textBoxS34.Size = new Size(80, 20);
            this.textBoxS34.TabIndex = 2;
            this.textBoxS34.TextAlign = HorizontalAlignment.Right;
            this.textBoxS34.Enter += new EventHandler(this.control_Enter);
            this.textBoxS34.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS34.Leave += new EventHandler(this.control_Leave);
            this.textBoxS34.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS34.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS34.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.radioButtonS35A);
            this.groupBox7.Controls.Add(this.radioButtonS35B);
            this.groupBox7.Controls.Add(this.textBoxS35A2);
            this.groupBox7.Controls.Add(this.checkBoxS35);
            this.groupBox7.Controls.Add(this.textBoxS35B);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Controls.Add(this.dtpLdin);
            this.groupBox7.Controls.Add(this.dtpLpana);
            this.groupBox7.Controls.Add(this.textBoxS35A1);
            this.groupBox7.ForeColor = SystemColors.HotTrack;
            this.groupBox7.Location = new Point(6, 283);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(347, 127);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Onorariu lichidator";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = SystemColors.ControlText;
            this.label19.Location = new Point(210, 21);
            this.label19.Name = "label19";
            this.label19.Size = new Size(13, 13);
            this.label19.TabIndex = 15;
            this.label19.Text = "—";
            // 
            // radioButtonS35A
            // 
            this.radioButtonS35A.AutoSize = true;
            this.radioButtonS35A.Checked = true;
            this.radioButtonS35A.ForeColor = SystemColors.ControlText;
            this.radioButtonS35A.Location = new Point(6, 42);
            this.radioButtonS35A.Name = "radioButtonS35A";
            this.radioButtonS35A.Size = new Size(109, 17);
            this.radioButtonS35A.TabIndex = 2;
            this.radioButtonS35A.TabStop = true;
            this.radioButtonS35A.Text = "Onorariu (lei/lună)";
            this.radioButtonS35A.UseVisualStyleBackColor = true;
            this.radioButtonS35A.Enter += new EventHandler(this.control_Enter);
            this.radioButtonS35A.Leave += new EventHandler(this.control_Leave);
            this.radioButtonS35A.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonS35A.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // radioButtonS35B
            // 
            this.radioButtonS35B.AutoSize = true;
            this.radioButtonS35B.ForeColor = SystemColors.ControlText;
            this.radioButtonS35B.Location = new Point(6, 68);
            this.radioButtonS35B.Name = "radioButtonS35B";
            this.radioButtonS35B.Size = new Size(125, 17);
            this.radioButtonS35B.TabIndex = 3;
            this.radioButtonS35B.Text = "Onorariu (lei/faliment)";
            this.radioButtonS35B.UseVisualStyleBackColor = true;
            this.radioButtonS35B.CheckedChanged += new EventHandler(this.radioButtonS35B_CheckedChanged);
            this.radioButtonS35B.Enter += new EventHandler(this.control_Enter);
            this.radioButtonS35B.Leave += new EventHandler(this.control_Leave);
            this.radioButtonS35B.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonS35B.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // textBoxS35A2
            // 
            this.textBoxS35A2.Enabled = false;
            this.textBoxS35A2.ForeColor = SystemColors.ControlText;
            this.textBoxS35A2.Location = new Point(249, 65);
            this.textBoxS35A2.Name = "textBoxS35A2";
            this.textBoxS35A2.Size = new Size(80, 20);
            this.textBoxS35A2.TabIndex = 5;
            this.textBoxS35A2.TextAlign = HorizontalAlignment.Right;
            this.textBoxS35A2.Enter += new EventHandler(this.control_Enter);
            this.textBoxS35A2.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS35A2.Leave += new EventHandler(this.control_Leave);
            this.textBoxS35A2.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS35A2.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS35A2.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // checkBoxS35
            // 
            this.checkBoxS35.AutoSize = true;
            this.checkBoxS35.ForeColor = SystemColors.ControlText;
            this.checkBoxS35.Location = new Point(6, 95);
            this.checkBoxS35.Name = "checkBoxS35";
            this.checkBoxS35.Size = new Size(168, 17);
            this.checkBoxS35.TabIndex = 6;
            this.checkBoxS35.Text = "Onorariu (% din sumele atrase)";
            this.checkBoxS35.UseVisualStyleBackColor = true;
            this.checkBoxS35.CheckedChanged += new EventHandler(this.checkBoxS35_CheckedChanged);
            this.checkBoxS35.Enter += new EventHandler(this.control_Enter);
            this.checkBoxS35.Leave += new EventHandler(this.control_Leave);
            this.checkBoxS35.MouseEnter += new EventHandler(this.control_Enter);
            this.checkBoxS35.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // textBoxS35B
            // 
            this.textBoxS35B.Enabled = false;
            this.textBoxS35B.ForeColor = SystemColors.ControlText;
            this.textBoxS35B.Location = new Point(249, 91);
            this.textBoxS35B.Name = "textBoxS35B";
            this.textBoxS35B.Size = new Size(80, 20);
            this.textBoxS35B.TabIndex = 7;
            this.textBoxS35B.TextAlign = HorizontalAlignment.Right;
            this.textBoxS35B.Enter += new EventHandler(this.control_Enter);
            this.textBoxS35B.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS35B.Leave += new EventHandler(this.control_Leave);
            this.textBoxS35B.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS35B.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS35B.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = SystemColors.ControlText;
            this.label18.Location = new Point(6, 21);
            this.label18.Name = "label18";
            this.label18.Size = new Size(49, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Perioadă";
            // 
            // dtpLdin
            // 
            this.dtpLdin.CustomFormat = "dd.MM.yyyy";
            this.dtpLdin.Format = DateTimePickerFormat.Custom;
            this.dtpLdin.Location = new Point(104, 15);
            this.dtpLdin.Name = "dtpLdin";
            this.dtpLdin.Size = new Size(100, 20);
            this.dtpLdin.TabIndex = 0;
            this.dtpLdin.ValueChanged += new EventHandler(this.dateTimePickerL_ValueChanged);
            this.dtpLdin.Enter += new EventHandler(this.control_Enter);
            this.dtpLdin.Leave += new EventHandler(this.control_Leave);
            this.dtpLdin.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpLdin.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // dtpLpana
            // 
            this.dtpLpana.CustomFormat = "dd.MM.yyyy";
            this.dtpLpana.Format = DateTimePickerFormat.Custom;
            this.dtpLpana.Location = new Point(229, 15);
            this.dtpLpana.Name = "dtpLpana";
            this.dtpLpana.Size = new Size(100, 20);
            this.dtpLpana.TabIndex = 1;
            this.dtpLpana.ValueChanged += new EventHandler(this.dateTimePickerL_ValueChanged);
            this.dtpLpana.Enter += new EventHandler(this.control_Enter);
            this.dtpLpana.Leave += new EventHandler(this.control_Leave);
            this.dtpLpana.MouseEnter += new EventHandler(this.control_Enter);
            this.dtpLpana.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // textBoxS35A1
            // 
            this.textBoxS35A1.ForeColor = SystemColors.ControlText;
            this.textBoxS35A1.Location = new Point(249, 39);
            this.textBoxS35A1.Name = "textBoxS35A1";
            this.textBoxS35A1.Size = new Size(80, 20);
            this.textBoxS35A1.TabIndex = 4;
            this.textBoxS35A1.TextAlign = HorizontalAlignment.Right;
            this.textBoxS35A1.Enter += new EventHandler(this.control_Enter);
            this.textBoxS35A1.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS35A1.Leave += new EventHandler(this.control_Leave);
            this.textBoxS35A1.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS35A1.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS35A1.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS30
            // 
            this.textBoxS30.ForeColor = SystemColors.ControlText;
            this.textBoxS30.Location = new Point(255, 175);
            this.textBoxS30.Name = "textBoxS30";
            this.textBoxS30.Size = new Size(80, 20);
            this.textBoxS30.TabIndex = 6;
            this.textBoxS30.TextAlign = HorizontalAlignment.Right;
            this.textBoxS30.Enter += new EventHandler(this.control_Enter);
            this.textBoxS30.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS30.Leave += new EventHandler(this.control_Leave);
            this.textBoxS30.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS30.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS30.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS39
            // 
            this.textBoxS39.ForeColor = SystemColors.ControlText;
            this.textBoxS39.Location = new Point(255, 149);
            this.textBoxS39.Name = "textBoxS39";
            this.textBoxS39.Size = new Size(80, 20);
            this.textBoxS39.TabIndex = 5;
            this.textBoxS39.TextAlign = HorizontalAlignment.Right;
            this.textBoxS39.Enter += new EventHandler(this.control_Enter);
            this.textBoxS39.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS39.Leave += new EventHandler(this.control_Leave);
            this.textBoxS39.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS39.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS39.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS38
            // 
            this.textBoxS38.ForeColor = SystemColors.ControlText;
            this.textBoxS38.Location = new Point(255, 123);
            this.textBoxS38.Name = "textBoxS38";
            this.textBoxS38.Size = new Size(80, 20);
            this.textBoxS38.TabIndex = 4;
            this.textBoxS38.TextAlign = HorizontalAlignment.Right;
            this.textBoxS38.Enter += new EventHandler(this.control_Enter);
            this.textBoxS38.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS38.Leave += new EventHandler(this.control_Leave);
            this.textBoxS38.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS38.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS38.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS37
            // 
            this.textBoxS37.ForeColor = SystemColors.ControlText;
            this.textBoxS37.Location = new Point(255, 97);
            this.textBoxS37.Name = "textBoxS37";
            this.textBoxS37.Size = new Size(80, 20);
            this.textBoxS37.TabIndex = 3;
            this.textBoxS37.TextAlign = HorizontalAlignment.Right;
            this.textBoxS37.Enter += new EventHandler(this.control_Enter);
            this.textBoxS37.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS37.Leave += new EventHandler(this.control_Leave);
            this.textBoxS37.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS37.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS37.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS36
            // 
            this.textBoxS36.ForeColor = SystemColors.ControlText;
            this.textBoxS36.Location = new Point(255, 71);
            this.textBoxS36.Name = "textBoxS36";
            this.textBoxS36.Size = new Size(80, 20);
            this.textBoxS36.TabIndex = 2;
            this.textBoxS36.TextAlign = HorizontalAlignment.Right;
            this.textBoxS36.Enter += new EventHandler(this.control_Enter);
            this.textBoxS36.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS36.Leave += new EventHandler(this.control_Leave);
            this.textBoxS36.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS36.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS36.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS33
            // 
            this.textBoxS33.ForeColor = SystemColors.ControlText;
            this.textBoxS33.Location = new Point(255, 45);
            this.textBoxS33.Name = "textBoxS33";
            this.textBoxS33.Size = new Size(80, 20);
            this.textBoxS33.TabIndex = 1;
            this.textBoxS33.TextAlign = HorizontalAlignment.Right;
            this.textBoxS33.Enter += new EventHandler(this.control_Enter);
            this.textBoxS33.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS33.Leave += new EventHandler(this.control_Leave);
            this.textBoxS33.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS33.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS33.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxS31
            // 
            this.textBoxS31.ForeColor = SystemColors.ControlText;
            this.textBoxS31.Location = new Point(255, 19);
            this.textBoxS31.Name = "textBoxS31";
            this.textBoxS31.Size = new Size(80, 20);
            this.textBoxS31.TabIndex = 0;
            this.textBoxS31.TextAlign = HorizontalAlignment.Right;
            this.textBoxS31.Enter += new EventHandler(this.control_Enter);
            this.textBoxS31.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxS31.Leave += new EventHandler(this.control_Leave);
            this.textBoxS31.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxS31.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxS31.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = SystemColors.ControlText;
            this.label15.Location = new Point(6, 178);
            this.label15.Name = "label15";
            this.label15.Size = new Size(132, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Către creditorii subordonați";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = SystemColors.ControlText;
            this.label14.Location = new Point(6, 152);
            this.label14.Name = "label14";
            this.label14.Size = new Size(129, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Către creditorii chirografari";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = SystemColors.ControlText;
            this.label13.Location = new Point(6, 126);
            this.label13.Name = "label13";
            this.label13.Size = new Size(118, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Către creditorii garantați";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = SystemColors.ControlText;
            this.label12.Location = new Point(6, 100);
            this.label12.Name = "label12";
            this.label12.Size = new Size(115, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Către creditorii bugetari";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = SystemColors.ControlText;
            this.label11.Location = new Point(6, 74);
            this.label11.Name = "label11";
            this.label11.Size = new Size(112, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Către creditorii salariați";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = SystemColors.ControlText;
            this.label10.Location = new Point(6, 48);
            this.label10.Name = "label10";
            this.label10.Size = new Size(58, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "2% UNPIR";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = SystemColors.ControlText;
            this.label8.Location = new Point(6, 22);
            this.label8.Name = "label8";
            this.label8.Size = new Size(115, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Cheltuieli de procedură";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = SystemColors.ControlText;
            this.label16.Location = new Point(6, 22);
            this.label16.Name = "label16";
            this.label16.Size = new Size(34, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Suma";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = SystemColors.ControlText;
            this.label17.Location = new Point(6, 21);
            this.label17.Name = "label17";
            this.label17.Size = new Size(67, 13);
            this.label17.TabIndex = 13;
            this.label17.Text = "Administrator";
            // 
            // textBoxSumaRamasa
            // 
            this.textBoxSumaRamasa.ForeColor = SystemColors.ControlText;
            this.textBoxSumaRamasa.Location = new Point(219, 19);
            this.textBoxSumaRamasa.Name = "textBoxSumaRamasa";
            this.textBoxSumaRamasa.Size = new Size(80, 20);
            this.textBoxSumaRamasa.TabIndex = 0;
            this.textBoxSumaRamasa.TextAlign = HorizontalAlignment.Right;
            this.textBoxSumaRamasa.Enter += new EventHandler(this.control_Enter);
            this.textBoxSumaRamasa.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxSumaRamasa.Leave += new EventHandler(this.control_Leave);
            this.textBoxSumaRamasa.MouseEnter += new EventHandler(this.control_Enter);
            this.textBoxSumaRamasa.MouseLeave += new EventHandler(this.control_Leave);
            this.textBoxSumaRamasa.Validating += new CancelEventHandler(this.textBox_Validating);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxSumaRamasa);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.ForeColor = SystemColors.HotTrack;
            this.groupBox5.Location = new Point(12, 158);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(317, 55);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Suma aflată în contul de lichidare la ";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButtonAdmNevinovat);
            this.groupBox6.Controls.Add(this.radioButtonAdmVinovat);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.ForeColor = SystemColors.HotTrack;
            this.groupBox6.Location = new Point(12, 219);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(317, 45);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Răspunderea membrilor organelor de conducere";
            // 
            // radioButtonAdmNevinovat
            // 
            this.radioButtonAdmNevinovat.AutoSize = true;
            this.radioButtonAdmNevinovat.Checked = true;
            this.radioButtonAdmNevinovat.ForeColor = SystemColors.ControlText;
            this.radioButtonAdmNevinovat.Location = new Point(151, 17);
            this.radioButtonAdmNevinovat.Name = "radioButtonAdmNevinovat";
            this.radioButtonAdmNevinovat.Size = new Size(72, 17);
            this.radioButtonAdmNevinovat.TabIndex = 0;
            this.radioButtonAdmNevinovat.TabStop = true;
            this.radioButtonAdmNevinovat.Text = "nevinovat";
            this.radioButtonAdmNevinovat.UseVisualStyleBackColor = true;
            this.radioButtonAdmNevinovat.Enter += new EventHandler(this.control_Enter);
            this.radioButtonAdmNevinovat.Leave += new EventHandler(this.control_Leave);
            this.radioButtonAdmNevinovat.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonAdmNevinovat.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // radioButtonAdmVinovat
            // 
            this.radioButtonAdmVinovat.AutoSize = true;
            this.radioButtonAdmVinovat.ForeColor = SystemColors.ControlText;
            this.radioButtonAdmVinovat.Location = new Point(232, 17);
            this.radioButtonAdmVinovat.Name = "radioButtonAdmVinovat";
            this.radioButtonAdmVinovat.Size = new Size(60, 17);
            this.radioButtonAdmVinovat.TabIndex = 1;
            this.radioButtonAdmVinovat.Text = "vinovat";
            this.radioButtonAdmVinovat.UseVisualStyleBackColor = true;
            this.radioButtonAdmVinovat.Enter += new EventHandler(this.control_Enter);
            this.radioButtonAdmVinovat.Leave += new EventHandler(this.control_Leave);
            this.radioButtonAdmVinovat.MouseEnter += new EventHandler(this.control_Enter);
            this.radioButtonAdmVinovat.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.labelHelp);
            this.groupBox8.ForeColor = SystemColors.HotTrack;
            this.groupBox8.Location = new Point(703, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(176, 420);
            this.groupBox8.TabIndex = 19;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Detalii";
            // 
            // labelHelp
            // 
            this.labelHelp.ForeColor = SystemColors.ControlText;
            this.labelHelp.Location = new Point(6, 16);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new Size(144, 381);
            this.labelHelp.TabIndex = 0;
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPreview.Image = Properties.Resources.preview;
            this.btnPreview.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new Point(12, 438);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new Size(103, 30);
            this.btnPreview.TabIndex = 6;
            this.btnPreview.Text = "Previzualizare";
            this.btnPreview.TextAlign = ContentAlignment.MiddleRight;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            this.btnPreview.Enter += new EventHandler(this.control_Enter);
            this.btnPreview.Leave += new EventHandler(this.control_Leave);
            this.btnPreview.MouseEnter += new EventHandler(this.control_Enter);
            this.btnPreview.MouseLeave += new EventHandler(this.control_Leave);
            // 
            // RaportArt12985
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonRenunta;
            this.ClientSize = new Size(892, 481);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonRenunta);
            this.Controls.Add(this.buttonAccepta);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RaportArt12985";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Raport art. 129";
            this.Load += new EventHandler(this.RaportArt129_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxOnorariuAdministrator.ResumeLayout(false);
            this.groupBoxOnorariuAdministrator.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
