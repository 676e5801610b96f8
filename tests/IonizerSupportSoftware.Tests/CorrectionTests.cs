/*
 * Exercises correction mode by driving the form through Ui against a Unit process started with
 * chosen sensor options. Each test first runs Ready, which connects, opens the adjust tab and runs
 * the sensor check until Start is enabled. Start and Residual then carry one pass through, each
 * waiting for the display or message box that ends its step. Passes chain in order: a residual
 * voltage entry either calls for another Start or ends the mode. The tests check both the commands
 * the unit recorded and the labels and colours the form shows.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>Correction mode on a type 1 unit.</summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class CorrectionTests
    {
        /// <summary>
        /// Checks that the tab really changed before clicking, since the form can keep another tab
        /// selected. It then waits, for up to the default ten seconds, until the sensor check has
        /// enabled Start.
        /// </summary>
        static void Ready(Ui ui, Unit unit)
        {
            ui.Connect(unit);
            ui.Tab(Form1.TabPageIndex.AdjustMode);
            Assert.AreEqual((int)Form1.TabPageIndex.AdjustMode, ui.SelectedTab);
            ui.Click("CorrectionReadSensorTypeButton");
            ui.WaitFor(() => ui.Get<Button>("CorrectionStartButton").Enabled, "the sensor check");
        }

        /// <summary>
        /// Waits up to fifteen seconds for the named running label to become visible, so the pass
        /// is under way before a residual voltage is typed.
        /// </summary>
        static void Start(Ui ui, string running)
        {
            ui.Click("CorrectionStartButton");
            ui.WaitFor(() => ui.Get<Label>(running).Visible, "the running display", 15);
        }

        /// <summary>
        /// Types the voltage, clicks send and waits up to fifteen seconds for a message box
        /// containing result. An empty volts string is passed through unchanged, so the form's own
        /// blank check is what answers.
        /// </summary>
        static void Residual(Ui ui, string volts, string result)
        {
            ui.Get<TextBox>("CorrectionResidualVoltageTextBox").Text = volts;
            ui.Click("CorrectionResidualVoltageButton");
            ui.WaitFor(() => ui.Shown(result), result, 15);
        }

        /// <summary>
        /// With sensor 1 only, a residual of -500 leads to another pass with 2500 as the read
        /// voltage, and a residual of 40 finishes the mode at progress step 5.
        /// </summary>
        [Test]
        public void WithSensorOneTheResidualVoltageDecidesAnotherPassOrTheEnd()
        {
            using (Unit unit = new Unit("--sensors 1"))
            using (Ui ui = new Ui())
            {
                Ready(ui, unit);
                Assert.AreEqual(Color.Yellow, ui.Get<Label>("Correction1TitleLabel").BackColor);
                ui.Click("CorrectionParameterCheckButton");
                Assert.IsTrue(ui.Shown("Distance from sensor and ionizer"));

                Start(ui, "CorrectionRunMessage6Label");
                Assert.AreEqual(Color.LawnGreen, ui.Get<Label>("CorrectionProgress4Label").BackColor);
                TextBox residual = ui.Get<TextBox>("CorrectionResidualVoltageTextBox");
                Assert.IsTrue(residual.Enabled);
                // A minus sign is accepted only as the first character: in the empty box it
                // passes, but after "5" with the caret at position 1 it is refused. The letter v
                // is refused outright.
                Assert.IsFalse(ui.KeyRefused(residual, '-'), "a leading minus sign");
                Assert.IsTrue(ui.KeyRefused(residual, 'v'));
                residual.Text = "5";
                residual.SelectionStart = 1;
                Assert.IsTrue(ui.KeyRefused(residual, '-'), "a minus sign after a digit");
                // The unit records the typed value verbatim, as RVSET -500, and the form answers
                // with another pass.
                Residual(ui, "-500", "Continue correction.");
                Assert.IsTrue(unit.Got("RVSET -500"));
                Assert.AreEqual("2500", ui.Text("CorrectionReadVoltageLabelData"));
                Assert.IsTrue(ui.Get<Label>("CorrectionRunMessage3Label").Visible);

                Start(ui, "CorrectionRunMessage6Label");
                // The second pass with a small residual ends correction, so step 5 turns green and
                // the closing message label shows.
                Residual(ui, "40", "Correction has been completed.");
                Assert.AreEqual(Color.LawnGreen, ui.Get<Label>("CorrectionProgress5Label").BackColor);
                Assert.IsTrue(ui.Get<Label>("CorrectionRunMessage8Label").Visible);
            }
        }

        /// <summary>
        /// Opens the parameter list while a command still awaits its reply, and checks that the
        /// port stays open and monitoring carries on afterwards.
        /// </summary>
        [Test]
        public void TheParameterListOpenWhileACommandIsInFlightKeepsTheLink()
        {
            using (Unit unit = new Unit("--sensors 1"))
            using (Ui ui = new Ui())
            {
                Ready(ui, unit);
                // A running timeout_timer plus a new line at the unit is taken to mean a command
                // is in flight. HoldUntil then keeps the list's box unanswered for three seconds,
                // so the reply arrives while the box is open.
                System.Windows.Forms.Timer timeout = ui.Get<System.Windows.Forms.Timer>("timeout_timer");
                int received = unit.Count(l => true);
                ui.WaitFor(() => timeout.Enabled && unit.Count(l => true) > received, "a command in flight");
                ui.HoldUntil = System.DateTime.Now.AddSeconds(3);
                ui.Click("CorrectionParameterCheckButton");
                Assert.IsTrue(ui.Shown("Distance from sensor and ionizer"));
                Assert.IsTrue(ui.Get<System.IO.Ports.SerialPort>("serialPort").IsOpen);
                // More than one further ?ALLSENCLEAN after the box shows that polling resumed, and
                // the communication error box must never have appeared.
                int monitor = unit.Count(l => l == "?ALLSENCLEAN");
                ui.WaitFor(() => unit.Count(l => l == "?ALLSENCLEAN") > monitor + 1, "the monitor after the list");
                Assert.IsFalse(ui.Shown("Communication cannot be verified."));
            }
        }

        /// <summary>
        /// With sensors 1 and 2 and these readings, the unit finishes the pass on its own. The test
        /// types no residual, and RVSET 50 must not reach the unit.
        /// </summary>
        [Test]
        public void WithSensorsOneAndTwoTheUnitEndsThePassItself()
        {
            using (Unit unit = new Unit("--sensors 12 --values +0.25,+0.05,+0.03"))
            using (Ui ui = new Ui())
            {
                Ready(ui, unit);
                Assert.AreEqual(Color.Yellow, ui.Get<Label>("Correction2TitleLabel").BackColor);
                ui.Click("CorrectionStartButton");
                ui.WaitFor(() => ui.Shown("Correction has been completed."), "the unit's END", 15);
                Assert.IsFalse(unit.Got("RVSET 50"));
                Assert.IsTrue(ui.Get<Label>("CorrectionRunMessage8Label").Visible);
            }
        }

        /// <summary>
        /// Covers, in order: writing with no values, a residual sent before elimination (alarm 60),
        /// an empty residual, forced termination, resetting to initial values, and a write followed
        /// by a read-back.
        /// </summary>
        [Test]
        public void TerminationInitializationAndTheErrorPaths()
        {
            using (Unit unit = new Unit("--sensors 1"))
            using (Ui ui = new Ui())
            {
                Ready(ui, unit);
                ui.Click("CorrectionWriteRevisionDataButton");
                Assert.IsTrue(ui.Shown("Transmit data is blank."), "no correction values yet");

                ui.Click("CorrectionStartButton");
                ui.Get<TextBox>("CorrectionResidualVoltageTextBox").Text = "100";
                // Calls the click handler directly right after Start, before the pass is running,
                // and expects the message for alarm 60.
                ui.Call("CorrectionResidualVoltageButton_Click", null, System.EventArgs.Empty);
                ui.WaitFor(() => ui.Shown("Elimination has not been carried out yet."), "alarm 60", 15);
                // After the alarm, the sensor check must be repeated before Start is enabled
                // again.
                ui.Click("CorrectionReadSensorTypeButton");
                ui.WaitFor(() => ui.Get<Button>("CorrectionStartButton").Enabled, "the sensor check again");

                Start(ui, "CorrectionRunMessage6Label");
                // An empty entry only prompts for the residual voltage, while 300 asks for another
                // pass.
                Residual(ui, "", "Confirm residual voltage.");
                Residual(ui, "300", "Continue correction.");
                Start(ui, "CorrectionRunMessage6Label");
                // Forced termination during a pass brings progress back to step 2 and shows
                // message 3.
                ui.Click("CorrectionForcedTerminationButton");
                ui.WaitFor(() => ui.Shown("End correction mode."), "the forced termination");
                Assert.IsTrue(ui.Get<Label>("CorrectionRunMessage3Label").Visible);
                Assert.AreEqual(Color.LawnGreen, ui.Get<Label>("CorrectionProgress2Label").BackColor);

                ui.Click("CorrectionInitialButton");
                ui.WaitFor(() => ui.Shown("Initialization complete"), "the correction values back to their initial values");
                Assert.AreEqual("3000", ui.Text("CorrectionReadVoltageLabelData"));
                Assert.AreEqual("50", ui.Text("CorrectionReadDutyLabelData"));

                // The label is edited directly to 3100, and the write sends it as parameter 152
                // together with duty 50 as parameter 147.
                ui.Get<Label>("CorrectionReadVoltageLabelData").Text = "3100";
                ui.Click("CorrectionWriteRevisionDataButton");
                ui.WaitFor(() => unit.Got("WPRM 152,3100") && unit.Got("WPRM 147,50"), "the correction values at the unit");
                ui.WaitFor(() => ui.Shown("Transmission completed"), "the transmission");
                // The label is cleared first, so the wait passes only once the read has refilled
                // it from the unit.
                ui.Get<Label>("CorrectionReadVoltageLabelData").Text = "";
                ui.Click("CorrectionReadRevisionDataButton");
                ui.WaitFor(() => ui.Text("CorrectionReadVoltageLabelData") == "3100", "the unit's SV");
            }
        }
    }
}
