/*
 * Main window hosting the users control; it shows a wait cursor from that control's SetLoading
 * until its ClearLoading.
 */
using System;
using System.Windows.Forms;

namespace UiBankAdmin
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        private void ucUsers_SetLoading(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
        }

        private void ucUsers_ClearLoading(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
    }
}
