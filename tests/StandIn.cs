/*
 * StandIn starts a bash script from stubs/ with the given arguments in a test folder, writes its
 * output to a log there, and waits for the file named by cableEnd to appear. Output reads that log
 * while the script is still running, and Dispose sends TERM and waits. InFolder gives each test a
 * new temp folder as its current directory and restores the old directory afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using NUnit.Framework;

namespace Tests
{
    /// <summary>Starts a stand-in script from stubs/ in a folder and stops it again.</summary>
    public sealed class StandIn : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        private readonly Process process;
        private readonly string log;

        public StandIn(string dir, string script, string args, string cableEnd)
        {
            log = Path.Combine(dir, script + Guid.NewGuid().ToString("N") + ".log");
            // exec makes bash replace itself with the script, so process.Id is the script's own ID
            // and the TERM in Dispose reaches it.
            var info = new ProcessStartInfo("bash", "-c \"exec bash '" + Path.Combine(Root, "stubs", script) + "' " + args + " > '" + log + "' 2>&1\"");
            info.WorkingDirectory = dir;
            info.UseShellExecute = false;
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(info);
            // Waits at most 100 × 100 ms = 10 s for the cable file, then 300 ms more; the
            // constructor does not fail if the file never appears.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, cableEnd)); i++) Thread.Sleep(100);
            Thread.Sleep(300);
        }

        /// <summary>What the stand-in has printed so far.</summary>
        public string Output
        {
            get { using (var s = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) return new StreamReader(s).ReadToEnd(); }
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(5000);
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "c10test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>A test that runs in a new folder of its own, where relative ports and files land.</summary>
    public abstract class InFolder
    {
        protected string dir;
        private string home;

        [SetUp]
        public void Enter()
        {
            home = Environment.CurrentDirectory;
            dir = StandIn.NewFolder();
            Environment.CurrentDirectory = dir;
        }

        [TearDown]
        public void Leave()
        {
            Environment.CurrentDirectory = home;
        }
    }
}
