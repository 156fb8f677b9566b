// Stand-in for DevExpress's RepositoryItemProgressBar: the range of a ProgressBarControl.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : ISupportInitialize
    {
        public int Minimum { get; set; }

        public int Maximum { get; set; } = 100;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
