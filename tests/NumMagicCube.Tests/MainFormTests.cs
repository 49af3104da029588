/*
 * MainForm's imports, cleaning, sorting, shuffling, clearing, filtering, moves and exports, each
 * through the worker and reset methods that its button runs, with China chosen in the start dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NumMagicCube.Tests
{
    /// <summary>
    /// Every test gets a fresh instance from xUnit, so the constructor runs once per test.
    /// DataMoudle's static fields and the files on disk are shared across tests, which is why
    /// Helpers turns off parallel runs.
    /// </summary>
    public class MainFormTests
    {
        readonly MainForm form;
        /// <summary>
        /// Each instance gets its own new temp folder, so imported and exported files from
        /// different tests never collide; the folder is not deleted afterwards.
        /// </summary>
        readonly string dir = Ui.TempDir();

        public MainFormTests()
        {
            // The country is chosen before the form is built, because the form and its workers
            // read the country code, length and prefixes from DataMoudle.
            Ui.ChooseCountry("中国");
            form = new MainForm();
        }

        /// <summary>
        /// Returns a one-element array of paths because the import workers take a path array and
        /// Ui.Call picks the method by the runtime types of its arguments.
        /// </summary>
        string[] File(params string[] lines)
        {
            string path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".txt");
            // The name is written out in full because this method, named File, hides the
            // System.IO.File class inside the test class.
            System.IO.File.WriteAllLines(path, lines);
            return new[] { path };
        }

        [Fact]
        public void ImportedPrefixesExpandBeforeTheNumbersAlreadyThereAndAHeaderLineIsSkipped()
        {
            form.upperList.Add(13700000000);
            // The cast to object is needed because a bare string[] would fill Call's params
            // object[] by itself, passing three strings instead of one array. Worked example:
            // "1380013" expands to 13800130000..13800139999; "861390013" loses "86" and expands to
            // 13900130000..13900139999. That gives 20000 numbers, placed before the 13700000000
            // already there, for 20001 in all.
            List<long> list = (List<long>)Ui.Call(form, "ImportHd_fun", (object)File("号段", "1380013", "861390013"));
            form.resetDrHdjg(list, 1);
            Assert.Equal(20001, form.upperList.Count);
            Assert.Equal(13800130000, form.upperList[0]);
            Assert.Equal(13900139999, form.upperList[19999]);
            Assert.Equal(13700000000, form.upperList.Last());
            // The list box is expected to hold 1000 items while upperList holds 20001.
            Assert.Equal(1000, Ui.Get<ListBox>(form, "Original_list").Items.Count);
        }

        [Fact]
        public void ImportedFileLinesLoseTheCountryPrefixAndNonDigitLinesAreSkipped()
        {
            // Traced case by case: "86" is stripped from the first line, "hello" is dropped, the
            // spaces around the third are trimmed, and "0086" is stripped from the last, matching
            // China's ktstr of "0086;86".
            List<long> list = (List<long>)Ui.Call(form, "ImprtFile_fun", (object)File("8613800138000", "hello", " 13900000000 ", "008613700000000"));
            Assert.Equal(new long[] { 13800138000, 13900000000, 13700000000 }, list);
        }

        [Fact]
        public void CleaningKeepsOnlyNumbersWithAMobilePrefixAndLength()
        {
            // 12800138000 has a prefix outside 13 to 19; 1380013800 has ten digits and
            // 138001380001 has twelve. Only the two 11-digit numbers with an accepted prefix
            // survive.
            List<long> list = Ui.Nums(13800138000, 12800138000, 1380013800, 138001380001, 19900000000);
            Assert.Equal(new long[] { 13800138000, 19900000000 }, (List<long>)Ui.Call(form, "ClrNoPhone", list));
        }

        [Fact]
        public void RepeatsAreRemoved()
        {
            List<long> list = (List<long>)Ui.Call(form, "ClrRptNum", Ui.Nums(3, 1, 3, 2, 1));
            // Only membership is checked, so the result is sorted before comparing; the order
            // ClrRptNum returns is not part of the test.
            Assert.Equal(new long[] { 1, 2, 3 }, list.OrderBy(n => n));
        }

        [Fact]
        public void SortingOrdersAscending()
        {
            // Index 2 sends the list to lowerList and Target_list, while index 1 sends it to
            // upperList and Original_list.
            form.resetDrHdjg2((List<long>)Ui.Call(form, "SortNum", Ui.Nums(30, 10, 20)), 2);
            Assert.Equal(new long[] { 10, 20, 30 }, form.lowerList);
            Assert.Equal(10L, Ui.Get<ListBox>(form, "Target_list").Items[0]);
        }

        [Fact]
        public void ShuffleKeepsEveryNumberInAnotherOrder()
        {
            List<long> numbers = Enumerable.Range(0, 1000).Select(i => (long)i).ToList();
            // A copy is passed so that numbers keeps its original order for both asserts. With
            // 1000 items, a shuffle landing back in the same order is too unlikely to trouble
            // NotEqual.
            List<long> shuffled = (List<long>)Ui.Call(form, "Nsort_fun", new List<long>(numbers));
            Assert.NotEqual(numbers, shuffled);
            Assert.Equal(numbers, shuffled.OrderBy(n => n));
        }

        [Fact]
        public void ClearEmptiesListBoxAndLabel()
        {
            form.resetDrHdjg(Ui.Nums(1, 2), 1);
            form.resetDrHdjg(Ui.Nums(3), 2);
            // Each list has its own clear button, so both handlers are clicked.
            Ui.Click(form, "ClrAll_btn_Click");
            Ui.Click(form, "ClrAll_btn2_Click");
            Assert.Empty(form.upperList);
            Assert.Empty(form.lowerList);
            Assert.Empty(Ui.Get<ListBox>(form, "Original_list").Items);
            Assert.Empty(Ui.Get<ListBox>(form, "Target_list").Items);
            Assert.Equal("当前原始号码框内有0个手机号码", Ui.Get<Label>(form, "Count_lbl1").Text);
            Assert.Equal("当前目标号码框内有0个手机号码", Ui.Get<Label>(form, "Count_lbl2").Text);
        }

        [Fact]
        public void FilteredNumbersMoveToTheEndOfLower()
        {
            form.upperList.AddRange(new long[] { 13800138000, 13900139000, 13700137000 });
            form.lowerList.Add(13600136000);
            // The file's "8613800138000" matches upper's 13800138000 once the country code is
            // gone. Matches leave upperList and go after lowerList's existing 13600136000.
            TowList model = (TowList)Ui.Call(form, "Filtering_fun", File("8613800138000", "13700137000"), form.upperList);
            form.resetDrHdjgTow(model);
            Assert.Equal(new long[] { 13900139000 }, form.upperList);
            Assert.Equal(new long[] { 13600136000, 13800138000, 13700137000 }, form.lowerList);
        }

        [Fact]
        public void DigitPositionMoveMovesMatchingNumbersBothWays()
        {
            MoveByFtrFrm fm = new MoveByFtrFrm();
            Ui.Get<TextBox>(fm, "Num_txt2").Text = "3";
            Ui.Get<TextBox>(fm, "Num_txt3").Text = "9";
            Ui.Click(fm, "Ok_btn_Click");
            // The pattern is anchored only at the start: any first digit, then 3 and 9, then eight
            // more digits, so only 11-digit numbers match.
            Assert.Equal("^[0-9]39[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]", fm.pattern);

            form.upperList.AddRange(new long[] { 13900000000, 13800000000, 1390000000 });
            // The direction is 1 and the source is upperList. 1390000000 has only ten digits, so
            // it stays in upperList even though it starts with 139.
            form.resetDrHdjgTow2((TowList)Ui.Call(form, "MoveListByRgxYsYx", form.upperList, form.lowerList, 1, fm.pattern));
            Assert.Equal(new long[] { 13800000000, 1390000000 }, form.upperList);
            Assert.Equal(new long[] { 13900000000 }, form.lowerList);

            // The lists are swapped and the direction is 2, so matches return from lowerList to
            // the end of upperList.
            form.resetDrHdjgTow2((TowList)Ui.Call(form, "MoveListByRgxYsYx", form.lowerList, form.upperList, 2, fm.pattern));
            Assert.Equal(new long[] { 13800000000, 1390000000, 13900000000 }, form.upperList);
            Assert.Empty(form.lowerList);
        }

        [Fact]
        public void CombinedFeaturesMoveNumbersMatchingAnyCondition()
        {
            MoveByGrpFrm fm = new MoveByGrpFrm();
            Assert.Equal("最少选择一个条件!", Ui.Message(() => Ui.Click(fm, "Ok_btn_Click")));
            // A rejected click sets no patterns, so a caller can tell the dialog did not finish.
            Assert.Null(fm.patterns);

            Ui.Get<CheckBox>(fm, "IncStr_chk").Checked = true;
            Ui.Get<TextBox>(fm, "IncStr_txt").Text = "888";
            Ui.Get<CheckBox>(fm, "SrsNum_chk").Checked = true;
            Ui.Get<ComboBox>(fm, "SrsNum_cmb").Text = "x";
            // A non-numeric run length is rejected before any pattern is built.
            Assert.Equal("连续号码长度必须为数字!", Ui.Message(() => Ui.Click(fm, "Ok_btn_Click")));
            Ui.Get<ComboBox>(fm, "SrsNum_cmb").Text = "4";
            Ui.Get<CheckBox>(fm, "IncSrNum_chk").Checked = true;
            Ui.Get<ComboBox>(fm, "IncSrNum_cmb").Text = "";
            Ui.Get<TextBox>(fm, "IncSrNum_txt").Text = "6";
            // An empty digit box with a count of 6 is reported as a non-numeric count.
            Assert.Equal("个数必须为数字!", Ui.Message(() => Ui.Click(fm, "Ok_btn_Click")));
            Assert.Null(fm.patterns);
            Ui.Get<ComboBox>(fm, "IncSrNum_cmb").Text = "3";
            Ui.Click(fm, "Ok_btn_Click");
            Assert.Equal(DialogResult.OK, fm.DialogResult);

            // Three 6s, none of them next to another, still count as "at least three 6s".
            form.upperList.AddRange(new long[] { 13812388812, 13811110000, 13860616345, 13812345678 });
            // Here the three conditions are "888" anywhere, four equal digits in a row, and at
            // least three 6s. 13811110000 matches through its run of 1s, and 13812345678 stays
            // because an ascending run such as 1234 is not a run of equal digits.
            form.resetDrHdjgTow2((TowList)Ui.Call(form, "MoveListByRgxYsYx", form.upperList, form.lowerList, 1, fm.patterns));
            Assert.Equal(new long[] { 13812345678 }, form.upperList);
            Assert.Equal(new long[] { 13812388812, 13811110000, 13860616345 }, form.lowerList);
        }

        [Fact]
        public void MoveAllMovesEveryNumberBothWays()
        {
            form.upperList.AddRange(new long[] { 1, 2 });
            form.lowerList.Add(3);
            // Everything from upperList is appended after lowerList's existing 3, keeping its own
            // order.
            form.resetDrHdjgTow2((TowList)Ui.Call(form, "MoveByALL", form.upperList, form.lowerList, 1));
            Assert.Empty(form.upperList);
            Assert.Equal(new long[] { 3, 1, 2 }, form.lowerList);

            form.resetDrHdjgTow2((TowList)Ui.Call(form, "MoveByALL", form.lowerList, form.upperList, 2));
            Assert.Equal(new long[] { 3, 1, 2 }, form.upperList);
            Assert.Empty(form.lowerList);
        }

        [Fact]
        public void ExportWritesAllLowerNumbersWithOrWithoutTheCountryCodeAndEmptiesLower()
        {
            // With lowerList empty, the button stops at a message and writes nothing.
            Assert.Equal("没有数据可导出!", Ui.Message(() => Ui.Click(form, "OutAll_btn_Click")));

            form.lowerList.AddRange(new long[] { 13800138000, 13900139000, 13700137000 });
            List<long> rest = null;
            // The written file is named after the given one plus "_" and the count before the
            // extension, so list.txt becomes list_3.txt. An empty code writes the bare numbers.
            Assert.Equal("导出成功!", Ui.Message(() => rest = (List<long>)Ui.Call(form, "OutAll_fun", Path.Combine(dir, "list.txt"), "", form.lowerList)));
            Assert.Equal(new[] { "13800138000", "13900139000", "13700137000" }, System.IO.File.ReadAllLines(Path.Combine(dir, "list_3.txt")));

            // This call still exports three numbers, because OutAll_fun returns the remaining list
            // instead of emptying form.lowerList. With DataMoudle.cycode "86", each line gains
            // that prefix.
            Ui.Message(() => Ui.Call(form, "OutAll_fun", Path.Combine(dir, "cc.txt"), DataMoudle.cycode, form.lowerList));
            Assert.Equal("8613800138000", System.IO.File.ReadAllLines(Path.Combine(dir, "cc_3.txt"))[0]);

            // Only applying the returned empty list through resetDrHdjg2 clears lowerList and sets
            // its label to 0.
            form.resetDrHdjg2(rest, 2);
            Assert.Empty(form.lowerList);
            Assert.Equal("当前目标号码框内有0个手机号码", Ui.Get<Label>(form, "Count_lbl2").Text);
        }
    }
}
