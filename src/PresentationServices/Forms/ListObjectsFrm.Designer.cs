namespace TVAMS.PresentationServices.Forms
{
    partial class ListObjectsFrm
    {
        private void InitializeComponent()
        {
            this.splitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel_Search = new System.Windows.Forms.FlowLayoutPanel();
            this.label_Keyword = new System.Windows.Forms.Label();
            this.textBox_Keyword = new System.Windows.Forms.TextBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.splitContainer_List = new System.Windows.Forms.SplitContainer();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.flowLayoutPanel_Search.SuspendLayout();
            this.splitContainer_List.Panel2.SuspendLayout();
            this.splitContainer_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer_Main: the search panel on the left (collapsed until ShowSearch),
            // the list on the right.
            // 
            this.splitContainer_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Main.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Main.Name = "splitContainer_Main";
            this.splitContainer_Main.Panel1.Controls.Add(this.flowLayoutPanel_Search);
            this.splitContainer_Main.Panel1Collapsed = true;
            this.splitContainer_Main.Panel2.Controls.Add(this.splitContainer_List);
            this.splitContainer_Main.Size = new System.Drawing.Size(779, 445);
            this.splitContainer_Main.SplitterDistance = 200;
            this.splitContainer_Main.TabIndex = 0;
            // 
            // flowLayoutPanel_Search
            // 
            this.flowLayoutPanel_Search.AutoScroll = true;
            this.flowLayoutPanel_Search.Controls.Add(this.label_Keyword);
            this.flowLayoutPanel_Search.Controls.Add(this.textBox_Keyword);
            this.flowLayoutPanel_Search.Controls.Add(this.button_Search);
            this.flowLayoutPanel_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Search.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_Search.Name = "flowLayoutPanel_Search";
            this.flowLayoutPanel_Search.Padding = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel_Search.TabIndex = 0;
            // 
            // label_Keyword
            // 
            this.label_Keyword.AutoSize = true;
            this.label_Keyword.Name = "label_Keyword";
            this.label_Keyword.Text = "Từ khóa";
            // 
            // textBox_Keyword
            // 
            this.textBox_Keyword.Name = "textBox_Keyword";
            this.textBox_Keyword.Size = new System.Drawing.Size(160, 20);
            this.textBox_Keyword.TabIndex = 0;
            this.textBox_Keyword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Search_KeyDown);
            // 
            // button_Search
            // 
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 23);
            this.button_Search.TabIndex = 1;
            this.button_Search.Text = "Tìm";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // splitContainer_List: the grid in Panel2; Panel1 stays collapsed.
            // 
            this.splitContainer_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_List.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_List.Name = "splitContainer_List";
            this.splitContainer_List.Panel1Collapsed = true;
            this.splitContainer_List.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer_List.Size = new System.Drawing.Size(779, 445);
            this.splitContainer_List.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ListObjectsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 445);
            this.Controls.Add(this.splitContainer_Main);
            this.KeyPreview = true;
            this.Name = "ListObjectsFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            this.splitContainer_Main.ResumeLayout(false);
            this.flowLayoutPanel_Search.ResumeLayout(false);
            this.flowLayoutPanel_Search.PerformLayout();
            this.splitContainer_List.Panel2.ResumeLayout(false);
            this.splitContainer_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.SplitContainer splitContainer_Main;
        protected System.Windows.Forms.SplitContainer splitContainer_List;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Search;
        private System.Windows.Forms.Label label_Keyword;
        private System.Windows.Forms.TextBox textBox_Keyword;
        private System.Windows.Forms.Button button_Search;
    }
}
