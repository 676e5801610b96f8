/*
 * Checks the error history tab against a unit started with alarm 10. A refused parameter value
 * adds a second alarm, and reading lists both alarms newest first. Initializing then clears them,
 * so a second read returns empty text.
 */
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>The error history tab: receive and initialize the unit's history.</summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class HistoryTests
    {
        [Test]
        public void ReceiveListsTheAlarmsNewestFirstAndInitializeClearsThem()
        {
            // one alarm from the start, one raised by a value the unit refuses
            using (Unit unit = new Unit("--alarm 10"))
            using (Ui ui = new Ui())
            {
                ui.Connect(unit);
                ui.Tab(Form1.TabPageIndex.NormalSetting);
                // A value of 5000 for parameter 11 is refused by the unit, raising alarm 51, Data
                // error.
                ui.Parameter(11).Text = "5000";
                ui.Answer(DialogResult.Yes);
                ui.Click("ParameterSendButton");
                ui.WaitFor(() => ui.Shown("Data error"), "the unit's refusal");

                ui.Tab(Form1.TabPageIndex.ErrorHistory);
                ui.Answer(DialogResult.Yes);
                ui.Click("ErrorHistoryReadButton");
                ui.WaitFor(() => ui.Shown("Reception complete"), "the history");
                Assert.AreEqual("51:Data error\r\n10:High-voltage abnormality\r\n", ui.Text("ErrorHistoryTextBox"));

                ui.Answer(DialogResult.Yes);
                ui.Click("ErrorHistoryInitButton");
                ui.WaitFor(() => ui.Shown("Initialization complete"), "the history to be cleared");
                // Clearing the log makes the next wait look only for a new "Reception complete".
                ui.Boxes.Clear();
                ui.Answer(DialogResult.Yes);
                ui.Click("ErrorHistoryReadButton");
                ui.WaitFor(() => ui.Shown("Reception complete"), "the empty history");
                Assert.AreEqual("", ui.Text("ErrorHistoryTextBox"));
                // Each of the two reads asks for ?ERR 0, and no read reaches ?ERR 3.
                Assert.AreEqual(2, unit.Count(l => l == "?ERR 0"));
                Assert.AreEqual(1, unit.Count(l => l == "?ERR 1"), "the queue stops at the unit's OK");
                Assert.AreEqual(0, unit.Count(l => l == "?ERR 3"));
            }
        }
    }
}
