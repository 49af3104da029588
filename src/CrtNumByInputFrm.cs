/*
 * Asks for one number prefix of up to seven digits. The box lets in only digits and backspace, and
 * Enter acts as OK. OK stores the trimmed text in numHead and closes with DialogResult.OK, so the
 * caller can expand the prefix into numbers.
 */
using System;
using System.Windows.Forms;

namespace NumMagicCube
{
    /// <summary>
    /// 输入号段
    /// </summary>
    public partial class CrtNumByInputFrm : Form
    {
        /// <summary>
        /// 输入的号段
        /// </summary>
        public string numHead = "";

        public CrtNumByInputFrm()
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

        private void NumHead_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Ok_btn_Click(object sender, EventArgs e)
        {
            numHead = NumHead_txt.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
