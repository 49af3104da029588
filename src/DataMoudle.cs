/*
 * Holds the program-wide state as static fields, together with the helpers that fill and persist
 * it. initSetting loads the prefix lists, path lists and output settings from an INI file next to
 * the Windows folder. It creates that file, or writes defaults back for keys that are missing. The
 * other init methods load lookup dictionaries from data files. The regex builders read the
 * semicolon-separated prefix strings. The remaining helpers write number lists to text files and
 * post form data over HTTP, returning the response text. All state is shared through static
 * fields, so settings must be loaded before the builders that read them run. Where there is no
 * Windows folder, as under Mono, the INI file lies in the program's folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net;
using Ini;
using Newtonsoft.Json;

namespace NumMagicCube
{
    class DataMoudle
    {
        public const String adURL = "";
        public static String setFileName = "MagicPhoneNum.INI";
        public static String NumTagSection = "NumTagSetting";
        public static String settingSection = "Setting";

        /// <summary>
        /// Default prefix lists are three-digit prefixes separated by ';', the same format the INI
        /// keys cmmc, cutc and ctc store and getNumTagPattern parses.
        /// </summary>
        public const String defaultCmmc = "134;135;136;137;138;139;147;150;151;152;154;157;158;159;187;188;183;182;184;178;172;198;165;195;148";
        public const String defaultCutc = "130;131;132;145;155;156;185;186;166;176;175;171;167;146;196";
        public const String defaultCtc = "133;153;180;181;189;199;177;170;173;174;149;191;162;193";

        /// <summary>
        /// Path lists are ';'-separated entries, each a label and a folder joined by '|'.
        /// </summary>
        public const String defaultWurl = "路径1|D:\\wm\\;路径2|D:\\wm2\\";
        public const String defaultBurl = "路径1|D:\\bm\\;路径2|D:\\bm2\\";
        public const String defaultOutPath = "c:\\";
        public const String prvcCityFile = "add.dat";
        public const String regionDataDir = "Addr_Data\\";


        /// <summary>
        /// The current values start as the defaults and are replaced by initSetting; writeAllNumTag
        /// persists the NumTag ones back to the file.
        /// </summary>
        public static String cmmc = defaultCmmc;
        public static String cutc = defaultCutc;
        public static String ctc = defaultCtc;
        /// <summary>
        /// Number length used to size the digit pattern in MoveByFtrFrm; it stays 0 until assigned.
        /// </summary>
        public static int moblen = 0;
        public static int maxlen = 0;
        public static String ktstr;
        public static String pre2;
        public static String Wurl = defaultWurl;
        public static String Burl = defaultBurl;
        public static String hmzzstr;
        public static String outPath = defaultOutPath;
        /// <summary>
        /// Kept as 0 or 1; initSetting rejects any other stored text.
        /// </summary>
        public static int pathChangeChek = 0;

        public static String cycode;
        public static String cyname;

        /// <summary>
        /// Pairs loaded by initPrvcCityData. Neither dictionary is cleared before loading, so
        /// repeated loads add to what is already there.
        /// </summary>
        public static Dictionary<String, String> prvcCityData = new Dictionary<string, string>();
        /// <summary>
        /// Maps a province to its set of cities, filled by initRegionData.
        /// </summary>
        public static Dictionary<String, HashSet<String>> regionData = new Dictionary<String, HashSet<String>>();

        #region  ---初始化配置文件---
        /// <summary>
        /// Reads the settings from the INI file, or seeds a new file with the in-memory values. The
        /// existence check builds its path from the system directory's parent (the program's folder
        /// where there is no system directory, as under Mono) plus the file name, while reading and
        /// writing go through getINIFile.
        /// </summary>
        public static void initSetting()
        {
            String p = Environment.SystemDirectory == "" ? Application.StartupPath : Directory.GetParent(Environment.SystemDirectory).FullName;
            String fileName = p + "\\" + setFileName;

            FileInfo fInfo = new FileInfo(fileName);
            IniFile iIniFile = getINIFile();
            if (!fInfo.Exists)//如果INI配置文件不存在时，创建INI配置文件
            {
                // An empty file is created first. A failure to create it is only logged, and the
                // writes below still run.
                FileStream fs = null;
                try
                {
                    fs = File.Open(fileName, FileMode.OpenOrCreate);
                }
                catch (Exception exp)
                {
                    System.Diagnostics.Debug.WriteLine(exp.Message);
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }

                // On first run these write the current static values, which are still the
                // defaults, except pre2, which has no default.
                iIniFile.IniWriteValue(NumTagSection, "pre2", pre2);
                iIniFile.IniWriteValue(NumTagSection, "cmmc", cmmc);
                iIniFile.IniWriteValue(NumTagSection, "cutc", cutc);
                iIniFile.IniWriteValue(NumTagSection, "ctc", ctc);
                iIniFile.IniWriteValue(NumTagSection, "Wurl", Wurl);
                iIniFile.IniWriteValue(NumTagSection, "Burl", Burl);

                iIniFile.IniWriteValue(settingSection, "outPath", outPath);
                iIniFile.IniWriteValue(settingSection, "pathChangeChek", Convert.ToString(pathChangeChek));
            }
            else//如果INI配置文件存在时读取并赋值
            {
                // pre2 is taken as stored, with no fallback. Every other key falls back to its
                // default when empty, and that default is written back so the file is complete on
                // the next run.
                pre2 = iIniFile.IniReadValue(NumTagSection, "pre2");
                cmmc = iIniFile.IniReadValue(NumTagSection, "cmmc");
                if (cmmc == null || cmmc.Length == 0)
                {
                    iIniFile.IniWriteValue(NumTagSection, "cmmc", defaultCmmc);
                    cmmc = defaultCmmc;
                }
                cutc = iIniFile.IniReadValue(NumTagSection, "cutc");
                if (cutc == null || cutc.Length == 0)
                {
                    iIniFile.IniWriteValue(NumTagSection, "cutc", defaultCutc);
                    cutc = defaultCutc;
                }
                ctc = iIniFile.IniReadValue(NumTagSection, "ctc");
                if (ctc == null || ctc.Length == 0)
                {
                    iIniFile.IniWriteValue(NumTagSection, "ctc", defaultCtc);
                    ctc = defaultCtc;
                }
                outPath = iIniFile.IniReadValue(settingSection, "outPath");
                if (outPath == null || outPath.Length == 0)
                {
                    iIniFile.IniWriteValue(settingSection, "outPath", defaultOutPath);
                    outPath = defaultOutPath;
                }
                Wurl = iIniFile.IniReadValue(NumTagSection, "Wurl");
                if (Wurl == null || Wurl.Length == 0)
                {
                    iIniFile.IniWriteValue(NumTagSection, "Wurl", defaultWurl);
                    Wurl = defaultWurl;
                }
                Burl = iIniFile.IniReadValue(NumTagSection, "Burl");
                if (Burl == null || Burl.Length == 0)
                {
                    iIniFile.IniWriteValue(NumTagSection, "Burl", defaultBurl);
                    Burl = defaultBurl;
                }
                String s = iIniFile.IniReadValue(settingSection, "pathChangeChek");
                // Accepts exactly one character, 0 or 1. Anything else, such as '2' or '01', is
                // replaced in both the file and the result by the current in-memory value (0
                // unless set earlier), so Convert.ToInt32 below only ever sees a valid digit.
                Regex rgx = new Regex("^[01]{1}$");
                if (s == null || s.Length == 0 || (!rgx.IsMatch(s)))
                {
                    String ppc = Convert.ToString(pathChangeChek);
                    iIniFile.IniWriteValue(settingSection, "pathChangeChek", ppc);
                    s = ppc;
                }
                pathChangeChek = Convert.ToInt32(s);

            }
        }
        #endregion

        /// <summary>
        /// Loads key*value lines from add.dat, a path relative to the current working directory,
        /// and returns true if at least one pair was added. A missing file or a read error is
        /// logged, leaving false or the pairs loaded so far.
        /// </summary>
        public static bool initPrvcCityData()
        {
            FileStream fs = null;
            StreamReader sr = null;
            bool flag = false;
            try
            {
                fs = File.Open(prvcCityFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                sr = new StreamReader(fs, Encoding.UTF8);
                String line = sr.ReadLine();
                while (line != null)
                {
                    // Only the first two '*' fields are used, and a line without '*' is skipped. A
                    // duplicate key makes Add throw, which ends reading at that line through the
                    // catch.
                    String[] ss = line.Split(new Char[] { '*' });
                    if (ss != null && ss.Length >= 2 && ss[0] != null && ss[1] != null)
                    {
                        prvcCityData.Add(ss[0], ss[1]);
                        if (!flag)
                            flag = true;
                    }
                    line = sr.ReadLine();
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
            }
            finally
            {
                // The reader is closed before the stream it wraps.
                if (sr != null)
                    sr.Close();
                if (fs != null)
                    fs.Close();
            }
            return flag;
        }

        //初始化号码地区地市对照数据
        public static void initRegionData()
        {
            // This file is located from the executable's folder, not the working directory.
            // Nothing here catches exceptions, so a missing file throws to the caller.
            String fileName = Application.StartupPath + "\\Addr_Data\\add.txt";
            using (StreamReader fs = new StreamReader(fileName, Encoding.UTF8))
            {
                String line = "";
                while ((line = fs.ReadLine()) != null)
                {
                    if (line != "")
                    {
                        // Each non-empty line needs at least three '$' fields: field 1 is the
                        // province key and field 2 a city, so the line a$P$C adds C to the set
                        // under P. Lines with an empty province are skipped, and the HashSet drops
                        // cities that repeat.
                        String[] cans = line.Split(new Char[] { '$' });
                        if (cans != null && cans.Length >= 3)
                        {
                            String city = cans[2];
                            String prvc = cans[1];
                            if (prvc != null && prvc.Length > 0)
                            {
                                HashSet<String> citys;
                                if (regionData.TryGetValue(prvc, out citys))
                                    citys.Add(city);
                                else
                                {
                                    citys = new HashSet<string>();
                                    citys.Add(city);
                                    regionData.Add(prvc, citys);
                                }
                            }

                        }
                    }
                }
            }
        }

        public static IniFile getINIFile()
        {
            String p = Environment.SystemDirectory == "" ? Application.StartupPath : Directory.GetParent(Environment.SystemDirectory).FullName;
            // Rebuilds the Windows folder path as drive, separator and remainder. For the system
            // directory C:\Windows\System32, p is C:\Windows, ns becomes C:\\Windows, and the
            // final path is C:\\Windows\\MagicPhoneNum.INI with doubled separators. Without a
            // system directory the program's folder is taken as it is.
            String ns = Environment.SystemDirectory == "" ? p : p.Substring(0, p.IndexOf(":") + 1) + "\\" + p.Substring(p.IndexOf("\\"));
            IniFile iIniFile = new IniFile(ns + "\\\\" + setFileName);
            return iIniFile;
        }

        /// <summary>
        /// Writes one key only and updates no static field, so a caller that wants the value to
        /// take effect now must also set the matching field.
        /// </summary>
        public static void writeSetting(String section, String keyName, String val)
        {
            IniFile iIniFile = getINIFile();
            iIniFile.IniWriteValue(section, keyName, val);
        }

        /// <summary>
        /// Persists the six NumTag fields from memory. The Setting keys outPath and pathChangeChek
        /// are not written here; they go through writeSetting.
        /// </summary>
        public static void writeAllNumTag()
        {
            IniFile iIniFile = getINIFile();
            iIniFile.IniWriteValue(NumTagSection, "pre2", DataMoudle.pre2);
            iIniFile.IniWriteValue(NumTagSection, "cmmc", DataMoudle.cmmc);
            iIniFile.IniWriteValue(NumTagSection, "cutc", DataMoudle.cutc);
            iIniFile.IniWriteValue(NumTagSection, "ctc", DataMoudle.ctc);
            iIniFile.IniWriteValue(NumTagSection, "Wurl", DataMoudle.Wurl);
            iIniFile.IniWriteValue(NumTagSection, "Burl", DataMoudle.Burl);
        }

        /// <summary>
        /// Simple stopwatch. timeSet stores DateTime ticks (100 ns each, so 10,000,000 per second).
        /// showCostTime prints the difference and resets to 0, so a second showCostTime without a
        /// new timeSet reports that timing was not started.
        /// </summary>
        private static long preTime = 0;

        public static void timeSet()
        {
            preTime = DateTime.Now.Ticks;
        }

        public static void showCostTime()
        {
            if (preTime != 0)
            {
                Debug.WriteLine("总用时:" + Convert.ToString(DateTime.Now.Ticks - preTime));
                preTime = 0;
            }
            else
                Debug.WriteLine("运行前未初始化!");
        }


        #region ---获取数据的各种方法 ---

        /// <summary>
        /// 根据号段前缀 pre2 生成判断是否为手机号码的正则表达式
        /// </summary>
        /// <returns></returns>
        public static Regex getRgxByIsPhoneNum()
        {
            // Example: pre2 '13;15;' appends 13, '|', 15, '|', and nothing for the trailing empty
            // entry, which gives ^(13|15|)[0-9]+$. Empty entries in the middle, as in '13;;15',
            // add neither text nor separator. Prefixes are inserted unescaped, so they are read as
            // regex text.
            String[] pre = pre2.Split(new Char[] { ';' });
            StringBuilder sb = new StringBuilder();
            sb.Append("^");
            if (pre != null)
            {
                sb.Append("(");
                for (int i = 0; i < pre.Length; i++)//使用for循环,去除空串
                {
                    if (pre[i].Length > 0)
                    {
                        sb.Append(pre[i]);
                    }
                    if (i != pre.Length - 1 && pre[i].Length > 0)
                        sb.Append("|");
                }
                sb.Append(")");
            }
            sb.Append("[0-9]+$");
            String res=sb.ToString();
            int lastIndex = res.LastIndexOf('|');
            // At most one dangling '|' can occur, right after the last non-empty entry, so
            // removing the last '|' when ')' follows it is enough: ^(13|15|)[0-9]+$ becomes
            // ^(13|15)[0-9]+$.
            if (lastIndex > 0 && res[lastIndex + 1] == ')')
            {
                res = res.Substring(0, lastIndex) + res.Substring(lastIndex + 1, res.Length - lastIndex - 1);
            }

            return new Regex(res);
        }

        /// <summary>
        /// Returns a pattern string rather than a Regex. Entries made only of digits are joined by
        /// '|', and the group is closed after the last of them, so '139;135' and '139;135;' give
        /// ^(139|135)[0-9]+ with no end anchor. Entries containing other characters are skipped.
        /// </summary>
        public static String getNumTagPattern(String numTags)
        {
            String[] numTag = numTags.Split(new Char[] { ';' });
            String digits = "^[0-9]+$";
            StringBuilder sb = new StringBuilder();
            Regex digitRgx = new Regex(digits);
            if (numTag != null)
            {
                sb.Append("^(");
                for (int i = 0; i < numTag.Length; i++)
                {
                    String numstr = numTag[i];
                    if (numstr.Length != 0 && digitRgx.IsMatch(numstr))
                    {
                        sb.Append(numstr);
                        sb.Append("|");
                    }
                }
                if (sb[sb.Length - 1] == '|')
                    sb.Length--;
                sb.Append(")[0-9]+");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes each string on its own line in the system's default ANSI code page, replacing any
        /// existing file because of FileMode.Create. On failure it logs the stack trace, shows a
        /// message box naming the file, and returns false.
        /// </summary>
        public static bool WriteFileFromList(String fName, List<String> list)
        {
            StreamWriter sw = null;
            FileStream fs = null;
            bool flag = false;
            try
            {
                fs = File.Open(fName, FileMode.Create);
                sw = new StreamWriter(fs, Encoding.Default);
                foreach (String s in list)
                {
                    sw.WriteLine(s);
                }
                sw.Flush();
                sw.Close();
                flag = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                MessageBox.Show("写入文件" + fName + "文件时发生错误!");
                flag = false;
            }
            finally
            {
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
            }
            return flag;
        }

        /// <summary>
        /// Works like WriteFileFromList, except each line is the cycode parameter (which hides the
        /// static field of that name) followed by the number's decimal digits: cycode '0' and 123
        /// write '0123'. A long has no leading zeros, so any that are needed must come from cycode.
        /// A null cycode adds nothing, because string concatenation treats null as empty.
        /// </summary>
        public static bool WriteFileFromList2(String fName, String cycode, List<long> list)
        {
            StreamWriter sw = null;
            FileStream fs = null;
            bool flag = false;
            try
            {
                fs = File.Open(fName, FileMode.Create);
                sw = new StreamWriter(fs, Encoding.Default);
                foreach (long l in list)
                {
                    sw.WriteLine(cycode + l);
                }
                sw.Flush();
                sw.Close();
                flag = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                MessageBox.Show("写入文件" + fName + "文件时发生错误!");
                flag = false;
            }
            finally
            {
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
            }
            return flag;
        }

        /// <summary>
        /// Posts postData, encoded as UTF-8, as a form body to the service's init handler with uid
        /// and type in the query string, and returns the whole response body as text. ContentLength
        /// is the byte count, so multi-byte text is sized correctly. Any failure, including a
        /// timeout or an error status that makes GetResponse throw, returns an empty string, so an
        /// error and an empty reply look the same to the caller.
        /// </summary>
        public static String GetPage(decimal uid, int type, String postData)
        {
            Stream outstream = null;
            Stream instream = null;
            StreamReader sr = null;
            HttpWebResponse response = null;
            HttpWebRequest request = null;
            Encoding encoding = Encoding.GetEncoding("UTF-8");

            byte[] data = encoding.GetBytes(postData);

            try
            {
                // 准备请求...   
                request = WebRequest.Create("http://mf.service.example/MfInit.ashx?uid=" + uid + "&type=" + type) as HttpWebRequest;

                // 设置参数   
                request.AllowAutoRedirect = true;
                // The timeout is in milliseconds, so 10000 allows 10 seconds.
                request.Timeout = 10000;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = data.Length;

                // The body must be fully written and the stream closed before GetResponse, which
                // is where the request is actually sent.
                outstream = request.GetRequestStream();
                outstream.Write(data, 0, data.Length);
                outstream.Close();

                // 发送请求并获取相应回应数据   
                response = request.GetResponse() as HttpWebResponse;
                // 直到request.GetResponse()程序才开始向目标网页发送Post请求   

                instream = response.GetResponseStream();
                sr = new StreamReader(instream, encoding);

                // 返回结果网页（html）代码   
                string content = sr.ReadToEnd();
                return content;
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                // Closing the reader closes the response stream, and closing the response frees
                // its connection for the next request.
                if (sr != null)
                    sr.Close();
                if (response != null)
                    response.Close();
            }
        }

        /// <summary>
        /// Follows the same request flow as GetPage, but the handler is chosen by apiname, which
        /// goes into the query string as given with no URL encoding. postData is sent as is under
        /// the form content type, so it must already be form-encoded. Any failure returns an empty
        /// string.
        /// </summary>
        public static String GetPageCode(String apiname, String postData)
        {
            Stream outstream = null;
            Stream instream = null;
            StreamReader sr = null;
            HttpWebResponse response = null;
            HttpWebRequest request = null;
            Encoding encoding = Encoding.GetEncoding("UTF-8");

            byte[] data = encoding.GetBytes(postData);

            try
            {
                // 准备请求...   
                request = WebRequest.Create("http://mf.service.example/Mf.ashx?apiname=" + apiname) as HttpWebRequest;

                // 设置参数   
                request.AllowAutoRedirect = true;
                request.Timeout = 10000;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = data.Length;

                outstream = request.GetRequestStream();
                outstream.Write(data, 0, data.Length);
                outstream.Close();

                // 发送请求并获取相应回应数据   
                response = request.GetResponse() as HttpWebResponse;
                // 直到request.GetResponse()程序才开始向目标网页发送Post请求   

                instream = response.GetResponseStream();
                sr = new StreamReader(instream, encoding);

                // 返回结果网页（html）代码   
                string content = sr.ReadToEnd();
                return content;
            }
            catch (Exception)
            {
                return string.Empty;
            }
            finally
            {
                // Closing the reader closes the response stream, and closing the response frees
                // its connection for the next request.
                if (sr != null)
                    sr.Close();
                if (response != null)
                    response.Close();
            }
        }
        #endregion
    }
}
