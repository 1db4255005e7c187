namespace UiBankAdmin
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucUsers = new UiBankAdmin.UC_Users();
            this.SuspendLayout();
            // 
            // ucUsers
            // 
            this.ucUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUsers.Location = new System.Drawing.Point(0, 0);
            this.ucUsers.Margin = new System.Windows.Forms.Padding(2);
            this.ucUsers.Name = "ucUsers";
            this.ucUsers.Size = new System.Drawing.Size(892, 656);
            this.ucUsers.TabIndex = 0;
            this.ucUsers.SetLoading += new UiBankAdmin.UC_Users.SetLoadingHandler(this.ucUsers_SetLoading);
            this.ucUsers.ClearLoading += new UiBankAdmin.UC_Users.ClearLoadingHandler(this.ucUsers_ClearLoading);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 656);
            this.Controls.Add(this.ucUsers);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UiBank Admin";
            this.ResumeLayout(false);

        }

        #endregion

        private UC_Users ucUsers;
    }
}
