// Stand-in for DevExpress's ProgressBarControl: draws EditValue as the bar's position within
// Properties.Minimum..Maximum; a value above Maximum fills the bar.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : Control
    {
        private object editValue = 0;

        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();

        public object EditValue
        {
            get => editValue;
            set
            {
                // This stub only stores the value and repaints, unlike DevExpress, which also
                // raises EditValueChanged.
                editValue = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var range = Properties.Maximum - Properties.Minimum;
            var position = Math.Min(Math.Max(Convert.ToDouble(editValue) - Properties.Minimum, 0), range);
            if (range > 0)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, 0, 0, (int)(Width * position / range), Height);
            }
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
