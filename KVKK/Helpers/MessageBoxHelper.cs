/*
 * Wraps RadMessageBox for info, warning, confirmation and error dialogs. Each overload without a
 * caption supplies a fixed Turkish caption and forwards to the overload that takes one, so the
 * icon and buttons are set in one place per dialog kind.
 */
using System.Windows.Forms;
using KVKK.Localization;
using Telerik.WinControls;

namespace KVKK.Helpers
{
    public class MessageBoxHelper
    {
        public static void ShowInfo(IWin32Window parent, string text)
        { 
            ShowInfo(parent, text, "Bilgi");
        }

        /// <summary>
        /// ShowInfo and ShowWarning return nothing because their only button is OK, while ShowError
        /// returns the DialogResult even though it also shows only OK.
        /// </summary>
        public static void ShowInfo(IWin32Window parent, string text, string caption)
        {
            RadMessageBox.Show(parent, text, caption, MessageBoxButtons.OK, RadMessageIcon.Info);
        }

        public static void ShowWarning(IWin32Window parent, string text)
        {
            ShowWarning(parent, text, "Uyarı");
        }

        public static void ShowWarning(IWin32Window parent, string text, string caption)
        {
            RadMessageBox.Show(parent, text, caption, MessageBoxButtons.OK, RadMessageIcon.Exclamation);
        }

        public static DialogResult ShowConfirmation(IWin32Window parent, string text)
        {
            return ShowConfirmation(parent, text, "Onay");
        }

        public static DialogResult ShowConfirmation(IWin32Window parent, string text, string caption)
        {
            // MessageBoxDefaultButton.Button2 makes No the default choice, so pressing Enter
            // declines the confirmation.
            return RadMessageBox.Show(parent, text, caption, MessageBoxButtons.YesNo, RadMessageIcon.Question, MessageBoxDefaultButton.Button2);
        }

        public static DialogResult ShowError(IWin32Window parent, string text)
        {
            return ShowError(parent, text, "Hata");
        }

        public static DialogResult ShowError(IWin32Window parent, string text, string caption)
        {
            return RadMessageBox.Show(parent, text, caption, MessageBoxButtons.OK, RadMessageIcon.Error);
        }
        
    }
}
