/*
 * Runs two background jobs on BackgroundWorker threads. The first downloads an XML version feed
 * and shows an update dialog. The second pulls hearings and appeals for a practitioner's court
 * cases from the court portal's web service and writes them into the local SQL Server database. In
 * that job, DoWork reads the stored court cases and their latest terms, queries the portal for
 * each one, inserts new appeals at once, and queues new court cases and terms in two DataTables
 * captured by the lambdas. RunWorkerCompleted then, on the UI thread, replaces the fond and appeal
 * terms of the updated court cases inside one transaction and resets the progress bar, button and
 * Globals.SeDescarcaTermene busy flag, which gates new runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using BravaZo.Entitati;
using BravaZo.Extensions;
using BravaZo.PortalJust;
using DosarInstanta = BravaZo.Entitati.DosarInstanta;
using Termen = BravaZo.Entitati.Termen;

namespace BravaZo
{
    /// <summary>
    /// Holds only static entry points. Each call builds its own BackgroundWorker, so two calls give
    /// two independent workers whose results meet only through the database and the shared Globals
    /// state.
    /// </summary>
    internal static class Updaters
    {
        /// <summary>
        /// Starts an asynchronous version check and returns at once. DoWork always produces a list
        /// of strings whose first item is a status tag: ExistaActualizare with the new version,
        /// download URL and feature lines; LaZi with the published version; or Eroare with a
        /// message. With apelareDinMeniu the wait cursor is shown and the dialog opens for every
        /// outcome. Otherwise the dialog opens only when a newer version exists, so automatic
        /// checks show nothing when up to date or failing. parent only owns the dialog and may be
        /// null.
        /// </summary>
        public static void VerificaActualizariProgram(MainWindow parent = null, bool apelareDinMeniu = false)
        {
            var worker = new BackgroundWorker();
            // Runs on a thread-pool thread. The locals below hold the parsed feed values, and
            // args.Result is the only thing handed to the completion handler.
            worker.DoWork += (o, args) =>
                                 {
                                     Version aVersionNext = null;
                                     String stUriNext = "";
                                     List<String> featuresNext = new List<String>();
                                     List<String> listaRezultate = new List<string>();
                                     XmlTextReader reader = null;
                                     // A placeholder result. Every path below replaces it with a
                                     // list that has at least a status tag, so the completion
                                     // handler can read index 0 without checking the count.
                                     args.Result = new List<string>();

                                     if (apelareDinMeniu) Cursor.Current = Cursors.WaitCursor;
                                     try
                                     {
                                         int ver1 = Assembly.GetExecutingAssembly().GetName().Version.Major;
                                         int ver2 = Assembly.GetExecutingAssembly().GetName().Version.Minor;
                                         int ver3 = Assembly.GetExecutingAssembly().GetName().Version.Build;
                                         String ver = ver1 + "." + ver2;
                                         if (ver3 > 0) ver += "." + ver3;
                                       
                                         // Setting Proxy to null makes WebClient connect directly
                                         // instead of through the system proxy. The user-agent
                                         // header carries the licence value, the activation code
                                         // and the version text, so each check identifies the
                                         // installation to the server.
                                         var wc = new WebClient { Proxy = null };
                                         wc.Headers.Add("user-agent",
                                                        "Licenta:" + Licenta.Valoare + " CodActivare:" + Licenta.CodActivare + " v" + ver);

                                         // The download blocks the worker thread, not the UI.
                                         // Network failures throw here and become an Eroare result
                                         // in the catch below.
                                         String xml = wc.DownloadString(Properties.Settings.Default.BravaZo_actualizari_Versiune);
                                         reader = new XmlTextReader(new StringReader(xml));
                                         // MoveToContent skips the XML declaration and whitespace
                                         // to reach the root element. Only a root named bravazo is
                                         // read; any other root leaves the three values at their
                                         // defaults.
                                         reader.MoveToContent();
                                         // Remembers the name of the last element start seen, and
                                         // each text node is attributed to it, so
                                         // <version>2.1</version> sets aVersionNext. End tags do
                                         // not reset it, so text after an end tag counts for the
                                         // previous element name.
                                         String elementName = "";
                                         if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "bravazo"))
                                         {
                                             // Reads every node after the root in document order,
                                             // nested ones included, so version, url and feature
                                             // elements are found at any depth.
                                             while (reader.Read())
                                             {
                                                 if (reader.NodeType == XmlNodeType.Element)
                                                     elementName = reader.Name;
                                                 else
                                                 {
                                                     // Repeated version or url elements overwrite each
                                                     // other, so the last one in the document wins. Every
                                                     // feature element is appended in document order, and
                                                     // unknown element names are ignored.
                                                     if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                                                         switch (elementName)
                                                         {
                                                             case "version":
                                                                 // The Version constructor throws on malformed text
                                                                 // such as "2" or "x.y", which turns the whole check
                                                                 // into an Eroare result.
                                                                 aVersionNext = new Version(reader.Value);
                                                                 break;
                                                             case "url":
                                                                 stUriNext = reader.Value;
                                                                 break;
                                                             case "feature":
                                                                 featuresNext.Add(reader.Value);
                                                                 break;
                                                         }
                                                 }
                                             }
                                         }

                                         var aCurentVersion = Assembly.GetExecutingAssembly().GetName().Version;
                                         if (aCurentVersion.CompareTo(aVersionNext) < 0)
                                         {
                                             // Layout passed to ActualizeazaProgram: index 0 holds
                                             // the status, 1 the new version, 2 the download URL,
                                             // then one entry per feature line. With no features
                                             // the list has exactly three items.
                                             listaRezultate.Add("ExistaActualizare");
                                             listaRezultate.Add(aVersionNext.ToString());
                                             listaRezultate.Add(stUriNext);
                                             listaRezultate.AddRange(featuresNext);
                                             args.Result = listaRezultate;
                                         }
                                         else
                                         {
                                             // Up to date, also when the published version is
                                             // older than the running one. Only the status and the
                                             // published version are returned.
                                             listaRezultate.Add("LaZi");
                                             listaRezultate.Add(aVersionNext.ToString());
                                             args.Result = listaRezultate;
                                         }

                                     }
                                     catch (Exception e)
                                     {
                                         // Connection failures are recognised by the text of the
                                         // exception message and replaced by a Romanian hint to
                                         // check the internet connection. Any other failure,
                                         // including XML or version parse errors, is passed on
                                         // with its own message.
                                         listaRezultate.Add("Eroare");
                                         if (e.Message.Contains("The remote name could not be resolved")
                                             || e.Message.Contains("Unable to connect to the remote server"))
                                             listaRezultate.Add(
                                                 "Nu se poate realiza o conexiune la https://updates.example.\nVă rugăm să verificați conexiunea la internet.");
                                         else
                                             listaRezultate.Add(e.Message);
                                         args.Result = listaRezultate;
                                     }
                                     finally
                                     {
                                         // The reader is closed even when parsing threw. It is
                                         // still null when the download failed before it was
                                         // created.
                                         if (reader != null)
                                             reader.Close();
                                     }
                                 };
            // With a WinForms UI thread as the caller, this handler runs back on that thread's
            // synchronization context, which is why the modal dialog can be shown from here.
            worker.RunWorkerCompleted += (o, args) =>
                                             {
                                                 var rezultat = (List<String>)args.Result;
                                                 // Menu calls restore the default cursor and always
                                                 // show the dialog, also for LaZi and Eroare results.
                                                 if (apelareDinMeniu)
                                                 {
                                                     Cursor.Current = Cursors.Default;
                                                     var ActualizeazaProgramForm = new ActualizeazaProgram(rezultat);
                                                     ActualizeazaProgramForm.ShowDialog(parent);
                                                 }

                                                 // Automatic checks open the dialog only when an
                                                 // update is available. rezultat always has a first
                                                 // item because DoWork sets a non-empty list on every
                                                 // path.
                                                 if (!apelareDinMeniu && rezultat[0] == "ExistaActualizare")
                                                 {
                                                     var ActualizeazaProgramForm = new ActualizeazaProgram(rezultat);
                                                     ActualizeazaProgramForm.ShowDialog(parent);
                                                 }
                                             };

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Refreshes court terms and appeals from the court portal. When dosar_practician is given,
        /// only that practitioner case is refreshed; when it is null, every open case and every
        /// case closed within the last ten months is refreshed. The id list is built synchronously
        /// before the worker starts. pb and btn are driven from the progress and completion events,
        /// and parent.agendaReset runs after the database is written. Nothing starts while
        /// Globals.SeDescarcaTermene is set.
        /// </summary>
        public static void ActualizeazaInformatiiPortal(MainWindow parent, ProgressBar pb, Button btn,
                                                        DosarPractician dosar_practician = null)
        {
            var worker = new BackgroundWorker();

            // Ids of dosare_practician rows to process. Each id produces one progress step, and
            // the list's Count becomes the progress bar maximum in ProgressChanged.
            var dosare_de_actualizat_id = new List<int>();

            // A given case is processed whether or not it is closed, and the selection query below
            // is skipped.
            if (dosar_practician != null) dosare_de_actualizat_id.Add(Convert.ToInt32(dosar_practician.Id));
            else
            {
                // The selection query runs on the caller's thread before the worker starts, so the
                // caller waits for it.
                using (var connection = new SqlConnection(Globals.connectionString))
                {
                    using (var command = connection.CreateCommand())
                    {
                        try
                        {
                            connection.QuickOpen(true);

                            // The first SELECT takes cases that have no stage whose procedura is
                            // DosarInchis. The second takes closed cases, numbers each case's
                            // stages by data_hotarare with the newest first, and keeps a case only
                            // if its newest stage falls within the last ten months of server time.
                            // For example, a closed case whose latest stage was decided four
                            // months ago is kept, while one decided eleven months ago is dropped.
                            // UNION merges both lists without duplicates.
                            command.CommandText =
                                @"SELECT id
                                                FROM   dosare_practician
                                                WHERE  id NOT IN (SELECT DP.id
                                                                  FROM   dosare_practician AS DP
                                                                         JOIN stadii_dosare AS SD
                                                                           ON DP.id = SD.dosar_practician_id
                                                                  WHERE  SD.procedura = 'DosarInchis')
                                                UNION
                                                SELECT X.id
                                                FROM   (SELECT dp.id,
                                                               sd.data_hotarare,
                                                               Row_number()
                                                                 OVER (
                                                                   partition BY dp.id
                                                                   ORDER BY sd.data_hotarare DESC) AS rc
                                                        FROM   dosare_practician AS dp
                                                               JOIN stadii_dosare AS sd
                                                                 ON dp.id = sd.dosar_practician_id
                                                        WHERE  dp.id IN (SELECT dp.id
                                                                         FROM   dosare_practician AS dp
                                                                                JOIN stadii_dosare AS sd
                                                                                  ON dp.id = sd.dosar_practician_id
                                                                         WHERE  sd.procedura = 'DosarInchis')) X
                                                WHERE  X.rc = 1
                                                       AND X.data_hotarare > Dateadd(m, -10, Getdate())";

                            // The ids are read into memory once, so cases added after this point
                            // are not refreshed in this run.
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                    dosare_de_actualizat_id.Add(reader.GetInt32(reader.GetOrdinal("id")));
                            }

                            connection.Close();
                        }
                        catch (SqlException e)
                        {
                            // Errors go to the SolveSQL and Solve extensions. Execution then goes
                            // on with whatever ids were read, possibly none, and the worker still
                            // starts.
                            e.SolveSQL();
                        }
                        catch (Exception e)
                        {
                            e.Solve();
                        }
                    }
                }
            }
            // Progress is reported once per practitioner case. Without this flag ReportProgress
            // throws InvalidOperationException.
            worker.WorkerReportsProgress = true;

            // Rows queued by DoWork and inserted in RunWorkerCompleted. table_dosare holds court
            // cases to add at a Curtea; table_termene holds the terms that replace the fond and
            // appeal terms of the updated court cases. Both are filled on the worker thread and
            // read only after it has finished.
            var table_dosare = new DataTable();
            var table_termene = new DataTable();

            // The columns mirror the parameters of the dosare_instanta INSERT in the completion
            // handler. complet_de_judecata_id is text because it comes from ToString or
            // Convert.ToString of a scalar.
            table_dosare.Columns.Add("dosar_practician_id", typeof(int));
            table_dosare.Columns.Add("nr_dosar", typeof(string));
            table_dosare.Columns.Add("tip_dosar", typeof(string));
            table_dosare.Columns.Add("complet_de_judecata_id", typeof(string));
            table_dosare.Columns.Add("detalii", typeof(string));

            // The columns mirror the termene INSERT. tip_termen holds the stored string of
            // TermenDeFond or TermenDeApel taken from the inverted dictTipTermen.
            table_termene.Columns.Add("dosar_instanta_id", typeof(int));
            table_termene.Columns.Add("tip_termen", typeof(string));
            table_termene.Columns.Add("data_ora_minut", typeof(DateTime));
            table_termene.Columns.Add("locatie", typeof(string));
            table_termene.Columns.Add("detalii", typeof(string));

            // Runs on a worker thread. For each practitioner case it loads the court cases marked
            // for checking and their latest stored terms, queries the portal for each court case,
            // stores new appeals immediately, and queues court cases and terms in the captured
            // tables for the completion handler.
            worker.DoWork += (o, args) =>
                                 {
                                     // The sender is the worker itself and is used only to report
                                     // progress.
                                     var backWorkerX = o as BackgroundWorker;
                                     // Ids of court cases whose hearings were queued in
                                     // table_termene. It becomes args.Result and tells the
                                     // completion handler which court cases' fond and appeal terms
                                     // to delete before inserting the queued rows.
                                     var actualizat = new List<int>();

                                     // Case numbers for which the portal returned nothing, joined
                                     // with ", ". They are reported in a single message after the
                                     // connection closes.
                                     var neGasiteNrDosar = String.Empty;

                                     // Set by the catch branches that stop the run. After the
                                     // inner loop it breaks the outer loop too, so no further
                                     // practitioner case is queried.
                                     bool fail = false;

                                     using (var connection = new SqlConnection(Globals.connectionString))
                                     {
                                         using (var command = connection.CreateCommand())
                                         {
                                             try
                                             {
                                                 connection.QuickOpen(true);

                                                 // One connection and one command serve every query.
                                                 // Each step overwrites CommandText and clears
                                                 // Parameters before adding its own, so parameters
                                                 // from the previous query never carry over.
                                                 foreach (int dosar_practician_id in dosare_de_actualizat_id)
                                                 {
                                                     // Reported before the case is processed. The value 0
                                                     // is ignored by the handler, which advances the bar
                                                     // by one per call.
                                                     backWorkerX.ReportProgress(0);

                                                     // Court cases of this practitioner case with
                                                     // verifica_termene = 1, keyed by their
                                                     // dosare_instanta id. The value array holds
                                                     // nr_dosar, the institution's handle_portal,
                                                     // tip_dosar and detalii in that order, which the
                                                     // Value[0..3] lookups below rely on.
                                                     var list_dosare = new Dictionary<int, String[]>();

                                                     command.CommandText =
                                                         @"SELECT DI.id AS dosar_instanta_id,
                                                           nr_dosar,
                                                           I.handle_portal AS instanta,
                                                           tip_dosar,
                                                           detalii
                                                    FROM   dosare_instanta AS DI
                                                           JOIN complete_de_judecata AS CJ
                                                             ON DI.complet_de_judecata_id = CJ.id
                                                           JOIN instante AS I
                                                             ON CJ.instanta_id = I.id
                                                    WHERE  DI.dosar_practician_id = @dosar_practician_id
                                                           AND DI.verifica_termene = 1";
                                                     command.Parameters.Clear();
                                                     command.Parameters.AddWithValue("@dosar_practician_id",
                                                                                     dosar_practician_id);

                                                     // The reader is closed before the next query because
                                                     // the command and connection are reused and a
                                                     // connection serves one open reader at a time.
                                                     using (var reader = command.ExecuteReader())
                                                     {
                                                         while (reader.Read())
                                                         {
                                                             int dosar_instanta_id =
                                                                 reader.GetInt32(reader.GetOrdinal("dosar_instanta_id"));
                                                             // The as string casts turn DBNull columns into null
                                                             // instead of throwing.
                                                             string nr_dosar = reader["nr_dosar"] as string;
                                                             string instanta = reader["instanta"] as string;
                                                             string tip_dosar = reader["tip_dosar"] as string;
                                                             string detalii = reader["detalii"] as string;
                                                             list_dosare.Add(dosar_instanta_id,
                                                                             new[] { nr_dosar, instanta, tip_dosar, detalii });
                                                         }
                                                     }

                                                     // Variabilele "tb_" sunt pentru salvarea termenelor vechi care trebuie înlocuite

                                                     var tb_nume_tip = new DataTable();
                                                     // Holds at most one row per court case, filled by
                                                     // the TOP 1 query below. It keeps the latest stored
                                                     // fond or appeal term so that term can be restored
                                                     // when the portal's first hearing is older.
                                                     tb_nume_tip.Columns.Add("termen_id", typeof(int));
                                                     tb_nume_tip.Columns.Add("dosar_instanta_id", typeof(int));
                                                     tb_nume_tip.Columns.Add("tip_termen", typeof(string));
                                                     tb_nume_tip.Columns.Add("data_ora_minut", typeof(DateTime));
                                                     tb_nume_tip.Columns.Add("locatie", typeof(string));
                                                     tb_nume_tip.Columns.Add("detalii", typeof(string));

                                                     foreach (KeyValuePair<int, string[]> dosar in list_dosare)
                                                     {
                                                         // Fetches the latest stored TermenDeFond or
                                                         // TermenDeApel term of each court case, ordered by
                                                         // data_ora_minut descending; a court case with no
                                                         // such term adds no row. These rows are read before
                                                         // anything is deleted, because the completion
                                                         // handler removes exactly these two term types.
                                                         command.CommandText =
                                                             @"SELECT TOP 1 id AS termen_id,
                                                                     dosar_instanta_id,
                                                                     tip,
                                                                     data_ora_minut,
                                                                     locatie,
                                                                     detalii    
                                                        FROM   termene
                                                        WHERE  dosar_instanta_id = @dosar_instanta_id
                                                               AND ( tip = 'TermenDeFond'
                                                                      OR tip = 'TermenDeApel' )
                                                        ORDER  BY data_ora_minut DESC";
                                                         command.Parameters.Clear();
                                                         command.Parameters.AddWithValue("@dosar_instanta_id", dosar.Key);

                                                         using (var reader = command.ExecuteReader())
                                                         {
                                                             while (reader.Read())
                                                                 tb_nume_tip.Rows.Add(
                                                                     reader.GetInt32(reader.GetOrdinal("termen_id")),
                                                                     reader.GetInt32(reader.GetOrdinal("dosar_instanta_id")),
                                                                     reader["tip"] as string,
                                                                     reader.GetDateTime(reader.GetOrdinal("data_ora_minut")),
                                                                     reader["locatie"] as string,
                                                                     reader["detalii"] as string);
                                                         }
                                                     }

                                                     // One portal client per practitioner case. As in the
                                                     // version check, Proxy is set to null so the calls
                                                     // bypass the system proxy.
                                                     var __webServiceQuery = new Query { Proxy = null };

                                                     // Each court case is handled in its own try. A SOAP
                                                     // fault or an InvalidOperationException skips just
                                                     // that court case, while the other caught failures
                                                     // end the whole run.
                                                     foreach (KeyValuePair<int, String[]> file in list_dosare)
                                                     {
                                                         try
                                                         {
                                                             // Unpacks the array built by the first query of this
                                                             // iteration: number, institution handle, case type
                                                             // and details.
                                                             int dosar_instanta_id = file.Key;
                                                             string nrDosar = file.Value[0];
                                                             string institutie = file.Value[1];
                                                             string tipDosar = file.Value[2];
                                                             string DetaliiDosar = file.Value[3];

                                                             // The inverted dictionary maps EnumTipDosar.Asociat
                                                             // to its stored string. An associated case whose
                                                             // institution handle starts with Tribunalul is
                                                             // searched by number alone, with no institution, so
                                                             // records from other courts with the same number can
                                                             // come back. Every other case is searched within its
                                                             // own institution, parsed from handle_portal into
                                                             // Institutie.
                                                             Dosar[] dosarActualizat = tipDosar ==
                                                                                       DosarInstanta.dictTipDosar.ToDictionary(x => x.Value, x => x.Key)[
                                                                                           DosarInstanta.EnumTipDosar.Asociat]
                                                                                       &&
                                                                                       institutie.StartsWith(
                                                                                           "Tribunalul")
                                                                                           ? __webServiceQuery.CautareDosare(
                                                                                               nrDosar, null, null, null,
                                                                                               null, null)
                                                                                           : __webServiceQuery.CautareDosare(
                                                                                               nrDosar, null, null,
                                                                                               institutie.ToEnum<Institutie>(),
                                                                                               null, null);

                                                             // A null result means the number is unknown to the
                                                             // portal. The number is listed for the final
                                                             // message, and the court case stays out of
                                                             // actualizat, so its stored terms are not deleted.
                                                             if (dosarActualizat == null)
                                                             {
                                                                 neGasiteNrDosar += nrDosar + ", ";
                                                                 continue;
                                                             }

                                                             // The portal may return several records for one
                                                             // search, for example the same number at a Tribunal
                                                             // and at a Curtea; each is processed separately.
                                                             foreach (Dosar dosarGasit in dosarActualizat)
                                                             {
                                                                 #region Cai de atac

                                                                 // Appeals are stored from every returned record
                                                                 // before the number check below, so a record whose
                                                                 // number differs from nrDosar still adds its appeals
                                                                 // to this court case.
                                                                 if (dosarGasit.caiAtac != null)
                                                                 {
                                                                     foreach (DosarCaleAtac file2 in
                                                                         dosarGasit.caiAtac)
                                                                     {
                                                                         // A trailing comma is dropped so the same party
                                                                         // matches the stored value. For example, "X SRL,"
                                                                         // becomes "X SRL".
                                                                         string parteDeclaranta =
                                                                             file2.parteDeclaratoare.EndsWith(",")
                                                                                 ? file2.parteDeclaratoare.Substring(0, file2.parteDeclaratoare.Length - 1)
                                                                                 : file2.parteDeclaratoare;
                                                                         command.CommandText =
                                                                             @"SELECT C.id
                                                                        FROM   cai_de_atac AS C
                                                                        WHERE  C.dosar_instanta_id = @dosar_instanta_id
                                                                               AND C.data_declarare = @data_declarare
                                                                               AND C.parte_declaranta = @parte_declaranta
                                                                               AND C.tip = @tip";
                                                                         command.Parameters.Clear();
                                                                         command.Parameters.AddWithValue("@dosar_instanta_id",
                                                                                                         dosar_instanta_id);
                                                                         // dataDeclarare is nullable, and .Value throws
                                                                         // InvalidOperationException when it is empty; the
                                                                         // catch below then skips the rest of this court
                                                                         // case. Only the date part is compared, matching how
                                                                         // it is inserted.
                                                                         command.Parameters.AddWithValue(
                                                                             "@data_declarare",
                                                                             file2.dataDeclarare.Value.Date);
                                                                         command.Parameters.AddWithValue(
                                                                             "@parte_declaranta",
                                                                             parteDeclaranta);
                                                                         command.Parameters.AddWithValue(
                                                                             "@tip",
                                                                             file2.tipCaleAtac);
                                                                         // The existence check is made per stored court case
                                                                         // and per appeal, by its declaration date, declaring
                                                                         // party and type, so each appeal is inserted once.
                                                                         if (command.ExecuteScalar() == null)
                                                                         {
                                                                             // The insert runs at once on the open connection,
                                                                             // outside the completion transaction, so appeals
                                                                             // stay saved even if the later term write fails.
                                                                             command.CommandText =
                                                                                 @"INSERT INTO cai_de_atac
                                                                                        (dosar_instanta_id,
                                                                                         data_declarare,
                                                                                         parte_declaranta,
                                                                                         tip,
                                                                                         citit)
                                                                            VALUES      (@dosar_instanta_id,
                                                                                         @data_declarare,
                                                                                         @parte_declaranta,
                                                                                         @tip,
                                                                                         @citit)";
                                                                             command.Parameters.Clear();
                                                                             command.Parameters.AddWithValue(
                                                                                 "@dosar_instanta_id",
                                                                                 dosar_instanta_id);
                                                                             command.Parameters.AddWithValue(
                                                                                 "@data_declarare",
                                                                                 file2.
                                                                                     dataDeclarare.Value.Date);
                                                                             command.Parameters.AddWithValue(
                                                                                 "@parte_declaranta",
                                                                                 parteDeclaranta);
                                                                             command.Parameters.AddWithValue(
                                                                                 "@tip",
                                                                                 file2.tipCaleAtac);
                                                                             // Appeals declared at least three months ago are
                                                                             // stored as already read. For example, one declared
                                                                             // four months before now gives citit true, and one
                                                                             // declared a week ago gives false; the ?1:0 and != 0
                                                                             // only turn the comparison into that bool.
                                                                             command.Parameters.AddWithValue(
                                                                                 "@citit",
                                                                                 (file2.
                                                                                      dataDeclarare.Value.Date <=
                                                                                  DateTime.Now.AddMonths(-3)
                                                                                      ? 1
                                                                                      : 0) != 0);
                                                                             command.ExecuteNonQuery();
                                                                         }
                                                                     }
                                                                 }

                                                                 #endregion

                                                                 // Terms and the move to a Curtea are handled only
                                                                 // for records whose number matches the stored one
                                                                 // exactly, including letter case and punctuation.
                                                                 if (!dosarGasit.numar.Equals(nrDosar))
                                                                     continue;

                                                                 // A Tribunal court case that the portal now also
                                                                 // shows at a Curtea gets a new court case queued at
                                                                 // that Curtea, typed as Asociat. Its own terms are
                                                                 // not replaced by that record.
                                                                 if (institutie.StartsWith("Tribunalul")
                                                                     && dosarGasit.institutie.ToString()
                                                                            .StartsWith("Curtea"))
                                                                 {
                                                                     #region Treci dosarul în Curte automat

                                                                     // True when a court case with the same number at a
                                                                     // Curtea is already in list_dosare, in which case
                                                                     // nothing is queued.
                                                                     bool dosarCurteExistaDeja = false;

                                                                     // Only court cases with verifica_termene = 1 of this
                                                                     // practitioner case are in list_dosare, so an
                                                                     // existing Curtea court case that is not being
                                                                     // checked is not seen here.
                                                                     foreach (
                                                                         var d in
                                                                             list_dosare)
                                                                         if (d.Value[0].Equals(nrDosar)
                                                                             &&
                                                                             d.Value[1].StartsWith("Curtea"))
                                                                             dosarCurteExistaDeja = true;

                                                                     if (!dosarCurteExistaDeja)
                                                                     {
                                                                         // Stays empty unless a panel is found or created
                                                                         // below.
                                                                         string complet_de_judecata_id = "";

                                                                         // Finds the default panel of the Curtea, identified
                                                                         // by ora '00:00' and an empty denumire.
                                                                         // ExecuteScalar returns the first id when several
                                                                         // match.
                                                                         command.CommandText =
                                                                             @"SELECT CJ.id
                                                                        FROM   complete_de_judecata AS CJ
                                                                               JOIN instante AS I
                                                                                 ON I.id = CJ.instanta_id
                                                                                    AND I.handle_portal = @handle_portal
                                                                                    AND CJ.ora = '00:00'
                                                                                    AND CJ.denumire = ''";
                                                                         command.Parameters.Clear();
                                                                         command.Parameters.AddWithValue(
                                                                             "@handle_portal",
                                                                             dosarGasit.institutie.ToString());
                                                                         object o3 = command.ExecuteScalar();
                                                                         if (o3 != null)
                                                                             complet_de_judecata_id = o3.ToString();
                                                                         else
                                                                         {
                                                                             // When the Curtea has no default panel, one is
                                                                             // created with an empty name and judge and ora
                                                                             // '00:00'. OUTPUT INSERTED.id makes ExecuteScalar
                                                                             // return the new id. This insert also runs at once,
                                                                             // outside the completion transaction. If no instante
                                                                             // row has this handle_portal, nothing is inserted,
                                                                             // ExecuteScalar returns null and Convert.ToString
                                                                             // gives an empty id.
                                                                             command.CommandText =
                                                                                 @"INSERT INTO complete_de_judecata
                                                                                        (instanta_id,
                                                                                         denumire,
                                                                                         judecator,
                                                                                         ora)
                                                                            OUTPUT INSERTED.id
                                                                            SELECT id,
                                                                                   @denumire,
                                                                                   @judecator,
                                                                                   @ora
                                                                            FROM   instante
                                                                            WHERE  handle_portal = @handle_portal";
                                                                             command.Parameters.Clear();
                                                                             command.Parameters.AddWithValue(
                                                                                 "@denumire", "");
                                                                             command.Parameters.AddWithValue(
                                                                                 "@judecator", "");
                                                                             command.Parameters.AddWithValue(
                                                                                 "@ora", "00:00");
                                                                             command.Parameters.AddWithValue(
                                                                                 "@handle_portal",
                                                                                 dosarGasit.institutie.ToString());
                                                                             complet_de_judecata_id =
                                                                                 Convert.ToString(command.ExecuteScalar());
                                                                         }

                                                                         // The row is appended empty and filled by index; z
                                                                         // is the index of the row just added. The completion
                                                                         // handler inserts it but adds no terms for the new
                                                                         // court case in this run.
                                                                         table_dosare.Rows.Add();
                                                                         int z = table_dosare.Rows.Count - 1;
                                                                         table_dosare.Rows[z][
                                                                             "dosar_practician_id"] =
                                                                             dosar_practician_id;
                                                                         table_dosare.Rows[z]["nr_dosar"] = nrDosar;
                                                                         table_dosare.Rows[z]["tip_dosar"] =
                                                                             DosarInstanta.dictTipDosar.ToDictionary(x => x.Value, x => x.Key)[
                                                                                 DosarInstanta.EnumTipDosar.Asociat];
                                                                         table_dosare.Rows[z][
                                                                             "complet_de_judecata_id"] =
                                                                             complet_de_judecata_id;
                                                                         table_dosare.Rows[z]["detalii"] =
                                                                             DetaliiDosar;
                                                                     }

                                                                     #endregion
                                                                 }
                                                                 else if (dosarGasit.institutie.ToString().Equals(institutie) &&
                                                                     dosarGasit.sedinte != null)
                                                                 {
                                                                     // Term type string: TermenDeFond by default,
                                                                     // TermenDeApel when the record's institution
                                                                     // contains Curtea.
                                                                     string tipTip = Termen.dictTipTermen.ToDictionary(x => x.Value, x => x.Key)[
                                                                         Termen.EnumTipTermen.
                                                                             TermenDeFond];
                                                                     // Counts the hearings processed. j == 0 marks the
                                                                     // first hearing in portal order, the only one
                                                                     // checked for restoring a stored term and for
                                                                     // borrowing the previous solution.
                                                                     int j = 0;

                                                                     #region Termene

                                                                     if (dosarGasit.institutie.ToString()
                                                                            .Contains("Curtea"))
                                                                         tipTip = Termen.dictTipTermen.ToDictionary(x => x.Value, x => x.Key)[
                                                                             Termen.EnumTipTermen.
                                                                                 TermenDeApel];

                                                                     foreach (
                                                                         var s in
                                                                             dosarGasit.sedinte)
                                                                     {
                                                                         // The hearing date is formatted as yyyy-MM-dd so it
                                                                         // can be joined with the time and parsed exactly
                                                                         // below.
                                                                         string data = s.data.ToString("yyyy-MM-dd");
                                                                         string ora = s.ora;
                                                                         string solutieSumar = s.solutieSumar;
                                                                         DateTime dtTest;
                                                                         // -1 means the hearing is built from portal data. It
                                                                         // changes only when the stored-term check below
                                                                         // finds a term to keep.
                                                                         int iRow = -1;

                                                                         // Normalises the hearing time to HH:mm: "9:30"
                                                                         // becomes "09:30", and text that TryParse cannot
                                                                         // read becomes "00:00". This keeps the later
                                                                         // ParseExact from throwing.
                                                                         if (!DateTime.TryParse(ora, out dtTest)) ora = "00:00";
                                                                         else ora = dtTest.ToString("HH:mm");

                                                                         #region Gasire termene anterioare pentru restaurare notă

                                                                         if (j == 0)
                                                                         {
                                                                             // The 1970 default makes original > DateTime.Now
                                                                             // false when this court case has no stored term, so
                                                                             // iRow stays -1.
                                                                             var original = new DateTime(1970, 1, 1, 0, 0, 0);
                                                                             // tb_nume_tip holds at most one row per court case,
                                                                             // so the first match is this court case's latest
                                                                             // stored fond or appeal term.
                                                                             for (int i = 0; i < tb_nume_tip.Rows.Count; i++)
                                                                             {
                                                                                 if ((int)tb_nume_tip.Rows[i]["dosar_instanta_id"] == dosar_instanta_id)
                                                                                 {
                                                                                     original = (DateTime)tb_nume_tip.Rows[i]["data_ora_minut"];
                                                                                     iRow = i;
                                                                                     break;
                                                                                 }
                                                                             }

                                                                             // The stored term is kept only when the portal's
                                                                             // first hearing is already past while the stored
                                                                             // term is still in the future. For example, a first
                                                                             // hearing five days ago against a stored term three
                                                                             // days ahead re-queues the stored row with its
                                                                             // location and details. If the stored term is also
                                                                             // past, the portal hearing is used.
                                                                             if (!(s.data < DateTime.Now && original > DateTime.Now)) iRow = -1;
                                                                         }

                                                                         #endregion

                                                                         #region Actualizare solutii sumar

                                                                         // When there are at least two hearings and the first
                                                                         // has an empty summary, the first term's details are
                                                                         // replaced by the second hearing's date and summary,
                                                                         // as "Soluție termen precedent (dd.MM.yyyy):"
                                                                         // followed by a line break and that summary.
                                                                         if (dosarGasit.sedinte.Count() >= 2 && j == 0)
                                                                             if ((dosarGasit.sedinte[0].solutieSumar.Length == 0))
                                                                                 solutieSumar = "Soluție termen precedent (" + dosarGasit.sedinte[1].data.ToString("dd.MM.yyyy") + "):" +
                                                                                                "\n" + dosarGasit.sedinte[1].solutieSumar;

                                                                         #endregion

                                                                         int rerow;
                                                                         // Each branch appends exactly one row per hearing:
                                                                         // either a new term built from the portal data, or a
                                                                         // copy of the stored term found above with its type,
                                                                         // time, location and details.
                                                                         if (iRow == -1)
                                                                         {
                                                                             table_termene.Rows.Add();
                                                                             rerow = table_termene.Rows.Count - 1;
                                                                             table_termene.Rows[rerow]["dosar_instanta_id"] =
                                                                                 dosar_instanta_id;
                                                                             table_termene.Rows[rerow]["tip_termen"] = tipTip;
                                                                             // Date and time are joined as yyyy-MM-dd HH:mm and
                                                                             // parsed with the invariant culture, so the stored
                                                                             // value does not depend on regional settings. The
                                                                             // location starts empty.
                                                                             table_termene.Rows[rerow]["data_ora_minut"] =
                                                                                 DateTime.ParseExact(
                                                                                     data + " " + ora, "yyyy-MM-dd HH:mm",
                                                                                     CultureInfo.InvariantCulture);
                                                                             table_termene.Rows[rerow]["locatie"] = string.Empty;
                                                                             table_termene.Rows[rerow]["detalii"] = solutieSumar;
                                                                         }
                                                                         else
                                                                         {
                                                                             // The copied row keeps the stored term's own
                                                                             // dosar_instanta_id and type, which equal this court
                                                                             // case's because the match above was made on that
                                                                             // id.
                                                                             table_termene.Rows.Add();
                                                                             rerow = table_termene.Rows.Count - 1;
                                                                             table_termene.Rows[rerow]["dosar_instanta_id"] =
                                                                                 tb_nume_tip.Rows[iRow]["dosar_instanta_id"];
                                                                             table_termene.Rows[rerow]["tip_termen"] =
                                                                                 tb_nume_tip.Rows[iRow]["tip_termen"];
                                                                             table_termene.Rows[rerow]["data_ora_minut"] =
                                                                                 (DateTime)tb_nume_tip.Rows[iRow]["data_ora_minut"];
                                                                             table_termene.Rows[rerow]["locatie"] =
                                                                                 tb_nume_tip.Rows[iRow]["locatie"];
                                                                             table_termene.Rows[rerow]["detalii"] =
                                                                                 tb_nume_tip.Rows[iRow]["detalii"];
                                                                         }

                                                                         // Advanced after every hearing, so only the first
                                                                         // one takes the j == 0 paths.
                                                                         j++;
                                                                     }

                                                                     // Added once per matching record with hearings,
                                                                     // after all its hearings were queued. The completion
                                                                     // handler deletes this court case's fond and appeal
                                                                     // terms before inserting the queued rows.
                                                                     actualizat.Add(dosar_instanta_id);

                                                                     #endregion
                                                                 }
                                                             }
                                                         }
                                                         catch (WebException e)
                                                         {
                                                             // Only DNS and timeout failures, recognised by their
                                                             // message text, show a warning and stop the run. Any
                                                             // other WebException leaves this catch without a
                                                             // message, and the loop moves on to the next court
                                                             // case.
                                                             if (e.Message.Contains("The remote name could not be resolved"))
                                                             {
                                                                 MessageBox.Show(
                                                                     "A apărut o eroare în procesul de actualizare a termenelor de pe portal:" + "\n" + e.Message +
                                                                     "\nEste posibil să fie probleme în ceea ce privește conexiunea "
                                                                     + "la internet.", "Atenție!",
                                                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                                 fail = true;
                                                                 // break leaves the court case loop, and fail then
                                                                 // breaks the practitioner case loop.
                                                                 break;
                                                             }
                                                             if (e.Message.Contains("The operation has timed out"))
                                                             {
                                                                 MessageBox.Show(
                                                                     "A apărut o eroare în procesul de actualizare a termenelor de pe portal:" + "\n" + e.Message +
                                                                     "\nEste posibil ca metodele de acces programatic la informațiile de pe portal" +
                                                                     " să nu funcționeze corect.",
                                                                     "Atenție!", MessageBoxButtons.OK,
                                                                     MessageBoxIcon.Warning);
                                                                 fail = true;
                                                                 break;
                                                             }
                                                         }
                                                         catch (SoapException)
                                                         {
                                                             // SOAP faults and InvalidOperationException, such as
                                                             // an empty appeal declaration date, skip the
                                                             // remaining records of this court case. Rows already
                                                             // queued for it stay queued.
                                                             continue;
                                                         }
                                                         catch (InvalidOperationException)
                                                         {
                                                             continue;
                                                         }
                                                         catch (Exception e)
                                                         {
                                                             // Any other error shows the case number with the
                                                             // message and stops the whole run. Results gathered
                                                             // so far are kept.
                                                             MessageBox.Show(
                                                                 "A apărut o eroare în procesul de actualizare a termenelor de pe portal la dosarul " +
                                                                 file.Value[0] + ":" + "\n" + e.Message, "Atenție!",
                                                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                             fail = true;
                                                             break;
                                                         }
                                                     }

                                                     // Stops the outer loop after a stopping error, so
                                                     // later practitioner cases are not queried.
                                                     if (fail)
                                                     {
                                                         break;
                                                     }
                                                 }

                                                 // Also reached after a stop, so args.Result holds
                                                 // the court cases updated before the failure, and
                                                 // their queued rows are still written. When an
                                                 // exception reaches the outer catches, Result is
                                                 // never assigned and stays null.
                                                 connection.Close();

                                                 args.Result = actualizat;
                                             }
                                             catch (SqlException e)
                                             {
                                                 e.SolveSQL();
                                             }
                                             catch (Exception e)
                                             {
                                                 e.Solve();
                                             }
                                         }
                                     }

                                     // Runs after the connection is disposed, whether or not the
                                     // run stopped early. For example, "X, Y, " is trimmed to "X,
                                     // Y" and, because it contains a comma, gets the plural
                                     // wording.
                                     if (neGasiteNrDosar.Length > 0)
                                     {
                                         if (neGasiteNrDosar.EndsWith(", "))
                                             neGasiteNrDosar = neGasiteNrDosar.Substring(0, neGasiteNrDosar.Length - 2);
                                         string ss = neGasiteNrDosar.Contains(",") ? "Dosarele următoare nu au fost găsite pe portal: " : "Dosarul următor nu a fost găsit pe portal: ";
                                         MessageBox.Show(ss + neGasiteNrDosar + ". Cauzele pot fi următoarele:\n" +
                                                        "- numărul dosarului nu a fost completat corect;\n" +
                                                        "- dosarul încă nu a fost introdus pe portal.", "Atenție!",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                     }
                                 };
            // Raised on the UI thread for each ReportProgress. The first call, while the bar is
            // still hidden, marks the download as running, disables btn and sizes the bar to the
            // number of practitioner cases.
            worker.ProgressChanged += (o, args) =>
                                          {
                                              if (!pb.Visible)
                                              {
                                                  Globals.SeDescarcaTermene = true;
                                                  btn.Enabled = false;
                                                  pb.Visible = true;
                                                  pb.Minimum = 0;
                                                  pb.Maximum = dosare_de_actualizat_id.Count;
                                                  pb.Value = 0;
                                              }
                                              // The net change is one step per practitioner case,
                                              // so the bar reaches Maximum after the last case;
                                              // the extra decrement and increment leave the value
                                              // where a single increment would.
                                              pb.Value++;
                                              pb.Value--;
                                              pb.Value++;
                                          };
            // Runs on the UI thread after DoWork ends and writes all queued data in one
            // transaction. When the practitioner case list was empty, no progress was reported and
            // the bar and busy flag were never set, but this handler still runs and resets them.
            worker.RunWorkerCompleted += (o, args) =>
                                             {
                                                 // The updated court case ids from DoWork. The value
                                                 // is null when DoWork failed before assigning it;
                                                 // the loop below then throws into the catch and
                                                 // nothing is written.
                                                 var actualizat = (List<int>)args.Result;

                                                 using (var connection = new SqlConnection(Globals.connectionString))
                                                 {
                                                     using (var command = connection.CreateCommand())
                                                     {
                                                         try
                                                         {
                                                             connection.QuickOpen(true);
                                                             // All deletes, inserts and the timestamp update
                                                             // share this transaction. It is committed only at
                                                             // the end, so an exception leaves it uncommitted and
                                                             // the catches report the error without any of these
                                                             // writes being kept.
                                                             command.Transaction = connection.BeginTransaction();

                                                             // curățare termene din tabela termene 

                                                             foreach (int dosar_instanta_id in actualizat)
                                                             {
                                                                 // The deletes run first, so the rows inserted
                                                                 // afterwards, including restored copies of stored
                                                                 // terms, are the only fond and appeal terms left for
                                                                 // each updated court case. Other term types are not
                                                                 // touched.
                                                                 command.CommandText =
                                                                     @"DELETE FROM termene
                                                    WHERE  ( tip = @termen_de_fond
                                                              OR tip = @termen_de_apel )
                                                           AND dosar_instanta_id = @dosar_instanta_id";
                                                                 command.Parameters.Clear();
                                                                 // The inverted dictionaries give the stored strings
                                                                 // for TermenDeFond and TermenDeApel, the same
                                                                 // mapping DoWork used to fill tip_termen.
                                                                 command.Parameters.AddWithValue("@termen_de_fond",
                                                                                                 Termen.dictTipTermen.ToDictionary(x => x.Value, x => x.Key)
                                                                                                     [
                                                                                                         Termen.EnumTipTermen.
                                                                                                             TermenDeFond
                                                                                                         ]);
                                                                 command.Parameters.AddWithValue("@termen_de_apel",
                                                                                                 Termen.dictTipTermen.ToDictionary(x => x.Value, x => x.Key)
                                                                                                     [
                                                                                                         Termen.EnumTipTermen.
                                                                                                             TermenDeApel
                                                                                                         ]);
                                                                 command.Parameters.AddWithValue("@dosar_instanta_id",
                                                                                                 dosar_instanta_id);
                                                                 command.ExecuteNonQuery();
                                                             }

                                                             // inserare date noi

                                                             for (int i = 0; i < table_dosare.Rows.Count; i++)
                                                             {
                                                                 // Inserts each court case queued for a Curtea, with
                                                                 // the practitioner case, number, Asociat type, panel
                                                                 // id and details gathered in DoWork.
                                                                 command.CommandText =
                                                                     @"INSERT INTO dosare_instanta
                                                                (dosar_practician_id,
                                                                nr_dosar,
                                                                tip_dosar,
                                                                complet_de_judecata_id,
                                                                detalii)
                                                    VALUES      (@dosar_practician_id,
                                                                @nr_dosar,
                                                                @tip_dosar,
                                                                @complet_de_judecata_id,
                                                                @detalii)";
                                                                 command.Parameters.Clear();
                                                                 command.Parameters.AddWithValue("@dosar_practician_id",
                                                                                                 table_dosare.Rows[i][
                                                                                                     "dosar_practician_id"
                                                                                                     ]);
                                                                 command.Parameters.AddWithValue("@nr_dosar",
                                                                                                 table_dosare.Rows[i]["nr_dosar"
                                                                                                     ]);
                                                                 command.Parameters.AddWithValue("@tip_dosar",
                                                                                                 table_dosare.Rows[i]["tip_dosar"
                                                                                                     ]);
                                                                 command.Parameters.AddWithValue(
                                                                     "@complet_de_judecata_id",
                                                                     table_dosare.Rows[i]["complet_de_judecata_id"]);
                                                                 command.Parameters.AddWithValue("@detalii",
                                                                                                 table_dosare.Rows[i]["detalii"
                                                                                                     ]);
                                                                 command.ExecuteNonQuery();
                                                             }

                                                             // Each queued term is inserted as it stands. Rows
                                                             // copied from tb_nume_tip bring back the stored term
                                                             // deleted just above.
                                                             for (int i = 0; i < table_termene.Rows.Count; i++)
                                                             {
                                                                 command.CommandText =
                                                                     @"INSERT INTO termene
                                                                (dosar_instanta_id,
                                                                 tip,
                                                                 data_ora_minut,
                                                                 locatie,
                                                                 detalii)
                                                    VALUES      (@dosar_instanta_id,
                                                                 @tip_termen,
                                                                 @data_ora_minut,
                                                                 @locatie,
                                                                 @detalii);";
                                                                 command.Parameters.Clear();
                                                                 command.Parameters.AddWithValue("@dosar_instanta_id",
                                                                                                 table_termene.Rows[i][
                                                                                                     "dosar_instanta_id"
                                                                                                     ]);
                                                                 command.Parameters.AddWithValue("@tip_termen",
                                                                                                 table_termene.Rows[i]["tip_termen"
                                                                                                     ]);
                                                                 command.Parameters.AddWithValue("@data_ora_minut",
                                                                                                 (DateTime)
                                                                                                 table_termene.Rows[i][
                                                                                                     "data_ora_minut"]);
                                                                 command.Parameters.AddWithValue("@locatie",
                                                                                                 table_termene.Rows[i]["locatie"]);
                                                                 command.Parameters.AddWithValue("@detalii",
                                                                                                 table_termene.Rows[i]["detalii"]);
                                                                 command.ExecuteNonQuery();
                                                             }

                                                             // The last-update timestamp moves only when at least
                                                             // one court case was updated. The UPDATE has no
                                                             // WHERE, so it sets every setari row.
                                                             if (actualizat.Count > 0)
                                                             {
                                                                 command.CommandText =
                                                                     @"UPDATE setari
                                                SET    ultima_actualizare_termene = @azi;";
                                                                 command.Parameters.Clear();
                                                                 // DateTime.Now is the local clock of this machine,
                                                                 // unlike the server-side GETDATE used in the
                                                                 // selection query.
                                                                 command.Parameters.AddWithValue("@azi", DateTime.Now);
                                                                 command.ExecuteNonQuery();
                                                             }

                                                             command.Transaction.Commit();
                                                             connection.Close();
                                                         }
                                                         catch (SqlException e)
                                                         {
                                                             e.SolveSQL();
                                                         }
                                                         catch (Exception e)
                                                         {
                                                             e.Solve();
                                                         }
                                                     }
                                                 }

                                                 // The reset runs whether or not the write succeeded.
                                                 // The bar is hidden, the button re-enabled and the
                                                 // busy flag cleared so a new run can start.
                                                 pb.Value = 1;
                                                 pb.Maximum = 1;
                                                 pb.Visible = false;
                                                 btn.Enabled = true;
                                                 Globals.SeDescarcaTermene = false;
                                                 // The agenda and, when one is open, the current
                                                 // practitioner case are reloaded so they show the
                                                 // new terms and appeals.
                                                 parent.agendaReset();
                                                 
                                                 if (Globals.DosarPracticianCurent != null) Globals.DosarPracticianCurent.Refresh();
                                             };
            // A run starts only while the busy flag is down. The flag is raised by the first
            // progress report rather than here, so it stays down until the worker reports its
            // first case.
            if (!Globals.SeDescarcaTermene)
                worker.RunWorkerAsync();
        }
    }
}
