/*
 * Runs a bandwidth test on a background thread and shows its progress on this form. The Start
 * click clears the labels and bars, creates a new BandwidthTest, subscribes to its done, download
 * and upload events, and runs its StartTest on a new thread. Each event handler hands its
 * arguments to the UI thread through BeginInvoke with a cached delegate. There the update methods
 * write to the bars and labels, and CompleteTest unsubscribes, drops the test and thread and
 * enables the button again. Closing unsubscribes and stops the worker, and language changes reload
 * every caption from LanguageService.
 */
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using PELDEBEX.Client.Language;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Bandwidth.Test
{
    public partial class FrmBandwidthTest
    {
        // Form events
        private void FrmBandwidthTest_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {          
            // _bandwidthTest is null before the first run and after CompleteTest, so handlers are
            // removed only while a test is active or its completion is still queued.
            if (_bandwidthTest != null)
            {
                _bandwidthTest.OnDone -= new BandwidthTest.DoneDlg(BandwidthTest_OnDone);
                _bandwidthTest.OnDownloadStatus -= new BandwidthTest.TransferStatusDlg(BandwidthTest_OnDownloadStatus);
                _bandwidthTest.OnUploadStatus -= new BandwidthTest.TransferStatusDlg(BandwidthTest_OnUploadStatus);
            }

            // Join blocks the closing until the worker thread has ended.
            if (test_t != null)
            {
                test_t.Abort();
                test_t.Join();
            }
        }
        
        private void smplBttnStart_Click(object sender, System.EventArgs e)
        {            
            // disable our controls
            smplBttnStart.Enabled = false;

            // clear the reports
            circularLabel1.Text = "-";
            circularLabel7.Text = "-";
            circularLabel6.Text = "-";
            circularLabel3.Text = "-";

            // clear the progress bars
            circularProg1.EditValue = 0;
            circularProg2.EditValue = 0;

            // Each run gets a fresh instance; CompleteTest drops the previous one.
            _bandwidthTest = new BandwidthTest();
          
            _bandwidthTest.OnDone += new BandwidthTest.DoneDlg(BandwidthTest_OnDone);
            _bandwidthTest.OnDownloadStatus += new BandwidthTest.TransferStatusDlg(BandwidthTest_OnDownloadStatus);
            _bandwidthTest.OnUploadStatus += new BandwidthTest.TransferStatusDlg(BandwidthTest_OnUploadStatus);

            // As a background thread it does not keep the process alive when the UI exits.
            test_t = new Thread(new ThreadStart(_bandwidthTest.StartTest))
                         {
                             Name = "Connection performance",
                             IsBackground = true
                         };

            test_t.Start();
        }

        private void BandwidthTest_OnDone(object sender, bool success, Exception exception)
        {
            // The delegate is built on first use and reused for every later completion.
            if (_doneDlg == null)
            {
                _doneDlg = new BandwidthTest.DoneDlg(CompleteTest);
            }

            // BeginInvoke queues the call without waiting, so the raising thread never blocks on
            // the UI thread. CompleteTest then runs on the UI thread.
            BeginInvoke(_doneDlg, new object[] { sender, success, exception });
        }

        private void CompleteTest(object sender, bool success, Exception exception)
        {
            // remove the event handlers
            _bandwidthTest.OnDone -= new BandwidthTest.DoneDlg(BandwidthTest_OnDone);
            // Removing with new delegates works because delegates for the same target and method
            // compare equal.
            _bandwidthTest.OnDownloadStatus -= new BandwidthTest.TransferStatusDlg(BandwidthTest_OnDownloadStatus);
            _bandwidthTest.OnUploadStatus -= new BandwidthTest.TransferStatusDlg(BandwidthTest_OnUploadStatus);
          
            _bandwidthTest = null;          
            // With test_t cleared, a later Closing has no finished thread to abort.
            test_t = null;

            // (re)enable our controls

            smplBttnStart.Enabled = true;            
            smplBttnStart.Text = LanguageService.GetString("BW_START");

            // A failure reported without an exception is neither logged nor shown.
            if (!success && exception != null)
            {
                _logger.LogError(exception, "Bandwidth test completed with error. IsSuccess={IsSuccess}", success);

                PELDEBEXMessageBox.Show(
                    this,
                    LanguageService.GetString("BW_TEST_FAILED"),
                    LanguageService.GetString("BW_ERROR"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void BandwidthTest_OnDownloadStatus(object sender, double percentage, double kiloBytesPerSecond)
        {
            if (_downloadStatusDlg == null)
            {
                _downloadStatusDlg = new BandwidthTest.TransferStatusDlg(UpdateDownloadStatus);
            }

            // This is the same queue-to-UI pattern as completion, with its own cached delegate.
            BeginInvoke(_downloadStatusDlg, new object[] { sender, percentage, kiloBytesPerSecond });
        }

        private void UpdateDownloadStatus(object sender, double percentage, double kiloBytesPerSecond)
        {
            // A percentage above the bar's Maximum of 100 fills the bar.
            circularProg1.EditValue = percentage;
            // The raw double is formatted with no rounding, so 42.5 shows as "42.5".
            circularLabel1.Text = string.Format("{0}", percentage);
            circularLabel6.Text = string.Format("{0}", kiloBytesPerSecond);
        }

        private void BandwidthTest_OnUploadStatus(object sender, double percentage, double kiloBytesPerSecond)
        {
            if (_uploadStatusDlg == null)
            {
                _uploadStatusDlg = new BandwidthTest.TransferStatusDlg(UpdateUploadStatus);
            }

            BeginInvoke(_uploadStatusDlg, new object[] { sender, percentage, kiloBytesPerSecond });
        }

        private void UpdateUploadStatus(object sender, double percentage, double kiloBytesPerSecond)
        {
            circularProg2.EditValue = percentage;
            circularLabel7.Text = string.Format("{0}", percentage);
            circularLabel3.Text = string.Format("{0}", kiloBytesPerSecond);
        }

        /// <summary>
        /// The language string is ignored. Off the UI thread, the parameterless overload is queued
        /// instead.
        /// </summary>
        private void FrmBandwidthTest_CurrentLanguageChanged(object sender, string e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(FrmBandwidthTest_CurrentLanguageChanged));
                return;
            }

            FrmBandwidthTest_CurrentLanguageChanged();
        }

        // Helper methods
        private void FrmBandwidthTest_CurrentLanguageChanged()
        {
            Text = LanguageService.GetString("HELP_BANDWIDTH_TEST");
            label1.Text = LanguageService.GetString("HELP_BANDWIDTH_TEST");
            // BW_TEST_DESCRIPTION is a format string whose {0} receives the product name.
            circularLabel4.Text = string.Format(LanguageService.GetString("BW_TEST_DESCRIPTION"), LanguageService.ProductName);
            smplBttnStart.Text = LanguageService.GetString("SYSTEM_START");
            label2.Text = LanguageService.GetString("BW_DOWNLOAD");
            label3.Text = LanguageService.GetString("BW_UPLOAD");
            circularLabel5.Text = LanguageService.GetString("BW_DOWNLOAD");
            circularLabel2.Text = LanguageService.GetString("BW_UPLOAD");
        }
    }
}
