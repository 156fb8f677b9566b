using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace PELDEBEX.Client.Bandwidth.Test.Tests
{
    public class BandwidthTestTests
    {
        private readonly List<(double Percentage, double KiloBytesPerSecond)> downloads = new List<(double, double)>();
        private readonly List<(double Percentage, double KiloBytesPerSecond)> uploads = new List<(double, double)>();
        /// <summary>
        /// Stays null if OnDone is never raised, and Assert.True fails on null as on false.
        /// </summary>
        private bool? success;
        private Exception exception;

        private void Run()
        {
            var test = new BandwidthTest();
            test.OnDownloadStatus += (sender, percentage, rate) => downloads.Add((percentage, rate));
            test.OnUploadStatus += (sender, percentage, rate) => uploads.Add((percentage, rate));
            test.OnDone += (sender, ifSuccessful, ex) => (success, exception) = (ifSuccessful, ex);
            test.StartTest();
        }

        [Fact]
        public void DownloadsThenUploadsThenReportsDone()
        {
            // The server is killed before the asserts run, so they can only check what the
            // handlers already recorded.
            using (new StandInServer())
            {
                Run();
            }

            Assert.Equal(100, downloads[downloads.Count - 1].Percentage);
            Assert.True(downloads[downloads.Count - 1].KiloBytesPerSecond > 0);
            Assert.Equal(100, uploads[uploads.Count - 1].Percentage);
            Assert.True(uploads[uploads.Count - 1].KiloBytesPerSecond > 0);
            Assert.True(success);
            Assert.Null(exception);
            // A finished run leaves no test.tmp behind in the client's temp folder.
            Assert.False(File.Exists(Path.Combine(Global.Global.TempPath, "test.tmp")));
        }

        [Fact]
        public void ReportsFailureWithoutStatusWhenNoServerAnswers()
        {
            // No StandInServer is started here, so the connection is expected to fail before any
            // status is reported.
            Run();

            Assert.False(success);
            Assert.NotNull(exception);
            Assert.Empty(downloads);
            Assert.Empty(uploads);
        }
    }
}
