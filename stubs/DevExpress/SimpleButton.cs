// Stand-in for DevExpress's SimpleButton: a plain Windows Forms button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }
}
