/*
 * Lets the user fix digits at chosen positions of a number and turns them into a regular
 * expression string. On load, the shared length DataMoudle.moblen decides how many of the twelve
 * one-character boxes stay visible. Every box sends its key presses through one filter that lets
 * in only digits and backspace and treats Enter as OK. Clicking OK builds the pattern, stores it
 * in the public field and sets DialogResult.OK, which closes the modal form so the caller can read
 * the field.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NumMagicCube
{
    public partial class MoveByFtrFrm : Form
    {
        /// <summary>
        /// Holds the built pattern. It is only assigned in Ok_btn_Click, so it stays null when the
        /// dialog is cancelled or closed any other way.
        /// </summary>
        public String pattern;

        public MoveByFtrFrm()
        {
            InitializeComponent();
        }

        private void MoveByFtrFrm_Load(object sender, EventArgs e)
        {
            Lable3.Text = "注:在需要设定位上设定号码数值,如某位不控制请保留为空\n" +
                          "如某位为空,这表示该位不作控制,可为任意值.\n";
            // For lengths 5 through 11, the boxes past position moblen are hidden; moblen 7, for
            // example, leaves boxes 1 to 7. Any other value, including the initial 0, leaves all
            // twelve boxes shown.
            if (DataMoudle.moblen == 5)
            {
                this.Num_txt6.Hide();
                this.Num_txt7.Hide();
                this.Num_txt8.Hide();
                this.Num_txt9.Hide();
                this.Num_txt10.Hide();
                this.Num_txt11.Hide();
                this.Num_txt12.Hide();
            }
            else if (DataMoudle.moblen == 6)
            {

                this.Num_txt7.Hide();
                this.Num_txt8.Hide();
                this.Num_txt9.Hide();
                this.Num_txt10.Hide();
                this.Num_txt11.Hide();
                this.Num_txt12.Hide();
            }
            else if (DataMoudle.moblen == 7)
            {

                this.Num_txt8.Hide();
                this.Num_txt9.Hide();
                this.Num_txt10.Hide();
                this.Num_txt11.Hide();
                this.Num_txt12.Hide();
            }
            else if (DataMoudle.moblen == 8)
            {

                this.Num_txt9.Hide();
                this.Num_txt10.Hide();
                this.Num_txt11.Hide();
                this.Num_txt12.Hide();
            }
            else if (DataMoudle.moblen == 9)
            {

                this.Num_txt10.Hide();
                this.Num_txt11.Hide();
                this.Num_txt12.Hide();
            }
            else if (DataMoudle.moblen == 10)
            {
                this.Num_txt11.Hide();
                this.Num_txt12.Hide();
            }
            else if (DataMoudle.moblen == 11)
            {
                this.Num_txt12.Hide();
            }
        }

        private void Ok_btn_Click(object sender, EventArgs e)
        {
            // The order matters: a box's index plus one is the digit position that is compared
            // with moblen below.
            String[] strs = new String[] { Num_txt1.Text, Num_txt2.Text, Num_txt3.Text, Num_txt4.Text, Num_txt5.Text, 
                                         Num_txt6.Text, Num_txt7.Text, Num_txt8.Text, Num_txt9.Text, Num_txt10.Text, 
                                        Num_txt11.Text,Num_txt12.Text};
            StringBuilder sb = new StringBuilder();
            sb.Append("^");
            int i = 0;
            foreach (String s in strs)
            {
                ++i;
                // A box holding a digit adds that literal digit. An empty box within the first
                // moblen positions adds the wildcard [0-9], and empty boxes beyond moblen add
                // nothing. Example with moblen 5 and boxes '1','','3','','': the result is
                // ^1[0-9]3[0-9][0-9]. No $ is appended, so the pattern fixes only the leading
                // positions.
                if (s.Length != 0 && s[0] >= '0' && s[0] <= '9')
                {
                    sb.Append(s);
                }
                else if (i <= DataMoudle.moblen)
                {
                    sb.Append("[0-9]");
                }
            }
            this.pattern = sb.ToString();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Shared by all twelve boxes. Enter runs the OK logic directly. Any key other than a digit
        /// or backspace (char 8) is marked handled so it never reaches the box, and this also keeps
        /// the Enter character out of the box.
        /// </summary>
        private void limitKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Ok_btn_Click(null, null);
            }
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void Num_txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt3_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt4_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt5_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt6_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt7_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt8_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt9_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt10_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt11_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }

        private void Num_txt12_KeyPress(object sender, KeyPressEventArgs e)
        {
            limitKeyPress(e);
        }


    }
}
