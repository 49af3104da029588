/*
 * Lets the user choose one number type, such as numbers ending in AAA or AABB, and hands its
 * regular expression to the caller. OK with a type chosen stores the pattern and closes with
 * DialogResult.OK; with none chosen it says so and the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace NumMagicCube
{
    /// <summary>
    /// 按号码类型移动号码
    /// </summary>
    public partial class MoveByTypFrm : Form
    {
        /// <summary>
        /// The regular expression of each type, in the order of Type_list's items.
        /// </summary>
        private static readonly string[] typePatterns = new string[] {
            @"(\d)\1\1$",
            @"(\d)\1(\d)\2$",
            @"(\d)(\d)\1\2$",
            @"(012|123|234|345|456|567|678|789)$",
            @"(\d)\1{3}" };

        /// <summary>
        /// 选择的号码类型的正则表达式
        /// </summary>
        public string pattern;

        public MoveByTypFrm()
        {
            InitializeComponent();
        }

        private void Ok_btn_Click(object sender, EventArgs e)
        {
            if (Type_list.SelectedIndex < 0)
            {
                MessageBox.Show("请选择号码类型!", "提示");
                return;
            }
            pattern = typePatterns[Type_list.SelectedIndex];
            DialogResult = DialogResult.OK;
        }
    }
}
