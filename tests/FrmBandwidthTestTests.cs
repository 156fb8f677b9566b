using System.Windows.Forms;
using PELDEBEX.Client.Language;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELDEBEX.Client.Bandwidth.Test.Tests
{
    public class FrmBandwidthTestTests
    {
        [Fact]
        public void OpensWithTheTextsOfLanguageService()
        {
            using (var form = new FrmBandwidthTest())
            {
                form.Show();
                Assert.Equal(LanguageService.GetString("HELP_BANDWIDTH_TEST"), form.Text);
                Assert.Equal(LanguageService.GetString("HELP_BANDWIDTH_TEST"), form.Controls["label1"].Text);
                Assert.Equal(string.Format(LanguageService.GetString("BW_TEST_DESCRIPTION"), "PELDEBEX"), form.Controls["circularLabel4"].Text);
                Assert.Equal(LanguageService.GetString("SYSTEM_START"), form.Controls["smplBttnStart"].Text);
                Assert.Equal(LanguageService.GetString("BW_DOWNLOAD"), form.Controls["circularLabel5"].Text);
                Assert.Equal(LanguageService.GetString("BW_UPLOAD"), form.Controls["circularLabel2"].Text);
            }
        }
    }
}
