namespace UiBankAdmin
{
    partial class UC_Users
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbUsers = new System.Windows.Forms.GroupBox();
            this.labelBlank = new System.Windows.Forms.Label();
            this.gridUsers = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFirstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMiddlename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColEmailVerified = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMaritalStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmploymentStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResidenceStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumDependants = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.btnFirstPage = new System.Windows.Forms.Button();
            this.lblPgNo = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.txtMaxNum = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnNewUser = new System.Windows.Forms.Button();
            this.btnUpdateDetails = new System.Windows.Forms.Button();
            this.btnResetPassword = new System.Windows.Forms.Button();
            this.btnLock = new System.Windows.Forms.Button();
            this.panelCustomer = new System.Windows.Forms.Panel();
            this.txtNumDependants = new System.Windows.Forms.NumericUpDown();
            this.btnAddresses = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.choiceResidence = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.choiceEmployment = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.choiceMarital = new System.Windows.Forms.ComboBox();
            this.txtDOB = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.panelUser = new System.Windows.Forms.Panel();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.choiceLocked = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.choiceCustomer = new System.Windows.Forms.CheckBox();
            this.choiceAdmin = new System.Windows.Forms.CheckBox();
            this.txtFirstname = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.ComboBox();
            this.txtMiddlename = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.choiceFemale = new System.Windows.Forms.CheckBox();
            this.txtLastname = new System.Windows.Forms.TextBox();
            this.choiceMale = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Gender = new System.Windows.Forms.Label();
            this.gbUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).BeginInit();
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxNum)).BeginInit();
            this.panelCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDependants)).BeginInit();
            this.panelUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbUsers
            // 
            this.gbUsers.BackColor = System.Drawing.Color.White;
            this.gbUsers.Controls.Add(this.labelBlank);
            this.gbUsers.Controls.Add(this.gridUsers);
            this.gbUsers.Controls.Add(this.panelButtons);
            this.gbUsers.Controls.Add(this.panelCustomer);
            this.gbUsers.Controls.Add(this.panelUser);
            this.gbUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbUsers.Location = new System.Drawing.Point(0, 0);
            this.gbUsers.Margin = new System.Windows.Forms.Padding(2);
            this.gbUsers.Name = "gbUsers";
            this.gbUsers.Padding = new System.Windows.Forms.Padding(2);
            this.gbUsers.Size = new System.Drawing.Size(892, 656);
            this.gbUsers.TabIndex = 0;
            this.gbUsers.TabStop = false;
            this.gbUsers.Text = "Users";
            // 
            // labelBlank
            // 
            this.labelBlank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBlank.AutoSize = true;
            this.labelBlank.Location = new System.Drawing.Point(273, 285);
            this.labelBlank.Name = "labelBlank";
            this.labelBlank.Size = new System.Drawing.Size(75, 13);
            this.labelBlank.TabIndex = 33;
            this.labelBlank.Text = "No data found";
            this.labelBlank.Visible = false;
            // 
            // gridUsers
            // 
            this.gridUsers.AllowUserToAddRows = false;
            this.gridUsers.AllowUserToDeleteRows = false;
            this.gridUsers.AllowUserToResizeRows = false;
            this.gridUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridUsers.BackgroundColor = System.Drawing.Color.White;
            this.gridUsers.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colUsername,
            this.colEmail,
            this.colType,
            this.colTitle,
            this.colFirstname,
            this.colMiddlename,
            this.colLastname,
            this.colGender,
            this.colCreatedDate,
            this.colLocked,
            this.ColEmailVerified,
            this.colMaritalStatus,
            this.colEmploymentStatus,
            this.colResidenceStatus,
            this.colNumDependants,
            this.colDOB});
            this.gridUsers.Location = new System.Drawing.Point(5, 208);
            this.gridUsers.MinimumSize = new System.Drawing.Size(0, 20);
            this.gridUsers.MultiSelect = false;
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.ReadOnly = true;
            this.gridUsers.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridUsers.RowHeadersVisible = false;
            this.gridUsers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUsers.ShowEditingIcon = false;
            this.gridUsers.Size = new System.Drawing.Size(882, 443);
            this.gridUsers.TabIndex = 1;
            this.gridUsers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUsers_CellClick);
            this.gridUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridUsers_CellDoubleClick);
            // 
            // colID
            // 
            this.colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            this.colID.Width = 24;
            // 
            // colUsername
            // 
            this.colUsername.HeaderText = "Username";
            this.colUsername.Name = "colUsername";
            this.colUsername.ReadOnly = true;
            this.colUsername.Width = 80;
            // 
            // colEmail
            // 
            this.colEmail.HeaderText = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colTitle
            // 
            this.colTitle.HeaderText = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.ReadOnly = true;
            this.colTitle.Width = 50;
            // 
            // colFirstname
            // 
            this.colFirstname.HeaderText = "Firstname";
            this.colFirstname.Name = "colFirstname";
            this.colFirstname.ReadOnly = true;
            // 
            // colMiddlename
            // 
            this.colMiddlename.HeaderText = "Middlename";
            this.colMiddlename.Name = "colMiddlename";
            this.colMiddlename.ReadOnly = true;
            // 
            // colLastname
            // 
            this.colLastname.HeaderText = "Lastname";
            this.colLastname.Name = "colLastname";
            this.colLastname.ReadOnly = true;
            // 
            // colGender
            // 
            this.colGender.HeaderText = "Gender";
            this.colGender.Name = "colGender";
            this.colGender.ReadOnly = true;
            this.colGender.Width = 50;
            // 
            // colCreatedDate
            // 
            this.colCreatedDate.HeaderText = "Created Date";
            this.colCreatedDate.Name = "colCreatedDate";
            this.colCreatedDate.ReadOnly = true;
            // 
            // colLocked
            // 
            this.colLocked.HeaderText = "Locked";
            this.colLocked.Name = "colLocked";
            this.colLocked.ReadOnly = true;
            this.colLocked.Width = 50;
            // 
            // ColEmailVerified
            // 
            this.ColEmailVerified.HeaderText = "Email Verified";
            this.ColEmailVerified.Name = "ColEmailVerified";
            this.ColEmailVerified.ReadOnly = true;
            this.ColEmailVerified.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColEmailVerified.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colMaritalStatus
            // 
            this.colMaritalStatus.HeaderText = "Marital Status";
            this.colMaritalStatus.Name = "colMaritalStatus";
            this.colMaritalStatus.ReadOnly = true;
            this.colMaritalStatus.Visible = false;
            // 
            // colEmploymentStatus
            // 
            this.colEmploymentStatus.HeaderText = "Employment Status";
            this.colEmploymentStatus.Name = "colEmploymentStatus";
            this.colEmploymentStatus.ReadOnly = true;
            this.colEmploymentStatus.Visible = false;
            // 
            // colResidenceStatus
            // 
            this.colResidenceStatus.HeaderText = "Residence Status";
            this.colResidenceStatus.Name = "colResidenceStatus";
            this.colResidenceStatus.ReadOnly = true;
            this.colResidenceStatus.Visible = false;
            // 
            // colNumDependants
            // 
            this.colNumDependants.HeaderText = "# Dependants";
            this.colNumDependants.Name = "colNumDependants";
            this.colNumDependants.ReadOnly = true;
            this.colNumDependants.Visible = false;
            // 
            // colDOB
            // 
            this.colDOB.HeaderText = "DOB";
            this.colDOB.Name = "colDOB";
            this.colDOB.ReadOnly = true;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnFirstPage);
            this.panelButtons.Controls.Add(this.lblPgNo);
            this.panelButtons.Controls.Add(this.btnNext);
            this.panelButtons.Controls.Add(this.btnPrevious);
            this.panelButtons.Controls.Add(this.txtMaxNum);
            this.panelButtons.Controls.Add(this.label13);
            this.panelButtons.Controls.Add(this.btnDeleteUser);
            this.panelButtons.Controls.Add(this.btnFilter);
            this.panelButtons.Controls.Add(this.btnNewUser);
            this.panelButtons.Controls.Add(this.btnUpdateDetails);
            this.panelButtons.Controls.Add(this.btnResetPassword);
            this.panelButtons.Controls.Add(this.btnLock);
            this.panelButtons.Location = new System.Drawing.Point(5, 132);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(882, 70);
            this.panelButtons.TabIndex = 30;
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.Location = new System.Drawing.Point(350, 9);
            this.btnFirstPage.Margin = new System.Windows.Forms.Padding(2);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(29, 23);
            this.btnFirstPage.TabIndex = 56;
            this.btnFirstPage.Text = "|<";
            this.btnFirstPage.UseVisualStyleBackColor = true;
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // lblPgNo
            // 
            this.lblPgNo.AutoSize = true;
            this.lblPgNo.Location = new System.Drawing.Point(445, 12);
            this.lblPgNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPgNo.Name = "lblPgNo";
            this.lblPgNo.Size = new System.Drawing.Size(13, 13);
            this.lblPgNo.TabIndex = 55;
            this.lblPgNo.Text = "1";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(466, 9);
            this.btnNext.Margin = new System.Windows.Forms.Padding(2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(56, 23);
            this.btnNext.TabIndex = 54;
            this.btnNext.Text = "Page >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(383, 9);
            this.btnPrevious.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(56, 23);
            this.btnPrevious.TabIndex = 53;
            this.btnPrevious.Text = "< Page";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // txtMaxNum
            // 
            this.txtMaxNum.Location = new System.Drawing.Point(268, 12);
            this.txtMaxNum.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtMaxNum.Name = "txtMaxNum";
            this.txtMaxNum.Size = new System.Drawing.Size(72, 20);
            this.txtMaxNum.TabIndex = 52;
            this.txtMaxNum.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(200, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "Max results:";
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnDeleteUser.Location = new System.Drawing.Point(766, 38);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(110, 23);
            this.btnDeleteUser.TabIndex = 5;
            this.btnDeleteUser.Text = "Delete User";
            this.btnDeleteUser.UseVisualStyleBackColor = false;
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnFilter.Location = new System.Drawing.Point(81, 9);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(110, 23);
            this.btnFilter.TabIndex = 0;
            this.btnFilter.Text = "&Filter / Refresh";
            this.btnFilter.UseVisualStyleBackColor = false;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnNewUser
            // 
            this.btnNewUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnNewUser.Enabled = false;
            this.btnNewUser.Location = new System.Drawing.Point(766, 9);
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.Size = new System.Drawing.Size(110, 23);
            this.btnNewUser.TabIndex = 4;
            this.btnNewUser.Text = "Create User";
            this.btnNewUser.UseVisualStyleBackColor = false;
            this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
            // 
            // btnUpdateDetails
            // 
            this.btnUpdateDetails.Enabled = false;
            this.btnUpdateDetails.Location = new System.Drawing.Point(533, 9);
            this.btnUpdateDetails.Name = "btnUpdateDetails";
            this.btnUpdateDetails.Size = new System.Drawing.Size(110, 23);
            this.btnUpdateDetails.TabIndex = 1;
            this.btnUpdateDetails.Text = "Update Details";
            this.btnUpdateDetails.UseVisualStyleBackColor = true;
            this.btnUpdateDetails.Click += new System.EventHandler(this.btnUpdateDetails_Click);
            // 
            // btnResetPassword
            // 
            this.btnResetPassword.Location = new System.Drawing.Point(650, 9);
            this.btnResetPassword.Name = "btnResetPassword";
            this.btnResetPassword.Size = new System.Drawing.Size(110, 23);
            this.btnResetPassword.TabIndex = 3;
            this.btnResetPassword.Text = "Reset Password";
            this.btnResetPassword.UseVisualStyleBackColor = true;
            this.btnResetPassword.Click += new System.EventHandler(this.btnResetPassword_Click);
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(650, 38);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(110, 23);
            this.btnLock.TabIndex = 2;
            this.btnLock.Text = "Lock / Unlock";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // panelCustomer
            // 
            this.panelCustomer.Controls.Add(this.txtNumDependants);
            this.panelCustomer.Controls.Add(this.btnAddresses);
            this.panelCustomer.Controls.Add(this.label12);
            this.panelCustomer.Controls.Add(this.choiceResidence);
            this.panelCustomer.Controls.Add(this.label11);
            this.panelCustomer.Controls.Add(this.label10);
            this.panelCustomer.Controls.Add(this.choiceEmployment);
            this.panelCustomer.Controls.Add(this.label9);
            this.panelCustomer.Controls.Add(this.choiceMarital);
            this.panelCustomer.Controls.Add(this.txtDOB);
            this.panelCustomer.Controls.Add(this.label8);
            this.panelCustomer.Location = new System.Drawing.Point(467, 44);
            this.panelCustomer.Name = "panelCustomer";
            this.panelCustomer.Size = new System.Drawing.Size(417, 82);
            this.panelCustomer.TabIndex = 32;
            this.panelCustomer.Visible = false;
            // 
            // txtNumDependants
            // 
            this.txtNumDependants.Location = new System.Drawing.Point(98, 31);
            this.txtNumDependants.Name = "txtNumDependants";
            this.txtNumDependants.Size = new System.Drawing.Size(75, 20);
            this.txtNumDependants.TabIndex = 41;
            // 
            // btnAddresses
            // 
            this.btnAddresses.Location = new System.Drawing.Point(98, 54);
            this.btnAddresses.Name = "btnAddresses";
            this.btnAddresses.Size = new System.Drawing.Size(75, 23);
            this.btnAddresses.TabIndex = 40;
            this.btnAddresses.Text = "Addresses";
            this.btnAddresses.UseVisualStyleBackColor = true;
            this.btnAddresses.Click += new System.EventHandler(this.btnAddresses_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(189, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "Residence Status";
            // 
            // choiceResidence
            // 
            this.choiceResidence.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.choiceResidence.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.choiceResidence.FormattingEnabled = true;
            this.choiceResidence.Items.AddRange(new object[] {
            "",
            "Owner",
            "Renting",
            "Hotel",
            "Homeless"});
            this.choiceResidence.Location = new System.Drawing.Point(292, 56);
            this.choiceResidence.Name = "choiceResidence";
            this.choiceResidence.Size = new System.Drawing.Size(122, 21);
            this.choiceResidence.TabIndex = 4;
            this.choiceResidence.TextChanged += new System.EventHandler(this.checkValidity);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 33);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 37;
            this.label11.Text = "# of Dependants";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(189, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(97, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "Employment Status";
            // 
            // choiceEmployment
            // 
            this.choiceEmployment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.choiceEmployment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.choiceEmployment.FormattingEnabled = true;
            this.choiceEmployment.Items.AddRange(new object[] {
            "",
            "permanent",
            "unemployed",
            "consultant"});
            this.choiceEmployment.Location = new System.Drawing.Point(292, 29);
            this.choiceEmployment.Name = "choiceEmployment";
            this.choiceEmployment.Size = new System.Drawing.Size(122, 21);
            this.choiceEmployment.TabIndex = 3;
            this.choiceEmployment.TextChanged += new System.EventHandler(this.checkValidity);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(215, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "Marital Status";
            // 
            // choiceMarital
            // 
            this.choiceMarital.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.choiceMarital.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.choiceMarital.FormattingEnabled = true;
            this.choiceMarital.Items.AddRange(new object[] {
            "",
            "single",
            "married",
            "widowed",
            "divorced",
            "partnership"});
            this.choiceMarital.Location = new System.Drawing.Point(292, 2);
            this.choiceMarital.Name = "choiceMarital";
            this.choiceMarital.Size = new System.Drawing.Size(122, 21);
            this.choiceMarital.TabIndex = 1;
            this.choiceMarital.TextChanged += new System.EventHandler(this.checkValidity);
            // 
            // txtDOB
            // 
            this.txtDOB.Location = new System.Drawing.Point(37, 4);
            this.txtDOB.Name = "txtDOB";
            this.txtDOB.ShowCheckBox = true;
            this.txtDOB.Size = new System.Drawing.Size(135, 20);
            this.txtDOB.TabIndex = 0;
            this.txtDOB.ValueChanged += new System.EventHandler(this.checkValidity);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "DOB";
            // 
            // panelUser
            // 
            this.panelUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelUser.Controls.Add(this.txtPassword);
            this.panelUser.Controls.Add(this.choiceLocked);
            this.panelUser.Controls.Add(this.label1);
            this.panelUser.Controls.Add(this.btnClear);
            this.panelUser.Controls.Add(this.txtUsername);
            this.panelUser.Controls.Add(this.txtEmail);
            this.panelUser.Controls.Add(this.label2);
            this.panelUser.Controls.Add(this.label7);
            this.panelUser.Controls.Add(this.label3);
            this.panelUser.Controls.Add(this.choiceCustomer);
            this.panelUser.Controls.Add(this.choiceAdmin);
            this.panelUser.Controls.Add(this.txtFirstname);
            this.panelUser.Controls.Add(this.label5);
            this.panelUser.Controls.Add(this.txtTitle);
            this.panelUser.Controls.Add(this.txtMiddlename);
            this.panelUser.Controls.Add(this.label4);
            this.panelUser.Controls.Add(this.choiceFemale);
            this.panelUser.Controls.Add(this.txtLastname);
            this.panelUser.Controls.Add(this.choiceMale);
            this.panelUser.Controls.Add(this.label6);
            this.panelUser.Controls.Add(this.Gender);
            this.panelUser.Location = new System.Drawing.Point(5, 18);
            this.panelUser.Name = "panelUser";
            this.panelUser.Size = new System.Drawing.Size(882, 116);
            this.panelUser.TabIndex = 29;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(273, 85);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.TabIndex = 29;
            this.txtPassword.Visible = false;
            // 
            // choiceLocked
            // 
            this.choiceLocked.AutoSize = true;
            this.choiceLocked.Location = new System.Drawing.Point(202, 87);
            this.choiceLocked.Name = "choiceLocked";
            this.choiceLocked.Size = new System.Drawing.Size(62, 17);
            this.choiceLocked.TabIndex = 28;
            this.choiceLocked.Text = "Locked";
            this.choiceLocked.UseVisualStyleBackColor = true;
            this.choiceLocked.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Username";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(766, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 23);
            this.btnClear.TabIndex = 27;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(81, 7);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(150, 20);
            this.txtUsername.TabIndex = 0;
            this.txtUsername.TextChanged += new System.EventHandler(this.checkValidity);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(306, 7);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(150, 20);
            this.txtEmail.TabIndex = 1;
            this.txtEmail.TextChanged += new System.EventHandler(this.checkValidity);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Email";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(48, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Title";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(462, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Type";
            // 
            // choiceCustomer
            // 
            this.choiceCustomer.AutoSize = true;
            this.choiceCustomer.Location = new System.Drawing.Point(499, 10);
            this.choiceCustomer.Name = "choiceCustomer";
            this.choiceCustomer.Size = new System.Drawing.Size(70, 17);
            this.choiceCustomer.TabIndex = 2;
            this.choiceCustomer.Text = "Customer";
            this.choiceCustomer.UseVisualStyleBackColor = true;
            this.choiceCustomer.CheckedChanged += new System.EventHandler(this.choiceCustomer_CheckedChanged);
            // 
            // choiceAdmin
            // 
            this.choiceAdmin.AutoSize = true;
            this.choiceAdmin.Location = new System.Drawing.Point(579, 10);
            this.choiceAdmin.Name = "choiceAdmin";
            this.choiceAdmin.Size = new System.Drawing.Size(55, 17);
            this.choiceAdmin.TabIndex = 3;
            this.choiceAdmin.Text = "Admin";
            this.choiceAdmin.UseVisualStyleBackColor = true;
            this.choiceAdmin.CheckedChanged += new System.EventHandler(this.choiceAdmin_CheckedChanged);
            // 
            // txtFirstname
            // 
            this.txtFirstname.Location = new System.Drawing.Point(306, 33);
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.Size = new System.Drawing.Size(150, 20);
            this.txtFirstname.TabIndex = 5;
            this.txtFirstname.TextChanged += new System.EventHandler(this.checkValidity);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Firstname";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtTitle.FormattingEnabled = true;
            this.txtTitle.Items.AddRange(new object[] {
            "",
            "Mr",
            "Mrs",
            "Miss",
            "Ms",
            "Doc"});
            this.txtTitle.Location = new System.Drawing.Point(81, 33);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(130, 21);
            this.txtTitle.TabIndex = 4;
            this.txtTitle.TextChanged += new System.EventHandler(this.checkValidity);
            this.txtTitle.SelectedIndexChanged += new System.EventHandler(this.checkValidity);
            // 
            // txtMiddlename
            // 
            this.txtMiddlename.Location = new System.Drawing.Point(81, 60);
            this.txtMiddlename.Name = "txtMiddlename";
            this.txtMiddlename.Size = new System.Drawing.Size(150, 20);
            this.txtMiddlename.TabIndex = 6;
            this.txtMiddlename.TextChanged += new System.EventHandler(this.checkValidity);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Middlename";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // choiceFemale
            // 
            this.choiceFemale.AutoSize = true;
            this.choiceFemale.Location = new System.Drawing.Point(136, 87);
            this.choiceFemale.Name = "choiceFemale";
            this.choiceFemale.Size = new System.Drawing.Size(60, 17);
            this.choiceFemale.TabIndex = 9;
            this.choiceFemale.Text = "Female";
            this.choiceFemale.UseVisualStyleBackColor = true;
            this.choiceFemale.CheckedChanged += new System.EventHandler(this.choiceFemale_CheckedChanged);
            // 
            // txtLastname
            // 
            this.txtLastname.Location = new System.Drawing.Point(306, 60);
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(150, 20);
            this.txtLastname.TabIndex = 7;
            this.txtLastname.TextChanged += new System.EventHandler(this.checkValidity);
            // 
            // choiceMale
            // 
            this.choiceMale.AutoSize = true;
            this.choiceMale.Location = new System.Drawing.Point(81, 87);
            this.choiceMale.Name = "choiceMale";
            this.choiceMale.Size = new System.Drawing.Size(49, 17);
            this.choiceMale.TabIndex = 8;
            this.choiceMale.Text = "Male";
            this.choiceMale.UseVisualStyleBackColor = true;
            this.choiceMale.CheckedChanged += new System.EventHandler(this.choiceMale_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(247, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Lastname";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // Gender
            // 
            this.Gender.AutoSize = true;
            this.Gender.Location = new System.Drawing.Point(33, 88);
            this.Gender.Name = "Gender";
            this.Gender.Size = new System.Drawing.Size(42, 13);
            this.Gender.TabIndex = 15;
            this.Gender.Text = "Gender";
            // 
            // UC_Users
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbUsers);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UC_Users";
            this.Size = new System.Drawing.Size(892, 656);
            this.Load += new System.EventHandler(this.UC_Users_Load);
            this.gbUsers.ResumeLayout(false);
            this.gbUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUsers)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxNum)).EndInit();
            this.panelCustomer.ResumeLayout(false);
            this.panelCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumDependants)).EndInit();
            this.panelUser.ResumeLayout(false);
            this.panelUser.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbUsers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox choiceAdmin;
        private System.Windows.Forms.CheckBox choiceCustomer;
        private System.Windows.Forms.CheckBox choiceFemale;
        private System.Windows.Forms.CheckBox choiceMale;
        private System.Windows.Forms.Label Gender;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLastname;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMiddlename;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFirstname;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox txtTitle;
        private System.Windows.Forms.Button btnLock;
        private System.Windows.Forms.Button btnUpdateDetails;
        private System.Windows.Forms.Button btnFilter;
        private System.Windows.Forms.Button btnResetPassword;
        private System.Windows.Forms.Button btnDeleteUser;
        private System.Windows.Forms.Button btnNewUser;
        private System.Windows.Forms.DataGridView gridUsers;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Panel panelUser;
        private System.Windows.Forms.Panel panelCustomer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox choiceMarital;
        private System.Windows.Forms.DateTimePicker txtDOB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox choiceEmployment;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox choiceResidence;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelBlank;
        private System.Windows.Forms.Button btnAddresses;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox choiceLocked;
        private System.Windows.Forms.NumericUpDown txtNumDependants;
        private System.Windows.Forms.Button btnFirstPage;
        private System.Windows.Forms.Label lblPgNo;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.NumericUpDown txtMaxNum;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFirstname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMiddlename;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGender;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colLocked;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColEmailVerified;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaritalStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmploymentStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResidenceStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumDependants;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOB;
    }
}
