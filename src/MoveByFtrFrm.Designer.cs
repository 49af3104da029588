namespace NumMagicCube
{
    public partial class MoveByFtrFrm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.Num_txt1 = new System.Windows.Forms.TextBox();
            this.Num_txt2 = new System.Windows.Forms.TextBox();
            this.Num_txt3 = new System.Windows.Forms.TextBox();
            this.Num_txt4 = new System.Windows.Forms.TextBox();
            this.Num_txt5 = new System.Windows.Forms.TextBox();
            this.Num_txt6 = new System.Windows.Forms.TextBox();
            this.Num_txt7 = new System.Windows.Forms.TextBox();
            this.Num_txt8 = new System.Windows.Forms.TextBox();
            this.Num_txt9 = new System.Windows.Forms.TextBox();
            this.Num_txt10 = new System.Windows.Forms.TextBox();
            this.Lable3 = new System.Windows.Forms.Label();
            this.Ok_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.Num_txt11 = new System.Windows.Forms.TextBox();
            this.Num_txt12 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 28);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "移动符合下列条件的号码:";
            // 
            // Num_txt1
            // 
            this.Num_txt1.Location = new System.Drawing.Point(22, 64);
            this.Num_txt1.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt1.MaxLength = 1;
            this.Num_txt1.Name = "Num_txt1";
            this.Num_txt1.Size = new System.Drawing.Size(29, 25);
            this.Num_txt1.TabIndex = 2;
            this.Num_txt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt1_KeyPress);
            // 
            // Num_txt2
            // 
            this.Num_txt2.Location = new System.Drawing.Point(64, 64);
            this.Num_txt2.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt2.MaxLength = 1;
            this.Num_txt2.Name = "Num_txt2";
            this.Num_txt2.Size = new System.Drawing.Size(29, 25);
            this.Num_txt2.TabIndex = 3;
            this.Num_txt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt2_KeyPress);
            // 
            // Num_txt3
            // 
            this.Num_txt3.Location = new System.Drawing.Point(105, 64);
            this.Num_txt3.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt3.MaxLength = 1;
            this.Num_txt3.Name = "Num_txt3";
            this.Num_txt3.Size = new System.Drawing.Size(29, 25);
            this.Num_txt3.TabIndex = 4;
            this.Num_txt3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt3_KeyPress);
            // 
            // Num_txt4
            // 
            this.Num_txt4.Location = new System.Drawing.Point(148, 64);
            this.Num_txt4.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt4.MaxLength = 1;
            this.Num_txt4.Name = "Num_txt4";
            this.Num_txt4.Size = new System.Drawing.Size(29, 25);
            this.Num_txt4.TabIndex = 5;
            this.Num_txt4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt4_KeyPress);
            // 
            // Num_txt5
            // 
            this.Num_txt5.Location = new System.Drawing.Point(192, 64);
            this.Num_txt5.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt5.MaxLength = 1;
            this.Num_txt5.Name = "Num_txt5";
            this.Num_txt5.Size = new System.Drawing.Size(29, 25);
            this.Num_txt5.TabIndex = 6;
            this.Num_txt5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt5_KeyPress);
            // 
            // Num_txt6
            // 
            this.Num_txt6.Location = new System.Drawing.Point(235, 64);
            this.Num_txt6.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt6.MaxLength = 1;
            this.Num_txt6.Name = "Num_txt6";
            this.Num_txt6.Size = new System.Drawing.Size(29, 25);
            this.Num_txt6.TabIndex = 7;
            this.Num_txt6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt6_KeyPress);
            // 
            // Num_txt7
            // 
            this.Num_txt7.Location = new System.Drawing.Point(278, 64);
            this.Num_txt7.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt7.MaxLength = 1;
            this.Num_txt7.Name = "Num_txt7";
            this.Num_txt7.Size = new System.Drawing.Size(29, 25);
            this.Num_txt7.TabIndex = 8;
            this.Num_txt7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt7_KeyPress);
            // 
            // Num_txt8
            // 
            this.Num_txt8.Location = new System.Drawing.Point(322, 64);
            this.Num_txt8.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt8.MaxLength = 1;
            this.Num_txt8.Name = "Num_txt8";
            this.Num_txt8.Size = new System.Drawing.Size(29, 25);
            this.Num_txt8.TabIndex = 9;
            this.Num_txt8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt8_KeyPress);
            // 
            // Num_txt9
            // 
            this.Num_txt9.Location = new System.Drawing.Point(364, 64);
            this.Num_txt9.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt9.MaxLength = 1;
            this.Num_txt9.Name = "Num_txt9";
            this.Num_txt9.Size = new System.Drawing.Size(29, 25);
            this.Num_txt9.TabIndex = 10;
            this.Num_txt9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt9_KeyPress);
            // 
            // Num_txt10
            // 
            this.Num_txt10.Location = new System.Drawing.Point(409, 64);
            this.Num_txt10.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt10.MaxLength = 1;
            this.Num_txt10.Name = "Num_txt10";
            this.Num_txt10.Size = new System.Drawing.Size(29, 25);
            this.Num_txt10.TabIndex = 11;
            this.Num_txt10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt10_KeyPress);
            // 
            // Lable3
            // 
            this.Lable3.AutoSize = true;
            this.Lable3.Location = new System.Drawing.Point(16, 111);
            this.Lable3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lable3.Name = "Lable3";
            this.Lable3.Size = new System.Drawing.Size(196, 15);
            this.Lable3.TabIndex = 12;
            this.Lable3.Text = "说明(具体用代码写,方便点)";
            // 
            // Ok_btn
            // 
            this.Ok_btn.Location = new System.Drawing.Point(65, 230);
            this.Ok_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Ok_btn.Name = "Ok_btn";
            this.Ok_btn.Size = new System.Drawing.Size(100, 29);
            this.Ok_btn.TabIndex = 13;
            this.Ok_btn.Text = "确定";
            this.Ok_btn.UseVisualStyleBackColor = true;
            this.Ok_btn.Click += new System.EventHandler(this.Ok_btn_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_btn.Location = new System.Drawing.Point(321, 230);
            this.Cancel_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(100, 29);
            this.Cancel_btn.TabIndex = 14;
            this.Cancel_btn.Text = "取消";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            // 
            // Num_txt11
            // 
            this.Num_txt11.Location = new System.Drawing.Point(453, 64);
            this.Num_txt11.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt11.MaxLength = 1;
            this.Num_txt11.Name = "Num_txt11";
            this.Num_txt11.Size = new System.Drawing.Size(29, 25);
            this.Num_txt11.TabIndex = 15;
            this.Num_txt11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt11_KeyPress);
            // 
            // Num_txt12
            // 
            this.Num_txt12.Location = new System.Drawing.Point(497, 64);
            this.Num_txt12.Margin = new System.Windows.Forms.Padding(4);
            this.Num_txt12.MaxLength = 1;
            this.Num_txt12.Name = "Num_txt12";
            this.Num_txt12.Size = new System.Drawing.Size(29, 25);
            this.Num_txt12.TabIndex = 16;
            this.Num_txt12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_txt12_KeyPress);
            // 
            // MoveByFtrFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 258);
            this.Controls.Add(this.Num_txt12);
            this.Controls.Add(this.Num_txt11);
            this.Controls.Add(this.Cancel_btn);
            this.Controls.Add(this.Ok_btn);
            this.Controls.Add(this.Lable3);
            this.Controls.Add(this.Num_txt10);
            this.Controls.Add(this.Num_txt9);
            this.Controls.Add(this.Num_txt8);
            this.Controls.Add(this.Num_txt7);
            this.Controls.Add(this.Num_txt6);
            this.Controls.Add(this.Num_txt5);
            this.Controls.Add(this.Num_txt4);
            this.Controls.Add(this.Num_txt3);
            this.Controls.Add(this.Num_txt2);
            this.Controls.Add(this.Num_txt1);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(555, 305);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(555, 305);
            this.Name = "MoveByFtrFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按号码数字特征移动号码";
            this.Load += new System.EventHandler(this.MoveByFtrFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Num_txt1;
        private System.Windows.Forms.TextBox Num_txt2;
        private System.Windows.Forms.TextBox Num_txt3;
        private System.Windows.Forms.TextBox Num_txt4;
        private System.Windows.Forms.TextBox Num_txt5;
        private System.Windows.Forms.TextBox Num_txt6;
        private System.Windows.Forms.TextBox Num_txt7;
        private System.Windows.Forms.TextBox Num_txt8;
        private System.Windows.Forms.TextBox Num_txt9;
        private System.Windows.Forms.TextBox Num_txt10;
        private System.Windows.Forms.Label Lable3;
        private System.Windows.Forms.Button Ok_btn;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.TextBox Num_txt11;
        private System.Windows.Forms.TextBox Num_txt12;
    }
}
