/*
 * MainForm's Load, the region dialog that hdzt 4 opens, the banner notices and the exit button,
 * against the service stand-in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NumMagicCube.Tests
{
    /// <summary>
    /// Each test sets where WebRequest goes, either to a running Stub or to a port where nothing
    /// answers, so MainForm's Load never reaches a service left over from another test.
    /// </summary>
    public class ServiceTests
    {
        [Fact]
        public void LoadTakesTitleBannersAndHdztFromTheServiceAndABannerClickSendsItsType()
        {
            // Disposing the Stub kills the process and points WebRequest back at a dead port.
            using (Stub stub = new Stub("--name 魔方 --hdzt 4"))
            {
                Ui.ChooseCountry("香港");
                MainForm form = new MainForm();
                Ui.Click(form, "MainForm_Load");

                Assert.True(stub.Saw("/MfInit.ashx uid=8029 type=1"));
                // The title is the service's name, "_", and the chosen country name.
                Assert.Equal("魔方_香港", form.Text);
                Assert.Equal(4, form.hdzt);
                Assert.NotNull(Ui.Get<Button>(form, "adv_1").Image);
                Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBox1").Image);

                Ui.Click(form, "adv_2_Click");
                // The second banner is reported with type 3.
                Assert.True(stub.Saw("type=3"));
            }
        }

        [Fact]
        public void WithoutTheServiceTheFormStillLoads()
        {
            Stub.PointAtNothing();
            MainForm form = new MainForm();
            Ui.Click(form, "MainForm_Load");
            // When no answer comes, Load keeps a fixed title and leaves hdzt at 0 instead of
            // failing.
            Assert.Equal("sydatec", form.Text);
            Assert.Equal(0, form.hdzt);
        }

        [Fact]
        public void RegionDialogListsTheShippedDataAndInsertsTheChosenPrefixes()
        {
            Ui.ChooseCountry("中国");
            // The shared tables are cleared first so each init call fills them from the shipped
            // files just once.
            DataMoudle.prvcCityData.Clear();
            DataMoudle.regionData.Clear();
            Assert.True(DataMoudle.initPrvcCityData());
            DataMoudle.initRegionData();

            SelNumRegionFrm frm = new SelNumRegionFrm();
            Ui.Click(frm, "SelNumRegionFrm_Load");
            TreeView tree = Ui.Get<TreeView>(frm, "treeView1");
            Assert.Equal(new[] { "广东", "江苏" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode city = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "广州");
            Ui.Call(frm, "treeView1_AfterSelect", frm, new TreeViewEventArgs(city));
            ListBox prefixes = Ui.Get<ListBox>(frm, "listBox1");
            Assert.Equal(new[] { "1380200", "1380201", "1392000" }, prefixes.Items.Cast<string>());

            Assert.Equal("请选择要插入的号段!", Ui.Message(() => Ui.Click(frm, "Insert_btn_Click")));
            prefixes.SetSelected(0, true);
            prefixes.SetSelected(2, true);
            Ui.Click(frm, "Insert_btn_Click");
            Assert.Equal(DialogResult.OK, frm.DialogResult);

            MainForm form = new MainForm();
            form.upperList.Add(13900000000);
            // Only 1380200 and 1392000 were selected, so 1380201 is left out. Each prefix expands
            // to 10000 numbers: 13802000000..13802009999 and 13920000000..13920009999, placed
            // before the existing number.
            List<long> numbers = (List<long>)Ui.Call(form, "CrtNumByHead2", frm.numHeads);
            form.resetDrHdjg(numbers, 1);
            Assert.Equal(20001, form.upperList.Count);
            Assert.Equal(13802000000, form.upperList[0]);
            Assert.Equal(13920009999, form.upperList[19999]);
            Assert.Equal(13900000000, form.upperList[20000]);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            // Show runs Load, which calls the service, so WebRequest is first sent to a port where
            // nothing answers.
            Stub.PointAtNothing();
            MainForm form = new MainForm();
            form.Show();
            Ui.Click(form, "Exit_btn_Click");
            // Closing a form that was shown modelessly disposes it, which the assert checks.
            Assert.True(form.IsDisposed);
        }
    }
}
