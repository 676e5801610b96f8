using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace IonizerSupportSoftware.Tests
{
    /// <summary>Transmit, receive and initialize the parameters, in the standard and the advanced view.</summary>
    [TestFixture, Apartment(ApartmentState.STA), NonParallelizable]
    public class ParameterTests
    {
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

                ui.Answer(DialogResult.Yes, DialogResult.No);
                ui.Menu("newToolStripMenuItem");
                Assert.AreEqual("0", ui.Parameter(11).Text);

                Confirm(ui, "ParameterReceiveButton", "Reception complete");
                Assert.AreEqual("100", ui.Parameter(11).Text);
                Assert.AreEqual("120", ui.Parameter(145).Text);
                Assert.AreEqual("100", grid.Rows[0].Cells[1].Value.ToString());

                Confirm(ui, "ParameterInitButton", "Initialization complete");
                Assert.IsTrue(unit.Got("IPRM"));
                Assert.AreEqual("0", ui.Parameter(11).Text);
                Assert.AreEqual("300", ui.Parameter(145).Text);

                ui.Click("ParameterChangeButton");
                grid.Rows[0].Cells[1].Value = "700";
                Confirm(ui, "DetailParameterSendButton", "Transmission completed");
                Assert.IsTrue(unit.Got("WPRM 11,700"));
                Assert.AreEqual("700", ui.Parameter(11).Text);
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
                ui.Parameter(11).Text = "";
                ui.Answer(DialogResult.Yes);
                ui.Click("ParameterSendButton");
                Assert.IsTrue(ui.Shown("Transmit data is blank."));
                ui.Pump(1000);
                Assert.AreEqual(0, unit.Count(l => l.StartsWith("WPRM")));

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
