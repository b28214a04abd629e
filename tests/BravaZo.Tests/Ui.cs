using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BravaZo.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread and answers the modal windows they open, as a user
    /// would: a message box gets the button named in its answer, a save dialog gets the file name.
    /// </summary>
    static class Ui
    {
        /// <summary>Texts of the message boxes shown during the last Run.</summary>
        public static readonly List<string> Mesaje = new List<string>();

        static string fisierSalvat;
        [ThreadStatic] static bool inRun;
        static readonly Queue<string> raspunsuri = new Queue<string>();

        /// <summary>
        /// Runs actiune on a fresh STA thread with a timer that answers message boxes with the given
        /// buttons in order ("Yes", "No", "OK"; OK when none is left) and save dialogs with fisier.
        /// </summary>
        public static void Run(Action actiune, string fisier = null, params string[] butoane)
        {
            // A run inside a run (the shared case made on first use) goes on under the outer one's answers.
            if (inRun)
            {
                actiune();
                return;
            }
            Exception eroare = null;
            Mesaje.Clear();
            raspunsuri.Clear();
            foreach (string b in butoane) raspunsuri.Enqueue(b);
            fisierSalvat = fisier;
            Thread t = new Thread(() =>
            {
                inRun = true;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) => Raspunde();
                timer.Start();
                try { actiune(); }
                catch (Exception ex) { eroare = ex; }
                finally
                {
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The form did not finish: " + string.Join(" | ", Mesaje));
            if (eroare != null)
                throw new Exception("Failed on the UI thread: " + eroare.Message, eroare);
        }

        /// <summary>
        /// Runs faCeva on the next dialog of type T once it is on screen, then closes it. What faCeva
        /// throws goes to laEroare; without one it is thrown on the UI thread.
        /// </summary>
        public static void LaDeschidere<T>(Action<T> faCeva, Action<Exception> laEroare = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null)
                    return;
                timer.Stop();
                timer.Dispose();
                try { faCeva(f); }
                catch (Exception ex) when (laEroare != null) { laEroare(ex); }
                finally { if (!f.IsDisposed) f.Close(); }
            };
            timer.Start();
        }

        /// <summary>Shows the form modally and runs faCeva once it is on screen.</summary>
        public static void Arata(Form form, Action<Form> faCeva)
        {
            form.Shown += (s, e) => form.BeginInvoke(new Action(() => { faCeva(form); }));
            form.ShowDialog();
        }

        static void Raspunde()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                string tip = f.GetType().FullName;
                if (tip.Contains("MessageBoxForm"))
                {
                    Mesaje.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f));
                    string buton = raspunsuri.Count > 0 ? raspunsuri.Dequeue() : "OK";
                    var butoane = Toate<Button>(f).ToList();
                    (butoane.FirstOrDefault(b => b.Text.Replace("&", "") == buton) ?? butoane.First()).PerformClick();
                }
                else if (tip.Contains("CommonDialog+DialogForm"))
                {
                    var butoane = Toate<Button>(f).ToList();
                    if (fisierSalvat == null)
                    {
                        butoane.First(b => b.Text.Replace("&", "") == "Cancel").PerformClick();
                        continue;
                    }
                    Toate<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*.")).Text = fisierSalvat;
                    butoane.First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
                }
            }
        }

        public static IEnumerable<T> Toate<T>(Control c) where T : Control
        {
            foreach (Control k in c.Controls)
            {
                if (k is T) yield return (T)k;
                foreach (T x in Toate<T>(k)) yield return x;
            }
        }

        /// <summary>The control named nume inside form, found through the form's fields.</summary>
        public static T Camp<T>(object form, string nume) where T : class
        {
            return form.GetType().GetField(nume, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form) as T;
        }
    }
}
