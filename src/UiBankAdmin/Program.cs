/*
 * Holds state every screen shares: AppUser is the signed-in admin whose AuthToken they pass to the
 * API, and TopUser the user they work on. Main trims the typed username but not the password.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using UiBankClasses;

namespace UiBankAdmin
{
    public static class Program
    {
        public static bool showAllData = false;
        public static cUser AppUser = new cUser();
        public static cUser TopUser = new cUser();
        public static string AdminPassword = "";

        // The admin signs in to the API before the main window opens. "--all" opens the Users screen with all users.
        [STAThread]
        public static void Main(string[] args)
        {
            showAllData = args.Contains("--all");
            Application.EnableVisualStyles();

            AppUser.Username = Microsoft.VisualBasic.Interaction.InputBox("Username: ", "Sign in", "").Trim();
            AppUser.Password = Microsoft.VisualBasic.Interaction.InputBox("Password: ", "Sign in", "");
            string result = AppUser.SignIn();
            // AuthToken stays null unless the API accepted the sign-in, so result then holds its
            // refusal text or the connection error.
            if (AppUser.AuthToken == null)
            {
                MessageBox.Show(result);
                return;
            }
            Application.Run(new FormMain());
        }
    }
}
