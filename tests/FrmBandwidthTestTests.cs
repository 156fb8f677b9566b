using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PELDEBEX.Client.Language;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELDEBEX.Client.Bandwidth.Test.Tests
{
    public class FrmBandwidthTestTests
    {
        /// <summary>
        /// Returns once the condition holds or after 60 seconds without failing, so a timeout shows
        /// up as a failed assert afterwards; the 10 ms sleep keeps the loop from spinning.
        /// </summary>
        private static void PumpUntil(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(60))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void OpensWithTheTextsOfLanguageService()
        {
            using (var form = new FrmBandwidthTest())
            {
                form.Show();
                Assert.Equal(LanguageService.GetString("HELP_BANDWIDTH_TEST"), form.Text);
                Assert.Equal(LanguageService.GetString("HELP_BANDWIDTH_TEST"), form.Controls["label1"].Text);
                // The description's placeholder is expected to hold the product name PELDEBEX.
                Assert.Equal(string.Format(LanguageService.GetString("BW_TEST_DESCRIPTION"), "PELDEBEX"), form.Controls["circularLabel4"].Text);
                Assert.Equal(LanguageService.GetString("SYSTEM_START"), form.Controls["smplBttnStart"].Text);
                Assert.Equal(LanguageService.GetString("BW_DOWNLOAD"), form.Controls["circularLabel5"].Text);
                Assert.Equal(LanguageService.GetString("BW_UPLOAD"), form.Controls["circularLabel2"].Text);
            }
        }

        [Fact]
        public void FollowsAChangeOfLanguage()
        {
            using (var form = new FrmBandwidthTest())
            {
                form.Show();
                // Set from another thread, the change reaches the window through BeginInvoke.
                Task.Run(() => LanguageService.CurrentLanguage = new CultureInfo("de")).Wait();
                // Waits until the title leaves its English text, which matches the English
                // HELP_BANDWIDTH_TEST value checked below.
                PumpUntil(() => form.Text != "Connection performance");

                Assert.Equal("Verbindungsleistung", form.Text);
                Assert.Equal("Verbindungsleistung", form.Controls["label1"].Text);
                Assert.Equal("Misst die Geschwindigkeit der Verbindung zwischen PELDEBEX und dem Server.", form.Controls["circularLabel4"].Text);
                Assert.Equal("Starten", form.Controls["smplBttnStart"].Text);
                Assert.Equal("Herunterladen", form.Controls["circularLabel5"].Text);
                Assert.Equal("Hochladen", form.Controls["circularLabel2"].Text);

                // Set on the form's own thread, the change is expected to show at once, with no
                // pumping. It also puts the static language back to English for the other tests.
                LanguageService.CurrentLanguage = new CultureInfo("en");

                Assert.Equal("Connection performance", form.Text);
                Assert.Equal("Start", form.Controls["smplBttnStart"].Text);
                Assert.Equal("Upload", form.Controls["circularLabel2"].Text);
            }
        }

        [Fact]
        public void StartShowsTheLastValuesOfBothPhases()
        {
            using (new StandInServer())
            using (var form = new FrmBandwidthTest())
            {
                form.Show();
                var start = (SimpleButton)form.Controls["smplBttnStart"];
                // PerformClick runs the handler at once; the button is already disabled when it
                // returns, so the run goes on in the background until the button is enabled again.
                start.PerformClick();
                Assert.False(start.Enabled);
                PumpUntil(() => start.Enabled);

                // After a run the button reads BW_START, not the SYSTEM_START text it had when the
                // form opened.
                Assert.Equal(LanguageService.GetString("BW_START"), start.Text);
                // EditValue is compared as an object, so it must hold the double 100.0; a boxed
                // int 100 would not be equal.
                Assert.Equal(100.0, ((ProgressBarControl)form.Controls["circularProg1"]).EditValue);
                Assert.Equal(100.0, ((ProgressBarControl)form.Controls["circularProg2"]).EditValue);
                Assert.Equal("100", form.Controls["circularLabel1"].Text);
                Assert.Equal("100", form.Controls["circularLabel"].Text);
                Assert.True(double.Parse(form.Controls["circularLabel6"].Text) > 0);
                Assert.True(double.Parse(form.Controls["circularLabel3"].Text) > 0);
                Assert.False(File.Exists(Path.Combine(Global.Global.TempPath, "test.tmp")));
            }
        }

        [Fact]
        public void ClosingDuringARunAbortsTheTest()
        {
            using (new StandInServer())
            {
                var form = new FrmBandwidthTest();
                form.Show();
                ((SimpleButton)form.Controls["smplBttnStart"]).PerformClick();
                // Waits until circularLabel6 loses its "-" placeholder, so the test is surely
                // mid-run when the form closes.
                PumpUntil(() => form.Controls["circularLabel6"].Text != "-");

                var watch = Stopwatch.StartNew();
                // The form is shown without a dialog, so Close also disposes it. The 5-second
                // limit means closing has to stop the run rather than wait for it to finish.
                form.Close();

                Assert.True(form.IsDisposed);
                // Unlike a finished run, an aborted one leaves test.tmp in place. FileMode.Open
                // throws if the file is missing, and FileShare.None throws if any handle is still
                // open.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(5));
                // The aborted phase has let go of the temp file.
                File.Open(Path.Combine(Global.Global.TempPath, "test.tmp"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            }
        }
    }
}
