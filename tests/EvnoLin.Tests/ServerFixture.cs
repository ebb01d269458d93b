using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using EvnoLin;
using Xunit;

namespace EvnoLin.Tests
{
    /// <summary>
    /// Starts the built server stand-in on the port that the tests' App.config names, with a fresh
    /// database made of the schema and the tests' own data (Data/seed.sql).
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        readonly Process server;
        readonly System.Collections.Generic.List<string> placed = new System.Collections.Generic.List<string>();
        public readonly string DataFolder;

        public ServerFixture()
        {
            KeepAppConfig();
            PlaceProgramFiles();
            int port = new Uri(ConfigurationManager.AppSettings["ServiceURL"]).Port;
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "EvnoLin.sln"))) root = Path.GetDirectoryName(root);
            string dll = Path.Combine(root, "stubs", "APIServer", "bin", "Debug", "net10.0", "APIServer.dll");
            DataFolder = Path.Combine(Path.GetTempPath(), "evnolin-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "seed.sql");
            var start = new ProcessStartInfo("dotnet",
                $"\"{dll}\" --urls http://127.0.0.1:{port} --Database \"{Path.Combine(DataFolder, "test.db")}\" --Seed \"{seed}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            if (Answers(port)) throw new InvalidOperationException("port " + port + " is taken (a server stand-in left running?)");
            server = Process.Start(start);
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            for (int i = 0; i < 200; i++)
            {
                if (server.HasExited) throw new InvalidOperationException("the server stand-in stopped");
                if (Answers(port)) return;
                Thread.Sleep(100);
            }
            throw new InvalidOperationException("the server stand-in did not start");
        }

        /// <summary>
        /// The program opens its layouts and templates below Application.StartupPath, which in the tests is
        /// the test host's folder (Mono takes it from the command line): put copies there for the run.
        /// </summary>
        void PlaceProgramFiles()
        {
            string from = AppDomain.CurrentDomain.BaseDirectory, to = System.Windows.Forms.Application.StartupPath;
            if (Path.GetFullPath(from).TrimEnd('/') == Path.GetFullPath(to).TrimEnd('/')) return;
            foreach (string file in Directory.GetFiles(from, "*.repx").Concat(Directory.GetFiles(from, "*.xls"))
                .Concat(Directory.Exists(Path.Combine(from, "Print")) ? Directory.GetFiles(Path.Combine(from, "Print")) : new string[0]))
            {
                string target = Path.Combine(to, file.Substring(from.TrimEnd('/').Length + 1));
                if (!File.Exists(target)) placed.Add(target);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        static bool Answers(int port)
        {
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// In a test AppDomain (not the default one, where the program runs) Mono's web services
        /// put the ASP.NET configuration in place of the App.config at the first SOAP client, so
        /// the client would find no ServiceURL. Let that happen once, then put the App.config back.
        /// </summary>
        static void KeepAppConfig()
        {
            var field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            object appConfig = field.GetValue(null);
            try { new APIService(); } catch (ArgumentNullException) { }
            typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new[] { appConfig });
        }

        public void Dispose()
        {
            try { server.Kill(); server.WaitForExit(5000); } catch (InvalidOperationException) { }
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
            foreach (string file in placed) File.Delete(file);
            string print = Path.Combine(System.Windows.Forms.Application.StartupPath, "Print");
            if (placed.Count > 0 && Directory.Exists(print) && Directory.GetFileSystemEntries(print).Length == 0) Directory.Delete(print);
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
