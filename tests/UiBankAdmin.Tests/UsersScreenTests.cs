/*
 * Tests of the Users screen's listing side: sign-in through Program.Main, filtering, paging, row
 * selection, the addresses dialog and the rules that enable the create and update buttons. Most
 * tests call Start and work on main; the sign-in tests run Program.Main itself, whose
 * Application.Run loop lets the timer answer the InputBoxes and pass the main window to onForm.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using UiBankClasses;
using Xunit;

namespace UiBankAdmin.Tests
{
    public class UsersScreenTests : ScreenTest
    {
        /// <summary>
        /// The data file's users in the order the API lists them.
        /// </summary>
        private static readonly List<string> AllUsers = new List<string> { "admin", "jsmith", "tjones", "mlee" };

        /// <summary>
        /// Without "--all" the page label reads "1", yet the first page already holds all four
        /// users.
        /// </summary>
        [Theory]
        [InlineData("", "1")]
        [InlineData("--all", "All")]
        public void StartSignsInAndListsTheUsers(string arg, string page)
        {
            List<string> listed = null;
            string pageLabel = null;
            // Reads the window Program.Main opened, then closes it so Application.Run ends and
            // Main returns.
            onForm = form =>
            {
                listed = Usernames(form);
                pageLabel = form.Controls.Find("lblPgNo", true)[0].Text;
                form.Close();
            };
            // Username then password, in the order Main asks.
            replies.Enqueue("admin");
            replies.Enqueue("admin");

            Program.Main(arg == "" ? new string[0] : new[] { arg });

            Assert.Equal(AllUsers, listed);
            Assert.Equal(page, pageLabel);
            // SignIn filled AppUser's Id from the reply; the data file's admin has Id "1".
            Assert.Equal("1", Program.AppUser.Id);
        }

        [Fact]
        public void RefusedOrFailedSignInShowsWhyAndEnds()
        {
            bool opened = false;
            onForm = form => { opened = true; form.Close(); };
            replies.Enqueue("admin");
            replies.Enqueue("wrong");

            Program.Main(new string[0]);

            // The API's refusal text is what Main shows.
            Assert.Equal(new[] { "Wrong username or password" }, messages);
            // Nothing answers on port 1, so SignIn gets the connection error's message; only the
            // count is checked, not that text.
            cUser.ApiUrl = "http://127.0.0.1:1/api/";
            replies.Enqueue("admin");
            replies.Enqueue("admin");
            Program.Main(new string[0]);
            Assert.Equal(2, messages.Count);
            // Neither run got far enough to open the main window.
            Assert.False(opened);
        }

        [Fact]
        public void FilterListsTheMatchesOrNoDataFound()
        {
            Start();
            // Customer and female with no date of birth match jsmith and mlee.
            Find<CheckBox>("choiceCustomer").Checked = true;
            Find<CheckBox>("choiceFemale").Checked = true;
            Find<DateTimePicker>("txtDOB").Checked = false;
            Click("btnFilter");
            Assert.Equal(new[] { "jsmith", "mlee" }, Usernames(main));

            // Adding the marital status narrows the match to mlee, and with rows shown the blank
            // label stays hidden.
            Find<ComboBox>("choiceMarital").Text = "Divorced";
            Click("btnFilter");
            Assert.Equal(new[] { "mlee" }, Usernames(main));
            Assert.False(Find<Label>("labelBlank").Visible);

            // No user is both jsmith and divorced, so the grid empties and labelBlank shows.
            Find<TextBox>("txtUsername").Text = "jsmith";
            Click("btnFilter");
            Assert.Empty(Usernames(main));
            Assert.True(Find<Label>("labelBlank").Visible);
        }

        [Fact]
        public void PageButtonsAndMaxResultsPageThroughTheUsers()
        {
            Start();
            // A page size of 3 splits the four users into pages of 3 and 1; the first page has no
            // previous page.
            Find<NumericUpDown>("txtMaxNum").Value = 3;
            Click("btnFilter");
            Assert.Equal(AllUsers.GetRange(0, 3), Usernames(main));
            Assert.False(Find<Button>("btnPrevious").Enabled);

            // Page 2 skips 3 and takes up to 3, leaving only mlee, and is the last page.
            Click("btnNext");
            Assert.Equal(new[] { "mlee" }, Usernames(main));
            Assert.Equal("2", Find<Label>("lblPgNo").Text);
            Assert.False(Find<Button>("btnNext").Enabled);

            Click("btnPrevious");
            Assert.Equal(AllUsers.GetRange(0, 3), Usernames(main));
            Click("btnNext");
            Click("btnFirstPage");
            Assert.Equal("1", Find<Label>("lblPgNo").Text);

            // 0 means no paging: every user is listed, the label reads "All" and there is no next
            // page.
            Find<NumericUpDown>("txtMaxNum").Value = 0;
            Click("btnFilter");
            Assert.Equal(AllUsers, Usernames(main));
            Assert.Equal("All", Find<Label>("lblPgNo").Text);
            Assert.False(Find<Button>("btnNext").Enabled);
        }

        [Fact]
        public void ClickingARowFillsTheFieldsAndRaisesTheEvents()
        {
            Start();
            // The users control is found by the name FormMain gives it.
            UC_Users screen = Find<UC_Users>("ucUsers");
            int clicked = 0, doubleClicked = 0;
            screen.UserClicked += (s, e) => clicked++;
            screen.UserDoubleClicked += (s, e) => doubleClicked++;

            ClickRow("jsmith");

            Assert.Equal("jsmith", Find<TextBox>("txtUsername").Text);
            Assert.Equal("Mrs", Find<ComboBox>("txtTitle").Text);
            Assert.True(Find<CheckBox>("choiceCustomer").Checked);
            Assert.True(Find<CheckBox>("choiceFemale").Checked);
            Assert.Equal("married", Find<ComboBox>("choiceMarital").Text);
            Assert.Equal(new DateTime(1985, 3, 12), Find<DateTimePicker>("txtDOB").Value.Date);
            // Selecting a row sets Program.TopUser, which the addresses dialog reads; jsmith has
            // Id "2".
            Assert.Equal("2", Program.TopUser.Id);
            Assert.Equal(1, clicked);
            Assert.True(Find<Button>("btnUpdateDetails").Enabled);

            ClickRow("admin");
            Assert.True(Find<CheckBox>("choiceAdmin").Checked);
            Assert.True(Find<CheckBox>("choiceMale").Checked);
            Assert.False(Find<CheckBox>("choiceCustomer").Checked);

            // ClickRow sends only mouse down and up, so the double-click is raised directly for
            // column 1, row 0.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<DataGridView>("gridUsers"), new object[] { new DataGridViewCellEventArgs(1, 0) });
            Assert.Equal(1, doubleClicked);
        }

        [Fact]
        public void AddressesListsTheSelectedCustomersAddresses()
        {
            List<string> cities = new List<string>();
            // The addresses dialog is modal, so Reply hands it here before closing it; the City
            // column is named after the cAddress property.
            onForm = form =>
            {
                foreach (DataGridViewRow row in ((DataGridView)form.Controls.Find("gridAddresses", true)[0]).Rows)
                {
                    cities.Add((string)row.Cells["City"].Value);
                }
            };
            Start();
            ClickRow("jsmith");

            Click("btnAddresses");

            // Only jsmith's addresses, in the data file's order.
            Assert.Equal(new[] { "Leeds", "York" }, cities);
        }

        [Fact]
        public void ClearEmptiesTheFieldsAndTheSelection()
        {
            Start();
            // After a row is clicked its details stay in the fields, so Filter uses them and finds
            // only jsmith.
            ClickRow("jsmith");
            Click("btnFilter");
            Assert.Equal(new[] { "jsmith" }, Usernames(main));

            Click("btnClear");

            Assert.Equal("", Find<TextBox>("txtUsername").Text);
            Assert.Equal("", Find<ComboBox>("txtTitle").Text);
            Assert.False(Find<CheckBox>("choiceCustomer").Checked);
            Assert.False(Find<CheckBox>("choiceFemale").Checked);
            // Clearing also drops the selection, so the addresses button turns off.
            Assert.False(Find<Button>("btnAddresses").Enabled);
            Click("btnFilter");
            Assert.Equal(AllUsers, Usernames(main));
        }

        [Fact]
        public void CreateAndUpdateNeedEnoughDetails()
        {
            Start();
            // With empty fields neither create nor update is possible; an admin needs every field
            // down to the last name.
            Assert.False(Find<Button>("btnNewUser").Enabled);
            Find<TextBox>("txtUsername").Text = "newadmin";
            Find<TextBox>("txtEmail").Text = "new@uibank.test";
            Find<CheckBox>("choiceAdmin").Checked = true;
            Find<ComboBox>("txtTitle").SelectedItem = "Mr";
            Find<TextBox>("txtFirstname").Text = "New";
            Find<CheckBox>("choiceMale").Checked = true;
            Assert.False(Find<Button>("btnNewUser").Enabled);

            Find<TextBox>("txtLastname").Text = "Admin";
            Assert.True(Find<Button>("btnNewUser").Enabled);
            // Update enables on the details alone; a missing selection is refused only when
            // clicked.
            Assert.True(Find<Button>("btnUpdateDetails").Enabled);

            // Choosing customer makes the customer-only fields required, which turns both buttons
            // off again.
            Find<CheckBox>("choiceCustomer").Checked = true;
            Assert.False(Find<Button>("btnNewUser").Enabled);
            Assert.False(Find<Button>("btnUpdateDetails").Enabled);

            // Filling marital, employment and residence status turns create back on.
            Find<ComboBox>("choiceMarital").Text = "single";
            Find<ComboBox>("choiceEmployment").Text = "permanent";
            Find<ComboBox>("choiceResidence").Text = "Owner";
            Assert.True(Find<Button>("btnNewUser").Enabled);
        }
    }
}
