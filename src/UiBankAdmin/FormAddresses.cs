/*
 * Dialog that fills its grid on Load with the addresses of Program.TopUser, fetched with the
 * signed-in admin's token.
 */
using System;
using System.Windows.Forms;

namespace UiBankAdmin
{
    public partial class FormAddresses : Form
    {
        public FormAddresses()
        {
            InitializeComponent();
        }

        private void FormAddresses_Load(object sender, EventArgs e)
        {
            gridAddresses.DataSource = Program.TopUser.GetListAddresses(Program.AppUser.AuthToken);
        }
    }
}
