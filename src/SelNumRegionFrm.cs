/*
 * Lets the user pick phone-number prefixes by province and city, returning the chosen ones as
 * integers. On load, the tree is built from DataMoudle.prvcCityData: one node per province, with
 * city children split from a '#'-separated string. Selecting a city lists the prefixes of every
 * DataMoudle.regionData key whose text contains the city name. Selecting a province toggles its
 * expansion, so only one province is open at a time. Insert turns the selected list items into
 * numHeads and closes with OK, so numHeads is only filled when the dialog result is OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace NumMagicCube
{
    /// <summary>
    /// 区域选择的号段类
    /// </summary>
    public partial class SelNumRegionFrm : Form
    {
        /// <summary>
        /// The province node expanded most recently. It is collapsed when another province opens,
        /// which keeps at most one province open.
        /// </summary>
        private TreeNode lastNode = null;
        /// <summary>
        /// 选择的号段
        /// </summary>
        public int[] numHeads = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public SelNumRegionFrm()
        {
            InitializeComponent();
        }

        //窗体加载时
        private void SelNumRegionFrm_Load(object sender, EventArgs e)
        {
            if (DataMoudle.prvcCityData.Count != 0)
            {
                foreach (KeyValuePair<string, string> prvc in DataMoudle.prvcCityData)
                {
                    TreeNode parNode = treeView1.Nodes.Add(prvc.Key);
                    // For a value such as "A#B#", Split gives "A", "B" and "". The length check
                    // drops the empty pieces that leading, trailing or doubled '#' characters
                    // produce.
                    string[] children = prvc.Value.Split(new char[] { '#' });
                    for (int i = 0; i < children.Length; i++)
                    {
                        if (children[i].Length != 0)
                            parNode.Nodes.Add(children[i]);
                    }
                }
            }
        }
        //树视图选择后
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Level 1 nodes are cities and level 0 nodes are provinces. A city click with no
            // regionData loaded leaves the list showing its previous contents.
            if (e.Node.Level == 1 && DataMoudle.regionData.Count != 0)
            {
                showRegionNum(e.Node.Text);
            }
            else if (e.Node.Level == 0)
            {
                // Clicking a province clears the list, because the prefixes shown belonged to a
                // city.
                listBox1.Items.Clear();
                if (e.Node.IsExpanded)
                {
                    e.Node.Collapse();
                }
                else
                {
                    // Collapsing the earlier province before expanding this one keeps only one
                    // branch open.
                    if (lastNode != null)
                    {
                        lastNode.Collapse();
                    }
                    e.Node.Expand();
                    lastNode = e.Node;
                }
            }
        }
        //显示号段
        private void showRegionNum(string text)
        {
            // The match is by substring, so one city name can hit several keys. The prefixes of
            // all matching keys end up together in one list.
            List<string> searchTexts = null;
            foreach (KeyValuePair<string, HashSet<string>> keyVal in DataMoudle.regionData)
            {
                if (keyVal.Key.IndexOf(text) >= 0)
                {
                    if (searchTexts == null)
                    {
                        searchTexts = new List<string>();
                    }
                    searchTexts.Add(keyVal.Key);
                }
            }
            // If no key contains the city text, the list and the count label keep their old
            // contents.
            if (searchTexts != null && searchTexts.Count > 0)
            {
                //清空列表
                listBox1.Items.Clear();
                // The count runs across all matched keys, so the label shows the total for the
                // city rather than for the last key.
                long count = 0;
                foreach (string searchKey in searchTexts)
                {
                    string regexStr = "";
                    bool isAll = false;
                    bool isDiy = false;
                    //全部
                    if (All_rdo.Checked) isAll = true;
                    else isDiy = true;
                    // The key comes from the enumeration of this same dictionary, so the lookup
                    // always finds it.
                    HashSet<string> numHash = DataMoudle.regionData[searchKey];
                    Regex diyRegex = null;
                    // The progress range is set per key. Each prefix adds one, so the bar reaches
                    // Maximum exactly when the key's loop ends.
                    progressBar1.Maximum = numHash.Count;
                    if (isAll)
                    {
                        // BeginUpdate and EndUpdate suspend repainting while items are added.
                        // Because the list box is Sorted, items appear in string order whatever
                        // order the HashSet yields them in.
                        listBox1.BeginUpdate();
                        foreach (string num in numHash)
                        {
                            listBox1.Items.Add(num);
                            progressBar1.Value += 1;
                            count += 1;
                        }
                        listBox1.EndUpdate();
                    }
                    else if (isDiy)//自定义号段
                    {
                        long[] diyNumSet=getDiyNum();
                        if (diyNumSet != null)
                        {
                            listBox1.BeginUpdate();
                            foreach (string num in numHash)
                            {
                                long inNum = Convert.ToInt32(num);
                                if (inNum >= diyNumSet[0] && inNum <= diyNumSet[1])
                                {
                                    listBox1.Items.Add(num);
                                    count += 1;
                                }
                                progressBar1.Value += 1;
                            }
                            listBox1.EndUpdate();
                        }
                    }
                    else if (regexStr.Length != 0)
                    {
                        diyRegex = new Regex(regexStr);
                        listBox1.BeginUpdate();
                        foreach (string num in numHash)
                        {
                            if (diyRegex.IsMatch(num))
                            {
                                listBox1.Items.Add(num);
                                count += 1;
                            }
                            progressBar1.Value += 1;
                        }
                        listBox1.EndUpdate();
                    }
                    
                    // Resetting the bar to zero before the next key is needed. Otherwise the bar
                    // would start above zero and could pass the next key's Maximum, which
                    // ProgressBar rejects with an exception.
                    progressBar1.Value = 0;
                    Count_lbl.Text = "总计:" + count + "个号段";
                }
            }
        }
        /// <summary>
        /// 得到自定义的号段集合
        /// </summary>
        /// <returns></returns>
        private long[] getDiyNum()
        {
            string regexStr = "^[0-9]{1,7}$";

            Regex regexDigits = new Regex(regexStr);
            long[] numLimit = null;
            return numLimit;
        }
        //数字键盘按下时
        private void NumRegion_txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        //数字键盘按下时
        private void NumRegion_txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void pressLimit(KeyPressEventArgs e,TextBox textBox)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9' || (textBox.Text.Length >= 7 && textBox.SelectedText.Length == 0))
                && e.KeyChar != (Char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each option handler re-lists the selected city's prefixes under the newly chosen option.
        /// A selected province is left as it is.
        /// </summary>
        private void Cmmc_rdo_CheckedChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode.Level == 1)
                showRegionNum(treeView1.SelectedNode.Text);
        }

        private void Cutc_rdo_CheckedChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode.Level == 1)
                showRegionNum(treeView1.SelectedNode.Text);
        }

        private void Ctc_rdo_CheckedChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode.Level == 1)
                showRegionNum(treeView1.SelectedNode.Text);
        }

        private void All_rdo_CheckedChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode.Level == 1)
                showRegionNum(treeView1.SelectedNode.Text);
        }

        private void Diy_rdo_CheckedChanged(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode.Level == 1)
                showRegionNum(treeView1.SelectedNode.Text);
        }

        /// <summary>
        /// The array is sized to the selection and filled in list order, which is sorted order.
        /// Setting DialogResult closes the modal dialog. With nothing selected, a message is shown,
        /// the dialog stays open and numHeads is not touched.
        /// </summary>
        private void Insert_btn_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItems.Count > 0)
            {
                numHeads = new int[listBox1.SelectedItems.Count];
                int ind = 0;
                foreach (string selNum in listBox1.SelectedItems)
                {
                    // Each item is a prefix string taken from regionData, parsed here into an int.
                    numHeads[ind] = Convert.ToInt32(selNum);
                    ind++;
                }
                this.DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("请选择要插入的号段!", "提示", MessageBoxButtons.OK);
        }
    }
}
