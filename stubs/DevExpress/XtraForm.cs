// Stand-in for DevExpress's XtraForm: a Form that applies its Appearance's BackColor and Font where
// the matching Use option is set.
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseBackColor)
            {
                BackColor = Appearance.BackColor;
            }
            if (Appearance.Options.UseFont)
            {
                Font = Appearance.Font;
            }
            base.OnLoad(e);
        }
    }
}
