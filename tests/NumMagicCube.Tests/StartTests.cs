/*
 * Choosing the country in the start dialog, and the settings file that MainForm's
 * Load reads through DataMoudle.initSetting.
 */
using System.IO;
using System.Windows.Forms;
using Ini;
using Xunit;

namespace NumMagicCube.Tests
{
    public class StartTests
    {
        /// <summary>
        /// This is the same settings file the program uses, so tests here change real shared state
        /// on disk.
        /// </summary>
        static string IniPath()
        {
            return Path.Combine(Application.StartupPath, DataMoudle.setFileName);
        }

        [Fact]
        public void ChoosingACountrySetsItsFieldsAndItsPre2SurvivesInitSetting()
        {
            // A different pre2 is stored first to show that initSetting keeps China's prefixes
            // rather than taking the file's value.
            DataMoudle.writeSetting(DataMoudle.NumTagSection, "pre2", "5;6");

            Index ind = Ui.ChooseCountry("中国");

            Assert.Equal(DialogResult.OK, ind.DialogResult);
            Assert.Equal("中国", DataMoudle.cyname);
            Assert.Equal("86", DataMoudle.cycode);
            Assert.Equal(11, DataMoudle.moblen);
            Assert.Equal(11, DataMoudle.maxlen);
            Assert.Equal("0086;86", DataMoudle.ktstr);
            DataMoudle.initSetting();
            Assert.Equal("13;14;15;16;17;18;19", DataMoudle.pre2);
        }

        [Fact]
        public void IndexSaysSoWhenNothingIsChosenOrTheCountryFileIsMissing()
        {
            Index ind = new Index();
            Ui.Click(ind, "Index_Load");
            // With nothing selected, the dialog shows a message and does not close with OK.
            Assert.Equal("请选择国家!", Ui.Message(() => Ui.Click(ind, "Ok_btn_Click")));
            Assert.Equal(DialogResult.None, ind.DialogResult);

            string file = Path.Combine(Application.StartupPath, "Addr_Data", "country.txt");
            // The country file is moved aside and restored in finally, so later tests that choose
            // a country still find it.
            File.Move(file, file + ".away");
            try
            {
                Index empty = new Index();
                Assert.Equal("国家数据文件没找到!", Ui.Message(() => Ui.Click(empty, "Index_Load")));
                Assert.Empty(Ui.Get<ListBox>(empty, "Country_list").Items);
            }
            finally
            {
                File.Move(file + ".away", file);
            }
        }

        [Fact]
        public void FirstRunWritesTheDefaultsAndTheNextRunReadsTheFileBack()
        {
            // Deleting the file and resetting the fields makes initSetting behave as on a first
            // run and write every default.
            File.Delete(IniPath());
            DataMoudle.cmmc = DataMoudle.defaultCmmc;
            DataMoudle.outPath = DataMoudle.defaultOutPath;
            DataMoudle.pathChangeChek = 0;

            DataMoudle.initSetting();

            IniFile ini = new IniFile(IniPath());
            Assert.Equal(DataMoudle.defaultCmmc, ini.IniReadValue(DataMoudle.NumTagSection, "cmmc"));
            Assert.Equal(DataMoudle.defaultBurl, ini.IniReadValue(DataMoudle.NumTagSection, "Burl"));
            // The default output path is stored as "c:\".
            Assert.Equal("c:\\", ini.IniReadValue(DataMoudle.settingSection, "outPath"));
            Assert.Equal("0", ini.IniReadValue(DataMoudle.settingSection, "pathChangeChek"));

            ini.IniWriteValue(DataMoudle.settingSection, "outPath", "d:\\out\\");
            ini.IniWriteValue(DataMoudle.settingSection, "pathChangeChek", "1");
            // A second initSetting reads the edited values back into DataMoudle.
            DataMoudle.initSetting();
            Assert.Equal("d:\\out\\", DataMoudle.outPath);
            Assert.Equal(1, DataMoudle.pathChangeChek);
        }

        [Fact]
        public void AnEmptyOrBadKeyIsRewrittenWithItsDefault()
        {
            // Running initSetting once first ensures the file exists before it is edited.
            DataMoudle.initSetting();
            DataMoudle.pathChangeChek = 0;
            IniFile ini = new IniFile(IniPath());
            ini.IniWriteValue(DataMoudle.NumTagSection, "cmmc", "");
            // Both an empty value and an out-of-range flag such as 2 are put back to their
            // defaults, both in memory and in the file.
            ini.IniWriteValue(DataMoudle.settingSection, "pathChangeChek", "2");

            DataMoudle.initSetting();

            Assert.Equal(DataMoudle.defaultCmmc, DataMoudle.cmmc);
            Assert.Equal(0, DataMoudle.pathChangeChek);
            Assert.Equal(DataMoudle.defaultCmmc, ini.IniReadValue(DataMoudle.NumTagSection, "cmmc"));
            Assert.Equal("0", ini.IniReadValue(DataMoudle.settingSection, "pathChangeChek"));
        }

        [Fact]
        public void IniFileReadsEmptyForWhatIsMissingAndReplacesAValueInItsOwnSection()
        {
            string path = Path.Combine(Ui.TempDir(), "t.ini");
            IniFile ini = new IniFile(path);
            // A file or key that does not exist reads as an empty string, not as an error.
            Assert.Equal("", ini.IniReadValue("S", "a"));

            ini.IniWriteValue("S", "a", "1");
            ini.IniWriteValue("T", "a", "2");
            ini.IniWriteValue("S", "a", "3");
            ini.IniWriteValue("S", "b", "4");

            Assert.Equal("3", ini.IniReadValue("S", "a"));
            Assert.Equal("2", ini.IniReadValue("T", "a"));
            Assert.Equal("4", ini.IniReadValue("S", "b"));
            Assert.Equal("", ini.IniReadValue("T", "b"));
            Assert.Equal("", ini.IniReadValue("U", "a"));
            // Sections appear in the order they were first written, and rewriting "a" in S
            // replaces its line in place instead of adding another.
            Assert.Equal(new[] { "[S]", "a=3", "b=4", "[T]", "a=2" }, File.ReadAllLines(path));
        }
    }
}
