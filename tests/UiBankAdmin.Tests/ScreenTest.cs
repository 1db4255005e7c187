/*
 * Base for the screen tests, run one at a time because Program's fields and cUser.ApiUrl are
 * static and shared by the whole test process. The screen is driven directly on the test thread;
 * whenever it opens a dialog, that dialog's message loop lets the Windows Forms timer tick and
 * answer it. Tests queue InputBox texts in replies, read shown MessageBox texts from messages, and
 * inspect other forms through onForm.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UiBankClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UiBankAdmin.Tests
{
    // Starts the API stand-in (stubs/UiBankApi) with its data file on a free 127.0.0.1 port for each test,
    // and drives the Users screen hosted in the main window; a timer answers its dialogs.
    public abstract class ScreenTest : IDisposable
    {
        /// <summary>
        /// The API server process, killed in Dispose so each test starts on fresh data.
        /// </summary>
        private readonly Process api;
        /// <summary>
        /// Ticks only while a message loop runs, i.e. inside ShowDialog, MessageBox.Show or
        /// Application.Run, which is exactly when a dialog waits for an answer.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Each InputBox takes the next entry; a test must queue one per InputBox it causes, or
        /// Dequeue throws on the empty queue.
        /// </summary>
        protected readonly Queue<string> replies = new Queue<string>();
        protected readonly List<string> messages = new List<string>();
        /// <summary>
        /// Called for forms other than main that are not modal, and for modal forms that are
        /// neither InputBox nor MessageBox, just before Reply closes them.
        /// </summary>
        protected Action<Form> onForm;
        protected FormMain main;

        protected ScreenTest()
        {
            // BaseDirectory is like tests/UiBankAdmin.Tests/bin/Debug/<framework>/, so its
            // parent's name gives the build configuration, e.g. "Debug", and five ".." steps reach
            // the repository root.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            string config = Path.GetFileName(Path.GetDirectoryName(bin));
            string dll = Path.GetFullPath(Path.Combine(bin, "../../../../../stubs/UiBankApi/bin", config, "net10.0/UiBankApi.dll"));
            // Port 0 lets the OS choose a free port, which is read and released so the server can
            // bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            ManualResetEvent listening = new ManualResetEvent(false);
            api = new Process { StartInfo = new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:" + port) { UseShellExecute = false, RedirectStandardOutput = true } };
            // Output is read line by line only because it is redirected and BeginOutputReadLine is
            // called; the server's "Now listening" line marks it ready.
            api.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("Now listening")) { listening.Set(); } };
            api.Start();
            api.BeginOutputReadLine();
            // Waits up to 30 seconds; the assertion fails the test in its constructor if the
            // server never gets ready.
            Assert.True(listening.WaitOne(30000), "the API stand-in did not start");

            // The trailing slash matters because cUser appends request paths directly.
            cUser.ApiUrl = "http://127.0.0.1:" + port + "/api/";
            // Reset because these statics keep the previous test's values within one process.
            Program.showAllData = false;
            Program.AppUser = new cUser();
            Program.TopUser = new cUser();
            Program.AdminPassword = "";
            // The open forms are copied to a list first because Reply may close some, which
            // changes Application.OpenForms.
            timer.Tick += (s, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { Reply(form); } };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            main?.Dispose();
            // WaitForExit makes sure the process has ended before the next test starts its own.
            api.Kill();
            api.WaitForExit();
        }

        // Answers a modal dialog: an InputBox with the next reply, a MessageBox with Yes (its text is kept in messages).
        private void Reply(Form form)
        {
            // When Program.Main runs the window, main is null, so its FormMain also reaches
            // onForm; that is how sign-in tests read it and close it to end Application.Run.
            if (!form.Modal)
            {
                if (form != main) { onForm?.Invoke(form); }
                return;
            }
            // Any modal form with a TextBox is taken as an InputBox.
            TextBox box = form.Controls.OfType<TextBox>().FirstOrDefault();
            if (box != null)
            {
                box.Text = replies.Dequeue();
                form.DialogResult = DialogResult.OK;
            }
            else if (form.GetType().Name == "MessageBoxForm")
            {
                // The text is read by reflection from the private msgbox_text field of the
                // runtime's MessageBoxForm; Yes answers a confirmation and also closes an OK-only
                // box.
                messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                form.DialogResult = DialogResult.Yes;
            }
            else
            {
                // Other modal dialogs, such as the addresses form, are inspected and then closed.
                onForm?.Invoke(form);
                form.Close();
            }
        }

        // Signs in as the data file's admin and opens the main window, as Program.Main does after its InputBoxes.
        protected void Start()
        {
            // Only AppUser is signed in; TopUser stays the empty cUser set up by the constructor
            // until a row is clicked.
            Program.AppUser = new cUser { Username = "admin", Password = "admin" };
            Program.AppUser.SignIn();
            main = new FormMain();
            main.Show();
        }

        /// <summary>
        /// Searches all nested controls; a missing name throws on the index [0].
        /// </summary>
        protected T Find<T>(string name) where T : Control
        {
            return (T)main.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Takes a form rather than using main so it also works on the window Program.Main opens.
        /// </summary>
        protected static List<string> Usernames(Form form)
        {
            DataGridView grid = (DataGridView)form.Controls.Find("gridUsers", true)[0];
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["colUsername"].Value).ToList();
        }

        /// <summary>
        /// A username that is not listed gives IndexOf -1, so the row lookup throws.
        /// </summary>
        protected object Cell(string username, string column)
        {
            return Find<DataGridView>("gridUsers").Rows[Usernames(main).IndexOf(username)].Cells[column].Value;
        }

        // Fills the details of a new user, in the screen's tab order.
        protected void Fill(string username, bool customer)
        {
            Find<TextBox>("txtUsername").Text = username;
            Find<TextBox>("txtEmail").Text = username + "@mail.test";
            Find<CheckBox>(customer ? "choiceCustomer" : "choiceAdmin").Checked = true;
            Find<ComboBox>("txtTitle").SelectedItem = "Ms";
            Find<TextBox>("txtFirstname").Text = "Nina";
            Find<TextBox>("txtLastname").Text = "Novak";
            Find<CheckBox>("choiceFemale").Checked = true;
            // An admin leaves the customer-only fields untouched.
            if (customer)
            {
                Find<DateTimePicker>("txtDOB").Checked = true;
                Find<DateTimePicker>("txtDOB").Value = new DateTime(1995, 5, 5);
                Find<ComboBox>("choiceMarital").Text = "single";
                Find<ComboBox>("choiceEmployment").Text = "permanent";
                Find<ComboBox>("choiceResidence").Text = "Renting";
                Find<NumericUpDown>("txtNumDependants").Value = 3;
            }
        }

        /// <summary>
        /// A separate cUser is used so Program.AppUser's token is not replaced; true only when the
        /// API accepted.
        /// </summary>
        protected static bool CanSignIn(string username, string password)
        {
            cUser user = new cUser { Username = username, Password = password };
            user.SignIn();
            return user.AuthToken != null;
        }

        protected void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        // Clicks the grid row of that username with the mouse.
        protected void ClickRow(string username)
        {
            // Mouse down and up are sent by reflection 5 pixels inside that row's username cell,
            // so the grid does its own hit test and selection as for a real click; the row must be
            // on screen.
            DataGridView grid = Find<DataGridView>("gridUsers");
            int row = Usernames(main).IndexOf(username);
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["colUsername"].Index, row, false);
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { mouse });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { mouse });
        }
    }
}
