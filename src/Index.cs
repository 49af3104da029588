/*
 * The start dialog that chooses the country whose numbers are worked on. On load it lists the
 * countries of Addr_Data\country.txt beside the program, one a line as
 * name$code$moblen$maxlen$ktstr$pre2. OK sets those six DataMoudle fields from the chosen line,
 * stores pre2 in the settings file, which initSetting reads back later, and closes with OK so that
 * Program starts MainForm. Cancel or closing the window ends the program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NumMagicCube
{
    /// <summary>
    /// 选择国家
    /// </summary>
    public partial class Index : Form
    {
        /// <summary>
        /// The fields of each listed country, in list order.
        /// </summary>
        private List<string[]> countries = new List<string[]>();

        public Index()
        {
            InitializeComponent();
        }

        private void Index_Load(object sender, EventArgs e)
        {
            string fileName = Application.StartupPath + "\\" + DataMoudle.regionDataDir + "country.txt";
            if (!File.Exists(fileName))
            {
                MessageBox.Show("国家数据文件没找到!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string[] fields = line.Split('$');
                if (fields.Length >= 6)
                {
                    countries.Add(fields);
                    Country_list.Items.Add(fields[0]);
                }
            }
        }

        private void Ok_btn_Click(object sender, EventArgs e)
        {
            if (Country_list.SelectedIndex < 0)
            {
                MessageBox.Show("请选择国家!", "提示");
                return;
            }
            string[] country = countries[Country_list.SelectedIndex];
            DataMoudle.cyname = country[0];
            DataMoudle.cycode = country[1];
            DataMoudle.moblen = Convert.ToInt32(country[2]);
            DataMoudle.maxlen = Convert.ToInt32(country[3]);
            DataMoudle.ktstr = country[4];
            DataMoudle.pre2 = country[5];
            DataMoudle.writeSetting(DataMoudle.NumTagSection, "pre2", DataMoudle.pre2);
            this.DialogResult = DialogResult.OK;
        }
    }
}
