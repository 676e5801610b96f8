/*
 * Tests the Monitor tab against a unit started with fixed sensor readings or an active alarm. The
 * checks cover how each sensor's sign, value and unit appear, and that the discharge time runs.
 * Reset timer must send ITIME and restart the time. An active alarm number must appear as its
 * English text.
 */
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>The Monitor tab: charged voltages, discharge time, alarm text, Reset timer.</summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class MonitorTests
    {
        [Test]
        public void TheMonitorShowsTheUnitsVoltagesAndResetTimerRestartsTheTime()
        {
            // sen.1 past its 2 kV range, sen.2 not fitted, the built-in sensor negative: four reply lines in one read
            using (Unit unit = new Unit("--sensors 1 --values +2.50,+0.10,-0.40"))
            using (Ui ui = new Ui())
            {
                ui.Connect(unit);
                // Waiting for sensor 3 first means the whole reply has been shown. Reading +2.50
                // shows as OVER, the unfitted sensor shows dashes with no sign, and -0.40 shows
                // the sign "-" with the value 0.40.
                ui.WaitFor(() => ui.Text("Sensor3DataLabel") == "0.40", "the built-in sensor's value");
                Assert.AreEqual("+", ui.Text("Sensor1SignLabel"));
                Assert.AreEqual("OVER", ui.Text("Sensor1DataLabel"));
                Assert.AreEqual("", ui.Text("Sensor2SignLabel"));
                Assert.AreEqual(" - - - - ", ui.Text("Sensor2DataLabel"));
                Assert.AreEqual("-", ui.Text("Sensor3SignLabel"));
                Assert.AreEqual("kV", ui.Text("Sensor1UnitLabel"));

                // Ordinal comparison works because the fixed width and zero padding make string
                // order match time order, for example "  0000:00:05" >= "  0000:00:03".
                ui.WaitFor(() => string.CompareOrdinal(ui.Text("DischrageTimeTimerLabel"), "  0000:00:03") >= 0, "the discharge time to run");
                ui.Answer(DialogResult.Yes);
                ui.Click("DischrageTimeClearButton");
                Assert.IsTrue(ui.Shown("Will you reset the timer?"));
                ui.WaitFor(() => unit.Got("ITIME"), "ITIME at the unit");
                // A time of two seconds or less after ITIME shows that the count started again.
                ui.WaitFor(() => string.CompareOrdinal(ui.Text("DischrageTimeTimerLabel"), "  0000:00:02") <= 0, "the time to start again");
                StringAssert.IsMatch(@"^  0000:00:0\d$", ui.Text("DischrageTimeTimerLabel"));
            }
        }

        [Test]
        public void AnActiveAlarmShowsItsEnglishTextInTheErrorLabel()
        {
            using (Unit unit = new Unit("--alarm 40"))
            using (Ui ui = new Ui())
            {
                ui.Connect(unit);
                ui.WaitFor(() => ui.Text("ErrorMessageLabel").Contains("40:"), "the alarm line");
                StringAssert.Contains("40:Discharge abnormality", ui.Text("ErrorMessageLabel"));
                // While the alarm is active, sensor 1 shows dashes.
                Assert.AreEqual(" - - - - ", ui.Text("Sensor1DataLabel"));

                // An alarm string with an unknown number comes back unchanged from the language
                // lookup.
                Assert.AreEqual("77:AL-zz", ui.Call("AlarmDisplayLanguageSet", "77:AL-zz", 0));
            }
        }
    }
}
