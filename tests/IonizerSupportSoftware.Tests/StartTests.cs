/*
 * Checks the form's state right after it opens: the title, the tab and menu captions in order, and
 * the disconnected status labels. It also checks that the parameter group boxes and the advanced
 * grid agree with the Parameter information table.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class StartTests
    {
        [Test]
        public void TheProgramStartsWithItsTabsMenusAndParameterRows()
        {
            using (Ui ui = new Ui())
            {
                Assert.AreEqual("DTY-BX01 Series Support Software", ui.Form.Text);
                CollectionAssert.AreEqual(
                    new[] { "Monitor", "Display error history screen", "Confirm input/output", "Parameter settings", "Correction mode" },
                    ui.Get<TabControl>("tabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
                CollectionAssert.AreEqual(new[] { "File(&F)", "Select language(&A)", "Help(&H)" },
                    ui.Get<MenuStrip>("menuStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.AreEqual(4, ui.Get<ToolStripMenuItem>("fileToolStripMenuItem").DropDownItems.Count);
                // Trim allows for padding around the port label text.
                Assert.AreEqual("COM", ui.Get<ToolStripStatusLabel>("status_port").Text.Trim());
                Assert.AreEqual("Disconnected", ui.Get<ToolStripStatusLabel>("status_com").Text);

                Parameter.Infomation[] rows = new Parameter().infomation;
                GroupBox[] boxes = ui.Get<GroupBox[]>("Parameter_GroupBox");
                TabPage settings = ui.Get<TabPage[]>("tabPage")[(int)Form1.TabPageIndex.NormalSetting];
                // Each row i of the table belongs to group box i. Its caption is the English
                // tooltip text, and it sits on the settings page only when selectdisplayenable is
                // set.
                for (int i = 0; i < rows.Length; i++)
                {
                    Assert.AreEqual(rows[i].toolTipText_Eng, boxes[i].Text);
                    Assert.AreEqual(rows[i].selectdisplayenable, settings.Controls.Contains(boxes[i]), "row " + i);
                }
                // The advanced grid has one row for each table entry with alldisplayenable set.
                Assert.AreEqual(rows.Count(r => r.alldisplayenable), ui.Get<DataGridView>("ParameterGrid").RowCount);
            }
        }
    }
}
