/*
 * Runs the bandwidth test window as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace PELDEBEX.Client.Bandwidth.Test
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new FrmBandwidthTest());
        }
    }
}
