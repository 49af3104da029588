/*
 * Keeps two in-memory lists of numbers, upperList behind Original_list and lowerList behind
 * Target_list, and lets buttons generate, import, clean, sort, shuffle, filter, move and export
 * them. Most long operations show cmd's overlay on panel1 and run a worker delegate with
 * BeginInvoke on a thread-pool thread. The AsyncCallback takes the result with EndInvoke and
 * queues it back to the UI thread with this.BeginInvoke, addressed to one of the reset methods.
 * Those methods install the new list or lists, refill at most maxNum items of the matching list
 * box, update the count label and hide the overlay. Several workers change the list objects they
 * receive in place, so the fields are already altered before the reset runs. On load, a server
 * reply read through DataMoudle sets the title, the banner images and their link targets.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace NumMagicCube
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Overlay placed over panel1 while work runs. Every path that shows it must reach
        /// HideOpaqueLayer, either directly on cancel or through the reset method queued by a
        /// callback.
        /// </summary>
        OpaqueCommand cmd = new OpaqueCommand();        

        /// <summary>
        /// Holds every number of the upper box, while Original_list shows at most maxNum of them.
        /// Workers are handed this reference, and some sort, shuffle, clear or extend it in place.
        /// </summary>
        public List<long> upperList = new List<long>();
        /// <summary>
        /// Holds every number of the lower box, while Target_list shows at most maxNum of them.
        /// Moves and exports read and replace this list through the same worker and reset path as
        /// upperList.
        /// </summary>
        public List<long> lowerList = new List<long>();
        /// <summary>
        /// Caps how many numbers a list box shows, and sets the page size the count labels use. It
        /// must stay above zero because updateUpperNum and updateLowerNum divide by it.
        /// </summary>
        public int maxNum = 1000;

        /// <summary>
        /// Passed unchanged as the first argument of every DataMoudle.GetPage call.
        /// </summary>
        public int uid = 8029;
        /// <summary>
        /// Set from the reply's Hdzt field at load. A value of 4 makes ImprtNum_btn_Click use the
        /// region dialog instead of a prefix file.
        /// </summary>
        public int hdzt = 0;
        /// <summary>
        /// Link targets for the five banners, filled from AdvUrl1 to AdvUrl5 at load. An empty
        /// string means a click only sends the GetPage notice and opens nothing.
        /// </summary>
        public string url1 = "";
        public string url2 = "";
        public string url3 = "";
        public string url4 = "";
        public string url5 = "";

        public MainForm()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// DataMoudle.initSetting runs before the page request. Any exception during the request,
        /// parsing or image download is swallowed, so the form opens with whatever was set up to
        /// that point. Banners already loaded stay, and the later ones keep their designer state.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {

            DataMoudle.initSetting();
            try
            {
                string result = DataMoudle.GetPage(uid, 1, "");
                // The cast assumes the reply is a JSON object. Any other shape throws and falls
                // into the empty catch.
                JObject JO = (JObject)JsonConvert.DeserializeObject(result);
                // Every value read from the reply has double quotes stripped before it is compared
                // or used, so the checks work on the bare text. Only "100" and "999" are acted on,
                // and any other code leaves the form untouched.
                string RES = JO["RES"].ToString().Replace("\"", "");
                if(RES == "100")
                {
                    // The window title becomes the server's Name joined to DataMoudle.cyname with
                    // an underscore.
                    this.Text = JO["DATA"]["Name"].ToString().Replace("\"", "") + "_" + DataMoudle.cyname;
                    string advImgurl1 = JO["DATA"]["AdvImg1"].ToString().Replace("\"", "");
                    string advImgurl2 = JO["DATA"]["AdvImg2"].ToString().Replace("\"", "");
                    string advImgurl3 = JO["DATA"]["AdvImg3"].ToString().Replace("\"", "");
                    string advImgurl4 = JO["DATA"]["AdvImg4"].ToString().Replace("\"", "");
                    string advImgurl5 = JO["DATA"]["AdvImg5"].ToString().Replace("\"", "");
                    url1 = JO["DATA"]["AdvUrl1"].ToString().Replace("\"", "");
                    url2 = JO["DATA"]["AdvUrl2"].ToString().Replace("\"", "");
                    url3 = JO["DATA"]["AdvUrl3"].ToString().Replace("\"", "");
                    url4 = JO["DATA"]["AdvUrl4"].ToString().Replace("\"", "");
                    url5 = JO["DATA"]["AdvUrl5"].ToString().Replace("\"", "");
                    // Convert.ToInt32 throws on non-numeric text, which skips every banner image
                    // that follows and leaves hdzt at 0.
                    hdzt = Convert.ToInt32(JO["DATA"]["Hdzt"].ToString().Replace("\"", ""));

                    // An empty image URL hides its banner control. Otherwise the image is
                    // downloaded synchronously, and Load waits for each download to finish.
                    if (advImgurl1 == "")
                        adv_1.Visible = false;
                    else
                        adv_1.Image = System.Drawing.Image.FromStream(WebRequest.Create(advImgurl1).GetResponse().GetResponseStream());
                    if (advImgurl2 == "")
                        adv_2.Visible = false;
                    else
                        adv_2.Image = System.Drawing.Image.FromStream(WebRequest.Create(advImgurl2).GetResponse().GetResponseStream());
                    if (advImgurl3 == "")
                        adv_3.Visible = false;
                    else
                        adv_3.Image = System.Drawing.Image.FromStream(WebRequest.Create(advImgurl3).GetResponse().GetResponseStream());
                    if (advImgurl4 == "")
                        adv_4.Visible = false;
                    else
                        adv_4.Image = System.Drawing.Image.FromStream(WebRequest.Create(advImgurl4).GetResponse().GetResponseStream());
                    // The fifth image goes to pictureBox1, whose click handler uses url5.
                    if (advImgurl5 == "")
                        pictureBox1.Visible = false;
                    else
                        pictureBox1.Image = System.Drawing.Image.FromStream(WebRequest.Create(advImgurl5).GetResponse().GetResponseStream());
                    
                }
                else if (RES == "999")
                {

                    // A "999" reply ends the whole process at once with exit code 0, before the
                    // form is shown.
                    Environment.Exit(0);
                }
            }
            catch(Exception)
            {
                
            }
        }



        private void FileCmp_btn_Click(object sender, EventArgs e)
        {
        }



        private void SystemSet_btn_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// The dialog supplies one prefix string, and CrtNumByHead(string) expands it into 10000
        /// numbers.
        /// </summary>
        private void InNum_btn_Click(object sender, EventArgs e)
        {
            CrtNumByInputFrm fm = new CrtNumByInputFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                string head = fm.numHead;
                CrtNumByHead(head);
            }
        }

        /// <summary>
        /// Appends prefix + 0000 through prefix + 9999 to upperList without clearing it first. The
        /// box is cleared and refilled with only the first maxNum numbers of this batch. For
        /// example, prefix "1380013" yields 13800130000 to 13800139999. A prefix that is not all
        /// digits makes long.Parse throw here, and nothing catches it. An empty prefix does
        /// nothing.
        /// </summary>
        private void CrtNumByHead(string numHead)
        {
            if (numHead != "")
            {
                Original_list.Items.Clear();   //加载号码框之前, 先清空框内数据              
                // Left-pads the counter to four digits, so i = 7 gives "0007" and i = 42 gives
                // "0042". Each prefix then always gets exactly 10000 suffixes.
                for (long i = 0; i < 10000; i++)
                {
                    string temp = i.ToString();
                    if (i < 10)
                        temp = "000" + temp;
                    else if (i < 100)
                        temp = "00" + temp;
                    else if (i < 1000)
                        temp = "0" + temp;

                    upperList.Add(long.Parse(numHead + temp));
                    if(i < maxNum)
                        Original_list.Items.Add(numHead + temp);
                }
                updateUpperNum();
            }
        }

        /// <summary>
        /// Expands each prefix so that prefix plus suffix has DataMoudle.moblen digits, appending
        /// every combination to upperList. With moblen 11 and prefix 1380013, subLen is 4, zero is
        /// "000", and total is Convert.ToInt32("10000") = 10000. Convert.ToInt32 throws
        /// OverflowException once subLen reaches 10, because 10^10 exceeds int.
        /// </summary>
        private void CrtNumByHead(int[] numHead)
        {
            if (numHead != null)
            { 
                for(int j = 0; j < numHead.Length; j++)
                {
                    // The box is cleared only on the last prefix. It therefore ends up showing the
                    // first maxNum numbers of the last prefix, while upperList receives every
                    // prefix's numbers.
                    if(j == numHead.Length - 1)
                        Original_list.Items.Clear();   //加载号码框之前, 先清空框内数据   
                    int subLen = DataMoudle.moblen - numHead[j].ToString().Length;//截取剩余长度 
                    string zero = getZero(subLen);
                    int total = Convert.ToInt32("1" + zero + "0");
                    for (int i = 0; i < total; i++)
                    {
                        string temp = i.ToString();
                        // Pads i to subLen digits. A value of n digits gets zero.Substring(n - 1),
                        // which holds subLen - n zeros. With subLen 4, i = 5 becomes "000" + "5" =
                        // "0005", and i = 123 becomes "0" + "123". The cases stop at 10 digits.
                        switch (temp.Length)
                        {
                            case 1:
                                temp = zero.Substring(0) + temp;
                                break;
                            case 2:
                                temp = zero.Substring(1) + temp;
                                break;
                            case 3:
                                temp = zero.Substring(2) + temp;
                                break;
                            case 4:
                                temp = zero.Substring(3) + temp;
                                break;
                            case 5:
                                temp = zero.Substring(4) + temp;
                                break;
                            case 6:
                                temp = zero.Substring(5) + temp;
                                break;
                            case 7:
                                temp = zero.Substring(6) + temp;
                                break;
                            case 8:
                                temp = zero.Substring(7) + temp;
                                break;
                            case 9:
                                temp = zero.Substring(8) + temp;
                                break;
                            case 10:
                                temp = zero.Substring(9) + temp;
                                break;
                        }

                        upperList.Add(long.Parse(numHead[j] + temp));
                        if(i < maxNum && j == numHead.Length -1)
                            Original_list.Items.Add(numHead[j] + temp);
                    }
                }
                updateUpperNum();
            }
        }

        /// <summary>
        /// Builds and returns a fresh list of prefix + 0000..9999 for each prefix. The suffix is
        /// always four digits, whatever moblen is. It touches no control or field, which lets
        /// ImprtNum_btn_Click run it on a worker thread. A null array gives an empty list.
        /// </summary>
        private List<long> CrtNumByHead2(int[] numHead)
        {
            List<long> list = new List<long>();
            if (numHead != null)
            {                
                for (int j = 0; j < numHead.Length; j++)
                {
                    for (long i = 0; i < 10000; i++)
                    {
                        string temp = i.ToString();
                        if (i < 10)
                            temp = "000" + temp;
                        else if (i < 100)
                            temp = "00" + temp;
                        else if (i < 1000)
                            temp = "0" + temp;
                        
                        list.Add(long.Parse(numHead[j] + temp));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns cd - 1 zeros, one fewer than the suffix length, because the switch in
        /// CrtNumByHead(int[]) always pads in front of at least one digit of i. For example, cd = 4
        /// gives "000", and cd of 1 or less gives "".
        /// </summary>
        private string getZero(int cd)
        {
            string zero = "";          
            for (int i = 0; i < cd - 1; i++)
            {
                zero += "0";
            }
            return zero;
        }

        /// <summary>
        /// Gives 10 to the power of the digits left after a prefix of hdlen digits. With moblen 11
        /// and hdlen 7, that is 10000. The double result from Math.Pow is cast to long.
        /// </summary>
        private long getMaxNum(int hdlen)
        {
            return (long)Math.Pow(10.0, DataMoudle.moblen - hdlen);
        }

        private void Exit_btn_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Clears the upper list, its box and its label on the UI thread without the overlay.
        /// </summary>
        private void ClrAll_btn_Click(object sender, EventArgs e)
        {
            upperList.Clear();
            Original_list.Items.Clear();
            updateUpperNum();
            
        }

        
        /// <summary>
        /// Lower-box counterpart of ClrAll_btn_Click.
        /// </summary>
        private void ClrAll_btn2_Click(object sender, EventArgs e)
        {
            lowerList.Clear();
            Target_list.Items.Clear();
            updateLowerNum();
        }



        /// <summary>
        /// Returns a new list holding only numbers whose decimal text matches
        /// DataMoudle.getRgxByIsPhoneNum() and whose digit count lies between moblen and maxlen
        /// inclusive. The input list is left as it is. Numbers are longs, so any leading zeros were
        /// already gone and the length counts significant digits only.
        /// </summary>
        private List<long> ClrNoPhone(List<long> list)
        {
            Regex myReg = DataMoudle.getRgxByIsPhoneNum();
            List<long> l = new List<long>();
            for (int i = 0; i < list.Count; i++)
            {
                long temp = list[i];
                if (myReg.IsMatch(temp.ToString()) && temp.ToString().Length >= DataMoudle.moblen && temp.ToString().Length <= DataMoudle.maxlen)
                    l.Add(temp);
            }
            return l;
        }

        /// <summary>
        /// Runs ClrNoPhone on upperList in the background. resetDrHdjg2 with lx = 1 then makes the
        /// filtered list the new upperList.
        /// </summary>
        private void ClrNnum_btn_Click(object sender, EventArgs e)
        {
            
            cmd.ShowOpaqueLayer(panel1, 125, true);
            Func<List<long>, List<long>> func = a =>
            {
                return ClrNoPhone(a);
            };

            // The callback runs on the pool thread, so the reset must be queued to the UI thread
            // with this.BeginInvoke before it may touch controls. If the worker threw, EndInvoke
            // rethrows here and no reset is queued.
            AsyncCallback callBckFunc = x =>
            {
                List<long> model = func.EndInvoke(x);
                resetDelegate ard = new resetDelegate(resetDrHdjg2);
                this.BeginInvoke(ard, new object[] { model, 1 });
            };

            func.BeginInvoke(upperList, callBckFunc, null);
        }



        /// <summary>
        /// Collapses duplicates through a HashSet and copies the set into a new list. The
        /// enumeration order of HashSet&lt;long&gt; is not specified, so callers should not rely on
        /// the result keeping the input order.
        /// </summary>
        private List<long> ClrRptNum(List<long> list)
        {
            HashSet<long> set = new HashSet<long>();
            for (int i = 0; i < list.Count; i++)
            {
                set.Add(list[i]);
            }
            list = new List<long>();
            foreach (long l in set)
            {
                list.Add(l);
            }
            return list;
        }


        /// <summary>
        /// Removes duplicates from upperList in the background. The result replaces upperList
        /// through resetDrHdjg2 with lx = 1.
        /// </summary>
        private void ClrRpt_btn_Click(object sender, EventArgs e)
        {    
            cmd.ShowOpaqueLayer(panel1, 125, true);
            Func<List<long>, List<long>> func = a =>
            {
                return ClrRptNum(a);
            };

            AsyncCallback callBckFunc = x =>
            {
                List<long> model = func.EndInvoke(x);
                resetDelegate ard = new resetDelegate(resetDrHdjg2);
                this.BeginInvoke(ard, new object[] { model, 1 });
            };

            func.BeginInvoke(upperList, callBckFunc, null);
        }

        /// <summary>
        /// Lower-box counterpart that de-duplicates lowerList and installs the result with lx = 2.
        /// </summary>
        private void ClrRpt_btn2_Click(object sender, EventArgs e)
        {

            cmd.ShowOpaqueLayer(panel1, 125, true);
            Func<List<long>, List<long>> func = a =>
            {
                return ClrRptNum(a);
            };

            AsyncCallback callBckFunc = x =>
            {
                List<long> model = func.EndInvoke(x);
                resetDelegate ard = new resetDelegate(resetDrHdjg2);
                this.BeginInvoke(ard, new object[] { model, 2 });
            };

            func.BeginInvoke(lowerList, callBckFunc, null);
        }



        /// <summary>
        /// Removes from lowerList every number whose text appears as a line in the chosen files,
        /// then refills Target_list with at most maxNum of the numbers left.
        /// </summary>
        private void Filter_btn_Click(object sender, EventArgs e)
        {
            if (Target_list.Items.Count == 0)
            {
                MessageBox.Show("没有数据可供滤除!", "提示");
                return;
            }
            MessageBox.Show("包含要滤除号码的文件应为文本文件\n每个号码以回车结束!", "提示", MessageBoxButtons.OK);


            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (Target_list.Items.Count == 0)
                {
                    return;
                }
                FileStream fs = null;
                StreamReader sr = null;
                string str;
                HashSet<string> set = new HashSet<string>();

                try
                {

                    // Only lines that are all digits after trimming go into the set, and the +
                    // rejects blank lines.
                    string pattern = @"^[0-9]+$";
                    Regex myReg = new Regex(pattern);
                    // The bar advances 100 per line up to a maximum of 1000, so it is full after
                    // ten lines of a file and resets to zero before the next file.
                    progressBar1.Maximum = 1000;

                    foreach (string pathurl in openFileDialog1.FileNames)
                    {
                        fs = File.Open(pathurl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        sr = new StreamReader(fs, Encoding.Default);

                        str = sr.ReadLine();
                        while (str != null)
                        {
                            str = str.Trim();
                            if (myReg.IsMatch(str))
                            {
                                set.Add(str);
                            }
                            str = sr.ReadLine();

                            progressBar1.Value = Math.Min(progressBar1.Value + 100, progressBar1.Maximum);

                        }

                        sr.Close();
                        fs.Close();

                        progressBar1.Value = 0;
                    }
                    progressBar1.Value = progressBar1.Maximum;

                    // The comparison is textual. A file line "0138..." will not match an item
                    // shown as 138... because a long's text has no leading zeros.
                    lowerList.RemoveAll(n => set.Contains(n.ToString()));
                    List<string> dlist = new List<string>();
                    for (int i = 0; i < lowerList.Count && i < maxNum; i++)
                    {
                        string temp = lowerList[i].ToString();
                        if (!set.Contains(temp))
                        {
                            dlist.Add(temp);
                        }
                    }

                    // ListToObjArr returns null for an empty list. When every item was filtered
                    // out, the box is only cleared.
                    object[] data = ListToObjArr(dlist);
                    Target_list.BeginUpdate();
                    Target_list.Items.Clear();
                    if (data != null)
                        Target_list.Items.AddRange(data);
                    Target_list.EndUpdate();
                    progressBar1.Value = 0;


                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                }
                finally
                {
                    if (sr != null)
                        sr.Close();
                    if (fs != null)
                        fs.Close();

                    // The count label is refreshed in finally, so it is updated even after an
                    // exception in the loop.
                    updateLowerNum();
                    progressBar1.Value = 0;

                }
            }
        }


        /// <summary>
        /// Copies strings into an object array for ListBox.Items.AddRange. It returns null instead
        /// of an empty array when the list is empty.
        /// </summary>
        private object[] ListToObjArr(List<string> list)
        {
            object[] data = null;
            if (list.Count > 0)
            {
                data = new object[list.Count];
                for (int i = 0; i < list.Count; i++)
                {
                    data[i] = list[i];
                }
            }
            return data;
        }

        /// <summary>
        /// The list the caller passed is sorted in place, because l is the same object. The copy
        /// built into the parameter variable stays local. The box for lx (1 upper, otherwise lower)
        /// is refilled with the first maxNum sorted numbers. Everything runs on the calling thread,
        /// and the method shows and hides the overlay itself.
        /// </summary>
        private void SortNum(List<long> list, int lx)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);

            List<long> l = list;
            l.Sort();


            list = new List<long>();
            if (lx == 1)
            {
                Original_list.Items.Clear(); //加载号码框之前, 先清空框内数据
                for (int i = 0; i < l.Count; i++)
                {
                    list.Add(l[i]);
                    if (i < maxNum)
                        Original_list.Items.Add(l[i]);
                }
            }
            else
            {
                Target_list.Items.Clear(); //加载号码框之前, 先清空框内数据
                for (int i = 0; i < l.Count; i++)
                {
                    list.Add(l[i]);
                    if (i < maxNum)
                        Target_list.Items.Add(l[i]);
                }
            }

            cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Sorts the received list in place and returns that same object. When the worker is given
        /// upperList or lowerList, the field itself is sorted, and the reset method then assigns it
        /// back.
        /// </summary>
        private List<long> SortNum(List<long> list)
        {
            list.Sort();
            return list;
        }

        /// <summary>
        /// Sorts upperList in the background, then redisplays it with resetDrHdjg2 and lx = 1.
        /// </summary>
        private void Sort_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            Func<List<long>, List<long>> func = a =>
            {
                return SortNum(a);
            };

            AsyncCallback callBckFunc = x =>
            {
                List<long> model = func.EndInvoke(x);
                resetDelegate ard = new resetDelegate(resetDrHdjg2);
                this.BeginInvoke(ard, new object[] { model , 1 });
            };

            func.BeginInvoke(upperList, callBckFunc, null);
        }

        /// <summary>
        /// Lower-box counterpart of Sort_btn_Click using lx = 2.
        /// </summary>
        private void Sort_btn2_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            Func<List<long>, List<long>> func = a =>
            {
                return SortNum(a);
            };

            AsyncCallback callBckFunc = x =>
            {
                List<long> model = func.EndInvoke(x);
                resetDelegate ard = new resetDelegate(resetDrHdjg2);
                this.BeginInvoke(ard, new object[] { model, 2 });
            };

            func.BeginInvoke(lowerList, callBckFunc, null);
        }



        /// <summary>
        /// The overlay is shown before the file dialog, so the cancel branch has to hide it. The
        /// numbers read are handed to resetDrHdjg. That method puts them in front of the existing
        /// upperList instead of replacing it.
        /// </summary>
        private void ImprtFile_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {               
                Func<string[], List<long>> func = a =>
                {
                    return ImprtFile_fun(a);
                };

                AsyncCallback callBckFunc = x =>
                {
                    List<long> model = func.EndInvoke(x);
                    resetDelegate ard = new resetDelegate(resetDrHdjg);
                    this.BeginInvoke(ard, new object[] { model, 1 });
                };

                // The designer sets Multiselect, so FileNames can hold several files. They are
                // read in the order given.
                func.BeginInvoke(openFileDialog1.FileNames, callBckFunc, null);
            }
            else
                cmd.HideOpaqueLayer();
        }



        /// <summary>
        /// Reads each file line by line with Encoding.Default and keeps lines that are non-empty
        /// and all digits after trimming. If a line starts with an entry of DataMoudle.ktstr (split
        /// on ';', empty entries skipped), the first such entry is cut off. For example, with an
        /// entry "86", the line "8613800138000" becomes 13800138000. A line longer than a long, or
        /// one equal to an entry, is skipped and reading goes on.
        /// </summary>
        private List<long> ImprtFile_fun(string[] files)
        {
            List<long> l = new List<long>();
            FileStream fs = null;
            try
            {

                string str;
                string pattern = @"^[0-9]*$";
                Regex myReg = new Regex(pattern);

                string linestr = "";
                string[] tems = DataMoudle.ktstr.Split(';');
                foreach (string pathurl in files)
                {
                    // FileShare.ReadWrite lets the file be read even while another program has it
                    // open for writing.
                    fs = File.Open(pathurl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                    {
                        while ((linestr = sr.ReadLine()) != null)
                        {
                            str = linestr.Trim();
                            if (myReg.IsMatch(str) && str != "")
                            {
                                for (int i = 0; i < tems.Length; i++)
                                {
                                    if (tems[i] != "")
                                    {
                                        if (str.IndexOf(tems[i]) == 0)
                                        {
                                            // Only the first matching entry is removed, because of
                                            // the break, so the order of entries in ktstr decides
                                            // which one wins.
                                            str = str.Substring(tems[i].Length);
                                            break;
                                        }
                                    }
                                }

                                long n;
                                if (long.TryParse(str, out n))
                                    l.Add(n);
                            }
                        }
                    }
                    fs.Close();
                }

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }

            return l;
        }


        /// <summary>
        /// Reads every file into a set of trimmed lines, with ktstr entries stripped, then splits
        /// the given list by whether each number's text is in that set. The returned sList holds
        /// the numbers not found and xList the numbers found, so resetDrHdjgTow keeps the first in
        /// the upper box and appends the second to the lower one. The passed list is only read.
        /// </summary>
        private TowList Filtering_fun(string[] files, List<long> list)
        {
            TowList towList = new TowList();
            FileStream fs = null;
            try
            {
                string str;
                string pattern = @"^[0-9]*$";
                Regex myReg = new Regex(pattern);

                HashSet<string> hsetfit = new HashSet<string>();

                string linestr = "";
                string[] tems = DataMoudle.ktstr.Split(';');
                foreach (string pathurl in files)
                {
                    fs = File.Open(pathurl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                    {
                        while ((linestr = sr.ReadLine()) != null)
                        {
                            str = linestr.Trim();
                            if (myReg.IsMatch(str) && str != "")
                            {
                                // There is no break here, so after one entry is stripped the
                                // following entries are tested against the shortened text. Several
                                // prefixes can therefore be removed from one line in sequence.
                                for (int i = 0; i < tems.Length; i++)
                                {
                                    if (tems[i] != "")
                                    {
                                        if (str.IndexOf(tems[i]) == 0)
                                            str = str.Substring(tems[i].Length);
                                    }
                                }


                            }
                            // Every trimmed line is added, digits or not. Non-numeric lines simply
                            // never equal the text of a long.
                            hsetfit.Add(str);
                        }
                    }
                    fs.Close();
                }

                List<long> sList = new List<long>();
                List<long> xList = new List<long>();

                for (int i = 0; i < list.Count; i++)
                {
                    if (hsetfit.Contains(list[i].ToString()))
                        sList.Add(list[i]);
                    else
                        xList.Add(list[i]);
                }
                // The assignments cross on purpose: numbers absent from the files stay as sList
                // for the upper box, and matched numbers go out as xList.
                towList.sList = xList;
                towList.xList = sList;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }

            return towList;
        }


        /// <summary>
        /// Runs Filtering_fun against upperList with the chosen files. The numbers found in the
        /// files leave the upper box and are appended after the existing lower list.
        /// </summary>
        private void Filtering_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Func<string[], List<long>, TowList> func = (a, b) =>
                {
                    return Filtering_fun(a, b);
                };

                AsyncCallback callBckFunc = x =>
                {
                    TowList model = func.EndInvoke(x);
                    resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow);
                    this.BeginInvoke(ard, new object[] { model });
                };

                func.BeginInvoke(openFileDialog1.FileNames, upperList, callBckFunc, null);
            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// When hdzt is 4, prefixes come from SelNumRegionFrm and are expanded by CrtNumByHead2.
        /// Otherwise they are read from text files by ImportHd_fun. Both results go through
        /// resetDrHdjg, so the new numbers are placed in front of upperList.
        /// </summary>
        private void ImprtNum_btn_Click(object sender, EventArgs e)
        {
            if (hdzt == 4)
            {
                SelNumRegionFrm frm = new SelNumRegionFrm();
                // Region data is loaded only once, on the first use. If initPrvcCityData fails, a
                // warning is shown but the dialog still opens.
                if (DataMoudle.prvcCityData.Count == 0)
                {
                    if (DataMoudle.initPrvcCityData())
                    {
                        if(DataMoudle.regionData.Count == 0)
                            DataMoudle.initRegionData();
                    }else
                        MessageBox.Show("地区文件没找到!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                cmd.ShowOpaqueLayer(panel1, 125, true);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Func<int[], List<long>> func = a =>
                    {
                        return CrtNumByHead2(a);
                    };

                    AsyncCallback callBckFunc = x =>
                    {
                        List<long> model = func.EndInvoke(x);
                        resetDelegate ard = new resetDelegate(resetDrHdjg);
                        this.BeginInvoke(ard, new object[] { model, 1 });
                    };

                    func.BeginInvoke(frm.numHeads, callBckFunc, null);

                }
                else
                    cmd.HideOpaqueLayer();
            }
            else {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Func<string[], List<long>> func = a =>
                {
                    return ImportHd_fun(a);
                };

                AsyncCallback callBckFunc = x =>
                {
                    List<long> model = func.EndInvoke(x);
                    resetDelegate ard = new resetDelegate(resetDrHdjg);
                    this.BeginInvoke(ard, new object[] { model, 1 });
                };

                func.BeginInvoke(openFileDialog1.FileNames, callBckFunc, null);
            }
            else
                cmd.HideOpaqueLayer();
            }
        }


        /// <summary>
        /// Collects one prefix per line from the files, stripping the first matching ktstr entry,
        /// and joins them with ';'. Each non-empty prefix then expands to prefix + 0000..9999, so a
        /// file line "1380013" yields 13800130000 to 13800139999. Lines that are not digits, such as
        /// a header, are skipped, and so are numbers too long for a long.
        /// </summary>
        private List<long> ImportHd_fun(string[] files)
        {
            List<long> l = new List<long>();

            FileStream fs = null;
            try
            {
                string str;
                string pattern = @"^[0-9]*$";
                Regex myReg = new Regex(pattern);

                string ss = "";

                string linestr = "";
                string[] tems = DataMoudle.ktstr.Split(';');
                foreach (string pathurl in files)
                {
                    fs = File.Open(pathurl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    using(StreamReader sr = new StreamReader(fs, Encoding.Default))
                    {
                        while ((linestr = sr.ReadLine()) != null)
                        {
                            str = linestr.Trim();
                            if (myReg.IsMatch(str) && str != "")
                            {
                                for (int i = 0; i < tems.Length; i++)
                                {
                                    if (tems[i] != "")
                                    {
                                        if (str.IndexOf(tems[i]) == 0)
                                        {
                                            str = str.Substring(tems[i].Length);
                                            break;
                                        }
                                    }
                                }
                                // Only lines that passed the digit test go into the expansion.
                                ss += str + ";";
                            }
                        }
                    }
                    fs.Close();
                }


                {
                    string[] heads = ss.Split(';');
                    if (heads != null)
                    {
                        // Each line adds a trailing ';', so the split gives one empty element more
                        // than there are prefixes. A limit of 10001 elements therefore allows
                        // 10000 prefixes. When it is exceeded, only the message is shown and the
                        // returned list is empty.
                        if (heads.Length > 10001)
                        {
                            MessageBox.Show("号段不能超过1万个!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            for (int j = 0; j < heads.Length; j++)
                            {
                                if (heads[j] != "")
                                {
                                    for (int i = 0; i < 10000; i++)
                                    {
                                        string temp = i.ToString();
                                        if (i < 10)
                                            temp = "000" + temp;
                                        else if (i < 100)
                                            temp = "00" + temp;
                                        else if (i < 1000)
                                            temp = "0" + temp;

                                        long n;
                                        if (long.TryParse(heads[j] + temp, out n))
                                            l.Add(n);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                Debug.WriteLine(ex.Message);
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            return l;
        }

        /// <summary>
        /// Moves upper numbers that match the pattern from MoveByFtrFrm into the lower list. lx = 1
        /// tells the worker which side each result belongs to, and resetDrHdjgTow2 then installs
        /// both lists.
        /// </summary>
        private void O2TbyNum_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByFtrFrm fm = new MoveByFtrFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                Func<List<long>, List<long>, int,string, TowList> func = (a, b, c, d) =>
                {
                    return MoveListByRgxYsYx(a, b, c, d);
                };

                AsyncCallback callBckFunc = x =>
                {
                    TowList model = func.EndInvoke(x);
                    resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow2);
                    this.BeginInvoke(ard, new object[] { model });
                };
                // lowerList is passed as the target, and the worker appends matches to it directly
                // from the pool thread.
                func.BeginInvoke(upperList,lowerList, 1, fm.pattern, callBckFunc, null);
            } else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Reverse direction: lowerList is the source and upperList the target. lx = 2 makes the
        /// worker swap the roles back, so sList is still the upper side.
        /// </summary>
        private void T2ObyNum_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByFtrFrm fm = new MoveByFtrFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                Func<List<long>, List<long>,int, string, TowList> func = (a, b, c, d) =>
                {
                    return MoveListByRgxYsYx(a, b, c, d);
                };

                AsyncCallback callBckFunc = x =>
                {
                    TowList model = func.EndInvoke(x);
                    resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow2);
                    this.BeginInvoke(ard, new object[] { model });
                };
                func.BeginInvoke(lowerList, upperList, 2, fm.pattern, callBckFunc, null);

            }
            else
                cmd.HideOpaqueLayer();
        }




        /// <summary>
        /// Synchronous version: the move runs on the UI thread. MoveListByRgxYsYx(int, string)
        /// hides the overlay in its finally block.
        /// </summary>
        private void MoveByFrt(int lx)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByFtrFrm fm = new MoveByFtrFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                string pattern = fm.pattern;
                MoveListByRgxYsYx(lx, pattern);

            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Moves upper numbers matching any of several patterns into the lower list. A null
        /// patterns array cancels the move and hides the overlay.
        /// </summary>
        private void O2TbyFeatr_btn_Click(object sender, EventArgs e)
        {

            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByGrpFrm fm = new MoveByGrpFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                string[] patterns = fm.patterns;
                if (fm.patterns != null)
                {
                    Func<List<long>, List<long>,int, string[], TowList> func = (a, b, c, d) =>
                    {
                        return MoveListByRgxYsYx(a, b, c, d);
                    };

                    AsyncCallback callBckFunc = x =>
                    {
                        TowList model = func.EndInvoke(x);
                        resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow2);
                        this.BeginInvoke(ard, new object[] { model });
                    };

                    func.BeginInvoke(upperList,lowerList, 1, fm.patterns, callBckFunc, null);
                }
                else
                    cmd.HideOpaqueLayer();
            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Reverse direction for several patterns: lowerList is the source and upperList the
        /// target, with lx = 2. A null patterns array cancels the move and hides the overlay.
        /// </summary>
        private void T2ObyFeatr_btn_Click(object sender, EventArgs e)
        {

            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByGrpFrm fm = new MoveByGrpFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                Func<List<long>, List<long>,int, string[], TowList> func = (a, b, c, d) =>
                {
                    return MoveListByRgxYsYx(a, b, c, d);
                };

                AsyncCallback callBckFunc = x =>
                {
                    TowList model = func.EndInvoke(x);
                    resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow2);
                    this.BeginInvoke(ard, new object[] { model });
                };
                string[] patterns = fm.patterns;
                if (patterns != null)
                    func.BeginInvoke(lowerList, upperList, 2, fm.patterns, callBckFunc, null);
                else
                    cmd.HideOpaqueLayer();
            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Applies each pattern in turn on the UI thread. Every call refreshes both boxes and hides
        /// the overlay in its own finally, and the overlay is hidden once more at the end.
        /// </summary>
        private void MoveByGrp(int lx)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByGrpFrm fm = new MoveByGrpFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                string[] patterns = fm.patterns;            
                if (patterns != null)
                {                  
                    for (int i = 0; i < patterns.Length; i++)
                    {
                        MoveListByRgxYsYx(lx, patterns[i]);
                    }
                }
            cmd.HideOpaqueLayer();
            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Moves upper numbers matching the pattern chosen in MoveByTypFrm into the lower list. It
        /// uses the same worker and resetDrHdjgTow2 path as the value-based move.
        /// </summary>
        private void O2TbyType_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByTypFrm fm = new MoveByTypFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                Func<List<long>, List<long>, int, string, TowList> func = (a, b, c, d) =>
                {
                    return MoveListByRgxYsYx(a, b, c, d);
                };

                AsyncCallback callBckFunc = x =>
                {
                    TowList model = func.EndInvoke(x);
                    resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow2);
                    this.BeginInvoke(ard, new object[] { model });
                };

                func.BeginInvoke(upperList, lowerList, 1, fm.pattern, callBckFunc, null);
            }
            else
                cmd.HideOpaqueLayer();
        }



        /// <summary>
        /// Reverse direction of the type move: lowerList is the source and upperList the target,
        /// with lx = 2.
        /// </summary>
        private void T2ObyType_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByTypFrm fm = new MoveByTypFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                Func<List<long>, List<long>,int, string, TowList> func = (a, b, c, d) =>
                {
                    return MoveListByRgxYsYx(a, b, c, d);
                };

                AsyncCallback callBckFunc = x =>
                {
                    TowList model = func.EndInvoke(x);
                    resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow2);
                    this.BeginInvoke(ard, new object[] { model });
                };

                func.BeginInvoke(lowerList, upperList, 2, fm.pattern, callBckFunc, null);
            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Synchronous type move on the UI thread. The overlay is hidden by MoveListByRgxYsYx(int,
        /// string).
        /// </summary>
        private void MoveByTypeYsYx(int lx)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            MoveByTypFrm fm = new MoveByTypFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                string pattern = fm.pattern;
                MoveListByRgxYsYx(lx, pattern);
            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Splits oList: a number moves when the regex matches anywhere in its text and it has
        /// exactly DataMoudle.moblen digits. It is then appended to tList in place, and the rest go
        /// to a new list. For example, with pattern "8888$" and moblen 11, 13900008888 moves and
        /// 13900001234 stays. An invalid pattern throws ArgumentException before anything moves. That
        /// exception is caught and both lists come back as they were.
        /// </summary>
        private TowList MoveListByRgxYsYx(List<long> oList, List<long> tList, int lx, string pattern)
        {
            TowList towList = new TowList();
            
            try
            {
                Regex myReg = new Regex(pattern);
                List<long> list = new List<long>();

                for (int i = 0; i < oList.Count;i++)
                {
                    long l = oList[i];
                    if (myReg.IsMatch(l.ToString()) && l.ToString().Length == DataMoudle.moblen)
                        tList.Add(l);
                    else
                        list.Add(l);
                }

                // lx = 1 means oList was the upper list, so the remainder is sList. For lx = 2 the
                // source was the lower list, and the assignments swap so sList always ends up as
                // the upper side.
                if (lx == 1)
                {
                    towList.sList = list;
                    towList.xList = tList;
                }
                else
                {
                    towList.xList = list;
                    towList.sList = tList;
                }

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                towList.sList = lx == 1 ? oList : tList;
                towList.xList = lx == 1 ? tList : oList;
            }

            return towList;
        }


        /// <summary>
        /// Runs the patterns one after another over whatever is still unmoved. A number moves to
        /// tList on its first match, provided it has exactly moblen digits. On the first pass l1 is
        /// the caller's own list, so l1.Clear() empties upperList or lowerList in place, and the
        /// remainder lives in new lists from then on.
        /// </summary>
        private TowList MoveListByRgxYsYx(List<long> oList, List<long> tList, int lx, string[] pattern)
        {
            TowList towList = new TowList();

            List<long> l1 = oList;

            for (int i = 0; i < pattern.Length; i++)
            {
                List<long> l2 = new List<long>();
                Regex myReg = new Regex(pattern[i]);
                for (int j = 0; j < l1.Count; j++)
                {
                    long l = l1[j];
                    if (myReg.IsMatch(l.ToString()) && l.ToString().Length == DataMoudle.moblen)
                        tList.Add(l);
                    else
                    {
                        l2.Add(l);
                    }
                }
                l1.Clear();
                l1 = l2;
            }

            if (lx == 1)
            {
                towList.sList = l1;
                towList.xList = tList;
            }
            else
            {
                towList.xList = l1;
                towList.sList = tList;
            }

            return towList;

        }

        /// <summary>
        /// UI-thread move that changes the fields directly and refreshes both boxes. The digit
        /// count is fixed at 11 here instead of moblen. An invalid pattern is caught before
        /// anything moves, and the overlay is hidden in finally on every path.
        /// </summary>
        private void MoveListByRgxYsYx(int lx, string pattern)
        {
            try
            {
                Regex myReg = new Regex(pattern);
                List<long> list = new List<long>();

                if (lx == 1)
                {
                    for (int i = 0; i < upperList.Count; i++)
                    {
                        long l = upperList[i];
                        if (myReg.IsMatch(l.ToString()) && l.ToString().Length == 11)
                            lowerList.Add(l);
                        else
                            list.Add(l);
                    }

                    upperList = list;
                }
                else
                {
                    for (int i = 0; i < lowerList.Count; i++)
                    {
                        long l = lowerList[i];
                        if (myReg.IsMatch(l.ToString()) && l.ToString().Length == 11)
                            upperList.Add(l);
                        else
                            list.Add(l);
                    }

                    lowerList = list;
                }

                Original_list.Items.Clear();
                Target_list.Items.Clear();

                int y = upperList.Count;
                int n = lowerList.Count;
                // A single loop fills both boxes up to maxNum, each only as far as its own list
                // reaches.
                for (int i = 0; i < maxNum; i++)
                {
                    
                    if(y > i)
                        Original_list.Items.Add(upperList[i]);
                    if(n > i)
                        Target_list.Items.Add(lowerList[i]);
                }

                updateUpperNum();
                updateLowerNum();

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }
            finally
            {
                cmd.HideOpaqueLayer();
            }
        }

        /// <summary>
        /// Asks for a type pattern and applies it to the given lists and boxes through
        /// MoveListByRgx on the UI thread.
        /// </summary>
        private void MoveByType(List<long> oList, List<long> tList, ListBox obox, ListBox tbox)
        {
            MoveByTypFrm fm = new MoveByTypFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                string pattern = fm.pattern;
                MoveListByRgx(oList, tList, obox, tbox, pattern);
            }
        }

        /// <summary>
        /// Appends matching numbers with exactly 11 digits to tList in place and builds the
        /// remainder in a new list. oList is rebound to that remainder only inside this method, and
        /// obox is refilled from it. tbox gets the first maxNum numbers of tList.
        /// </summary>
        private void MoveListByRgx(List<long> oList, List<long> tList, ListBox obox, ListBox tbox, string pattern)
        {

            Regex myReg = new Regex(pattern);
            List<long> list = new List<long>();

            for (int i = 0; i < oList.Count; i++)
            {
                long l = oList[i];
                if (myReg.IsMatch(l.ToString()) && l.ToString().Length == 11)
                    tList.Add(l);
                else
                    list.Add(l);
            }

            oList = list;
            obox.Items.Clear();
            tbox.Items.Clear();
            int y = oList.Count;
            int n = tList.Count;

            for (int i = 0; i < maxNum; i++)
            {
                if(y > i)
                    obox.Items.Add(oList[i]);
                if (n > i)
                    tbox.Items.Add(tList[i]);
            }

            updateUpperNum();
            updateLowerNum();
        }

        /// <summary>
        /// Moves every upper number to the end of the lower list in the background, then installs
        /// both sides with resetDrHdjgTow2.
        /// </summary>
        private void O2TbyAll_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            Func<List<long>, List<long>, int, TowList> func = (a, b, c) =>
            {
                return MoveByALL(a, b, c);
            };

            AsyncCallback callBckFunc = x =>
            {
                TowList model = func.EndInvoke(x);
                resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow2);
                this.BeginInvoke(ard, new object[] { model });
            };

            func.BeginInvoke(upperList, lowerList, 1, callBckFunc, null);
        }

        /// <summary>
        /// Moves every lower number to the end of the upper list, with lx = 2 so the reset still
        /// gets the upper side as sList.
        /// </summary>
        private void T2ObyAll_btn_Click(object sender, EventArgs e)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            Func<List<long>, List<long>, int, TowList> func = (a, b, c) =>
            {
                return MoveByALL(a, b, c);
            };

            AsyncCallback callBckFunc = x =>
            {
                TowList model = func.EndInvoke(x);
                resetDelegate2 ard = new resetDelegate2(resetDrHdjgTow2);
                this.BeginInvoke(ard, new object[] { model });
            };

            func.BeginInvoke(lowerList, upperList, 2, callBckFunc, null);
        }

        /// <summary>
        /// Appends all of oList to tList and then clears oList. Both are the field objects, so the
        /// fields change in place. With lx = 1 the emptied source is the upper side (sList). With
        /// lx = 2 tList is the upper list and becomes sList, while the emptied lower list becomes
        /// xList.
        /// </summary>
        private TowList MoveByALL(List<long> oList, List<long> tList, int lx)
        {


            if (oList.Count != 0)
            {
                for (int i = 0; i < oList.Count; i++)
                {

                    tList.Add(oList[i]);
                }
                oList.Clear();

            }

            TowList towList = new TowList();
            if (lx == 1)
            {
                towList.sList = oList;
                towList.xList = tList;
            }
            else
            {
                towList.sList = tList;
                towList.xList = oList;
            }
            
            return towList;
        }

        /// <summary>
        /// UI-thread move of everything from oList to tList. tbox is not cleared, so the first
        /// maxNum moved numbers are added after the items it already shows, while obox is emptied.
        /// </summary>
        private void MoveByALL(List<long> oList, List<long> tList, ListBox obox, ListBox tbox)
        {
            cmd.ShowOpaqueLayer(panel1, 125, true);
            if (oList.Count != 0)
            {
                obox.Items.Clear();
                for (int i = 0; i < oList.Count; i++)
                {

                    tList.Add(oList[i]);
                    if (i < maxNum)
                        tbox.Items.Add(oList[i]);
                }
                oList.Clear();

            }

            updateUpperNum();
            updateLowerNum();
            cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Shuffles lowerList in the background and installs it with lx = 2. With an empty list
        /// nothing happens and no overlay is shown.
        /// </summary>
        private void Nsort_btn_Click(object sender, EventArgs e)
        {
            if (lowerList.Count > 0)
            {
                cmd.ShowOpaqueLayer(panel1, 125, true);
                 Func<List<long>, List<long>> func = a =>
                 {
                     return Nsort_fun(a);
                 };

                AsyncCallback callBckFunc = x =>
                {
                    List<long> model = func.EndInvoke(x);
                    resetDelegate ard = new resetDelegate(resetDrHdjg2);
                    this.BeginInvoke(ard, new object[] { model , 2 });
                };

                func.BeginInvoke(lowerList, callBckFunc, null);
            }
        }


        /// <summary>
        /// Shuffles in place and returns the same list. Each index i swaps with an index drawn from
        /// [i, Count), using a new Random seeded from the clock, so every order is equally likely.
        /// Empty and one-item lists come back unchanged.
        /// </summary>
        private List<long> Nsort_fun(List<long> list)
        {
            Random r = new Random();
            int rint = 0;
            long temp;
            for (int i = 0; i < list.Count; i++)
            {
                rint = r.Next(i, list.Count);
                temp = list[i];
                list[i] = list[rint];
                list[rint] = temp;
            }

            return list;
        }


        private void OutbyRegion_btn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads Addr_Data\area_sheng.txt, or area_shi.txt when isCity is set. Each non-empty line
        /// is "name_p1,p2,..." with seven-digit prefixes. Each eleven-digit number is grouped under
        /// the first area whose set holds its first seven digits, and anything else goes under the
        /// fixed unknown-area label. A line without '_' or a repeated area name throws, and nothing
        /// here catches it.
        /// </summary>
        private List<long> OutbyRegion_fun(bool isCity, string url, List<long> maxlist)
        {
            Dictionary<string, List<long>> dic = new Dictionary<string, List<long>>();
            string fileName = "area_sheng.txt";
            if (isCity)
                fileName = "area_shi.txt";
            Dictionary<string, HashSet<string>> prnu = new Dictionary<string, HashSet<string>>();
            if (prnu.Count == 0)
            {

                string filePath = Application.StartupPath + "\\Addr_Data\\" + fileName;

                using (StreamReader sr = new StreamReader(filePath, Encoding.Default))
                {                    
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line != "")
                        {
                            string[] temp = line.Split('_');
                            string cdt = temp[0];
                            string dts = temp[1];

                            HashSet<string> pnum = new HashSet<string>();

                            string[] dtsary = dts.Split(',');
                            for (int j = 0; j < dtsary.Length; j++)
                            {
                                if (dtsary[j] != "")
                                    pnum.Add(dtsary[j]);
                            }

                            prnu.Add(cdt, pnum);
                        }
                    }

                }
            }

            for (int i = 0;i < maxlist.Count; i++)
            {
                string temp = maxlist[i].ToString();
                string area = "未知地区";
                // Areas are tried in the dictionary's enumeration order, and the first hit wins.
                foreach(KeyValuePair<string, HashSet<string>> item in prnu)
                {
                    HashSet<string> tempary = item.Value;
                    if (temp.Length == 11 && tempary.Contains(temp.Substring(0, 7)))
                    {
                        area = item.Key;
                        break;
                    }
                }
                List<long> tempList = null;
                if (dic.ContainsKey(area))
                    tempList = dic[area];
                else
                {
                    tempList = new List<long>();
                    dic.Add(area, tempList);
                }
                tempList.Add(long.Parse(temp));
            }

            string[] fph = GetFilePhNm(url);

            string filePath2 = fph[0];
            string filename = fph[1];
            bool isRight = false;
            foreach(KeyValuePair<string, List<long>> item in dic)
            {
                List<long> tempList = item.Value; 
                // One file is written per group, named after the chosen base name. For example,
                // "C:\out\list.txt" with 120 numbers in group X gives "C:\out\list_X_120.txt".
                string wjm = filePath2 + filename + "_" + item.Key + "_" + tempList.Count + ".txt";
                isRight = DataMoudle.WriteFileFromList2(wjm, "", tempList);
            }

            // isRight holds only the result of the last write, so the success message reflects the
            // final file alone.
            if (isRight)
                MessageBox.Show("导出成功!", "提示");
            return new List<long>();
        }

        /// <summary>
        /// Exports all of lowerList in one file through OutAll_fun, passing DataMoudle.cycode as
        /// the code argument of the write. The empty list returned then replaces lowerList, so the
        /// target box is cleared after the export.
        /// </summary>
        private void OutbyCycode_btn_Click(object sender, EventArgs e)
        {
            if (lowerList.Count == 0)
            {
                MessageBox.Show("没有数据可导出!", "提示");
                return;
            }
            cmd.ShowOpaqueLayer(panel1, 125, true);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                    Func<string, string, List<long>, List<long>> func = (a, b, c) =>
                    {
                        return OutAll_fun(a, b, c);
                    };

                    AsyncCallback callBckFunc = x =>
                    {
                        List<long> model = func.EndInvoke(x);
                        resetDelegate ard = new resetDelegate(resetDrHdjg2);
                        this.BeginInvoke(ard, new object[] { model, 2 });
                    };

                    func.BeginInvoke(saveFileDialog1.FileName, DataMoudle.cycode, lowerList, callBckFunc, null);
                }


            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Puts each number in one of four groups. The three regexes built by
        /// DataMoudle.getNumTagPattern from cmmc, cutc and ctc are tested in that order, the first
        /// match wins, and unmatched numbers go to the fixed "other" label. One file per group is
        /// written as base_label_count.txt, and the success message depends on the last write only.
        /// </summary>
        private List<long> OutbyOprt_fun(string url, List<long> maxList)
        {
            Regex rgxcmcc = new Regex(DataMoudle.getNumTagPattern(DataMoudle.cmmc));
            Regex rgxcuu = new Regex(DataMoudle.getNumTagPattern(DataMoudle.cutc));
            Regex rgxct = new Regex(DataMoudle.getNumTagPattern(DataMoudle.ctc));

            Dictionary<string, List<long>> dic = new Dictionary<string, List<long>>();


            for (int i = 0; i < maxList.Count; i++)
            {
                string temp = maxList[i].ToString();
                string lx = "其它";
                if (rgxcmcc.IsMatch(temp))
                {
                    lx = "中国移动";
                }
                else if (rgxcuu.IsMatch(temp))
                {
                    lx = "中国联通";
                }
                else if (rgxct.IsMatch(temp))
                {
                    lx = "中国电信";
                }


                List<long> tempList = null;
                if (dic.ContainsKey(lx))
                    tempList = dic[lx];
                else
                {
                    tempList = new List<long>();
                    dic.Add(lx, tempList);
                }
                tempList.Add(long.Parse(temp));
            }

            string[] fph = GetFilePhNm(url);

            string filePath = fph[0];
            string filename = fph[1];
            bool isRight = false;
            foreach (KeyValuePair<string, List<long>> item in dic)
            {
                List<long> tempList = item.Value;
                StringBuilder sb = new StringBuilder();
                sb.Append(filePath);
                sb.Append(filename);
                sb.Append("_");
                sb.Append(item.Key);
                sb.Append("_");
                sb.Append(item.Value.Count);
                sb.Append(".txt");
                isRight = DataMoudle.WriteFileFromList2(sb.ToString(), "", tempList);
            }

            if (isRight)
                MessageBox.Show("导出成功!", "提示");
            return new List<long>();
        }

        /// <summary>
        /// Needs two dialogs: BatchOutFrm for batch size, mode and code, then the save dialog.
        /// Cancelling either one hides the overlay. The worker's result replaces lowerList through
        /// resetDrHdjg2 with lx = 2.
        /// </summary>
        private void BatchOut_btn_Click(object sender, EventArgs e)
        {
            if (lowerList.Count == 0)
            {
                MessageBox.Show("没有数据可导出!", "提示");
                return;
            }
            cmd.ShowOpaqueLayer(panel1, 125, true);
            BatchOutFrm fm = new BatchOutFrm();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                
                int partNum = fm.partNum;
                bool isAuto = fm.autoSave;
                string cycode = fm.cycode;
                if(saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    Func<bool, int, string, string, List<long>, List<long>> func = (a, b, c, d, f) =>
                     {
                         return BatchOut_fun(a, b, c, d, f);
                     };

                    AsyncCallback callBckFunc = x =>
                    {
                        List<long> model = func.EndInvoke(x);
                        resetDelegate ard = new resetDelegate(resetDrHdjg2);
                        this.BeginInvoke(ard, new object[] { model, 2 });
                    };

                    func.BeginInvoke(isAuto, partNum, cycode, saveFileDialog1.FileName, lowerList, callBckFunc, null);
                }
                else
                    cmd.HideOpaqueLayer();
            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// In auto mode, writes the whole list in batches of partNum, each file named base_{batch
        /// size}_{batch number}.txt, and returns an empty list. For example, 2500 numbers with
        /// partNum 1000 give list_1000_1, list_1000_2 and list_500_3. Otherwise only the first
        /// partNum numbers are written, and the rest are returned to become the new lower list, so
        /// another click exports the next batch. On an exception, whatever l holds at that point is
        /// returned.
        /// </summary>
        private List<long> BatchOut_fun(bool isAuto, int partNum, string cycode, string url, List<long> maxList)
        {
            List<long> l = new List<long>();
            try
            {
                string[] fph = GetFilePhNm(url);

                // Base for every file name: directory, file name without extension, and a trailing
                // underscore.
                string wjm = fph[0] + fph[1] + "_";
                int p = 0;
                int k = 0;
                int p2 = 0;
                List<long> dlist = new List<long>();
                if (isAuto)
                {
                    for (int i = 0; i < maxList.Count; i++)
                    {
                        p2++;
                        p++;

                        dlist.Add(maxList[i]);
                        string wjmPath;
                        if (partNum > 0)
                        {
                            // A batch is flushed when it reaches partNum or when the last number
                            // is reached. p then restarts at zero, and k counts files from 1.
                            if (partNum == p || p2 == maxList.Count)
                            {
                                k++;
                                wjmPath = wjm + p + "_" + k + ".txt";
                                DataMoudle.WriteFileFromList2(wjmPath, cycode, dlist);
                                p = 0;
                                dlist = new List<long>();
                            }
                        }
                        else
                        {
                            // With partNum of zero or less, one file is written once p2 reaches
                            // lowerList.Count, which is the same list the button passes in. k is
                            // never incremented, so 2500 numbers give list_2500_0.txt.
                            if (p2 == lowerList.Count)
                            {
                                wjmPath = wjm + p + "_" + k + ".txt";
                                DataMoudle.WriteFileFromList2(wjmPath, cycode, dlist);
                            }
                        }
                    }
                    MessageBox.Show("导出成功!", "提示");
                }
                else
                {                   
                    for (int i = 0; i < maxList.Count; i++)
                    {
                        p2++;
                        // Only indexes below partNum are written, and the file is named after the
                        // count written. For example, 600 numbers with partNum 1000 give
                        // list_600.txt and nothing is returned. With partNum zero or less nothing
                        // is written, and every number is returned.
                        if (i < partNum)
                        {
                            dlist.Add(maxList[i]);
                            if (i == (partNum - 1) || p2 == maxList.Count)
                            {
                                string wjmPath = wjm + (i + 1) + ".txt";
                                DataMoudle.WriteFileFromList2(wjmPath, cycode, dlist);
                            }
                        }
                        else
                            l.Add(maxList[i]);
                    }
                    MessageBox.Show("导出成功!", "提示");
                }
                
            }
            catch (Exception ex)
            {
                
                Debug.WriteLine(ex.StackTrace);
                return l;
            }

            return l;
        }



        /// <summary>
        /// Exports all of lowerList with an empty code. The empty list OutAll_fun returns then
        /// clears the lower list and its box.
        /// </summary>
        private void OutAll_btn_Click(object sender, EventArgs e)
        {
            if (lowerList.Count == 0)
            {
                MessageBox.Show("没有数据可导出!", "提示");
                return;
            }

            cmd.ShowOpaqueLayer(panel1, 125, true);
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Func<string, string, List<long>, List<long>> func = (a, b, c) =>
                {
                    return OutAll_fun(a, b, c);
                };

                AsyncCallback callBckFunc = x =>
                {
                    List<long> model = func.EndInvoke(x);
                    resetDelegate ard = new resetDelegate(resetDrHdjg2);
                    this.BeginInvoke(ard, new object[] { model, 2 });
                };

                func.BeginInvoke(saveFileDialog1.FileName, "", lowerList, callBckFunc, null);
            }
            else
                cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Writes maxList to base_count.txt next to the chosen path. For example, "C:\out\list.txt"
        /// with 3000 numbers gives "C:\out\list_3000.txt". It always returns an empty list, which
        /// the callers install as the new lower list.
        /// </summary>
        private List<long> OutAll_fun(string url, string cycode, List<long> maxList)
        {
            string[] fph = GetFilePhNm(url);

            string filePath = fph[0];
            string filename = fph[1];
            StringBuilder path = new StringBuilder();
            path.Append(filePath);
            path.Append(filename);
            path.Append("_");
            path.Append(maxList.Count);
            path.Append(".txt");
            bool isRight = DataMoudle.WriteFileFromList2(path.ToString(), cycode, maxList);
            if (isRight)
                MessageBox.Show("导出成功!", "提示");
            return new List<long>();
        }


        /// <summary>
        /// Splits a full path into the directory with its trailing separator (a backslash or a
        /// slash) and the file name without extension. For example, "C:\out\list.txt" gives
        /// {"C:\out\", "list"}. With no separator the directory is "" and the name starts at the
        /// beginning. A dot only before the last separator, as in "C:\a.b\list", gives a negative
        /// length, and Substring throws.
        /// </summary>
        private string[] GetFilePhNm(string totalPath)
        {
            int lpos = totalPath.LastIndexOfAny(new char[] { '\\', '/' });
            string fwzlj = totalPath.Substring(0, lpos + 1);
            int lpos2 = totalPath.LastIndexOf('.');
            string wjm;
            if (lpos2 >= 0 && lpos >= 0)
            {
                wjm = totalPath.Substring(lpos + 1, lpos2 - lpos - 1);
            }
            else
            {
                wjm = totalPath.Substring(lpos + 1, totalPath.Length - lpos - 1);
            }

            return new string[] { fwzlj, wjm };
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("");
        }

        /// <summary>
        /// Only the digit characters '0' to '9' (codes 48 to 57) and backspace (8) get through.
        /// Every other key is marked handled and never reaches the text box.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyChar = e.KeyChar;

            if ((keyChar < 48 || keyChar > 57) && keyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each banner sends its own action number, 2 to 6, through DataMoudle.GetPage before its
        /// link opens. The reply is ignored, and an empty link stops after that call.
        /// </summary>
        private void adv_1_Click(object sender, EventArgs e)
        {
            DataMoudle.GetPage(uid, 2, "");
            if (url1 != "")
                OpenAdvUrl(url1);
        }

        private void adv_2_Click(object sender, EventArgs e)
        {
            DataMoudle.GetPage(uid, 3, "");
            if (url2 != "")
                OpenAdvUrl(url2);
        }

        private void adv_3_Click(object sender, EventArgs e)
        {
            DataMoudle.GetPage(uid, 4, "");
            if (url3 != "")
                OpenAdvUrl(url3);
        }

        private void adv_4_Click(object sender, EventArgs e)
        {
            DataMoudle.GetPage(uid, 5, "");
            if (url4 != "")
                OpenAdvUrl(url4);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            DataMoudle.GetPage(uid, 6, "");
            if (url5 != "")
                OpenAdvUrl(url5);
        }

        /// <summary>
        /// Only absolute http or https URLs reach Process.Start. Relative text, other schemes and
        /// unparsable strings are ignored without a message.
        /// </summary>
        private void OpenAdvUrl(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                Process.Start(uri.AbsoluteUri);
        }



        /// <summary>
        /// Signature shared by resetDrHdjg and resetDrHdjg2. Callbacks pass its arguments as an
        /// object array of the list and lx (1 upper, otherwise lower).
        /// </summary>
        public delegate void resetDelegate(List<long> list,int lx);

        /// <summary>
        /// Puts the new numbers in front of the chosen side: the old list is appended after the one
        /// from the worker, which then becomes the field. For example, 500 existing numbers plus
        /// 2000 imported give 2500, with the imported 2000 first, so a box capped at 1000 shows
        /// only new numbers. It changes the list the worker returned, which the worker no longer
        /// uses.
        /// </summary>
        public void resetDrHdjg(List<long> list, int lx)
        {
            int p = 0;
            if (lx == 1)
            {
                list.AddRange(upperList);
                p = list.Count;
                upperList = list;
                Original_list.Items.Clear(); //加载号码框之前, 先清空框内数据
                // Shows min(maxNum, count) items, so a list shorter than the cap does not index
                // past its end.
                int max = maxNum > p ? p : maxNum;
                for (int i = 0; i < max; i++)
                {
                    Original_list.Items.Add(list[i]);
                }
                updateUpperNum();
            }
            else
            {
                list.AddRange(lowerList);
                p = list.Count;
                lowerList = list;
                Target_list.Items.Clear(); //加载号码框之前, 先清空框内数据
                int max = maxNum > p ? p : maxNum;
                for (int i = 0; i < max; i++)
                {
                    Target_list.Items.Add(list[i]);
                }
                updateLowerNum();
            }
            cmd.HideOpaqueLayer();
        }




        /// <summary>
        /// Signature for the two-list resets. The TowList arrives through this.BeginInvoke as the
        /// only element of an object array.
        /// </summary>
        public delegate void resetDelegate2(TowList model);

        /// <summary>
        /// Replaces the chosen side wholesale with the worker's list and refills its box up to
        /// maxNum. Clean, sort, shuffle and export callbacks rely on this, and export callbacks use
        /// it to empty or shrink the lower list.
        /// </summary>
        public void resetDrHdjg2(List<long> list, int lx)
        {
            int p = 0;
            if (lx == 1)
            {     
                p = list.Count;
                upperList = list;
                Original_list.Items.Clear(); //加载号码框之前, 先清空框内数据
                int max = maxNum > p ? p : maxNum;
                for (int i = 0; i < max; i++)
                {
                    Original_list.Items.Add(list[i]);
                }
                updateUpperNum();
            }
            else
            {            
                p = list.Count;
                lowerList = list;
                Target_list.Items.Clear(); //加载号码框之前, 先清空框内数据
                int max = maxNum > p ? p : maxNum;
                for (int i = 0; i < max; i++)
                {
                    Target_list.Items.Add(list[i]);
                }
                updateLowerNum();
            }
            cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Sets upperList to sList but appends xList to the existing lowerList. This fits
        /// Filtering_fun, which never touches the lower list, so the matched numbers are added
        /// after what is already there.
        /// </summary>
        public void resetDrHdjgTow(TowList model)
        {
            int p = model.sList.Count;
            upperList = model.sList;
            Original_list.Items.Clear(); //加载号码框之前, 先清空框内数据
            int max = maxNum > p ? p : maxNum;
            for (int i = 0; i < max; i++)
            {
                Original_list.Items.Add(model.sList[i]);
            }
            updateUpperNum();

            lowerList.AddRange(model.xList);
            p = lowerList.Count;
            Target_list.Items.Clear(); //加载号码框之前, 先清空框内数据
            max = maxNum > p ? p : maxNum;
            for (int i = 0; i < max; i++)
            {
                Target_list.Items.Add(lowerList[i]);
            }
            updateLowerNum();
            cmd.HideOpaqueLayer();
        }

        /// <summary>
        /// Replaces both fields with the worker's two lists. The move workers have already appended
        /// into the target list and return both sides, so appending again would duplicate them.
        /// </summary>
        public void resetDrHdjgTow2(TowList model)
        {
            int p = model.sList.Count;
            upperList = model.sList;
            Original_list.Items.Clear(); //加载号码框之前, 先清空框内数据
            int max = maxNum > p ? p : maxNum;
            for (int i = 0; i < max; i++)
            {
                Original_list.Items.Add(model.sList[i]);
            }
            updateUpperNum();

            p = model.xList.Count;
            lowerList = model.xList;
            Target_list.Items.Clear(); //加载号码框之前, 先清空框内数据
            max = maxNum > p ? p : maxNum;
            for (int i = 0; i < max; i++)
            {
                Target_list.Items.Add(model.xList[i]);
            }
            updateLowerNum();
            cmd.HideOpaqueLayer();
        }


        /// <summary>
        /// Pages are the count divided by maxNum, rounded up. For example, 2500 numbers with maxNum
        /// 1000 give 2 with remainder 500, so 3 pages. The label always says page 1 because the box
        /// only ever shows the first maxNum numbers.
        /// </summary>
        private void updateUpperNum()
        {
            int all = upperList.Count;
            int p = all / maxNum;
            if (all % maxNum > 0)
                p++;
            if (all > 0)
                Count_lbl1.Text = "当前原始号码框内有" + all + "个手机号码，共" + p + "页，当前第1页";
            else
                Count_lbl1.Text = "当前原始号码框内有" + all + "个手机号码";
        }

        /// <summary>
        /// Same page arithmetic for the lower list and its label.
        /// </summary>
        private void updateLowerNum()
        {
            int all = lowerList.Count;
            int p = all / maxNum;
            if (all % maxNum > 0)
                p++;
            if (all > 0)
                Count_lbl2.Text = "当前目标号码框内有" + all + "个手机号码，共" + p + "页，当前第1页";
            else
                Count_lbl2.Text = "当前目标号码框内有" + all + "个手机号码";
        }



    }
}
