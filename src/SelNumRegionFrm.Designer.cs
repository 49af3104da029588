namespace NumMagicCube
{
    partial class SelNumRegionFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Count_lbl = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.All_rdo = new System.Windows.Forms.RadioButton();
            this.Insert_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(13, 11);
            this.treeView1.Margin = new System.Windows.Forms.Padding(4);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(161, 524);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 15;
            this.listBox1.Location = new System.Drawing.Point(184, 104);
            this.listBox1.Margin = new System.Windows.Forms.Padding(4);
            this.listBox1.MultiColumn = true;
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Size = new System.Drawing.Size(551, 364);
            this.listBox1.Sorted = true;
            this.listBox1.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(184, 476);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(552, 26);
            this.progressBar1.TabIndex = 2;
            // 
            // Count_lbl
            // 
            this.Count_lbl.AutoSize = true;
            this.Count_lbl.Location = new System.Drawing.Point(184, 521);
            this.Count_lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Count_lbl.Name = "Count_lbl";
            this.Count_lbl.Size = new System.Drawing.Size(159, 15);
            this.Count_lbl.TabIndex = 3;
            this.Count_lbl.Text = "总计:0个号段,0个号码";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.All_rdo);
            this.groupBox1.Location = new System.Drawing.Point(185, 12);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(549, 76);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选择号码范围";
            // 
            // All_rdo
            // 
            this.All_rdo.AutoSize = true;
            this.All_rdo.Checked = true;
            this.All_rdo.Location = new System.Drawing.Point(8, 25);
            this.All_rdo.Margin = new System.Windows.Forms.Padding(4);
            this.All_rdo.Name = "All_rdo";
            this.All_rdo.Size = new System.Drawing.Size(118, 19);
            this.All_rdo.TabIndex = 0;
            this.All_rdo.TabStop = true;
            this.All_rdo.Text = "全部号码范围";
            this.All_rdo.UseVisualStyleBackColor = true;
            this.All_rdo.CheckedChanged += new System.EventHandler(this.All_rdo_CheckedChanged);
            // 
            // Insert_btn
            // 
            this.Insert_btn.Location = new System.Drawing.Point(499, 510);
            this.Insert_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Insert_btn.Name = "Insert_btn";
            this.Insert_btn.Size = new System.Drawing.Size(100, 29);
            this.Insert_btn.TabIndex = 5;
            this.Insert_btn.Text = "插入";
            this.Insert_btn.UseVisualStyleBackColor = true;
            this.Insert_btn.Click += new System.EventHandler(this.Insert_btn_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_btn.Location = new System.Drawing.Point(636, 510);
            this.Cancel_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(100, 29);
            this.Cancel_btn.TabIndex = 6;
            this.Cancel_btn.Text = "取消";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            // 
            // SelNumRegionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 531);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Insert_btn);
            this.Controls.Add(this.Count_lbl);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.treeView1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(757, 578);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(757, 578);
            this.Name = "SelNumRegionFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择插入号段";
            this.Load += new System.EventHandler(this.SelNumRegionFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label Count_lbl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton All_rdo;
        private System.Windows.Forms.Button Insert_btn;
        private System.Windows.Forms.Button Cancel_btn;
    }
}
