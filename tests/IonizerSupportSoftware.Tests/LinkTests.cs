/*
 * Tests the serial link. Connecting to a unit shows its version and narrows the type list to that
 * unit's type, and disconnecting closes the port and restores all four types. The failure paths
 * check that a blank or missing port, or a unit that never answers, leaves the port closed. A last
 * test checks that the port list follows devices that appear and vanish, closing the connection
 * when its device goes.
 */
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>Connect and disconnect, the send/receive engine and its error paths.</summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class LinkTests
    {
        [Test]
        public void ConnectReadsTheTypeAndVersionAndDisconnectBringsTheTypesBack()
        {
            using (Unit unit = new Unit("--type 1"))
            using (Ui ui = new Ui())
            {
                ui.Connect(unit);
                Assert.IsTrue(ui.Shown("Ionizer Ver. 1.00"));
                ComboBox types = ui.Get<ComboBox>("TypeSelectComboBox");
                // With --type 1, only the entry for type 1 remains.
                Assert.AreEqual(1, types.Items.Count);
                StringAssert.StartsWith("1:", types.Text);
                Assert.AreEqual("Disconnect", ui.Text("ComSetButton"));
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                Assert.AreEqual((int)Form1.TabPageIndex.NormalSetting, ui.SelectedTab);

                ui.Menu("versionToolStripMenuItem");
                // Help > Version while connected produces a second box carrying the unit's version
                // text.
                ui.WaitFor(() => ui.Boxes.Count(b => b.Contains("Ionizer Ver. 1.00")) == 2, "the unit's version from Help > Version");

                ui.Click("ComSetButton");
                Assert.IsFalse(ui.Get<SerialPort>("serialPort").IsOpen);
                // Disconnecting brings back all four type entries.
                Assert.AreEqual(4, types.Items.Count);
                Assert.AreEqual("Disconnected", ui.Get<ToolStripStatusLabel>("status_com").Text);
                Assert.AreEqual("Connect", ui.Text("ComSetButton"));
            }
        }

        [Test]
        public void ABlankOrMissingPortShowsItsBoxAndStaysClosed()
        {
            using (Ui ui = new Ui())
            {
                // A blank name gives its own box, and a path with no device gives the open-failure
                // box.
                ui.Get<ComboBox>("ComSetComboBox").Text = "";
                ui.Click("ComSetButton");
                Assert.IsTrue(ui.Shown("The port name is blank."));

                ui.Get<ComboBox>("ComSetComboBox").Text = "/nonexistent/ttyUSB9";
                ui.Click("ComSetButton");
                Assert.IsTrue(ui.Shown("Cannot open COM port."));
                Assert.IsFalse(ui.Get<SerialPort>("serialPort").IsOpen);
            }
        }

        [Test]
        public void AUnitThatDoesNotAnswerClosesThePort()
        {
            using (Unit unit = new Unit())
            using (Ui ui = new Ui())
            {
                // The stopped process leaves its path in place but answers nothing, and the test
                // expects the communication error rather than the open failure.
                unit.Silence();
                ui.Get<ComboBox>("ComSetComboBox").Text = unit.Path;
                ui.Click("ComSetButton");
                ui.WaitFor(() => ui.Shown("Communication cannot be verified."), "the communication error");
                Assert.IsFalse(ui.Get<SerialPort>("serialPort").IsOpen);
                // The connect button must still be enabled after the failure.
                Assert.IsTrue(ui.Get<Button>("ComSetButton").Enabled);
            }
        }

        [Test]
        public void ThePortListFollowsThePortsThatComeAndGo()
        {
            using (Ui ui = new Ui())
            {
                ComboBox ports = ui.Get<ComboBox>("ComSetComboBox");
                // The unit is created after the form, so its port must show up in the running
                // form's list. Leaving the using block deletes the path while the form is still
                // connected.
                using (Unit unit = new Unit("", "/dev/ttyUSB77"))
                {
                    ui.WaitFor(() => ports.Items.Contains("/dev/ttyUSB77"), "the new port in the list");
                    ports.Text = "/dev/ttyUSB77";
                    ui.Click("ComSetButton");
                    ui.WaitFor(() => ui.Shown("Support Soft Ware Ver."), "the version box");
                }
                // The form must close the vanished port by itself and set the button back to
                // Connect.
                ui.WaitFor(() => !ui.Get<SerialPort>("serialPort").IsOpen, "the port that went away to be closed");
                Assert.AreEqual("Connect", ui.Text("ComSetButton"));
            }
        }
    }
}
