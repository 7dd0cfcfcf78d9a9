using Telerik.WinControls.UI;

namespace KVKK.Forms
{
    /// <summary>
    /// The form every screen of the program derives from.
    /// </summary>
    public class BaseForm : RadForm
    {
    }
}
