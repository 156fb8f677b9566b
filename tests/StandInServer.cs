using System;
using System.Diagnostics;

namespace PELDEBEX.Client.Bandwidth.Test.Tests
{
    /// <summary>
    /// Runs the stand-in server from stubs/Server in a process of its own while a test needs it.
    /// </summary>
    internal sealed class StandInServer : IDisposable
    {
        private readonly Process process;

        public StandInServer()
        {
            var start = new ProcessStartInfo("mono", "Server.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(start);
            // The server prints its first line once it listens.
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
