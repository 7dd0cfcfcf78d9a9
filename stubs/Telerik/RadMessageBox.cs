// Stand-in for Telerik UI for WinForms: RadMessageBox, its icons and its localization provider,
// built on System.Windows.Forms (a modal Form of its own, not MessageBox).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadMessageIcon
    {
        None,
        Info,
        Question,
        Exclamation,
        Error
    }

    /// <summary>Gives the captions of the message box buttons ("OK", "Cancel", "Yes", "No", ...).</summary>
    public class RadMessageLocalizationProvider
    {
        private static RadMessageLocalizationProvider _current = new RadMessageLocalizationProvider();

        public static RadMessageLocalizationProvider CurrentProvider
        {
            get { return _current; }
            set { _current = value ?? new RadMessageLocalizationProvider(); }
        }

        /// <summary>
        /// Returns the id unchanged. The ids passed in are DialogResult names such as OK, Cancel or
        /// Yes, so each button caption is that name. The Telerik provider instead maps its own
        /// button string ids to English texts.
        /// </summary>
        public virtual string GetLocalizedString(string id)
        {
            // The English captions are the ids themselves.
            return id;
        }
    }

    public static class RadMessageBox
    {
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            return Show(parent, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The dialog is a plain WinForms Form with standard Button controls and SystemIcons, so no
        /// Telerik theme applies to it. In Telerik, RadMessageBox shows a themed form of its own.
        /// </summary>
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (var form = new MessageForm(text, caption, buttons, icon, defaultButton))
            {
                if (parent != null)
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                    return form.ShowDialog(parent);
                }
                form.StartPosition = FormStartPosition.CenterScreen;
                return form.ShowDialog();
            }
        }

        private sealed class MessageForm : Form
        {
            private const int Pad = 12;

            public MessageForm(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton defaultButton)
            {
                Text = caption ?? string.Empty;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MinimizeBox = MaximizeBox = false;
                ShowInTaskbar = false;

                int x = Pad;
                Icon sysIcon = GetIcon(icon);
                if (sysIcon != null)
                {
                    var picture = new PictureBox { Image = sysIcon.ToBitmap(), SizeMode = PictureBoxSizeMode.CenterImage, Location = new Point(Pad, Pad), Size = new Size(32, 32) };
                    Controls.Add(picture);
                    x += 32 + Pad;
                }

                Size textSize = TextRenderer.MeasureText(text ?? string.Empty, Font, new Size(400, int.MaxValue), TextFormatFlags.WordBreak);
                var label = new Label { Text = text ?? string.Empty, AutoSize = false, Location = new Point(x, Pad), Size = new Size(textSize.Width + 8, textSize.Height + 4) };
                Controls.Add(label);

                var results = GetResults(buttons);
                const int buttonWidth = 80, buttonHeight = 26;
                int buttonsWidth = results.Count * buttonWidth + (results.Count - 1) * 6;
                int top = Math.Max(label.Bottom, sysIcon != null ? Pad + 32 : 0) + Pad;
                int width = Math.Max(label.Right + Pad, buttonsWidth + 2 * Pad);
                ClientSize = new Size(Math.Max(width, 200), top + buttonHeight + Pad);

                int left = ClientSize.Width - Pad - buttonsWidth;
                for (int i = 0; i < results.Count; i++)
                {
                    var button = new Button
                    {
                        Text = RadMessageLocalizationProvider.CurrentProvider.GetLocalizedString(results[i].ToString()),
                        DialogResult = results[i],
                        Location = new Point(left + i * (buttonWidth + 6), top),
                        Size = new Size(buttonWidth, buttonHeight)
                    };
                    Controls.Add(button);
                    if (i == DefaultIndex(defaultButton, results.Count))
                    {
                        AcceptButton = button;
                        ActiveControl = button;
                    }
                    if (results[i] == DialogResult.Cancel || (results.Count == 1 && results[i] == DialogResult.OK))
                    {
                        CancelButton = button;
                    }
                }
            }

            private static int DefaultIndex(MessageBoxDefaultButton defaultButton, int count)
            {
                int index = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
                return index < count ? index : 0;
            }

            private static Icon GetIcon(RadMessageIcon icon)
            {
                switch (icon)
                {
                    case RadMessageIcon.Info: return SystemIcons.Information;
                    case RadMessageIcon.Question: return SystemIcons.Question;
                    case RadMessageIcon.Exclamation: return SystemIcons.Warning;
                    case RadMessageIcon.Error: return SystemIcons.Error;
                    default: return null;
                }
            }

            private static List<DialogResult> GetResults(MessageBoxButtons buttons)
            {
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel: return new List<DialogResult> { DialogResult.OK, DialogResult.Cancel };
                    case MessageBoxButtons.AbortRetryIgnore: return new List<DialogResult> { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    case MessageBoxButtons.YesNoCancel: return new List<DialogResult> { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    case MessageBoxButtons.YesNo: return new List<DialogResult> { DialogResult.Yes, DialogResult.No };
                    case MessageBoxButtons.RetryCancel: return new List<DialogResult> { DialogResult.Retry, DialogResult.Cancel };
                    default: return new List<DialogResult> { DialogResult.OK };
                }
            }
        }
    }
}
