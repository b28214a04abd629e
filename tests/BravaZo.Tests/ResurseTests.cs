/*
 * Opens every program form that has its own embedded resources through reflection, so a missing
 * image or icon fails here at construction rather than when a user opens the window. Failures are
 * collected instead of stopping at the first one, and the test ends by checking two shared
 * resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BravaZo.Tests
{
    public class ResurseTests
    {
        /// <summary>
        /// Every form that reads its images and icon from its own resources builds its window with
        /// a case open, and the program's shared images and SQL scripts are there.
        /// </summary>
        [Fact]
        public void FormeleCuResurseSeDeschid()
        {
            Assembly program = typeof(MainWindow).Assembly;
            List<Type> forme = program.GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && program.GetManifestResourceNames().Contains(t.FullName + ".resources"))
                .ToList();
            // A floor on the count keeps the test from passing when the filter matches nothing.
            Assert.True(forme.Count >= 50, forme.Count + " forms with resources");
            Dosar.Deschide();
            List<string> erori = new List<string>();
            Ui.Run(() =>
            {
                MainWindow principala = new MainWindow();
                foreach (Type tip in forme)
                {
                    try
                    {
                        ConstructorInfo ctor = tip.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
                        // Parameters of type MainWindow get the shared window, and other
                        // parameters get their default value, else null.
                        object[] argumente = ctor.GetParameters().Select(p => p.ParameterType == typeof(MainWindow) ? principala : p.HasDefaultValue ? p.DefaultValue : null).ToArray();
                        ((Form)ctor.Invoke(argumente)).Dispose();
                    }
                    catch (TargetInvocationException ex)
                    {
                        // Only invocation failures are collected, and the inner exception holds
                        // the constructor's own error.
                        erori.Add(tip.Name + ": " + ex.InnerException);
                    }
                }
                principala.Dispose();
            });
            Assert.True(erori.Count == 0, string.Join("\n", erori));
            Assert.NotNull(Properties.Resources.genereaza_document);
            Assert.Contains("CREATE TABLE", Properties.Resources.database_mssql);
        }
    }
}
