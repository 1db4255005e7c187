// Stand-in for Microsoft.VisualBasic.Interaction (Debian's Mono has no Microsoft.VisualBasic runtime):
// InputBox only, as a small Windows Forms dialog.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public static class Interaction
    {
        // Returns the typed text, or "" on Cancel.
        public static string InputBox(string prompt, string title, string defaultResponse)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = prompt, Location = new Point(10, 10), AutoSize = true };
                TextBox text = new TextBox { Text = defaultResponse, Location = new Point(10, 35), Width = 300 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(154, 65) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, 65) };
                // An empty title leaves the caption blank in this stub, unlike Visual Basic's
                // InputBox, which shows the application's name instead.
                form.Text = title;
                form.ClientSize = new Size(320, 100);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.Controls.AddRange(new Control[] { label, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? text.Text : "";
            }
        }
    }
}
