/*
 * Builds and shows a modal right-to-left dialog. Show creates a PMessage and may play the system
 * exclamation sound. It then blocks in ShowDialog until the dialog closes and disposes the form on
 * return. The OK button gives DialogResult.OK, the Cancel button gives Cancel, and the window's
 * close box gives Cancel.
 */
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace Accountancey
{
    public enum Buttons
    {
        Ok,
        OkCancel
    }

    /// <summary>
    /// The program's right-to-left message box: a text, a title, an image and OK (or OK and
    /// Cancel). With sound set the system's sound plays as it opens.
    /// </summary>
    public class PMessage : Form
    {
        private PMessage(string text, string title, Buttons buttons, Image image)
        {
            Text = title;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 130);

            var picture = new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.CenterImage, Location = new Point(12, 20), Size = new Size(48, 48) };
            var label = new Label { Text = text, Location = new Point(70, 15), Size = new Size(298, 65) };
            var ok = new Button { Text = "تایید", DialogResult = DialogResult.OK, Location = new Point(200, 92), Size = new Size(80, 26) };
            Controls.Add(picture);
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
            // With OK alone, Escape also presses OK and returns OK; with OkCancel this is replaced
            // by the Cancel button below.
            CancelButton = ok;
            if (buttons == Buttons.OkCancel)
            {
                var cancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel, Location = new Point(100, 92), Size = new Size(80, 26) };
                Controls.Add(cancel);
                CancelButton = cancel;
            }
        }

        public static DialogResult Show(string text, string title, Buttons buttons, bool sound, Image image)
        {
            // using disposes the form and its controls once ShowDialog returns, whatever the
            // result.
            using (var message = new PMessage(text, title, buttons, image))
            {
                if (sound)
                {
                    // Played before ShowDialog, since ShowDialog does not return until the dialog
                    // is closed.
                    SystemSounds.Exclamation.Play();
                }
                return message.ShowDialog();
            }
        }
    }
}
