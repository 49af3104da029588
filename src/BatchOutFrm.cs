/*
 * Asks how many numbers each exported batch holds, whether all batches are written at once, and
 * whether each number gets the country code. The batch box lets in only digits and backspace, and
 * Enter acts as OK. OK with an empty box says so and stays open; otherwise it stores the three
 * values and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace NumMagicCube
{
    /// <summary>
    /// 分批导出号码
    /// </summary>
    public partial class BatchOutFrm : Form
    {
        /// <summary>
        /// 每批号码数
        /// </summary>
        public int partNum = 0;
        /// <summary>
        /// 是否自动分批导出全部号码
        /// </summary>
        public bool autoSave = false;
        /// <summary>
        /// 写在每个号码前的国码, 不带国码时为空串
        /// </summary>
        public string cycode = "";

        public BatchOutFrm()
        {
            InitializeComponent();
        }

        //输入限制
        private void limitKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Ok_btn_Click(null, null);
            }
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (Char)8)
                e.Handled = true;
        }

        private void PartNum_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Ok_btn_Click(object sender, EventArgs e)
        {
            if (PartNum_txt.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入每批号码数!", "提示");
                return;
            }
            partNum = Convert.ToInt32(PartNum_txt.Text.Trim());
            autoSave = Auto_chk.Checked;
            cycode = Cycode_chk.Checked ? DataMoudle.cycode : "";
            DialogResult = DialogResult.OK;
        }
    }
}
