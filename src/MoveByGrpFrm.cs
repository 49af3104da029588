/*
 * Builds regular-expression strings from up to three optional digit conditions for moving matching
 * numbers. The checkbox handlers enable only the inputs of checked conditions. The key handlers
 * accept only digits and backspace, and Enter acts as OK. Ok_btn_Click turns each checked
 * condition into one pattern, in a fixed order, and stores them in patterns with DialogResult OK.
 * Any invalid input shows a message and returns, leaving patterns unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace NumMagicCube
{
    /// <summary>
    /// 按组合特征移动号码
    /// </summary>
    public partial class MoveByGrpFrm : Form
    {
        /// <summary>
        /// 生成的选择的正则表达式
        /// </summary>
        public string[] patterns = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public MoveByGrpFrm()
        {
            InitializeComponent();
        }
        //输入限制
        private void limitKeyPress(KeyPressEventArgs e)
        {
            // Enter (char 13) runs the OK logic; the null arguments are never read. Since 13 is
            // not a digit, the check below also marks the key handled.
            if (e.KeyChar == '\r')
            {
                Ok_btn_Click(null, null);
            }
            // Char 8 is backspace. KeyPress only filters typed keys, so Ok_btn_Click checks the
            // text again.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (Char)8)
                e.Handled = true;
        }
        //包括特定字符串的输链接
        private void IncStr_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }
        //包括连续号段的字符串输入
        private void IncSrNum_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }
        //包括特定字符串的按钮状态改变后
        private void IncStr_chk_CheckedChanged(object sender, EventArgs e)
        {
            IncStr_txt.Enabled = IncStr_chk.Checked;
        }
        //至少含有连续的确定长度的号码checkbox状态发生改变
        private void SrsNum_chk_CheckedChanged(object sender, EventArgs e)
        {
            SrsNum_cmb.Enabled = SrsNum_chk.Checked;
        }
        //至少包含多少个某位数checkbox状态发生改变
        private void IncSrNum_chk_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox enables both the count combo and the digit box, since this condition
            // needs both.
            IncSrNum_txt.Enabled = IncSrNum_cmb.Enabled = IncSrNum_chk.Checked;
        }

        private void Ok_btn_Click(object sender, EventArgs e)
        {
            // Patterns are collected in this order: substring, run of one repeated digit, then
            // repeated chosen digit.
            List<string> regexStrs = new List<string>();
            if (IncStr_chk.Checked)
            {
                // The whole trimmed text must be digits. On failure the method returns before
                // later conditions are read.
                Regex regex1 = new Regex("^[0-9]+$");
                if (IncStr_txt.Text.Length != 0 && regex1.IsMatch(IncStr_txt.Text.Trim()))
                {
                    // Digits have no special meaning in a regex, so this pattern matches the text
                    // literally as a substring.
                    regexStrs.Add(IncStr_txt.Text.Trim());
                }
                else
                {
                    MessageBox.Show("匹配的字符串必须为数字!", "提示");
                    return;
                }
            }
            if (SrsNum_chk.Checked)
            {
                StringBuilder stb = new StringBuilder();
                // With a length of 3, the builder produces "(0{3}|1{3}|...|9{3})". This matches
                // any number containing three identical consecutive digits, such as "13335".
                int lens;
                if (!int.TryParse(SrsNum_cmb.Text, out lens))
                {
                    MessageBox.Show("连续号码长度必须为数字!", "提示");
                    return;
                }
                stb.Append("(");
                for (int i = 0; i <= 9; i++)
                {
                    stb.Append(i);
                    stb.Append("{");
                    stb.Append(lens);
                    stb.Append("}");
                    // The alternatives are joined by "|" with none after 9, so the group stays
                    // well formed.
                    if (i < 9)
                        stb.Append("|");
                }
                stb.Append(")");
                regexStrs.Add(stb.ToString());
            }
            if (IncSrNum_chk.Checked)
            {
                StringBuilder stb = new StringBuilder();
                int lens;
                if (!int.TryParse(IncSrNum_cmb.Text, out lens))
                {
                    MessageBox.Show("个数必须为数字!", "提示");
                    return;
                }
                int singleNum = 0;
                // The box allows only one character, so this takes a single digit 0 to 9.
                if (IncSrNum_txt.Text.Length > 0 && IncSrNum_txt.Text[0] >= '0' && IncSrNum_txt.Text[0] <= '9')
                {
                    singleNum = Convert.ToInt32(IncSrNum_txt.Text);
                }
                else
                {
                    MessageBox.Show("文本框必须输入数字!", "提示");
                    return;
                }
                // Digit 8 with a count of 3 gives "(8.*){3}". This matches three copies anywhere,
                // scattered as in "80808" as well as a run as in "888".
                stb.Append("(");
                stb.Append(singleNum);
                stb.Append(".*){");
                stb.Append(lens);
                stb.Append("}");
                regexStrs.Add(stb.ToString());
            }
            //如果大于0
            if (regexStrs.Count > 0)
            {
                //重新分配数组
                patterns = new string[regexStrs.Count];
                // Each successful confirm replaces patterns with a new array.
                for (int i = 0; i < regexStrs.Count; i++)
                {
                    patterns[i] = regexStrs[i];
                }
                //设置为确认
                DialogResult = DialogResult.OK;
            }
            else
            {
                // With no condition checked, nothing is stored and the dialog stays open.
                MessageBox.Show("最少选择一个条件!", "提示");
            }
        }

        private void MoveByGrpFrm_Load(object sender, EventArgs e)
        {

        }
    }
}
