namespace NumMagicCube
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label2 = new System.Windows.Forms.Label();
            this.T2ObyNum_btn = new System.Windows.Forms.Button();
            this.O2TbyNum_btn = new System.Windows.Forms.Button();
            this.T2ObyFeatr_btn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.O2TbyAll_btn = new System.Windows.Forms.Button();
            this.O2TbyType_btn = new System.Windows.Forms.Button();
            this.O2TbyFeatr_btn = new System.Windows.Forms.Button();
            this.T2ObyType_btn = new System.Windows.Forms.Button();
            this.T2ObyAll_btn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Target_list = new System.Windows.Forms.ListBox();
            this.OutAll_btn = new System.Windows.Forms.Button();
            this.BatchOut_btn = new System.Windows.Forms.Button();
            this.Count_lbl2 = new System.Windows.Forms.Label();
            this.OutbyCycode_btn = new System.Windows.Forms.Button();
            this.ClrAll_btn2 = new System.Windows.Forms.Button();
            this.ClrRpt_btn2 = new System.Windows.Forms.Button();
            this.Nsort_btn = new System.Windows.Forms.Button();
            this.Sort_btn2 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Exit_btn = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.adv_1 = new System.Windows.Forms.Button();
            this.adv_3 = new System.Windows.Forms.Button();
            this.adv_2 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Filtering_btn = new System.Windows.Forms.Button();
            this.Count_lbl1 = new System.Windows.Forms.Label();
            this.Original_list = new System.Windows.Forms.ListBox();
            this.InNum_btn = new System.Windows.Forms.Button();
            this.ImprtNum_btn = new System.Windows.Forms.Button();
            this.ClrAll_btn = new System.Windows.Forms.Button();
            this.ImprtFile_btn = new System.Windows.Forms.Button();
            this.ClrNnum_btn = new System.Windows.Forms.Button();
            this.Sort_btn = new System.Windows.Forms.Button();
            this.ClrRpt_btn = new System.Windows.Forms.Button();
            this.adv_4 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 334);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "按号码值";
            // 
            // T2ObyNum_btn
            // 
            this.T2ObyNum_btn.Location = new System.Drawing.Point(116, 325);
            this.T2ObyNum_btn.Margin = new System.Windows.Forms.Padding(4);
            this.T2ObyNum_btn.Name = "T2ObyNum_btn";
            this.T2ObyNum_btn.Size = new System.Drawing.Size(40, 30);
            this.T2ObyNum_btn.TabIndex = 11;
            this.T2ObyNum_btn.Text = "↑";
            this.T2ObyNum_btn.UseVisualStyleBackColor = true;
            this.T2ObyNum_btn.Click += new System.EventHandler(this.T2ObyNum_btn_Click);
            // 
            // O2TbyNum_btn
            // 
            this.O2TbyNum_btn.Location = new System.Drawing.Point(174, 325);
            this.O2TbyNum_btn.Margin = new System.Windows.Forms.Padding(4);
            this.O2TbyNum_btn.Name = "O2TbyNum_btn";
            this.O2TbyNum_btn.Size = new System.Drawing.Size(40, 30);
            this.O2TbyNum_btn.TabIndex = 12;
            this.O2TbyNum_btn.Text = "↓";
            this.O2TbyNum_btn.UseVisualStyleBackColor = true;
            this.O2TbyNum_btn.Click += new System.EventHandler(this.O2TbyNum_btn_Click);
            // 
            // T2ObyFeatr_btn
            // 
            this.T2ObyFeatr_btn.Location = new System.Drawing.Point(434, 325);
            this.T2ObyFeatr_btn.Margin = new System.Windows.Forms.Padding(4);
            this.T2ObyFeatr_btn.Name = "T2ObyFeatr_btn";
            this.T2ObyFeatr_btn.Size = new System.Drawing.Size(40, 30);
            this.T2ObyFeatr_btn.TabIndex = 13;
            this.T2ObyFeatr_btn.Text = "↑";
            this.T2ObyFeatr_btn.UseVisualStyleBackColor = true;
            this.T2ObyFeatr_btn.Click += new System.EventHandler(this.T2ObyFeatr_btn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(328, 334);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 15);
            this.label3.TabIndex = 14;
            this.label3.Text = "按组合特征";
            // 
            // O2TbyAll_btn
            // 
            this.O2TbyAll_btn.Location = new System.Drawing.Point(1116, 325);
            this.O2TbyAll_btn.Margin = new System.Windows.Forms.Padding(4);
            this.O2TbyAll_btn.Name = "O2TbyAll_btn";
            this.O2TbyAll_btn.Size = new System.Drawing.Size(40, 30);
            this.O2TbyAll_btn.TabIndex = 15;
            this.O2TbyAll_btn.Text = "↓";
            this.O2TbyAll_btn.UseVisualStyleBackColor = true;
            this.O2TbyAll_btn.Click += new System.EventHandler(this.O2TbyAll_btn_Click);
            // 
            // O2TbyType_btn
            // 
            this.O2TbyType_btn.Location = new System.Drawing.Point(813, 325);
            this.O2TbyType_btn.Margin = new System.Windows.Forms.Padding(4);
            this.O2TbyType_btn.Name = "O2TbyType_btn";
            this.O2TbyType_btn.Size = new System.Drawing.Size(40, 30);
            this.O2TbyType_btn.TabIndex = 16;
            this.O2TbyType_btn.Text = "↓";
            this.O2TbyType_btn.UseVisualStyleBackColor = true;
            this.O2TbyType_btn.Click += new System.EventHandler(this.O2TbyType_btn_Click);
            // 
            // O2TbyFeatr_btn
            // 
            this.O2TbyFeatr_btn.Location = new System.Drawing.Point(495, 326);
            this.O2TbyFeatr_btn.Margin = new System.Windows.Forms.Padding(4);
            this.O2TbyFeatr_btn.Name = "O2TbyFeatr_btn";
            this.O2TbyFeatr_btn.Size = new System.Drawing.Size(40, 30);
            this.O2TbyFeatr_btn.TabIndex = 17;
            this.O2TbyFeatr_btn.Text = "↓";
            this.O2TbyFeatr_btn.UseVisualStyleBackColor = true;
            this.O2TbyFeatr_btn.Click += new System.EventHandler(this.O2TbyFeatr_btn_Click);
            // 
            // T2ObyType_btn
            // 
            this.T2ObyType_btn.Location = new System.Drawing.Point(752, 326);
            this.T2ObyType_btn.Margin = new System.Windows.Forms.Padding(4);
            this.T2ObyType_btn.Name = "T2ObyType_btn";
            this.T2ObyType_btn.Size = new System.Drawing.Size(40, 30);
            this.T2ObyType_btn.TabIndex = 18;
            this.T2ObyType_btn.Text = "↑";
            this.T2ObyType_btn.UseVisualStyleBackColor = true;
            this.T2ObyType_btn.Click += new System.EventHandler(this.T2ObyType_btn_Click);
            // 
            // T2ObyAll_btn
            // 
            this.T2ObyAll_btn.Location = new System.Drawing.Point(1051, 325);
            this.T2ObyAll_btn.Margin = new System.Windows.Forms.Padding(4);
            this.T2ObyAll_btn.Name = "T2ObyAll_btn";
            this.T2ObyAll_btn.Size = new System.Drawing.Size(40, 30);
            this.T2ObyAll_btn.TabIndex = 19;
            this.T2ObyAll_btn.Text = "↑";
            this.T2ObyAll_btn.UseVisualStyleBackColor = true;
            this.T2ObyAll_btn.Click += new System.EventHandler(this.T2ObyAll_btn_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(662, 334);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 15);
            this.label8.TabIndex = 24;
            this.label8.Text = "按号码类型";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(972, 333);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 15);
            this.label9.TabIndex = 25;
            this.label9.Text = "全部号码";
            // 
            // Target_list
            // 
            this.Target_list.FormattingEnabled = true;
            this.Target_list.ItemHeight = 15;
            this.Target_list.Location = new System.Drawing.Point(17, 59);
            this.Target_list.Margin = new System.Windows.Forms.Padding(4);
            this.Target_list.MultiColumn = true;
            this.Target_list.Name = "Target_list";
            this.Target_list.Size = new System.Drawing.Size(1187, 139);
            this.Target_list.TabIndex = 12;
            // 
            // OutAll_btn
            // 
            this.OutAll_btn.Location = new System.Drawing.Point(1022, 259);
            this.OutAll_btn.Margin = new System.Windows.Forms.Padding(4);
            this.OutAll_btn.Name = "OutAll_btn";
            this.OutAll_btn.Size = new System.Drawing.Size(179, 37);
            this.OutAll_btn.TabIndex = 11;
            this.OutAll_btn.Text = "直接导出所有号码";
            this.OutAll_btn.UseVisualStyleBackColor = true;
            this.OutAll_btn.Click += new System.EventHandler(this.OutAll_btn_Click);
            // 
            // BatchOut_btn
            // 
            this.BatchOut_btn.Location = new System.Drawing.Point(606, 259);
            this.BatchOut_btn.Margin = new System.Windows.Forms.Padding(4);
            this.BatchOut_btn.Name = "BatchOut_btn";
            this.BatchOut_btn.Size = new System.Drawing.Size(162, 37);
            this.BatchOut_btn.TabIndex = 10;
            this.BatchOut_btn.Text = "分批导出号码";
            this.BatchOut_btn.UseVisualStyleBackColor = true;
            this.BatchOut_btn.Click += new System.EventHandler(this.BatchOut_btn_Click);
            // 
            // Count_lbl2
            // 
            this.Count_lbl2.AutoSize = true;
            this.Count_lbl2.Font = new System.Drawing.Font("宋体", 10F);
            this.Count_lbl2.ForeColor = System.Drawing.Color.Red;
            this.Count_lbl2.Location = new System.Drawing.Point(17, 220);
            this.Count_lbl2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Count_lbl2.Name = "Count_lbl2";
            this.Count_lbl2.Size = new System.Drawing.Size(255, 17);
            this.Count_lbl2.TabIndex = 9;
            this.Count_lbl2.Text = "当前目标号码框内有0个手机号码";
            // 
            // OutbyCycode_btn
            // 
            this.OutbyCycode_btn.Location = new System.Drawing.Point(802, 259);
            this.OutbyCycode_btn.Margin = new System.Windows.Forms.Padding(4);
            this.OutbyCycode_btn.Name = "OutbyCycode_btn";
            this.OutbyCycode_btn.Size = new System.Drawing.Size(186, 37);
            this.OutbyCycode_btn.TabIndex = 7;
            this.OutbyCycode_btn.Text = "带国码导出所有号码";
            this.OutbyCycode_btn.UseVisualStyleBackColor = true;
            this.OutbyCycode_btn.Click += new System.EventHandler(this.OutbyCycode_btn_Click);
            // 
            // ClrAll_btn2
            // 
            this.ClrAll_btn2.Location = new System.Drawing.Point(458, 259);
            this.ClrAll_btn2.Margin = new System.Windows.Forms.Padding(4);
            this.ClrAll_btn2.Name = "ClrAll_btn2";
            this.ClrAll_btn2.Size = new System.Drawing.Size(110, 37);
            this.ClrAll_btn2.TabIndex = 5;
            this.ClrAll_btn2.Text = "清空号码";
            this.ClrAll_btn2.UseVisualStyleBackColor = true;
            this.ClrAll_btn2.Click += new System.EventHandler(this.ClrAll_btn2_Click);
            // 
            // ClrRpt_btn2
            // 
            this.ClrRpt_btn2.Location = new System.Drawing.Point(310, 259);
            this.ClrRpt_btn2.Margin = new System.Windows.Forms.Padding(4);
            this.ClrRpt_btn2.Name = "ClrRpt_btn2";
            this.ClrRpt_btn2.Size = new System.Drawing.Size(110, 37);
            this.ClrRpt_btn2.TabIndex = 4;
            this.ClrRpt_btn2.Text = "清除重号";
            this.ClrRpt_btn2.UseVisualStyleBackColor = true;
            this.ClrRpt_btn2.Click += new System.EventHandler(this.ClrRpt_btn2_Click);
            // 
            // Nsort_btn
            // 
            this.Nsort_btn.Location = new System.Drawing.Point(164, 259);
            this.Nsort_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Nsort_btn.Name = "Nsort_btn";
            this.Nsort_btn.Size = new System.Drawing.Size(110, 37);
            this.Nsort_btn.TabIndex = 2;
            this.Nsort_btn.Text = "号码乱序";
            this.Nsort_btn.UseVisualStyleBackColor = true;
            this.Nsort_btn.Click += new System.EventHandler(this.Nsort_btn_Click);
            // 
            // Sort_btn2
            // 
            this.Sort_btn2.Location = new System.Drawing.Point(17, 259);
            this.Sort_btn2.Margin = new System.Windows.Forms.Padding(4);
            this.Sort_btn2.Name = "Sort_btn2";
            this.Sort_btn2.Size = new System.Drawing.Size(110, 37);
            this.Sort_btn2.TabIndex = 1;
            this.Sort_btn2.Text = "号码排序";
            this.Sort_btn2.UseVisualStyleBackColor = true;
            this.Sort_btn2.Click += new System.EventHandler(this.Sort_btn2_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.White;
            this.progressBar1.Location = new System.Drawing.Point(19, 791);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1038, 37);
            this.progressBar1.TabIndex = 26;
            // 
            // Exit_btn
            // 
            this.Exit_btn.Location = new System.Drawing.Point(1121, 791);
            this.Exit_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.Size = new System.Drawing.Size(106, 37);
            this.Exit_btn.TabIndex = 27;
            this.Exit_btn.Text = "退出";
            this.Exit_btn.UseVisualStyleBackColor = true;
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "(*.txt)|*.txt";
            this.openFileDialog1.Multiselect = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "(*.txt)|*.txt";
            // 
            // adv_1
            // 
            this.adv_1.BackColor = System.Drawing.Color.White;
            this.adv_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.adv_1.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.adv_1.ForeColor = System.Drawing.Color.White;
            this.adv_1.Location = new System.Drawing.Point(19, 13);
            this.adv_1.Margin = new System.Windows.Forms.Padding(0);
            this.adv_1.Name = "adv_1";
            this.adv_1.Size = new System.Drawing.Size(165, 65);
            this.adv_1.TabIndex = 28;
            this.adv_1.UseVisualStyleBackColor = false;
            this.adv_1.Click += new System.EventHandler(this.adv_1_Click);
            // 
            // adv_3
            // 
            this.adv_3.BackColor = System.Drawing.Color.White;
            this.adv_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.adv_3.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.adv_3.ForeColor = System.Drawing.Color.White;
            this.adv_3.Location = new System.Drawing.Point(433, 13);
            this.adv_3.Name = "adv_3";
            this.adv_3.Size = new System.Drawing.Size(165, 65);
            this.adv_3.TabIndex = 30;
            this.adv_3.UseVisualStyleBackColor = false;
            this.adv_3.Click += new System.EventHandler(this.adv_3_Click);
            // 
            // adv_2
            // 
            this.adv_2.BackColor = System.Drawing.Color.White;
            this.adv_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.adv_2.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.adv_2.ForeColor = System.Drawing.Color.White;
            this.adv_2.Location = new System.Drawing.Point(227, 13);
            this.adv_2.Name = "adv_2";
            this.adv_2.Size = new System.Drawing.Size(165, 65);
            this.adv_2.TabIndex = 31;
            this.adv_2.UseVisualStyleBackColor = false;
            this.adv_2.Click += new System.EventHandler(this.adv_2_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.Target_list);
            this.panel3.Controls.Add(this.OutAll_btn);
            this.panel3.Controls.Add(this.Sort_btn2);
            this.panel3.Controls.Add(this.BatchOut_btn);
            this.panel3.Controls.Add(this.Nsort_btn);
            this.panel3.Controls.Add(this.Count_lbl2);
            this.panel3.Controls.Add(this.ClrRpt_btn2);
            this.panel3.Controls.Add(this.OutbyCycode_btn);
            this.panel3.Controls.Add(this.ClrAll_btn2);
            this.panel3.Location = new System.Drawing.Point(0, 369);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1222, 315);
            this.panel3.TabIndex = 10;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightGray;
            this.panel4.Location = new System.Drawing.Point(16, 41);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1188, 3);
            this.panel4.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 11F);
            this.label4.Location = new System.Drawing.Point(13, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 19);
            this.label4.TabIndex = 22;
            this.label4.Text = "目标号码";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.O2TbyFeatr_btn);
            this.panel1.Controls.Add(this.O2TbyNum_btn);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.T2ObyNum_btn);
            this.panel1.Controls.Add(this.O2TbyAll_btn);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.O2TbyType_btn);
            this.panel1.Controls.Add(this.T2ObyFeatr_btn);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.T2ObyType_btn);
            this.panel1.Controls.Add(this.T2ObyAll_btn);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Location = new System.Drawing.Point(19, 93);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1222, 680);
            this.panel1.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.panel2);
            this.panel10.Controls.Add(this.label1);
            this.panel10.Controls.Add(this.Filtering_btn);
            this.panel10.Controls.Add(this.Count_lbl1);
            this.panel10.Controls.Add(this.Original_list);
            this.panel10.Controls.Add(this.InNum_btn);
            this.panel10.Controls.Add(this.ImprtNum_btn);
            this.panel10.Controls.Add(this.ClrAll_btn);
            this.panel10.Controls.Add(this.ImprtFile_btn);
            this.panel10.Controls.Add(this.ClrNnum_btn);
            this.panel10.Controls.Add(this.Sort_btn);
            this.panel10.Controls.Add(this.ClrRpt_btn);
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1222, 310);
            this.panel10.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Location = new System.Drawing.Point(13, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1188, 3);
            this.panel2.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F);
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 19);
            this.label1.TabIndex = 21;
            this.label1.Text = "原始号码";
            // 
            // Filtering_btn
            // 
            this.Filtering_btn.Location = new System.Drawing.Point(935, 61);
            this.Filtering_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Filtering_btn.Name = "Filtering_btn";
            this.Filtering_btn.Size = new System.Drawing.Size(120, 37);
            this.Filtering_btn.TabIndex = 20;
            this.Filtering_btn.Text = "过滤号码";
            this.Filtering_btn.UseVisualStyleBackColor = true;
            this.Filtering_btn.Click += new System.EventHandler(this.Filtering_btn_Click);
            // 
            // Count_lbl1
            // 
            this.Count_lbl1.AutoSize = true;
            this.Count_lbl1.Font = new System.Drawing.Font("宋体", 10F);
            this.Count_lbl1.ForeColor = System.Drawing.Color.Red;
            this.Count_lbl1.Location = new System.Drawing.Point(17, 275);
            this.Count_lbl1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Count_lbl1.Name = "Count_lbl1";
            this.Count_lbl1.Size = new System.Drawing.Size(255, 17);
            this.Count_lbl1.TabIndex = 9;
            this.Count_lbl1.Text = "当前原始号码框内有0个手机号码";
            // 
            // Original_list
            // 
            this.Original_list.FormattingEnabled = true;
            this.Original_list.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Original_list.ItemHeight = 15;
            this.Original_list.Location = new System.Drawing.Point(17, 113);
            this.Original_list.Margin = new System.Windows.Forms.Padding(4);
            this.Original_list.MultiColumn = true;
            this.Original_list.Name = "Original_list";
            this.Original_list.Size = new System.Drawing.Size(1187, 139);
            this.Original_list.TabIndex = 10;
            // 
            // InNum_btn
            // 
            this.InNum_btn.Location = new System.Drawing.Point(17, 61);
            this.InNum_btn.Margin = new System.Windows.Forms.Padding(4);
            this.InNum_btn.Name = "InNum_btn";
            this.InNum_btn.Size = new System.Drawing.Size(120, 37);
            this.InNum_btn.TabIndex = 1;
            this.InNum_btn.Text = "输入号段";
            this.InNum_btn.UseVisualStyleBackColor = true;
            this.InNum_btn.Click += new System.EventHandler(this.InNum_btn_Click);
            // 
            // ImprtNum_btn
            // 
            this.ImprtNum_btn.Location = new System.Drawing.Point(167, 61);
            this.ImprtNum_btn.Margin = new System.Windows.Forms.Padding(4);
            this.ImprtNum_btn.Name = "ImprtNum_btn";
            this.ImprtNum_btn.Size = new System.Drawing.Size(120, 37);
            this.ImprtNum_btn.TabIndex = 2;
            this.ImprtNum_btn.Text = "导入号段";
            this.ImprtNum_btn.UseVisualStyleBackColor = true;
            this.ImprtNum_btn.Click += new System.EventHandler(this.ImprtNum_btn_Click);
            // 
            // ClrAll_btn
            // 
            this.ClrAll_btn.Location = new System.Drawing.Point(1082, 61);
            this.ClrAll_btn.Margin = new System.Windows.Forms.Padding(4);
            this.ClrAll_btn.Name = "ClrAll_btn";
            this.ClrAll_btn.Size = new System.Drawing.Size(120, 37);
            this.ClrAll_btn.TabIndex = 7;
            this.ClrAll_btn.Text = "号码清空";
            this.ClrAll_btn.UseVisualStyleBackColor = true;
            this.ClrAll_btn.Click += new System.EventHandler(this.ClrAll_btn_Click);
            // 
            // ImprtFile_btn
            // 
            this.ImprtFile_btn.Location = new System.Drawing.Point(315, 61);
            this.ImprtFile_btn.Margin = new System.Windows.Forms.Padding(4);
            this.ImprtFile_btn.Name = "ImprtFile_btn";
            this.ImprtFile_btn.Size = new System.Drawing.Size(120, 37);
            this.ImprtFile_btn.TabIndex = 3;
            this.ImprtFile_btn.Text = "导入文件";
            this.ImprtFile_btn.UseVisualStyleBackColor = true;
            this.ImprtFile_btn.Click += new System.EventHandler(this.ImprtFile_btn_Click);
            // 
            // ClrNnum_btn
            // 
            this.ClrNnum_btn.Location = new System.Drawing.Point(768, 61);
            this.ClrNnum_btn.Margin = new System.Windows.Forms.Padding(4);
            this.ClrNnum_btn.Name = "ClrNnum_btn";
            this.ClrNnum_btn.Size = new System.Drawing.Size(141, 37);
            this.ClrNnum_btn.TabIndex = 6;
            this.ClrNnum_btn.Text = "清除错误号码";
            this.ClrNnum_btn.UseVisualStyleBackColor = true;
            this.ClrNnum_btn.Click += new System.EventHandler(this.ClrNnum_btn_Click);
            // 
            // Sort_btn
            // 
            this.Sort_btn.Location = new System.Drawing.Point(466, 61);
            this.Sort_btn.Margin = new System.Windows.Forms.Padding(4);
            this.Sort_btn.Name = "Sort_btn";
            this.Sort_btn.Size = new System.Drawing.Size(120, 37);
            this.Sort_btn.TabIndex = 4;
            this.Sort_btn.Text = "号码排序";
            this.Sort_btn.UseVisualStyleBackColor = true;
            this.Sort_btn.Click += new System.EventHandler(this.Sort_btn_Click);
            // 
            // ClrRpt_btn
            // 
            this.ClrRpt_btn.Location = new System.Drawing.Point(617, 61);
            this.ClrRpt_btn.Margin = new System.Windows.Forms.Padding(4);
            this.ClrRpt_btn.Name = "ClrRpt_btn";
            this.ClrRpt_btn.Size = new System.Drawing.Size(120, 37);
            this.ClrRpt_btn.TabIndex = 5;
            this.ClrRpt_btn.Text = "清除重号";
            this.ClrRpt_btn.UseVisualStyleBackColor = true;
            this.ClrRpt_btn.Click += new System.EventHandler(this.ClrRpt_btn_Click);
            // 
            // adv_4
            // 
            this.adv_4.BackColor = System.Drawing.Color.White;
            this.adv_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.adv_4.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.adv_4.ForeColor = System.Drawing.Color.White;
            this.adv_4.Location = new System.Drawing.Point(636, 13);
            this.adv_4.Name = "adv_4";
            this.adv_4.Size = new System.Drawing.Size(165, 65);
            this.adv_4.TabIndex = 32;
            this.adv_4.UseVisualStyleBackColor = false;
            this.adv_4.Click += new System.EventHandler(this.adv_4_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(1041, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 65);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 33;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1262, 848);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.adv_4);
            this.Controls.Add(this.adv_3);
            this.Controls.Add(this.adv_2);
            this.Controls.Add(this.adv_1);
            this.Controls.Add(this.Exit_btn);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1280, 895);
            this.MinimumSize = new System.Drawing.Size(1280, 895);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sydatec";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button T2ObyNum_btn;
        private System.Windows.Forms.Button O2TbyNum_btn;
        private System.Windows.Forms.Button T2ObyFeatr_btn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button O2TbyAll_btn;
        private System.Windows.Forms.Button O2TbyType_btn;
        private System.Windows.Forms.Button O2TbyFeatr_btn;
        private System.Windows.Forms.Button T2ObyType_btn;
        private System.Windows.Forms.Button T2ObyAll_btn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Count_lbl2;
        private System.Windows.Forms.Button OutbyCycode_btn;
        private System.Windows.Forms.Button ClrAll_btn2;
        private System.Windows.Forms.Button ClrRpt_btn2;
        private System.Windows.Forms.Button Nsort_btn;
        private System.Windows.Forms.Button Sort_btn2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button Exit_btn;
        private System.Windows.Forms.Button OutAll_btn;
        private System.Windows.Forms.Button BatchOut_btn;
        private System.Windows.Forms.ListBox Target_list;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button adv_1;
        private System.Windows.Forms.Button adv_3;
        private System.Windows.Forms.Button adv_2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Filtering_btn;
        private System.Windows.Forms.Label Count_lbl1;
        private System.Windows.Forms.ListBox Original_list;
        private System.Windows.Forms.Button InNum_btn;
        private System.Windows.Forms.Button ImprtNum_btn;
        private System.Windows.Forms.Button ClrAll_btn;
        private System.Windows.Forms.Button ImprtFile_btn;
        private System.Windows.Forms.Button ClrNnum_btn;
        private System.Windows.Forms.Button Sort_btn;
        private System.Windows.Forms.Button ClrRpt_btn;
        private System.Windows.Forms.Button adv_4;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
