/*
 * Validates Windows Forms input. A key-press filter keeps non-numeric keys out of text boxes, and
 * the check methods set an ErrorProvider message on a control when its input fails or clear it
 * when the input passes. Several checks trim or upper-case the control's text in place before
 * testing it. eroriValidatori reads back those messages, so the checks must run before it.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BravaZo
{
    static class Validators
    {
        public static bool NumberField(KeyPressEventArgs e)
        {
            // Returns true to reject a key. Digits, backspace (8), comma and dot return false and
            // are let through; any other key returns true.
            if (!((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != ',') || e.KeyChar == '.')
                return false;
            return true;
        }

        public static void textBoxNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true stops the rejected key from reaching the text box.
            e.Handled = NumberField(e);
        }

        public static void dateTimePicker_Hour(DateTimePicker dtp, ref ErrorProvider ep)
        {
            // The hour is checked only while the picker is in use; a cleared checkbox, or a
            // disabled or hidden picker, clears any old error.
            if ((!dtp.ShowCheckBox || dtp.Checked) && dtp.Enabled && dtp.Visible)
            {
                // Midnight (00:00) is taken to mean that no hour was chosen.
                if(dtp.Value.Hour == 0 && dtp.Value.Minute == 0)
                    ep.SetError(dtp, "Ora nu a fost selectată.");
                else
                    ep.SetError(dtp, String.Empty);
            }
            else
                ep.SetError(dtp, String.Empty);
        }

        public static void textBox_Empty(ref TextBox tb, ref ErrorProvider ep)
        {
            tb.Text = tb.Text.Trim();
            if(tb.Text.Length == 0)
                ep.SetError(tb, "Câmpul nu a fost completat.");
            else
                ep.SetError(tb, String.Empty);
        }

        public static void comboBox_Empty(ref ComboBox cb, ref ErrorProvider ep)
        {
            cb.Text = cb.Text.Trim();
            if(cb.Text.Length == 0)
                ep.SetError(cb, "Câmpul nu a fost completat.");
            else
                ep.SetError(cb, String.Empty);
        }

        public static void listBox_NothingSelected(ListBox lb, ref ErrorProvider ep)
        {
            if (lb.SelectedIndex < 0)
                ep.SetError(lb, "Nu a fost făcută nicio selecție.");
            else
                ep.SetError(lb, String.Empty);
        }

        public static void checkedListBox_NothingSelected(ref CheckedListBox clb, ref ErrorProvider ep)
        {
            if (clb.CheckedItems.Count == 0)
                ep.SetError(clb, "Nu a fost făcută nicio selecție.");
            else
                ep.SetError(clb, String.Empty);
        }

        /// <summary>
        /// Stops at the first control with a non-empty error; with no controls it returns false.
        /// </summary>
        public static Boolean eroriValidatori(ErrorProvider ep, params Control[] controls)
        {
            foreach(Control c in controls)
                if(ep.GetError(c).Length > 0)
                    return true;
            return false;
        }

        public static void CIF(ref TextBox tb, ref ErrorProvider ep)
        {
            tb.Text = tb.Text.Trim().ToUpper();
            // Replace removes every "RO", not only a leading one.
            String number = tb.Text.Replace("RO", "");
            if(Regex.IsMatch(number, "^[0-9]{2,10}$"))
            {
                String constant = "235712357";
                int sum = 0;

                // Weights are read from the start of the constant, while digits are read leftward
                // from the one before the check digit. Ten digits use nine weights, which fits the
                // nine-character constant.
                for (int i = number.Length - 2, ct = 0; i >= 0; i--, ct++ )
                {
                    int num1 = (int) Char.GetNumericValue(number.ElementAt(i));
                    int num2 = (int) Char.GetNumericValue(constant.ElementAt(ct));
                    sum += num1 * num2;
                }

                int control_digit = (int) Char.GetNumericValue(number.ElementAt(number.Length - 1));
                // Example "18": sum = 1×2 = 2, and (2×10) % 11 = 9, which is not 8, so it is
                // invalid; "19" would pass.
                int check = (sum * 10) % 11;

                if (check == 10)
                    check = 0;

                if (control_digit == check)
                {
                    ep.SetError(tb, String.Empty);
                }
                else
                {
                    ep.SetError(tb, "Codul CIF este invalid.");
                }
            }
            else if (number.Equals(String.Empty))
            {
                ep.SetError(tb, "Câmpul este necompletat.");
            }
            else
                ep.SetError(tb, "Codul CIF este invalid.");       
        }

        public static void ValideazaSuma(ref TextBox tb, ref ErrorProvider ep, bool allow_empty = true)
        {
            tb.Text = tb.Text.Trim();
            if (!allow_empty && tb.Text.Length == 0)
            {
                ep.SetError(tb, "Suma nu a fost completată.");
            }
            else
                if (Regex.IsMatch(tb.Text.Trim(), @"^[0-9]{1,15}([,.][0-9]{2})?$")
                    || tb.Text.Trim().Equals(String.Empty) & allow_empty)
                    ep.SetError(tb, String.Empty);
                else
                    ep.SetError(tb, "Suma trebuie să fie de forma 123 sau 123,45 sau 123.45");
        }
    }
}
