using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BravaZo.Tests
{
    /// <summary>
    /// Starts the stand-ins of stubs/ (built by the test command) on free ports of 127.0.0.1, each
    /// with its own data, and stops them when the tests end.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public readonly int Port;
        public readonly string Folder;
        readonly Process proces;

        StandIn(string proiect, string argumente, int port, string folder)
        {
            Port = port;
            Folder = folder;
            string dll = Path.Combine(Radacina, "stubs", proiect, "bin", "Release", "net10.0", proiect + ".dll");
            proces = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + argumente)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            });
            // The stand-in prints one line once it listens.
            proces.StandardOutput.ReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Dispose();
        }

        /// <summary>A SQL Server stand-in with an empty data folder and the given sa password.</summary>
        public static StandIn SqlServer(string parolaSa)
        {
            int port = PortLiber();
            string folder = Path.Combine(Path.GetTempPath(), "bravazo-sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return new StandIn("SqlServer", port + " \"" + folder + "\" " + parolaSa, port, folder);
        }

        /// <summary>The web hosts' stand-in answering from the data file fisier.</summary>
        public static StandIn WebServices(string fisier)
        {
            int port = PortLiber();
            return new StandIn("WebServices", port + " \"" + fisier + "\"", port, Path.GetDirectoryName(fisier));
        }

        public string Server { get { return "127.0.0.1," + Port; } }

        public static string Radacina
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(d, "stubs")))
                    d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar));
                return d;
            }
        }

        static int PortLiber()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            try { if (!proces.HasExited) proces.Kill(); } catch (InvalidOperationException) { }
        }
    }
}
