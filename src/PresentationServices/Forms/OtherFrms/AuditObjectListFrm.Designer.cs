namespace TVAMS.PresentationServices.Forms.OtherFrms
{
    partial class AuditObjectListFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dataGridView_Audit = new System.Windows.Forms.DataGridView();
            this.column_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_AccessedObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Audit)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Audit
            // 
            this.dataGridView_Audit.AllowUserToAddRows = false;
            this.dataGridView_Audit.AllowUserToDeleteRows = false;
            this.dataGridView_Audit.AutoGenerateColumns = false;
            this.dataGridView_Audit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_Time,
            this.column_User,
            this.column_Action,
            this.column_AccessedObject,
            this.column_Description});
            this.dataGridView_Audit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Audit.Name = "dataGridView_Audit";
            this.dataGridView_Audit.ReadOnly = true;
            this.dataGridView_Audit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Audit.TabIndex = 0;
            // 
            // column_Time
            // 
            this.column_Time.DataPropertyName = "Time";
            this.column_Time.DefaultCellStyle.Format = "G";
            this.column_Time.HeaderText = "Thời điểm";
            this.column_Time.Name = "column_Time";
            this.column_Time.Width = 130;
            // 
            // column_User
            // 
            this.column_User.DataPropertyName = "User";
            this.column_User.HeaderText = "Người dùng";
            this.column_User.Name = "column_User";
            // 
            // column_Action
            // 
            this.column_Action.DataPropertyName = "Action";
            this.column_Action.HeaderText = "Hành động";
            this.column_Action.Name = "column_Action";
            // 
            // column_AccessedObject
            // 
            this.column_AccessedObject.DataPropertyName = "AccessedObject";
            this.column_AccessedObject.HeaderText = "Loại đối tượng";
            this.column_AccessedObject.Name = "column_AccessedObject";
            // 
            // column_Description
            // 
            this.column_Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.column_Description.DataPropertyName = "Description";
            this.column_Description.HeaderText = "Mô tả";
            this.column_Description.Name = "column_Description";
            // 
            // AuditObjectListFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 350);
            this.Controls.Add(this.dataGridView_Audit);
            this.Name = "AuditObjectListFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Audit";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Audit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_Audit;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_User;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Action;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_AccessedObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Description;
    }
}
