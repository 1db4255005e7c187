/*
 * Lists user accounts page by page in a grid and lets an administrator filter, create, update,
 * lock, reset, delete and inspect them. The same text boxes and check boxes act both as the filter
 * for the grid and as the editor for one user: BindGridView reads them to build a query object,
 * while a grid click copies a row back into them. The selected user lives in the shared
 * Program.TopUser, which HasValidUserDetails and the update, delete and addresses actions all
 * read, and which btnClear_Click resets. Every change to an input goes through checkValidity,
 * which enables Create and Update only when the form holds a complete user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UiBankClasses;

namespace UiBankAdmin
{
    public partial class UC_Users : UserControl
    {
        /// <summary>
        /// Raised at the start of every grid load and paired with ClearLoading at the end.
        /// BindGridView invokes both without a null check, so the host must subscribe to both
        /// before the control loads.
        /// </summary>
        public delegate void SetLoadingHandler(object sender, EventArgs e);
        public event SetLoadingHandler SetLoading;

        public delegate void ClearLoadingHandler(object sender, EventArgs e);
        public event ClearLoadingHandler ClearLoading;

        public delegate void UserDoubleClickedHandler(object sender, EventArgs e);
        public event UserDoubleClickedHandler UserDoubleClicked;

        /// <summary>
        /// Raised only after User and Program.TopUser have been set to the clicked row's user, so
        /// subscribers can read the selection from either of them.
        /// </summary>
        public delegate void UserClickedHandler(object sender, EventArgs e);
        public event UserClickedHandler UserClicked;

        public UC_Users()
        {
            InitializeComponent();
        }

        private void UC_Users_Load(object sender, EventArgs e)
        {
            // A page size of zero means no limit: BindGridView then shows "All" as the page label
            // and disables the Next button.
            if (Program.showAllData)
            { txtMaxNum.Value = 0; }
            BindGridView();
            cCustomer c = new cCustomer();
            checkValidity(sender, e);
        }


        /// <summary>
        /// Recomputes the Create, Update and Addresses button states before the base repaint, so
        /// they match whatever the host changed in Program.TopUser.
        /// </summary>
        public override void Refresh()
        {
            checkValidity(null, null);
            base.Refresh();
        }

        /// <summary>
        /// Zero-based index of the page being shown. Filter and First Page reset it to 0, Next and
        /// Previous step it by one, and the label shows PgNo + 1, so page 0 reads "1".
        /// </summary>
        int PgNo = 0;
        /// <summary>
        /// Rebuilds the grid from the server using the form fields as filters. Only non-blank
        /// fields are copied onto a fresh cUser, so an empty form asks for every user the page size
        /// allows.
        /// </summary>
        private void BindGridView()
        {
            SetLoading(null, null);
            gridUsers.Rows.Clear();

            // User is replaced here by a filter object, so until the next grid click it holds
            // query values rather than a real account.
            User = new cUser();
            User.AuthToken = Program.AppUser.AuthToken;

            // Once a row has been clicked, the selected user's Id goes along with the filter.
            if (Program.TopUser.Id.Trim() != "")
            {
                User.Id = Program.TopUser.Id;
            }

            if (txtFirstname.Text.Trim() != "")
            {
                User.FirstName = txtFirstname.Text.Trim();
            }
            if (txtMiddlename.Text.Trim() != "")
            {
                User.MiddlNname = txtMiddlename.Text.Trim();
            }
            if (txtLastname.Text.Trim() != "")
            {
                User.LastName = txtLastname.Text.Trim();
            }
            if (txtUsername.Text.Trim() != "")
            {
                User.Username = txtUsername.Text.Trim();
            }
            if (txtEmail.Text.Trim() != "")
            {
                User.Email = txtEmail.Text.Trim();
            }
            if (txtFirstname.Text.Trim() != "")
            {
                User.FirstName = txtFirstname.Text.Trim();
            }
            // The title is sent in lower case, while the grid shows it in title case.
            if (txtTitle.Text.Trim() != "")
            {
                User.Title = txtTitle.Text.Trim().ToLower();
            }
            if (choiceAdmin.Checked)
            {
                User.UserType = cUser.UserTypes.admin;
            }
            // When both boxes are ticked, the later assignment wins and the query asks for
            // customers, but the CheckedChanged handlers keep the two boxes exclusive.
            if (choiceCustomer.Checked)
            {
                User.UserType = cUser.UserTypes.customer;
            }
            if (choiceMale.Checked)
            {
                User.Gender = cUser.GenderTypes.male;
            }
            if (choiceFemale.Checked)
            {
                User.Gender = cUser.GenderTypes.female;
            }
            // The customer-only filters count only when the Customer box is ticked, because only
            // then has UserType been set to customer above. Zero dependants and an unticked date
            // of birth mean that field is not filtered on.
            if (User.UserType == cUser.UserTypes.customer)
            {
                if (choiceMarital.Text.Trim() != "")
                {
                    User.MaritalStatus = choiceMarital.Text.ToLower();
                }
                if (choiceEmployment.Text.Trim() != "")
                {
                    User.EmploymentStatus = choiceEmployment.Text.ToLower();
                }
                if (choiceResidence.Text.Trim() != "")
                {
                    User.ResidenceStatus = choiceResidence.Text.ToLower();
                }
                if (txtNumDependants.Value > 0)
                {
                    User.NumDependants = Convert.ToInt16(txtNumDependants.Value);
                }
                if (txtDOB.Checked)
                {
                    User.DateOfBirth = txtDOB.Value;
                }
            }

            // listUsers keeps this page so CellClick can map a grid row back to its cUser by Id.
            // The page size is at most 200, so it fits in Int16.
            listUsers = User.GetListUsers(Convert.ToInt16(txtMaxNum.Value), PgNo);

            foreach (cUser user in listUsers)
            {
                int rowNum = gridUsers.Rows.Add();
                gridUsers.Rows[rowNum].Cells[colID.Name].Value = user.Id;
                gridUsers.Rows[rowNum].Cells[colUsername.Name].Value = user.Username;
                gridUsers.Rows[rowNum].Cells[colFirstname.Name].Value = user.FirstName;
                gridUsers.Rows[rowNum].Cells[colMiddlename.Name].Value = user.MiddlNname;
                gridUsers.Rows[rowNum].Cells[colLastname.Name].Value = user.LastName;
                gridUsers.Rows[rowNum].Cells[colEmail.Name].Value = user.Email;
                // The gender and type cells hold the enum name in title case, such as "Male" or
                // "Customer". CellClick compares against exactly these strings, so any change to
                // this formatting must be made there too.
                gridUsers.Rows[rowNum].Cells[colGender.Name].Value = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Enum.GetName(typeof(cUser.GenderTypes), user.Gender));
                gridUsers.Rows[rowNum].Cells[colTitle.Name].Value = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(user.Title);
                gridUsers.Rows[rowNum].Cells[colType.Name].Value = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Enum.GetName(typeof(cUser.UserTypes), user.UserType));
                gridUsers.Rows[rowNum].Cells[colLocked.Name].Value = user.Locked;
                gridUsers.Rows[rowNum].Cells[ColEmailVerified.Name].Value = user.EmailVerified;
                // Only customer rows fill the hidden status cells and the DOB cell. For admins
                // these cells stay null, and CellClick reads them only when Customer is ticked.
                if (user.UserType == cUser.UserTypes.customer)
                {
                    gridUsers.Rows[rowNum].Cells[colMaritalStatus.Name].Value = user.MaritalStatus;
                    gridUsers.Rows[rowNum].Cells[colEmploymentStatus.Name].Value = user.EmploymentStatus;
                    gridUsers.Rows[rowNum].Cells[colResidenceStatus.Name].Value = user.ResidenceStatus;
                    gridUsers.Rows[rowNum].Cells[colNumDependants.Name].Value = user.NumDependants;
                    // The date of birth is stored as text in "dd MMM yyyy" form, for example "04
                    // Mar 1990". CellClick parses it back with Convert.ToDateTime in the current
                    // culture, so the time of day is not kept.
                    gridUsers.Rows[rowNum].Cells[colDOB.Name].Value = user.DateOfBirth?.ToString("dd MMM yyyy");
                }
            }

            // Clears the selection the grid makes after rows are added, so no user looks selected
            // until one is clicked.
            if (gridUsers.SelectedCells.Count > 0)
            {
                gridUsers.CurrentCell.Selected = false;
            }

            if (gridUsers.Rows.Count == 0)
            {
                labelBlank.Visible = true;
            }
            else
            {
                labelBlank.Visible = false;
            }

            btnNext.Enabled = true;
            btnPrevious.Enabled = true;

            lblPgNo.Text = (PgNo + 1).ToString();
            // Next stays enabled only while the page came back full. With a page size of 50, a
            // page of 37 rows disables Next. A last page of exactly 50 rows leaves Next enabled,
            // and the following page shows "No data found".
            if (PgNo == 0)
            { btnPrevious.Enabled = false; }
            if (gridUsers.Rows.Count < txtMaxNum.Value)
            { btnNext.Enabled = false; }
            if (txtMaxNum.Value == 0)
            { btnNext.Enabled = false; lblPgNo.Text = "All"; }

            ClearLoading(null, null);
        }

        /// <summary>
        /// Copies the clicked row into the editor fields and makes it the selected user. A click on
        /// the column header has RowIndex -1 and skips straight to checkValidity.
        /// </summary>
        private void gridUsers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The hidden password field is emptied so a new selection never carries a reset
                // password into the next update.
                txtPassword.Text = "";
                int i = e.RowIndex;

                txtEmail.Text = (gridUsers.Rows[i].Cells[colEmail.Name].Value ?? "").ToString();
                txtFirstname.Text = (gridUsers.Rows[i].Cells[colFirstname.Name].Value ?? "").ToString();
                txtLastname.Text = (gridUsers.Rows[i].Cells[colLastname.Name].Value ?? "").ToString();
                txtMiddlename.Text = (gridUsers.Rows[i].Cells[colMiddlename.Name].Value ?? "").ToString();
                txtTitle.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase((gridUsers.Rows[i].Cells[colTitle.Name].Value ?? "").ToString());
                txtUsername.Text = (gridUsers.Rows[i].Cells[colUsername.Name].Value ?? "").ToString();
                choiceLocked.Checked = Convert.ToBoolean(gridUsers.Rows[i].Cells[colLocked.Name].Value);
                
                // All four boxes are cleared before the row's values are applied, so nothing from
                // the previous selection is left ticked. Each change fires its CheckedChanged
                // handler, which also shows or hides the customer panel.
                choiceAdmin.Checked = false;
                choiceCustomer.Checked = false;
                choiceMale.Checked = false;
                choiceFemale.Checked = false;

                if (gridUsers.Rows[i].Cells[colType.Name].Value.ToString() == "Admin")
                { choiceAdmin.Checked = true; }
                if (gridUsers.Rows[i].Cells[colType.Name].Value.ToString() == "Customer")
                { choiceCustomer.Checked = true; }

                if (gridUsers.Rows[i].Cells[colGender.Name].Value.ToString() == "Male")
                { choiceMale.Checked = true; }
                if (gridUsers.Rows[i].Cells[colGender.Name].Value.ToString() == "Female")
                { choiceFemale.Checked = true; }

                if (choiceCustomer.Checked)
                {
                    choiceMarital.Text = (gridUsers.Rows[i].Cells[colMaritalStatus.Name].Value ?? "").ToString();
                    choiceEmployment.Text = (gridUsers.Rows[i].Cells[colEmploymentStatus.Name].Value ?? "").ToString();
                    choiceResidence.Text = (gridUsers.Rows[i].Cells[colResidenceStatus.Name].Value ?? "").ToString();
                    // A customer row always has this cell set in BindGridView, so the text being
                    // converted is the stored count.
                    txtNumDependants.Value = Convert.ToInt16((gridUsers.Rows[i].Cells[colNumDependants.Name].Value ?? "").ToString());
                    if (gridUsers.Rows[i].Cells[colDOB.Name].Value != null)
                    {
                        txtDOB.Value = Convert.ToDateTime(gridUsers.Rows[i].Cells[colDOB.Name].Value);
                        txtDOB.Checked = true;
                    }
                    else
                    {
                        txtDOB.Checked = false;
                    }
                }

                // The row is matched to its cUser through the hidden ID column, and that object,
                // not the edited text, becomes User and Program.TopUser.
                foreach (cUser user in listUsers)
                {
                    if (user.Id == gridUsers.Rows[i].Cells[colID.Name].Value.ToString())
                    {
                        User = user;
                        Program.TopUser = user;

                        if (UserClicked != null)
                        {
                            UserClicked(sender, e);
                        }
                    }
                }
            }
            checkValidity(sender, e);
            // Lets pending window messages run, so the UserClicked subscribers' changes are drawn
            // before the handler returns.
            Application.DoEvents();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Customer and Admin act as a pair of radio buttons. Ticking one unticks the other, and
        /// the customer panel is visible only while Customer is ticked.
        /// </summary>
        private void choiceCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (choiceCustomer.Checked)
            {
                choiceAdmin.Checked = false;
                panelCustomer.Visible = true;
            }
            else
            {
                panelCustomer.Visible = false;
            }
            checkValidity(sender, e);
        }

        private void choiceAdmin_CheckedChanged(object sender, EventArgs e)
        {
            if (choiceAdmin.Checked)
            {
                choiceCustomer.Checked = false;
                panelCustomer.Visible = false;
            }
            checkValidity(sender, e);
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void txtFirstname_TextChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void txtMiddlename_TextChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void txtLastname_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The user last clicked in the grid, or the last filter object built by BindGridView. The
        /// field is public, so the host can read it.
        /// </summary>
        public cUser User = new cUser();
        private List<cUser> listUsers = new List<cUser>();

        /// <summary>
        /// Shared handler for the TextChanged and ValueChanged events of the editor inputs. It
        /// validates silently, so typing never raises a message box.
        /// </summary>
        private void checkValidity(object sender, EventArgs e)
        {
            if (HasValidUserDetails(false))
            {
                btnNewUser.Enabled = true;
                btnUpdateDetails.Enabled = true;
            }
            else
            {
                btnNewUser.Enabled = false;
                btnUpdateDetails.Enabled = false;
            }
        }

        /// <summary>
        /// Sends the form's values as an update of the selected user. btnLock_Click and
        /// btnResetPassword_Click reuse it after changing the locked box or the hidden password
        /// field.
        /// </summary>
        private void btnUpdateDetails_Click(object sender, EventArgs e)
        {
            bool ok = false;

            // Program.TopUser has an Id only after a grid click; btnClear_Click replaces it with a
            // new cUser.
            if (Program.TopUser.Id != "")
            {
                ok = HasValidUserDetails(true);
            }
            else
            {
                MessageBox.Show("Choose a user from the list first!" + Environment.NewLine + "Note: users who haven't had their email verified cannot be selected");
            }

            if (ok)
            {
                // The super admin password is asked for on every update. The box is prefilled with
                // the last entry, and whatever is typed is kept in Program.AdminPassword for the
                // next prompt.
                Program.AdminPassword = Microsoft.VisualBasic.Interaction.InputBox("Updating users requires super admin password: ", "Authorisation", Program.AdminPassword).Trim();

                // A fresh cUser is built from the form alone, so it carries only the fields set
                // here and the selected Id, not the fields of the object stored in TopUser.
                cUser user = new cUser();
                user.Id = Program.TopUser.Id;
                user.Email = txtEmail.Text.Trim();
                user.EmailVerified = false;
                user.FirstName = txtFirstname.Text.Trim();
                if (choiceMale.Checked)
                {
                    user.Gender = cUser.GenderTypes.male;
                }
                if (choiceFemale.Checked)
                {
                    user.Gender = cUser.GenderTypes.female;
                }
                user.LastName = txtLastname.Text.Trim();
                user.Locked = choiceLocked.Checked;
                // A new password is sent only when the hidden field has text, which only the
                // reset-password flow puts there.
                if (txtPassword.Text.Trim() != "")
                {
                    user.Password = txtPassword.Text;
                }
                user.AdminPassword = Program.AdminPassword;
                user.MiddlNname = txtMiddlename.Text.Trim();
                user.Title = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtTitle.Text);
                user.Username = txtUsername.Text.Trim();
                if (choiceAdmin.Checked)
                {
                    user.UserType = cUser.UserTypes.admin;
                }
                if (choiceCustomer.Checked)
                {
                    user.UserType = cUser.UserTypes.customer;
                }
                if (choiceCustomer.Checked)
                {
                    user.MaritalStatus = choiceMarital.Text.Trim();
                    user.EmploymentStatus = choiceEmployment.Text.Trim();
                    user.ResidenceStatus = choiceResidence.Text.Trim();
                    user.NumDependants = Convert.ToInt16(txtNumDependants.Value);
                    if (txtDOB.Checked)
                    {
                        user.DateOfBirth = txtDOB.Value;
                    }
                }

                MessageBox.Show(user.Update(Program.AppUser.AuthToken));
                // After the server's reply is shown, the form is cleared and Program.TopUser is
                // reset, so the user must be picked again from the refreshed grid.
                btnClear_Click(sender, e);
                BindGridView();
            }
            checkValidity(sender, e);
        }

        /// <summary>
        /// Returns true when the form holds a complete user. It needs username, first and last
        /// name, email, title, one gender and one type, and a customer also needs employment,
        /// marital and residence status plus a ticked date of birth. Message boxes are shown only
        /// when interact is true. It also enables Addresses exactly when a user is selected.
        /// </summary>
        private bool HasValidUserDetails(bool interact)
        {
            bool valid = false;

            if (Program.TopUser.Id.Trim() != "")
            {
                btnAddresses.Enabled = true;
            }
            else
            {
                btnAddresses.Enabled = false;
            }

            if (txtUsername.Text.Trim() == "" ||
                txtLastname.Text.Trim() == "" ||
                txtFirstname.Text.Trim() == "" ||
                txtEmail.Text.Trim() == "" ||
                txtTitle.Text.Trim() == "" ||
                (!choiceMale.Checked && !choiceFemale.Checked) ||
                (!choiceAdmin.Checked && !choiceCustomer.Checked))
            {
                if (interact) { MessageBox.Show("Insufficient user details entered!"); }
            }
            else
            {
                if (choiceCustomer.Checked)
                {
                    if (choiceEmployment.Text.Trim() == "" ||
                        (choiceMarital.Text.Trim() == "") ||
                        (choiceResidence.Text.Trim() == "") ||
                        (!txtDOB.Checked))
                    {
                        if (interact) { MessageBox.Show("Insufficient customer details entered!"); }
                    }
                    else
                    {
                        valid = true;
                    }
                }
                else
                {
                    valid = true;
                }
            }
            return valid;
        }

        /// <summary>
        /// A new filter always starts again at the first page.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            PgNo = 0;
            BindGridView();
            checkValidity(sender, e);
        }

        /// <summary>
        /// Male and Female are kept mutually exclusive in the same way as Customer and Admin.
        /// </summary>
        private void choiceMale_CheckedChanged(object sender, EventArgs e)
        {
            if (choiceMale.Checked)
            {
                choiceFemale.Checked = false;
            }
            checkValidity(sender, e);
        }

        private void choiceFemale_CheckedChanged(object sender, EventArgs e)
        {
            if (choiceFemale.Checked)
            {
                choiceMale.Checked = false;
            }
            checkValidity(sender, e);
        }

        /// <summary>
        /// Empties every input and replaces Program.TopUser with a new cUser, which makes
        /// HasValidUserDetails disable Addresses. Setting the check boxes fires their handlers, so
        /// the customer panel is hidden as well.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtEmail.Text = "";
            txtFirstname.Text = "";
            txtLastname.Text = "";
            txtMiddlename.Text = "";
            txtTitle.SelectedItem = null;
            txtUsername.Text = "";
            choiceAdmin.Checked = false;
            choiceCustomer.Checked = false;
            choiceFemale.Checked = false;
            choiceMale.Checked = false;
            choiceLocked.Checked = false;

            txtPassword.Text = "";

            choiceMarital.Text = "";
            choiceResidence.Text = "";
            choiceEmployment.Text = "";
            txtNumDependants.Value = 0;
            txtDOB.Checked = false;
            Program.TopUser = new cUser();

            checkValidity(sender, e);
        }

        /// <summary>
        /// Creates a user from the form after a validation that reports problems in a message box.
        /// The super admin password is prompted for only when creating an admin; a customer is sent
        /// with whatever Program.AdminPassword already holds.
        /// </summary>
        private void btnNewUser_Click(object sender, EventArgs e)
        {
            if (HasValidUserDetails(true))
            {
                if (choiceAdmin.Checked)
                {
                    Program.AdminPassword = Microsoft.VisualBasic.Interaction.InputBox("Creating new admin requires super admin password: ", "Authorisation", Program.AdminPassword).Trim();
                }

                cUser user = new cUser();
                user.Email = txtEmail.Text.Trim();
                user.EmailVerified = false;
                user.FirstName = txtFirstname.Text.Trim();
                if (choiceMale.Checked)
                {
                    user.Gender = cUser.GenderTypes.male;
                }
                if (choiceFemale.Checked)
                {
                    user.Gender = cUser.GenderTypes.female;
                }
                user.LastName = txtLastname.Text.Trim();
                user.Locked = false;
                user.MiddlNname = txtMiddlename.Text.Trim();
                user.Password = NewPassword();
                user.AdminPassword = Program.AdminPassword;
                user.Title = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(txtTitle.Text);
                user.Username = txtUsername.Text.Trim();
                if (choiceAdmin.Checked)
                {
                    user.UserType = cUser.UserTypes.admin;
                }
                if (choiceCustomer.Checked)
                {
                    user.UserType = cUser.UserTypes.customer;
                }
                if (choiceCustomer.Checked)
                {
                    user.MaritalStatus = choiceMarital.Text.Trim();
                    user.EmploymentStatus = choiceEmployment.Text.Trim();
                    user.ResidenceStatus = choiceResidence.Text.Trim();
                    user.NumDependants = Convert.ToInt16(txtNumDependants.Value);
                    if (txtDOB.Checked)
                    {
                        user.DateOfBirth = txtDOB.Value;
                    }
                }

                MessageBox.Show(user.CreateUser(Program.AppUser.AuthToken));
                btnClear_Click(sender, e);
                BindGridView();
            }
            checkValidity(sender, e);
        }

        /// <summary>
        /// Deletes the selected user after a super admin password prompt, and refuses when the
        /// selected user is the one signed in as Program.AppUser.
        /// </summary>
        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            if (Program.TopUser.Id != "")
            {
                if (Program.TopUser.Id == Program.AppUser.Id)
                {
                    MessageBox.Show("Cannot delete the current user!");
                }
                else
                {
                    Program.AdminPassword = Microsoft.VisualBasic.Interaction.InputBox("Deleting admins requires super admin password: ", "Authorisation", Program.AdminPassword).Trim();

                    cUser user = new cUser();
                    user.Id = Program.TopUser.Id;
                    user.AdminPassword = Program.AdminPassword;
                    string result = user.DeleteUser(Program.AppUser.AuthToken);

                    // Success is detected by the word "Succeeded" in the server's reply. Only then
                    // are the form and grid reset, while the reply is shown in both cases.
                    if (result.Contains("Succeeded"))
                    {
                        btnClear_Click(sender, e);
                        BindGridView();
                    }
                    MessageBox.Show(result);
                }
            }
            else
            {
                MessageBox.Show("Choose a user from the list first!" + Environment.NewLine + "Note: users who haven't had their email verified cannot be selected");
            }
            checkValidity(sender, e);
        }

        private void gridUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (UserDoubleClicked != null)
            {
                UserDoubleClicked(sender, e);
            }
        }

        /// <summary>
        /// Opens the address dialog modally, owned by the form that contains this control. The
        /// button is enabled only while a user is selected.
        /// </summary>
        private void btnAddresses_Click(object sender, EventArgs e)
        {
            FormAddresses form = new FormAddresses();
            form.ShowDialog(this.Parent.TopLevelControl);
        }

        /// <summary>
        /// The generated password is shown for confirmation before anything is sent. Answering No
        /// discards it and changes nothing; Yes places it in the hidden field and runs the normal
        /// update, including its password prompt.
        /// </summary>
        private void btnResetPassword_Click(object sender, EventArgs e)
        {
            string password = NewPassword();
            if (MessageBox.Show("The user's password will be changed to '" + password + "'." + Environment.NewLine + "Do you wish to continue?", "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                txtPassword.Text = password;
                btnUpdateDetails_Click(sender, e);
            }
        }

        // A random password for a new or reset account, which the admin passes on to the user.
        private static string NewPassword()
        {
            // Nine random bytes encode to exactly 12 Base64 characters with no '=' padding,
            // because 9 is a multiple of 3.
            byte[] bytes = new byte[9];
            using (System.Security.Cryptography.RandomNumberGenerator random = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Flips the locked box and sends it through the normal update. The update needs a selected
        /// user and a complete form, just as the Update button does.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            choiceLocked.Checked = !choiceLocked.Checked;
            btnUpdateDetails_Click(sender, e);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            PgNo += 1;
            BindGridView();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Guards against a negative page, even though BindGridView already disables Previous
            // on the first page.
            if (PgNo > 0)
            {
                PgNo -= 1;
                BindGridView();
            }
        }

        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            PgNo = 0;
            BindGridView();
        }
    }
}
