/*
 * Runs the form with no unit connected. The chosen type decides which tabs can be selected and
 * which parameter boxes are enabled. Key filters keep parameter entry to digits, and the distance
 * and time modes each show their own parameters. Parameter files are saved, cleared and reopened
 * along with the type, and the Japanese menu relabels the form. Each Answer call lists its replies
 * in the order the form raises its boxes and dialogs.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>Jobs that need no unit.</summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class OfflineTests
    {
        [Test]
        public void TheTypeDecidesWhichTabsOpenAndWhichParametersAreEnabled()
        {
            using (Ui ui = new Ui())
            {
                // Type 3 refuses the normal setting tab, leaving Monitor selected, but allows
                // error history.
                ui.SelectType(3);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                Assert.AreEqual((int)Form1.TabPageIndex.Monitor, ui.SelectedTab);
                ui.Tab(Form1.TabPageIndex.ErrorHistory);
                Assert.AreEqual((int)Form1.TabPageIndex.ErrorHistory, ui.SelectedTab);

                // Type 1 allows normal settings, but the input/output tab is refused while the
                // port is closed.
                ui.SelectType(1);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                Assert.AreEqual((int)Form1.TabPageIndex.NormalSetting, ui.SelectedTab);
                ui.Tab(Form1.TabPageIndex.ConfirmationMonitor);
                Assert.AreEqual((int)Form1.TabPageIndex.NormalSetting, ui.SelectedTab, "input/output needs an open port");
                GroupBox[] boxes = ui.Get<GroupBox[]>("Parameter_GroupBox");
                // Parameter 140's box is enabled for type 1 but not for type 2, while parameter 11
                // stays enabled.
                Assert.IsTrue(boxes[Ui.Index(140)].Enabled);

                ui.SelectType(2);
                Assert.IsFalse(boxes[Ui.Index(140)].Enabled);
                Assert.IsTrue(boxes[Ui.Index(11)].Enabled);

                // The Monitor select handler, called directly, switches to Monitor. After an
                // attempt to open normal settings, choosing type 0 leaves Monitor selected.
                ui.Call("MonitorSelectButton_Click", null, System.EventArgs.Empty);
                Assert.AreEqual((int)Form1.TabPageIndex.Monitor, ui.SelectedTab);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                ui.SelectType(0);
                Assert.AreEqual((int)Form1.TabPageIndex.Monitor, ui.SelectedTab);
            }
        }

        [Test]
        public void ParameterEntryTakesDigitsOnlyInTheBoxesAndTheGrid()
        {
            using (Ui ui = new Ui())
            {
                // Before any type is chosen, parameter 11's box takes digits and backspace but
                // refuses letters and the minus sign.
                Assert.IsTrue(ui.KeyRefused(ui.Parameter(11), 'a'));
                Assert.IsTrue(ui.KeyRefused(ui.Parameter(11), '-'));
                Assert.IsFalse(ui.KeyRefused(ui.Parameter(11), '7'));
                Assert.IsFalse(ui.KeyRefused(ui.Parameter(11), '\b'));

                ui.SelectType(1);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                // Parameter change swaps the grouped boxes for the grid, and the grid's cell
                // editor applies the same digit filter.
                ui.Click("ParameterChangeButton");
                DataGridView grid = ui.Get<DataGridView>("ParameterGrid");
                Assert.IsTrue(grid.Visible);
                Assert.IsFalse(ui.Get<GroupBox[]>("Parameter_GroupBox")[Ui.Index(11)].Visible);
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.BeginEdit(true);
                Assert.IsTrue(ui.KeyRefused(grid.EditingControl, 'x'));
                Assert.IsFalse(ui.KeyRefused(grid.EditingControl, '5'));
                grid.EndEdit();

                // Detailed change swaps back to the grouped boxes.
                ui.Click("DetailParameterChangeButton");
                Assert.IsFalse(grid.Visible);
                Assert.IsTrue(ui.Get<GroupBox[]>("Parameter_GroupBox")[Ui.Index(11)].Visible);
            }
        }

        [Test]
        public void DistanceOrTimeShowsItsOwnParameters()
        {
            using (Ui ui = new Ui())
            {
                ui.SelectType(1);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                GroupBox[] boxes = ui.Get<GroupBox[]>("Parameter_GroupBox");

                // Time mode writes 1 into parameter 146 and shows 143 and 144 in place of 140 and
                // 141; distance mode writes 0 and reverses this.
                ui.Click("ParameterTime_RadioButton");
                Assert.AreEqual("1", ui.Parameter(146).Text);
                Assert.IsFalse(boxes[Ui.Index(140)].Visible);
                Assert.IsFalse(boxes[Ui.Index(141)].Visible);
                Assert.IsTrue(boxes[Ui.Index(143)].Visible);
                Assert.IsTrue(boxes[Ui.Index(144)].Visible);

                ui.Click("ParameterDistance_RadioButton");
                Assert.AreEqual("0", ui.Parameter(146).Text);
                Assert.IsTrue(boxes[Ui.Index(140)].Visible);
                Assert.IsFalse(boxes[Ui.Index(143)].Visible);

                // Typing 1 into parameter 146 selects the time radio button, so the link between
                // them works both ways.
                ui.Parameter(146).Text = "1";
                Assert.IsTrue(ui.Get<RadioButton>("ParameterTime_RadioButton").Checked);
            }
        }

        [Test]
        public void SaveNewAndOpenBringTheValuesAndTheTypeBack()
        {
            // A unique file under the temp directory, deleted once the form has closed.
            string file = Path.Combine(Path.GetTempPath(), "ionizer-" + System.Guid.NewGuid().ToString("N") + ".csv");
            using (Ui ui = new Ui())
            {
                ui.SelectType(2);
                ui.Parameter(11).Text = "250";
                DataGridView grid = ui.Get<DataGridView>("ParameterGrid");
                // The box and the grid are set separately, so both hold 250 before saving.
                grid.Rows[0].Cells[1].Value = 250;

                // Answers Yes to the first box, then gives the path to the save dialog. The file
                // must open with the type header DTY-BX01,2, followed by parameter number and
                // value lines.
                ui.Answer(DialogResult.Yes, file);
                ui.Menu("saveToolStripMenuItem");
                Assert.IsTrue(ui.Shown("Saved"));
                // Carriage returns are stripped, so the check holds whichever line ending the file
                // uses.
                StringAssert.StartsWith("DTY-BX01,2,\n11,250,\n14,0,\n", File.ReadAllText(file).Replace("\r", ""));

                // New answers two boxes, Yes then No, and resets both the box and the grid to 0.
                ui.Answer(DialogResult.Yes, DialogResult.No);
                ui.Menu("newToolStripMenuItem");
                Assert.AreEqual("0", ui.Parameter(11).Text);
                Assert.AreEqual("0", grid.Rows[0].Cells[1].Value.ToString());

                // Open answers Yes and No, then gives the path, and the values and type 2 come
                // back.
                ui.Answer(DialogResult.Yes, DialogResult.No, file);
                ui.Menu("openToolStripMenuItem");
                Assert.AreEqual("250", ui.Parameter(11).Text);
                Assert.AreEqual("250", grid.Rows[0].Cells[1].Value.ToString());
                StringAssert.StartsWith("2:", ui.Get<ComboBox>("TypeSelectComboBox").Text);

                // A file with another header is refused, and the current values are kept.
                File.WriteAllText(file, "OTHER,1,\n11,999,\n");
                ui.Answer(DialogResult.Yes, DialogResult.No, file);
                ui.Menu("openToolStripMenuItem");
                Assert.IsTrue(ui.Shown("Not able to open the file."));
                Assert.AreEqual("250", ui.Parameter(11).Text);

                // Held open with no sharing, so the save cannot write and must show its failure
                // box.
                using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    ui.Answer(DialogResult.Yes, file);
                    ui.Menu("saveToolStripMenuItem");
                }
                Assert.IsTrue(ui.Shown("Could not save"));

                // Cancel on the save prompt at exit keeps the form open.
                ui.Answer(DialogResult.Cancel);
                ui.Menu("exitToolStripMenuItem");
                Assert.IsTrue(ui.Shown("Will you save the parameter data?"));
                Assert.IsFalse(ui.Form.IsDisposed);
            }
            File.Delete(file);
        }

        [Test]
        public void JapaneseChangesTheTabsAndMenus()
        {
            using (Ui ui = new Ui())
            {
                // Japanese relabels the tabs, menus and buttons, while type entries keep their
                // leading number. Afterwards the Japanese item is checked and disabled, and
                // English is enabled.
                ui.Menu("JapaneseToolStripMenuItem");
                Assert.AreEqual("モニター", ui.Get<TabPage[]>("tabPage")[0].Text);
                Assert.AreEqual("ファイル(&F)", ui.Get<ToolStripMenuItem>("fileToolStripMenuItem").Text);
                Assert.AreEqual("パラメータ送信", ui.Text("ParameterSendButton"));
                Assert.AreEqual("接続", ui.Text("ComSetButton"));
                Assert.AreEqual("0", ui.Get<ComboBox>("TypeSelectComboBox").Text.Substring(0, 1));
                ToolStripMenuItem japanese = ui.Get<ToolStripMenuItem>("JapaneseToolStripMenuItem");
                Assert.IsTrue(japanese.Checked && !japanese.Enabled);
                Assert.IsTrue(ui.Get<ToolStripMenuItem>("EnglishToolStripMenuItem").Enabled);
            }
        }

        [Test]
        public void VersionWhileDisconnectedNamesTheSoftware()
        {
            using (Ui ui = new Ui())
            {
                // With no port open, Version reports the software's own version.
                ui.Menu("versionToolStripMenuItem");
                Assert.IsTrue(ui.Shown("Support Soft Ware Ver. 1.1.0.3"), string.Join(" / ", ui.Boxes));
            }
        }
    }
}
