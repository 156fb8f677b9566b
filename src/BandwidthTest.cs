/*
 * Measures download and then upload throughput against the server and reports progress through
 * events. Each phase runs for at most the ten-second test length. The download phase writes every
 * received chunk to a temporary file. The upload phase reads that file back and sends it in
 * 51,200-byte chunks, so upload volume can never exceed what was downloaded. Rates count only the
 * time spent inside server calls. A finished run raises OnDone with success, while a thrown
 * exception raises it with failure.
 */
using System;
using System.IO;
using System.Threading;
using PELDEBEX.Client.Access.Proxy;
using PELDEBEX.Client.Global;
using PELDEBEX.Utils.Common;
using Microsoft.Extensions.Logging;

namespace PELDEBEX.Client.Bandwidth.Test
{
    public class BandwidthTest
    {
        /// <summary>
        /// On success ifSuccessful is true and ex is null; on failure it is false and carries the
        /// caught exception.
        /// </summary>
        public delegate void DoneDlg(object sender, bool ifSuccessful, Exception ex);
        public delegate void TransferStatusDlg(object sender, double percentage, double kiloBytesPerSecond);
        
        private static readonly ILogger logger = AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);
        private readonly string filePath;
        /// <summary>
        /// Wall-clock limit applied separately to each phase, so a full test lasts about twenty
        /// seconds plus the last in-flight call of each phase.
        /// </summary>
        private static readonly TimeSpan testLength = TimeSpan.FromSeconds(10);
        private readonly IClientImpl _server;
        
        public event DoneDlg? OnDone;
        public event TransferStatusDlg? OnDownloadStatus;
        public event TransferStatusDlg? OnUploadStatus;


        public BandwidthTest()
        {
            _server = ServerProvider.Server;
            filePath = $"{Global.Global.TempPath}{Path.DirectorySeparatorChar}test.tmp";
            // File.OpenWrite does not truncate, so a leftover larger file would keep stale bytes
            // that the upload phase would then send.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        public void StartTest()
        {
            DateTime testStart;
            DateTime start;
            DateTime end;
            TimeSpan elapsed;
            TimeSpan totalTime;
            DateTime now;
            TimeSpan elapsedFromStart;
            int bytesRead;
            double kbPerSec;
            double percentDone;
            FileStream? fileStream = null;

            try
            {
                // Runs before the file is opened; if it throws, the general handler reports
                // failure and has no stream to close.
                _server.BandwidthTest.PingTest();
                bytesRead = 0;
                totalTime = new TimeSpan();
                kbPerSec = 0;
                fileStream = File.OpenWrite(filePath);
                testStart = DateTime.UtcNow;
                while (true)
                {
                    now = DateTime.UtcNow;
                    elapsedFromStart = now.Subtract(testStart);
                    if (elapsedFromStart.TotalSeconds >= testLength.TotalSeconds)
                    {
                        break;
                    }
                    start = DateTime.UtcNow;
                    // Each request asks for 2048 * 25 = 51,200 bytes.
                    byte[] buf = _server.BandwidthTest.DownloadTest(2048 * 25);
                    end = DateTime.UtcNow;
                    elapsed = end.Subtract(start);
                    fileStream.Write(buf, 0, buf.Length);
                    totalTime = totalTime.Add(elapsed);
                    bytesRead += 2048 * 25;
                    // Rate in KB/s from accumulated call time only. For example, 512,000 bytes
                    // over 2 s of calls gives 512000 / 2048 = 250.
                    kbPerSec = bytesRead / (1024 * totalTime.TotalSeconds);

                    // Progress is time-based, taken from the elapsed time checked before this
                    // call. For example, 4 s gives 40%, and it is capped at 100 because a slow
                    // call can overrun.
                    percentDone = elapsedFromStart.TotalSeconds * 100 / testLength.TotalSeconds;
                    if (percentDone > 100)
                    {
                        percentDone = 100;
                    }

                    OnDownloadStatus?.Invoke(this, percentDone, kbPerSec);

                }

                // Forces a final 100% report, because the last loop report was based on pre-call
                // time.
                OnDownloadStatus?.Invoke(this, 100, kbPerSec);
                fileStream.Close();

                var buffer = new byte[2048 * 25];
                bytesRead = 0;
                totalTime = new TimeSpan();
                kbPerSec = 0;
                fileStream = File.OpenRead(filePath);
                testStart = DateTime.UtcNow;

                while (true)
                {
                    // Upload ends when the downloaded data is used up or the time limit is
                    // reached, whichever comes first.
                    if (fileStream.Position == fileStream.Length)
                    {
                        break;
                    }

                    now = DateTime.UtcNow;
                    elapsedFromStart = now.Subtract(testStart);
                    if (elapsedFromStart.TotalSeconds >= testLength.TotalSeconds)
                    {
                        break;
                    }

                    fileStream.Read(buffer, 0, buffer.Length);
                    // The clock starts after the file read, so disk time is excluded from the
                    // upload rate.
                    start = DateTime.UtcNow;
                    _server.BandwidthTest.UploadTest(buffer);
                    end = DateTime.UtcNow;
                    elapsed = end.Subtract(start);

                    totalTime = totalTime.Add(elapsed);
                    bytesRead += buffer.Length;
                    kbPerSec = bytesRead / (1024 * totalTime.TotalSeconds);

                    percentDone = elapsedFromStart.TotalSeconds * 100 / testLength.TotalSeconds;
                    if (percentDone > 100)
                    {
                        percentDone = 100;
                    }

                    OnUploadStatus?.Invoke(this, percentDone, kbPerSec);
                }

                OnUploadStatus?.Invoke(this, 100, kbPerSec);
                fileStream.Close();
                try
                {
                    // A failed delete is only logged and does not turn the run into a failure.
                    File.Delete(filePath);
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, "Error deleting file");
                }

                OnDone?.Invoke(this, true, null);

            }
            catch (ThreadAbortException tae)
            {
                // The cancellation path closes the stream and logs, but raises no OnDone event.
                Thread.ResetAbort();
                fileStream?.Close();
                logger.LogError(tae, "Test Canceled");
            }
            catch (Exception e)
            {
                logger.LogError(e, "Error testing bandwidth");
                if (fileStream != null)
                {
                    try
                    {
                        fileStream.Close();
                    }
                    catch (Exception ex)
                    {
                        logger.LogError(ex, "Error closing file stream");
                    }
                }
                OnDone?.Invoke(this, false, e);
            }
        }

    }
}
