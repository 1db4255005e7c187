namespace UiBankAdmin
{
    partial class FormAddresses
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
            this.gridAddresses = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridAddresses)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAddresses
            // 
            this.gridAddresses.AllowUserToAddRows = false;
            this.gridAddresses.AllowUserToDeleteRows = false;
            this.gridAddresses.BackgroundColor = System.Drawing.Color.White;
            this.gridAddresses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAddresses.Location = new System.Drawing.Point(0, 0);
            this.gridAddresses.Name = "gridAddresses";
            this.gridAddresses.ReadOnly = true;
            this.gridAddresses.RowHeadersVisible = false;
            this.gridAddresses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAddresses.Size = new System.Drawing.Size(600, 250);
            this.gridAddresses.TabIndex = 0;
            // 
            // FormAddresses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 250);
            this.Controls.Add(this.gridAddresses);
            this.Name = "FormAddresses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Addresses";
            this.Load += new System.EventHandler(this.FormAddresses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridAddresses)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gridAddresses;
    }
}
