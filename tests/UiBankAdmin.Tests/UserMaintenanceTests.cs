/*
 * Tests of creating, updating, resetting, locking and deleting users through the Users screen,
 * each on a fresh API server so changes don't carry over. The constructor signs in and opens the
 * main window; tests queue the super admin password "super" wherever the screen asks for one, then
 * check the messages shown and the reloaded grid.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace UiBankAdmin.Tests
{
    public class UserMaintenanceTests : ScreenTest
    {
        public UserMaintenanceTests()
        {
            Start();
        }

        [Fact]
        public void CreateUserCreatesACustomerWithANewPasswordShownToTheAdmin()
        {
            // No reply is queued, so creating a customer must not open an InputBox, or the empty
            // queue would throw.
            Fill("nnovak", true);

            Click("btnNewUser");

            string shown = Assert.Single(messages);
            Assert.StartsWith("User created" + Environment.NewLine + "Password: ", shown);
            // A successful create clears the entered fields.
            Assert.Equal("", Find<TextBox>("txtUsername").Text);
            ClickRow("nnovak");
            Assert.True(Find<CheckBox>("choiceCustomer").Checked);
            Assert.Equal("Renting", Find<ComboBox>("choiceResidence").Text);
            Assert.Equal(3, Find<NumericUpDown>("txtNumDependants").Value);
            Assert.Equal(new DateTime(1995, 5, 5), Find<DateTimePicker>("txtDOB").Value.Date);
            // The password is the text after the last space, e.g. "Password: abc" gives "abc".
            Assert.True(CanSignIn("nnovak", shown.Substring(shown.LastIndexOf(' ') + 1)));
            // Rules out the literal word "Password" having been stored as the password.
            Assert.False(CanSignIn("nnovak", "Password"));
        }

        [Fact]
        public void CreateUserCreatesAnAdminWithTheSuperAdminPassword()
        {
            Fill("nadmin", false);
            replies.Enqueue("super");

            Click("btnNewUser");

            Assert.StartsWith("User created" + Environment.NewLine + "Password: ", Assert.Single(messages));
            // The grid shows the type as "Admin" although the API stores "admin".
            Assert.Equal("Admin", Cell("nadmin", "colType"));
        }

        [Fact]
        public void UpdateDetailsStoresTheChangedDetails()
        {
            ClickRow("tjones");
            Find<TextBox>("txtFirstname").Text = "Thomas";
            Find<ComboBox>("choiceMarital").Text = "married";
            replies.Enqueue("super");

            Click("btnUpdateDetails");

            Assert.Equal(new[] { "User updated" }, messages);
            Assert.Equal("Thomas", Cell("tjones", "colFirstname"));
            Assert.Equal("married", Cell("tjones", "colMaritalStatus"));
            // The old password still signs in, so updating details leaves it unchanged.
            Assert.True(CanSignIn("tjones", "tjones"));
        }

        [Fact]
        public void ResetPasswordSetsANewPasswordShownToTheAdmin()
        {
            ClickRow("tjones");
            replies.Enqueue("super");

            Click("btnResetPassword");

            // Takes the piece after the second single quote of the first message: "p'q'r's".Split
            // gives p, q, r, s, so index 2 is r.
            string password = messages[0].Split('\'')[2];
            Assert.NotEqual("Password", password);
            // The second message shows the reset is stored through the update request.
            Assert.Equal("User updated", messages[1]);
            Assert.True(CanSignIn("tjones", password));
            Assert.False(CanSignIn("tjones", "tjones"));
        }

        [Fact]
        public void LockAndUnlockToggleTheSelectedUser()
        {
            ClickRow("tjones");
            replies.Enqueue("super");
            Click("btnLock");
            // A locked user is refused at sign-in.
            Assert.Equal(true, Cell("tjones", "colLocked"));
            Assert.False(CanSignIn("tjones", "tjones"));

            // The row is clicked again to select it, and the same button unlocks.
            ClickRow("tjones");
            replies.Enqueue("super");
            Click("btnLock");
            Assert.Equal(false, Cell("tjones", "colLocked"));
            Assert.True(CanSignIn("tjones", "tjones"));
        }

        [Fact]
        public void DeleteUserRemovesTheUserAndRefreshesTheList()
        {
            ClickRow("tjones");
            replies.Enqueue("super");

            Click("btnDeleteUser");

            Assert.Equal(new[] { "Succeeded" }, messages);
            // The rest keep the data file's order.
            Assert.Equal(new[] { "admin", "jsmith", "mlee" }, Usernames(main));
        }

        [Fact]
        public void RefusedChangesChangeNothing()
        {
            // Three refusals in turn: a wrong super admin password on update, the same on an admin
            // create, and a username already taken; each API answer is shown as it came.
            ClickRow("tjones");
            Find<TextBox>("txtFirstname").Text = "Thomas";
            replies.Enqueue("wrong");
            Click("btnUpdateDetails");

            Fill("nadmin", false);
            replies.Enqueue("wrong");
            Click("btnNewUser");

            Fill("jsmith", false);
            replies.Enqueue("super");
            Click("btnNewUser");

            Assert.Equal(new[] { "Updating users requires super admin password", "Creating new admin requires super admin password", "Username is taken" }, messages);
            // The grid still shows the stored first name, not the edited "Thomas".
            Assert.Equal("Tom", Cell("tjones", "colFirstname"));
            Assert.Equal(new[] { "admin", "jsmith", "tjones", "mlee" }, Usernames(main));
        }

        [Fact]
        public void DeletingTheSignedInAdminIsRefused()
        {
            ClickRow("admin");

            // No reply is queued: the screen refuses itself before any super admin prompt or API
            // call.
            Click("btnDeleteUser");

            Assert.Equal(new[] { "Cannot delete the current user!" }, messages);
            Assert.Contains("admin", Usernames(main));
        }

        [Fact]
        public void CreateWithoutACustomersDateOfBirthIsRefused()
        {
            Fill("nnovak", true);
            // An unchecked date picker counts as no date of birth, and the screen refuses before
            // calling the API.
            Find<DateTimePicker>("txtDOB").Checked = false;

            Click("btnNewUser");

            Assert.Equal(new[] { "Insufficient customer details entered!" }, messages);
            Assert.DoesNotContain("nnovak", Usernames(main));
        }

        [Fact]
        public void UpdateWithNoUserChosenIsRefused()
        {
            Fill("nadmin", false);

            Click("btnUpdateDetails");

            // Only the start is checked, so the message may go on.
            Assert.StartsWith("Choose a user from the list first!", Assert.Single(messages));
        }
    }
}
