/*
 * Tests the input/output tab against a unit whose switch inputs are set by --switches. The lit
 * labels must follow the unit's bits, and a forced radio choice must reach the unit as a DO
 * command. Leaving the tab must release every forced signal and stop ?ALLDIO polling. The second
 * test feeds an over-long reply straight into the label routine with no unit connected.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>The input/output tab: live states and forced outputs.</summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class IoTests
    {
        [Test]
        public void ForcedOutputsReachTheUnitAndLeavingTheTabReleasesThem()
        {
            using (Unit unit = new Unit("--switches 10010"))
            using (Ui ui = new Ui())
            {
                ui.Connect(unit);
                ui.Tab(Form1.TabPageIndex.ConfirmationMonitor);
                Assert.AreEqual((int)Form1.TabPageIndex.ConfirmationMonitor, ui.SelectedTab);
                // With 10010, switches 1 and 4 are lit, while switch 2 and ALARM are not.
                ui.WaitFor(() => ui.Get<Label>("IoPortSwitch1NameLabel").BackColor == Color.Yellow, "switch 1 lit");
                Assert.AreNotEqual(Color.Yellow, ui.Get<Label>("IoPortSwitch2NameLabel").BackColor);
                Assert.AreEqual(Color.Yellow, ui.Get<Label>("IoPortSwitch4NameLabel").BackColor);
                Assert.AreNotEqual(Color.Yellow, ui.Get<Label>("IoPortAlarmNameLabel").BackColor);

                // Forcing ALARM on must reach the unit as DO 1,1 and then light its label, and
                // forcing it off darkens the label again.
                ui.Click("IoPortAlarmOnRadioButton");
                ui.WaitFor(() => unit.Got("DO 1,1"), "DO 1,1 at the unit");
                ui.WaitFor(() => ui.Get<Label>("IoPortAlarmNameLabel").BackColor == Color.Yellow, "ALARM lit");
                ui.Click("IoPortAlarmOffRadioButton");
                ui.WaitFor(() => ui.Get<Label>("IoPortAlarmNameLabel").BackColor != Color.Yellow, "ALARM dark");

                ui.Click("IoPortSigOutOffRadioButton");
                ui.WaitFor(() => ui.Get<Label>("IoPortSigOutNameLabel").BackColor != Color.Yellow, "SIG.OUT forced off");
                ui.Tab(Form1.TabPageIndex.Monitor);
                // Leaving the tab sends mode 2 for signals 2, 1, 0 and 6, and puts the radio
                // buttons back on Normal.
                ui.WaitFor(() => unit.Got("DO 2,2") && unit.Got("DO 1,2") && unit.Got("DO 0,2") && unit.Got("DO 6,2"), "the release of every forced signal");
                Assert.IsTrue(ui.Get<RadioButton>("IoPortAlarmNormalRadioButton").Checked);
                Assert.IsTrue(ui.Get<RadioButton>("IoPortSigOutNormalRadioButton").Checked);
                int polls = unit.Count(l => l == "?ALLDIO");
                // No new ?ALLDIO during 2.5 seconds shows that polling stopped along with the tab.
                ui.Pump(2500);
                Assert.AreEqual(polls, unit.Count(l => l == "?ALLDIO"), "no polling away from the tab");
            }
        }

        [Test]
        public void AReplyLongerThanTheTwelveSignalsShowsTheErrorBox()
        {
            using (Ui ui = new Ui())
            {
                // The reply has thirteen characters, one more than the twelve signals. The error
                // box is expected, yet the leading 1 still lights switch 1.
                ui.Call("ReadPortLabelChenge", SerialTransmit.CommandData.ReadInOutPortAll, "1000000000001");
                Assert.IsTrue(ui.Shown("Error has occurred!"));
                Assert.AreEqual(Color.Yellow, ui.Get<Label>("IoPortSwitch1NameLabel").BackColor);
            }
        }
    }
}
