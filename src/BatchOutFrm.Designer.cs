namespace NumMagicCube
{
    partial class BatchOutFrm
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
            this.label1 = new System.Windows.Forms.Label();
            this.PartNum_txt = new System.Windows.Forms.TextBox();
            this.Auto_chk = new System.Windows.Forms.CheckBox();
            this.Cycode_chk = new System.Windows.Forms.CheckBox();
            this.Ok_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "每批号码数:";
            // 
            // PartNum_txt
            // 
            this.PartNum_txt.Location = new System.Drawing.Point(126, 18);
            this.PartNum_txt.MaxLength = 9;
            this.PartNum_txt.Name = "PartNum_txt";
            this.PartNum_txt.Size = new System.Drawing.Size(129, 21);
            this.PartNum_txt.TabIndex = 1;
            this.PartNum_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PartNum_txt_KeyPress);
            // 
            // Auto_chk
            // 
            this.Auto_chk.AutoSize = true;
            this.Auto_chk.Location = new System.Drawing.Point(22, 52);
            this.Auto_chk.Name = "Auto_chk";
            this.Auto_chk.Size = new System.Drawing.Size(156, 16);
            this.Auto_chk.TabIndex = 2;
            this.Auto_chk.Text = "自动分批导出全部号码";
            this.Auto_chk.UseVisualStyleBackColor = true;
            // 
            // Cycode_chk
            // 
            this.Cycode_chk.AutoSize = true;
            this.Cycode_chk.Location = new System.Drawing.Point(22, 78);
            this.Cycode_chk.Name = "Cycode_chk";
            this.Cycode_chk.Size = new System.Drawing.Size(60, 16);
            this.Cycode_chk.TabIndex = 3;
            this.Cycode_chk.Text = "带国码";
            this.Cycode_chk.UseVisualStyleBackColor = true;
            // 
            // Ok_btn
            // 
            this.Ok_btn.Location = new System.Drawing.Point(22, 108);
            this.Ok_btn.Name = "Ok_btn";
            this.Ok_btn.Size = new System.Drawing.Size(75, 23);
            this.Ok_btn.TabIndex = 4;
            this.Ok_btn.Text = "确定";
            this.Ok_btn.UseVisualStyleBackColor = true;
            this.Ok_btn.Click += new System.EventHandler(this.Ok_btn_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_btn.Location = new System.Drawing.Point(180, 108);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_btn.TabIndex = 5;
            this.Cancel_btn.Text = "取消";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            // 
            // BatchOutFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(277, 145);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Ok_btn);
            this.Controls.Add(this.Cycode_chk);
            this.Controls.Add(this.Auto_chk);
            this.Controls.Add(this.PartNum_txt);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchOutFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分批导出号码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PartNum_txt;
        private System.Windows.Forms.CheckBox Auto_chk;
        private System.Windows.Forms.CheckBox Cycode_chk;
        private System.Windows.Forms.Button Ok_btn;
        private System.Windows.Forms.Button Cancel_btn;
    }
}
