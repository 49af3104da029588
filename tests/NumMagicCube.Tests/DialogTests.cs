/*
 * The dialogs of 输入号段, 按号码类型 and 分批导出号码, with MainForm's own code
 * that each button runs on the dialog's values.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace NumMagicCube.Tests
{
    /// <summary>
    /// Each test sets a dialog's private controls and calls its private handlers through Ui, then
    /// passes the dialog's public result field to a MainForm method and checks that method's lists,
    /// files or labels.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void TypedPrefixGivesTenThousandNumbersAndAnEmptyOneNone()
        {
            CrtNumByInputFrm fm = new CrtNumByInputFrm();
            Ui.Get<TextBox>(fm, "NumHead_txt").Text = "1380013";
            // 'a' is neither a digit nor backspace, so limitKeyPress sets Handled and the letter
            // never reaches the box.
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            Ui.Call(fm, "NumHead_txt_KeyPress", fm, letter);
            Assert.True(letter.Handled);
            // Enter calls Ok_btn_Click directly, so numHead and DialogResult are set without the
            // OK button being clicked.
            Ui.Call(fm, "NumHead_txt_KeyPress", fm, new KeyPressEventArgs('\r'));
            Assert.Equal(DialogResult.OK, fm.DialogResult);

            MainForm form = new MainForm();
            // The seven-digit prefix 1380013 is expected to gain every four-digit ending: 0000
            // gives 13800130000 and 9999 gives 13800139999, 10000 numbers in all.
            Ui.Call(form, "CrtNumByHead", fm.numHead);
            Assert.Equal(10000, form.upperList.Count);
            Assert.Equal(13800130000, form.upperList[0]);
            Assert.Equal(13800139999, form.upperList[9999]);
            Assert.Equal("当前原始号码框内有10000个手机号码，共10页，当前第1页", Ui.Get<Label>(form, "Count_lbl1").Text);

            // An untouched dialog's numHead stays at its initial value, and the count stays at
            // 10000, so that call adds nothing.
            Ui.Call(form, "CrtNumByHead", new CrtNumByInputFrm().numHead);
            Assert.Equal(10000, form.upperList.Count);
        }

        [Fact]
        public void TypeMoveMovesTheNumbersOfTheChosenTypeBothWays()
        {
            Ui.ChooseCountry("中国");
            MoveByTypFrm fm = new MoveByTypFrm();
            // With no type selected, OK shows the prompt and leaves DialogResult at None, so the
            // dialog stays open.
            Assert.Equal("请选择号码类型!", Ui.Message(() => Ui.Click(fm, "Ok_btn_Click")));
            Assert.Equal(DialogResult.None, fm.DialogResult);
            // Index 0 is the AAA-ending type.
            Ui.Get<ListBox>(fm, "Type_list").SelectedIndex = 0;
            Ui.Click(fm, "Ok_btn_Click");

            MainForm form = new MainForm();
            form.upperList.AddRange(new long[] { 13800138888, 13800138123, 1380013888 });
            // Only 13800138888 moves. 1380013888 also ends in 888 but has ten digits, and it stays
            // in upperList.
            form.resetDrHdjgTow2((TowList)Ui.Call(form, "MoveListByRgxYsYx", form.upperList, form.lowerList, 1, fm.pattern));
            Assert.Equal(new long[] { 13800138888 }, form.lowerList);
            Assert.Equal(new long[] { 13800138123, 1380013888 }, form.upperList);

            // With the lists swapped and 2 as the third argument, the number moves back, so
            // upperList again holds all three.
            form.resetDrHdjgTow2((TowList)Ui.Call(form, "MoveListByRgxYsYx", form.lowerList, form.upperList, 2, fm.pattern));
            Assert.Empty(form.lowerList);
            Assert.Equal(3, form.upperList.Count);
        }

        [Fact]
        public void EachTypeMatchesItsOwnEnding()
        {
            // Each pair holds a number that the type at that index matches and one it must not
            // match. For example, 13800137878 ends ABAB, so type 2 matches it and type 1 (AABB)
            // does not.
            string[][] cases = {
                new[] { "13800138888", "13800138788" },
                new[] { "13800137788", "13800137878" },
                new[] { "13800137878", "13800137788" },
                new[] { "13800138456", "13800138465" },
                new[] { "13855550123", "13855505123" } };
            for (int i = 0; i < cases.Length; i++)
            {
                MoveByTypFrm fm = new MoveByTypFrm();
                Ui.Get<ListBox>(fm, "Type_list").SelectedIndex = i;
                Ui.Click(fm, "Ok_btn_Click");
                Assert.True(Regex.IsMatch(cases[i][0], fm.pattern), cases[i][0]);
                Assert.False(Regex.IsMatch(cases[i][1], fm.pattern), cases[i][1]);
            }
        }

        [Fact]
        public void BatchExportWritesEveryBatchInAutoModeAndOnlyTheFirstOtherwise()
        {
            Ui.ChooseCountry("中国");
            BatchOutFrm fm = new BatchOutFrm();
            Assert.Equal("请输入每批号码数!", Ui.Message(() => Ui.Click(fm, "Ok_btn_Click")));
            Assert.Equal(DialogResult.None, fm.DialogResult);
            Ui.Get<TextBox>(fm, "PartNum_txt").Text = "1000";
            Ui.Get<CheckBox>(fm, "Auto_chk").Checked = true;
            Ui.Get<CheckBox>(fm, "Cycode_chk").Checked = true;
            Ui.Click(fm, "Ok_btn_Click");

            MainForm form = new MainForm();
            // 2500 numbers with batches of 1000 give two full batches and a last one of 500.
            List<long> numbers = Enumerable.Range(0, 2500).Select(i => 13800130000L + i).ToList();
            string dir = Ui.TempDir();
            string url = Path.Combine(dir, "list.txt");
            List<long> rest = null;
            Assert.Equal("导出成功!", Ui.Message(() => rest = (List<long>)Ui.Call(form, "BatchOut_fun", fm.autoSave, fm.partNum, fm.cycode, url, numbers)));
            Assert.Empty(rest);
            Assert.Equal(new[] { "list_1000_1.txt", "list_1000_2.txt", "list_500_3.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            // The file names follow base_count_index, and each line starts with the country code,
            // as the last number 13800132499 shows.
            Assert.Equal("8613800132499", File.ReadAllLines(Path.Combine(dir, "list_500_3.txt")).Last());

            dir = Ui.TempDir();
            // Without auto mode, only the first 1000 numbers are written, to list_1000.txt with no
            // index. The other 1500 are returned, starting at 13800131000.
            Ui.Message(() => rest = (List<long>)Ui.Call(form, "BatchOut_fun", false, 1000, "", Path.Combine(dir, "list.txt"), numbers));
            Assert.Equal(1500, rest.Count);
            Assert.Equal(13800131000, rest[0]);
            Assert.Equal(1000, File.ReadAllLines(Path.Combine(dir, "list_1000.txt")).Length);
            // The returned rest is shown in the target box, whose label counts 1500 numbers on 2
            // pages.
            form.resetDrHdjg2(rest, 2);
            Assert.Equal("当前目标号码框内有1500个手机号码，共2页，当前第1页", Ui.Get<Label>(form, "Count_lbl2").Text);
        }
    }
}
