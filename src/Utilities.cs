/*
 * Static helpers for document text and files: wording that depends on the current case's debtor
 * name, a check that required dates of the current case are filled in, name and file-name cleanup,
 * a business-day count and an MD5 hex digest. Several helpers read Globals.DosarPracticianCurent
 * and need it to be set.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

using BravaZo.Entitati;

namespace BravaZo
{
    static class Utilities
    {
        /// <summary>
        /// Returns the requested form unchanged, or its counterpart when the current debtor's name
        /// ends with "S.A."; e.g. "Asociați" becomes "Acționari". Any other input gives an empty
        /// string. With no current case the name is empty, so the form passed in is returned.
        /// </summary>
        public static string AsociatiActionari(string returnFormat)
        {
            string denumire_debitor = Globals.DosarPracticianCurent == null ? "" : Globals.DosarPracticianCurent.Debitor.Denumire;

            switch (returnFormat)
            {
                case "asociat": { if (denumire_debitor.EndsWith("S.A.")) return "acționar"; break; }
                case "Asociat": { if (denumire_debitor.EndsWith("S.A.")) return "Acționar"; break; }
                case "asociați": { if (denumire_debitor.EndsWith("S.A.")) return "acționari"; break; }
                case "Asociați": { if (denumire_debitor.EndsWith("S.A.")) return "Acționari"; break; }
                case "Asociaților": { if (denumire_debitor.EndsWith("S.A.")) return "Acționarilor"; break; }
                case "asociaților": { if (denumire_debitor.EndsWith("S.A.")) return "acționarilor"; break; }
            }

            if (returnFormat == "asociat") return "asociat";
            else if (returnFormat == "Asociat") return "Asociat";
            else if (returnFormat == "asociați") return "asociați";
            else if (returnFormat == "Asociați") return "Asociați";
            else if (returnFormat == "Asociaților") return "Asociaților";
            else if (returnFormat == "asociaților") return "asociaților";
            else return string.Empty;
        }

        /// <summary>
        /// Verifica daca pentru activitatile care vor fi incluse in notificare termenele principale ale dosarului sunt completate!
        /// </summary>
        /// <returns></returns>
        public static bool TermeneNecompletateInNotificari()
        {
            // Only the two bankruptcy procedures can yield true; any other procedure returns
            // false. For SimplificataDeFaliment, any of four dates missing, or a missing
            // AdunareInitialaCreditori, gives true. GeneralaDeFaliment checks five dates plus that
            // same one.
            bool necomplete = false;

            if (Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment)
                if (!(!Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNull() &&
                     !Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNull() &&
                     !Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNull() &&
                     !Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNull()) ||
                     Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNull())
                    necomplete = true;

            if (Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
                if (!(!Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNull() &&
                     !Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true).IsNull() &&
                     !Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true).IsNull() &&
                     !Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNull() &&
                     !Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true).IsNull()) ||
                     Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNull())
                    necomplete = true;

            return necomplete;
        }

        public static string DenumireSimplificata(string denumire = "")
        {
            // An empty argument means the current debtor's name, which requires a current case.
            // The cut lengths include the separator before the suffix: "Alfa SRL" loses 4
            // characters to become "Alfa", and "Beta SA" loses 3 to become "Beta". A name ending
            // in "S.A." does not match and is returned whole.
            string d = denumire != "" ? denumire : Globals.DosarPracticianCurent.Debitor.Denumire;
            if (d.EndsWith("SA")) return d.Substring(0, d.Length - 3);
            else if (d.EndsWith("SRL") || d.EndsWith("SNC")) return d.Substring(0, d.Length - 4);
            else return d;
        }

        /// <summary>
        /// Counts weekdays after start up to end. A weekend start moves to Monday and a weekend end
        /// back to Friday. Each full week then counts 5, the remainder is added, and 2 are
        /// subtracted when the span wraps past a weekend. E.g. Friday to the next Monday gives diff
        /// 3, Monday precedes Friday in DayOfWeek, so the result is 3 − 2 = 1; Monday to the next
        /// Monday gives 7/7 × 5 = 5.
        /// </summary>
        public static int GetBusinessDays(DateTime start, DateTime end)
        {
            if (start.DayOfWeek == DayOfWeek.Saturday)
            {
                start = start.AddDays(2);
            }
            else if (start.DayOfWeek == DayOfWeek.Sunday)
            {
                start = start.AddDays(1);
            }

            if (end.DayOfWeek == DayOfWeek.Saturday)
            {
                end = end.AddDays(-1);
            }
            else if (end.DayOfWeek == DayOfWeek.Sunday)
            {
                end = end.AddDays(-2);
            }

            // The int cast truncates fractional days, so a time of day on end earlier than on
            // start lowers the count by one.
            int diff = (int)end.Subtract(start).TotalDays;

            int result = diff/7 * 5 + diff % 7;

            if (end.DayOfWeek < start.DayOfWeek)
            {
                return result - 2;
            }
            else
            {
                return result;
            }
        }

        public static string CalculateMD5Hash(string input)
        {
            // step 1, calculate MD5 hash from input
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            // Encoding.ASCII turns every non-ASCII character into '?', so inputs that differ only
            // in such characters hash alike.
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            // step 2, convert byte array to hex string
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // "X2" gives two uppercase hex digits per byte, 32 characters in all for MD5's 16
                // bytes.
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        public static string MakeValidFileName(string name)
        {
            // Maps Romanian letters to ASCII, covering both the comma-below and the cedilla forms
            // of ș and ț.
            string asciiName = name.Replace('ă', 'a').Replace('î', 'i').Replace('â', 'a').Replace('ș', 's').Replace('ț', 't');
            asciiName = asciiName.Replace('Ă', 'A').Replace('Î', 'I').Replace('Â', 'A').Replace('Ș', 'S').Replace('Ț', 'T');
            asciiName = asciiName.Replace('ş', 's').Replace('Ş', 'S').Replace('ţ', 't').Replace('Ţ', 'T');
            // Ampersands and double quotes become spaces, and the next line collapses every
            // whitespace run into one space: "Fabrică & Țesătorie" becomes "Fabrica Tesatorie".
            asciiName = asciiName.Replace('&', ' ').Replace('"', ' ');
            asciiName = Regex.Replace(asciiName, @"\s+", " ");

            return asciiName;
        }
    }
}
