/*
 * NUnit tests that drive the main form through the Ui helper, with a Unit object that records the
 * command lines sent to it. Values are typed into the standard view or the advanced grid, then
 * sent, received, initialized or saved. Each test checks both what the Unit got and what the views
 * show afterwards.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>Transmit, receive and initialize the parameters, in the standard and the advanced view.</summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class ParameterTests
    {
        /// <summary>
        /// Clears Ui.Boxes first, so the wait depends on what this click shows rather than on an
        /// earlier message. It then answers Yes to the prompt and waits, with a limit of 20, for
        /// the done text.
        /// </summary>
        static void Confirm(Ui ui, string button, string done)
        {
            ui.Boxes.Clear();
            ui.Answer(DialogResult.Yes);
            ui.Click(button);
            ui.WaitFor(() => ui.Shown(done), done, 20);
        }

        [Test]
        public void TransmitReceiveAndInitializeGoThroughTheUnit()
        {
            using (Unit unit = new Unit())
            using (Ui ui = new Ui())
            {
                ui.Connect(unit);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                DataGridView grid = ui.Get<DataGridView>("ParameterGrid");
                ui.Parameter(11).Text = "100";
                ui.Parameter(145).Text = "120";
                Confirm(ui, "ParameterSendButton", "Transmission completed");
                Assert.IsTrue(unit.Got("WPRM 11,100"));
                Assert.IsTrue(unit.Got("WPRM 145,120"));

                // After the new-file command, parameter 11 reads 0, so the values seen after
                // reception can only have come from the Unit.
                ui.Answer(DialogResult.Yes, DialogResult.No);
                ui.Menu("newToolStripMenuItem");
                Assert.AreEqual("0", ui.Parameter(11).Text);

                Confirm(ui, "ParameterReceiveButton", "Reception complete");
                Assert.AreEqual("100", ui.Parameter(11).Text);
                Assert.AreEqual("120", ui.Parameter(145).Text);
                // Row 0 of the advanced grid holds parameter 11, so it shows the same received
                // value.
                Assert.AreEqual("100", grid.Rows[0].Cells[1].Value.ToString());

                // Initialization must send IPRM, and the test expects the defaults 0 for parameter
                // 11 and 300 for parameter 145.
                Confirm(ui, "ParameterInitButton", "Initialization complete");
                Assert.IsTrue(unit.Got("IPRM"));
                Assert.AreEqual("0", ui.Parameter(11).Text);
                Assert.AreEqual("300", ui.Parameter(145).Text);

                // Editing row 0 in the advanced grid and sending from there must produce WPRM
                // 11,700 and also update the standard view.
                ui.Click("ParameterChangeButton");
                grid.Rows[0].Cells[1].Value = "700";
                Confirm(ui, "DetailParameterSendButton", "Transmission completed");
                Assert.IsTrue(unit.Got("WPRM 11,700"));
                Assert.AreEqual("700", ui.Parameter(11).Text);
            }
        }

        [Test]
        public void AValueTypedInTheStandardViewIsSavedAndConfirmed()
        {
            // A Guid in N format gives each run its own file name; the file is deleted after the
            // form is disposed.
            string file = Path.Combine(Path.GetTempPath(), "ionizer-" + System.Guid.NewGuid().ToString("N") + ".csv");
            using (Ui ui = new Ui())
            {
                ui.SelectType(1);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                ui.Parameter(140).Text = "1500";
                ui.Answer(DialogResult.Yes, file);
                ui.Menu("saveToolStripMenuItem");
                // Carriage returns are removed so the check holds for either line ending; each
                // saved line is the number, the value and a trailing comma.
                StringAssert.Contains("\n140,1500,\n", File.ReadAllText(file).Replace("\r", ""));
                // The correction-mode boxes hold the same value, found through Ui.Index for
                // parameter 140.
                Assert.AreEqual("1500", ui.Get<TextBox[]>("CorrectionParameter_Data")[Ui.Index(140)].Text);
            }
            File.Delete(file);
        }

        [Test]
        public void AValueSetInTheAdvancedViewIsInTheStandardView()
        {
            using (Ui ui = new Ui())
            {
                ui.SelectType(1);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                ui.Click("ParameterChangeButton");
                DataGridView grid = ui.Get<DataGridView>("ParameterGrid");
                // The row is found by the number in its first cell, not by its position.
                grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == "145").Cells[1].Value = "120";
                ui.Click("DetailParameterChangeButton");
                Assert.AreEqual("120", ui.Parameter(145).Text);
            }
        }

        [Test]
        public void ABlankOrRefusedValueStopsTheTransmission()
        {
            using (Unit unit = new Unit())
            using (Ui ui = new Ui())
            {
                ui.Connect(unit);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                // A blank value must be rejected before anything is sent: even after pumping for
                // 1000, no WPRM line has reached the Unit.
                ui.Parameter(140).Text = "";
                ui.Answer(DialogResult.Yes);
                ui.Click("ParameterSendButton");
                Assert.IsTrue(ui.Shown("Transmit data is blank."));
                ui.Pump(1000);
                Assert.AreEqual(0, unit.Count(l => l.StartsWith("WPRM")));

                // With 140 set to 100, the exchange ends in a Data error message. The Unit must
                // have got 140 and nothing for 141. The alarm text 51:Data error must reach the
                // label, and the send button must be enabled again.
                ui.Parameter(11).Text = "0";
                ui.Parameter(140).Text = "100";
                Confirm(ui, "ParameterSendButton", "Data error");
                ui.Pump(1000);
                Assert.IsTrue(unit.Got("WPRM 140,100"));
                Assert.AreEqual(0, unit.Count(l => l.StartsWith("WPRM 141,")), "nothing after the refused value");
                ui.WaitFor(() => ui.Text("ErrorMessageLabel").Contains("51:Data error"), "the alarm line in the error label");
                Assert.IsTrue(ui.Get<Button>("ParameterSendButton").Enabled);
            }
        }
    }
}
