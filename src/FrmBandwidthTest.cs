/*
 * Builds the bandwidth test form. The constructor creates the designer controls, sets the progress
 * ranges and initial captions, and then wires the closing, click and language-change events.
 * Dispose detaches the form from the static LanguageService event.
 */
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELDEBEX.Client.Framework.Attributes;
using PELDEBEX.Client.Language;
using PELDEBEX.Library.FormLibrary;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.Client.Bandwidth.Test
{
    [Module("BandwidthTest.Modules.frmBandwidthTest")]
    public sealed partial class FrmBandwidthTest : PELDEBEX.Client.Framework.BaseForm
    {
        /// <summary>
        /// One logger, named after the declaring type, is shared by all instances. CompleteTest
        /// writes failures to it.
        /// </summary>
        private static readonly ILogger _logger = AppLogger.CreateLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

        public FrmBandwidthTest()
            : base()
        {
            // This must run first, since the following steps use the controls it creates.
            InitializeComponent();
            InitializeDisplay();
            InitializeUIComponents();
            RegisterHandlers();
        }

        private void InitializeDisplay()
        {
            SuspendLayout();

            // Both bars take the percentage as EditValue, so the 0..100 range sets what a full bar
            // means.
            circularProg1.Properties.Maximum = 100;
            circularProg1.Properties.Minimum = 0;
            circularProg2.Properties.Maximum = 100;
            circularProg2.Properties.Minimum = 0;

            // This sets the captions once for the current language. Later switches arrive through
            // LanguageChanged.
            FrmBandwidthTest_CurrentLanguageChanged();

            ResumeLayout(false);
        }

        private void InitializeUIComponents()
        {
            this.Closing += new System.ComponentModel.CancelEventHandler(FrmBandwidthTest_Closing);
            smplBttnStart.Click += new System.EventHandler(smplBttnStart_Click);
            // The static event holds a reference to this form until Dispose removes the handler.
            LanguageService.LanguageChanged += FrmBandwidthTest_CurrentLanguageChanged;
        }

        public override void RegisterHandlers()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LanguageService.LanguageChanged -= FrmBandwidthTest_CurrentLanguageChanged;

                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
