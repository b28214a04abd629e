/*
 * Extension helpers used across the program. They cover error reporting through message boxes, a
 * timed connection open with a database-version check, and expanding a list of values into
 * numbered SQL parameters. They also handle Romanian number formatting and wording, enum helpers,
 * and a switch that makes a ComboBox's drop-down list match typed text exactly. Solve recognises
 * the 'TCPError' and 'VersionError' messages that QuickOpen throws and shows a specific warning
 * for each. The ComboBox switch keeps a static dictionary from each combo to a NativeWindow
 * attached to its list box. An entry is created once the combo's handle exists and removed by
 * AutoSelectOn or when the handle is destroyed.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Globalization;

namespace BravaZo.Extensions
{
    internal static class Extensions
    {
        /// <summary>
        /// Picks the warning text from the error. Number 229 with the function name in the message
        /// gets a privileges warning. A message mentioning trigger execution gets a login-location
        /// warning, and everything else gets a generic connection failure. The original message is
        /// appended in every case.
        /// </summary>
        public static void SolveSQL(this SqlException ex)
        {
            if (ex.Number == 229 && ex.Message.Contains("fn_adrese_persoana"))
            {
                MessageBox.Show("Interogarea nu s-a putut executa deoarece privilegiile necesare nu sunt prezente. Cauza probabilă este faptul că nu s-a realizat și actualizarea programului pe calculatorul pe care se află serverul." + Environment.NewLine + ex.Message, "Eroare executare interogare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (ex.Message.Contains("trigger execution"))
            {
                MessageBox.Show("Conexiune nereușită!" + Environment.NewLine + "Conexiunea nu se poate realiza deoarece încercați să vă conectați ca 'superuser' de pe alt calculator decât cel pe care se află serverul." + Environment.NewLine + ex.Message, "Eroare conexiune server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                MessageBox.Show("Conexiune nereușită!" + Environment.NewLine + ex.Message, "Eroare conexiune server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Compares whole messages, not substrings, so only exceptions thrown with exactly
        /// 'TCPError' or 'VersionError' get the special texts. The version case also starts the
        /// program update check. Any other message is shown as it is.
        /// </summary>
        public static void Solve(this Exception ex)
        {
            if (ex.Message == "TCPError")
                MessageBox.Show("Conexiune nereușită!" + Environment.NewLine + "Nu s-a putut realiza conexiunea la serverul bazei de date. Verificați dacă serverul este pornit și dacă există o conexiune spre acesta.", "Eroare conexiune server", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (ex.Message == "VersionError")
            {
                MessageBox.Show("Versiunea BravaZo de pe server este mai nouă decât de cea folosită de dumneavoastră. Pentru a putea utiliza programul trebuie să îl actualizați la ultima versiune disponibilă.", "Eroare versiune program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Updaters.VerificaActualizariProgram(null, false);
            }
            else
                MessageBox.Show(ex.Message, "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        /// <summary>
        /// Opens the connection on a background thread and waits about two seconds for it. Unless
        /// onlyOpen is set, it also refuses databases whose version is newer than this assembly.
        /// When throwException is false, a failure or a timeout returns quietly and the connection
        /// may stay closed. mars, pool and enlist set those options of the connection string;
        /// readUncommited lets the connection read uncommitted changes; runSqlConfigureOnly opens
        /// without the version check, as onlyOpen does; tryIndefinitly waits without the time limit.
        /// </summary>
        public static void QuickOpen(this SqlConnection connection, bool throwException=true, bool onlyOpen = false, bool mars = false, bool transaction = false, bool insertTime = false, bool pool = true, bool readUncommited = false, bool enlist = true, bool tryIndefinitly = false, bool runSqlConfigureOnly = false)
        {
            SqlConnection conn = connection;
            // The connection string is rewritten only when an option differs from its default, so
            // mars set to true gives MultipleActiveResultSets=True. This must happen before Open,
            // and it changes the caller's connection object.
            if (mars || !pool || !enlist)
                conn.ConnectionString = new SqlConnectionStringBuilder(conn.ConnectionString) { MultipleActiveResultSets = mars, Pooling = pool, Enlist = enlist }.ConnectionString;
            // runSqlConfigureOnly is folded into onlyOpen, so from here on either one skips the
            // version check.
            onlyOpen = onlyOpen || runSqlConfigureOnly;
            Stopwatch sw = new Stopwatch();
            bool connectSuccess = false;
            SqlException innerExSql = null;
            Exception innerEx = null;
            // Wait budget in milliseconds. sw measures it from the moment the worker thread starts
            // opening.
            int timeOut = 2000;
            // The worker opens the connection, optionally sets the isolation level, checks the
            // version, and only then sets connectSuccess. The flags and exception slots are
            // captured locals shared with the waiting thread.
            Thread conThread = new Thread(new ThreadStart(() =>
                                    {
                                        try
                                        {
                                            sw.Start();
                                            conn.Open();
                                            if (readUncommited)
                                                using (SqlCommand cmd = conn.CreateCommand())
                                                {
                                                    cmd.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED";
                                                    cmd.ExecuteNonQuery();
                                                }
                                            if (!onlyOpen)
                                            {
                                                using (SqlCommand cmd = conn.CreateCommand())
                                                {
                                                    // Reads the version from setari when that table
                                                    // exists, otherwise from tableSetari. The value is
                                                    // cast to string and split on dots.
                                                    cmd.CommandText = @"IF ( EXISTS (SELECT *
                                                                 FROM   INFORMATION_SCHEMA.TABLES
                                                                 WHERE  TABLE_SCHEMA = 'dbo'
                                                                        AND TABLE_NAME = 'setari') )
                                                      BEGIN
                                                          SELECT versiune_db
                                                          FROM   setari
                                                      END
                                                    ELSE
                                                      BEGIN
                                                          SELECT versiuneDB
                                                          FROM   tableSetari
                                                      END";
                                                    object versiune_db = (object)cmd.ExecuteScalar();
                                                    // Missing or non-numeric parts stay 0, so '3' reads
                                                    // as 3.0.0 and '2.x.1' as 2.0.1.
                                                    string[] verChunks = ((string)cmd.ExecuteScalar()).Split('.');
                                                    int dbMayor = 0, dbMinor = 0, dbRev = 0;
                                                    for (int i = 0; i < verChunks.Length; i++)
                                                    {
                                                        if(i==0)
                                                            int.TryParse(verChunks[i], out dbMayor);
                                                        if(i==1)
                                                            int.TryParse(verChunks[i], out dbMinor);
                                                        if(i==2)
                                                            int.TryParse(verChunks[i], out dbRev);
                                                    }
                                                    int verMayor = Assembly.GetExecutingAssembly().GetName().Version.Major;
                                                    int verMinor = Assembly.GetExecutingAssembly().GetName().Version.Minor;
                                                    int verRev = Assembly.GetExecutingAssembly().GetName().Version.Build;
                                                    string version = verMayor.ToString() + "." + verMinor.ToString() + "." + verRev.ToString();
                                                    // Compares major, then minor, then the assembly's
                                                    // Build number as the revision. Database 2.5.0
                                                    // against assembly 2.4.9 fails on the minor step and
                                                    // throws VersionError, while 2.4.9 against 2.5.0
                                                    // passes. An equal version also passes.
                                                    if ((dbMayor > verMayor) || (dbMayor == verMayor & dbMinor > verMinor) || (dbMayor == verMayor & dbMinor == verMinor & dbRev > verRev))
                                                    {
                                                        throw new Exception("VersionError");
                                                    }
                                                }
                                            }
                                            connectSuccess = true;
                                        }
                                        catch (SqlException ex)
                                        {
                                            innerExSql = ex;
                                        }
                                        catch(Exception ex)
                                        {
                                            // Only the version error is kept. Any other non-SQL
                                            // exception is dropped here, so the caller sees it as
                                            // TCPError.
                                            if (ex.Message == "VersionError")
                                                innerEx = ex;
                                        }
                                    })
                                    );
            // Runs in the background so a connect attempt still hanging after the timeout does not
            // keep the process alive.
            conThread.IsBackground = true;
            conThread.Start();
            // Polls Join every millisecond until the thread ends or the budget runs out. With
            // tryIndefinitly the only exit is the thread finishing. After a timeout the open may
            // still complete later on the worker thread.
            while (tryIndefinitly || timeOut > sw.ElapsedMilliseconds) //await for 2 seconds here.
                if (conThread.Join(1)) //also returns if conThread completes
                    break;
            //if connection was unsuccessfull throw the cause
            if (!connectSuccess &throwException)
            {
                // A SQL error is reported before a version error. If neither was recorded, the
                // open timed out or failed in another way, and this is reported as TCPError. With
                // throwException false, every failure returns silently.
                if (innerExSql != null)
                    throw innerExSql;
                else if (innerEx != null)
                    throw innerEx;
                else
                    throw new Exception("TCPError");
            }
        }
        public static SqlParameter[] AddArrayParameters<T>(this SqlCommand cmd, IEnumerable<T> values, string paramNameRoot, int start = 1, string separator = ", ")
        {
            /* An array cannot be simply added as a parameter to a SqlCommand so we need to loop through things and add it manually. 
             * Each item in the array will end up being it's own SqlParameter so the return value for this must be used as part of the
             * IN statement in the CommandText.
             */
            var parameters = new List<SqlParameter>();
            var parameterNames = new List<string>();
            var paramNbr = start;
            foreach (var value in values)
            {
                var paramName = string.Format("@{0}{1}", paramNameRoot, paramNbr++);
                parameterNames.Add(paramName);
                parameters.Add(cmd.Parameters.AddWithValue(paramName, value));
            }
            cmd.CommandText = cmd.CommandText.Replace("{" + paramNameRoot + "}", string.Join(separator, parameterNames));
            return parameters.ToArray();
        }
        /// <summary>
        /// Formats with two decimals in ro-RO, which groups with '.' and uses ',' for decimals,
        /// then drops a ',00' ending. For example, 1234.5 gives '1.234,50' and 1234 gives '1.234'.
        /// Zero gives an empty string, or '0' when keep_zero is set.
        /// </summary>
        public static string ToRomanianNumber(this decimal value, bool keep_zero = false)
        {
            if(value!=System.Convert.ToDecimal(0))
            {
                string rest = value.ToString("n2", System.Globalization.CultureInfo.GetCultureInfo("ro-RO").NumberFormat);
                if (rest.EndsWith(",00"))
                    rest=rest.Substring(0, rest.Length - 3);
                return rest;
            }
            else if(keep_zero)
                return "0";
            return string.Empty;
        }
        /// <summary>
        /// Same as the decimal form. An int always formats with ',00', so the decimals are always
        /// dropped: 1500 gives '1.500'.
        /// </summary>
        public static string ToRomanianNumber(this int value, bool keep_zero = false)
        {
            if (value != 0)
            {
                string rest = value.ToString("n2", System.Globalization.CultureInfo.GetCultureInfo("ro-RO").NumberFormat);
                if (rest.EndsWith(",00"))
                    rest=rest.Substring(0, rest.Length - 3);
                return rest;
            }
            else if (keep_zero)
                return "0";
            return string.Empty;
        }
        /// <summary>
        /// Ignores value and returns the word named by returnFormat. It switches to the shareholder
        /// form when the current debtor's name ends with 'S.A.', and an unknown format gives an
        /// empty string. It reads Globals.DosarPracticianCurent, so a current case must be set.
        /// </summary>
        public static string Acorda(this string value, string returnFormat)
        {
            switch (returnFormat)
            {
                case "asociat":
                    if (Globals.DosarPracticianCurent.Debitor.Denumire.EndsWith("S.A."))
                        return "acționar";
                    return "asociat";
        
                case "Asociat":
                    if (Globals.DosarPracticianCurent.Debitor.Denumire.EndsWith("S.A."))
                        return "Acționar";
                    return "Asociat";

                case "asociați":
                    if (Globals.DosarPracticianCurent.Debitor.Denumire.EndsWith("S.A."))
                        return "acționari";
                    return "asociați";

                case "Asociați":
                    if (Globals.DosarPracticianCurent.Debitor.Denumire.EndsWith("S.A."))
                        return "Acționari";
                    return "Asociați";

                case "Asociaților":
                    if (Globals.DosarPracticianCurent.Debitor.Denumire.EndsWith("S.A."))
                        return "Acționarilor";
                    return "Asociaților";
                
                case "asociaților":
                    if (Globals.DosarPracticianCurent.Debitor.Denumire.EndsWith("S.A."))
                        return "acționarilor";
                    return "asociaților";

                case "sentinței":
                    // With a decision number the text is 'number/dd.MM.yyyy', and without one it
                    // is ' din dd.MM.yyyy'. The word before it depends on whether the decision
                    // type is Sentinta.
                    string nr_data_hotarare = (Globals.DosarPracticianCurent.ProceduraCurenta.NrHotarare != "" ? Globals.DosarPracticianCurent.ProceduraCurenta.NrHotarare + "/" + Globals.DosarPracticianCurent.ProceduraCurenta.DataHotarare.ToString("dd.MM.yyyy") : " din " + Globals.DosarPracticianCurent.ProceduraCurenta.DataHotarare.ToString("dd.MM.yyyy"));
                    if (Globals.DosarPracticianCurent.ProceduraCurenta.TipHotarare == Entitati.StadiuDosar.EnumTipHotarare.Sentinta)
                        return "sentinței " + nr_data_hotarare;
                    else
                        return "încheierii " + nr_data_hotarare;
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Returns the DescriptionAttribute text of the enum member, or the member name when it has
        /// none. A value that is not a single named member, such as a combined flag, finds no
        /// member and falls back to ToString.
        /// </summary>
        public static string GetDescription<T>(this T enumerationValue)
            where T : struct
        {
            Type type = enumerationValue.GetType();
            if (!type.IsEnum)
            {
                throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue");
            }

            //Tries to find a DescriptionAttribute for a potential friendly name
            //for the enum
            MemberInfo[] memberInfo = type.GetMember(enumerationValue.ToString());
            if (memberInfo != null && memberInfo.Length > 0)
            {
                object[] attrs = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0)
                {
                    //Pull out the description value
                    return ((DescriptionAttribute)attrs[0]).Description;
                }
            }
            //If we have no description attribute, just return the ToString of the enum
            return enumerationValue.ToString();
        }
        /// <summary>
        /// SendMessageW with an out COMBOBOXINFO, used here only to get the handle of the combo's
        /// drop-down list box.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageW", CharSet = CharSet.Unicode)]
        static extern nint SendMessageCb(nint hWnd, int msg, nint wp, out COMBOBOXINFO lp);
        [StructLayout(LayoutKind.Sequential)]
        struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        /// <summary>
        /// Sequential layout so the native call fills the fields in order. cbSize must hold the
        /// structure's size before the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct COMBOBOXINFO
        {
            public int cbSize;
            public RECT rcItem;
            public RECT rcButton;
            public int buttonState;
            public nint hwndCombo;
            public nint hwndEdit;
            public nint hwndList;
        }
        /// <summary>
        /// Subclasses the list box window and rewrites prefix searches as exact-string searches
        /// before the list handles them. Typed text then selects an item only when it matches the
        /// whole item.
        /// </summary>
        private class NW : NativeWindow
        {
            //Native consts
            private const int LB_FINDSTRING = 0x018F;
            private const int LB_FINDSTRINGEXACT = 0x01A2;
        
            public NW(nint handle)
            {
                AssignHandle(handle);
            }
            protected override void WndProc(ref Message m)
            {
                if (m.Msg == LB_FINDSTRING)
                    m.Msg = LB_FINDSTRINGEXACT;
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Attaches NW to this combo's list box, so list searches need an exact match.
        /// </summary>
        public static void AutoSelectOff(this ComboBox combo)
        {
            Data.Register(combo);
        }
        /// <summary>
        /// Undoes AutoSelectOff by releasing the list box subclass and removing the dictionary
        /// entry. Nothing happens for a combo that was never registered.
        /// </summary>
        public static void AutoSelectOn(this ComboBox combo)
        {
            Data elem = null;
            if (Data.dict.TryGetValue(combo, out elem))
            {               
                elem.Dispose();
                Data.dict.Remove(combo);
            }
        }
        class Data
        {
            /// <summary>
            /// Maps each registered combo to its subclass record, so AutoSelectOn can find what to
            /// release.
            /// </summary>
            internal static Dictionary<ComboBox, Data> dict = new Dictionary<System.Windows.Forms.ComboBox, Data>();
        
            ComboBox combo;
            NW nwList = null;

            internal void Dispose()
            {
                dict.Remove(this.combo);
                this.nwList.ReleaseHandle();
            }
            /// <summary>
            /// Fetches the list box handle with CB_GETCOMBOBOXINFO and attaches NW to it. A combo
            /// without a window handle yet defers this to HandleCreated, and HandleDestroyed
            /// releases the subclass and the entry.
            /// </summary>
            public static void Register(ComboBox combo)
            {
                Data data = new Data { combo = combo };

                Action assign = () =>
                {
                    COMBOBOXINFO info = new COMBOBOXINFO();
                    info.cbSize = Marshal.SizeOf(info);


                    SendMessageCb(combo.Handle, /*CB_GETCOMBOBOXINFO*/0x164, IntPtr.Zero, out info);

                    dict[combo] = data;

                    data.nwList = new NW(info.hwndList);
                };

                if (!combo.IsHandleCreated)
                    combo.HandleCreated += (s, e) => { assign(); };
                else
                    assign();


                combo.HandleDestroyed += (s, e) =>
                {
                    data.Dispose();
                };
            }


        }
        /// <summary>
        /// Enum types go through Enum.Parse, which accepts a member name or number, is
        /// case-sensitive and throws on unknown names. Other types go through Convert.ChangeType
        /// with the current culture.
        /// </summary>
        public static T ToEnum<T>(this string value)
        {
            if (typeof(T).IsEnum)
                return (T)Enum.Parse(typeof(T), value);
            else
                return (T)Convert.ChangeType(value, typeof(T));
        }
    }
}
