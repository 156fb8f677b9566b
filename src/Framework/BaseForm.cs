using DevExpress.XtraEditors;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// The client's base window; a form overrides RegisterHandlers to hook up its own handlers.
    /// </summary>
    public class BaseForm : XtraForm
    {
        public virtual void RegisterHandlers()
        {
        }
    }
}
