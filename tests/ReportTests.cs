/*
 * Checks the report screen reached from the main window's reports menu. SetUp seeds two clients, a
 * sub-broker and a TST transaction, then opens the screen; each test picks a value and clicks a
 * report button. The report text box shows the chosen report file, its table logon and the
 * parameters passed, so the tests match lines in that text. TearDown deletes the seeded rows by
 * their Test and TST prefixes and closes every form.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace eFundSolution.Tests
{
    [TestFixture]
    public class ReportTests
    {
        /// <summary>
        /// Set fresh for each test in SetUp, once the menu click has opened it.
        /// </summary>
        frmReport report;

        [SetUp]
        public void OpenReports()
        {
            Driver.Scalar("INSERT INTO Client (FName) VALUES ('Test Client A')");
            Driver.Scalar("INSERT INTO Client (FName) VALUES ('Test Client B')");
            Driver.Scalar("INSERT INTO SubBroker (FName) VALUES ('Test Broker A')");
            Driver.Scalar("INSERT INTO Transact VALUES ('TST1', 'Test Client A', 'Test Broker A', 'Growth Fund', 'Equity Plan', 10000, '123456', NULL)");
            // The reports menu hides the main window rather than opening a child, so the report
            // form is looked up among the open forms.
            Driver.ClickMenu(Driver.OpenMain(), "mnuReports");
            report = Driver.OpenForm<frmReport>();
        }

        [TearDown]
        public void RemoveRows()
        {
            Driver.Scalar("DELETE FROM Client WHERE FName LIKE 'Test %'");
            Driver.Scalar("DELETE FROM SubBroker WHERE FName LIKE 'Test %'");
            Driver.Scalar("DELETE FROM Transact WHERE TranNumber LIKE 'TST%'");
            Driver.CloseAll();
        }

        string Viewer()
        {
            return Driver.Find<TextBox>(report, "txtReport").Text;
        }

        /// <summary>
        /// Picks the value in the list and clicks the report's button; returns what the viewer shows.
        /// </summary>
        string ShowReport(string list, string value, string button)
        {
            ComboBox combo = Driver.Find<ComboBox>(report, list);
            combo.SelectedIndex = combo.FindStringExact(value);
            // A valid pick is expected to raise no message box for any report button.
            CollectionAssert.IsEmpty(Driver.Answering("OK", delegate { Driver.Click(report, button); }));
            return Viewer();
        }

        [Test]
        public void Load_FillsClientSubBrokerAndTransactionLists()
        {
            // GreaterOrEqual 0 only checks that the seeded names are present, since these tables
            // may also hold other rows.
            Assert.GreaterOrEqual(Driver.Find<ComboBox>(report, "cboClient").FindStringExact("Test Client B"), 0);
            Assert.GreaterOrEqual(Driver.Find<ComboBox>(report, "cboSBroker").FindStringExact("Test Broker A"), 0);
            Assert.GreaterOrEqual(Driver.Find<ComboBox>(report, "cboTranNumber").FindStringExact("TST1"), 0);
        }

        [Test]
        public void ClientReport_LogsOnFromConnectionString_WithFirstName()
        {
            string shown = ShowReport("cboClient", "Test Client B", "btnClientRpt");
            StringAssert.Contains("Report: Client.rpt", shown);
            // The logon line is expected to carry the server, database and user; the picked client
            // name goes in as the FirstName parameter.
            StringAssert.Contains("Table logon: server 127.0.0.1,14330, database Efund, user efund", shown);
            StringAssert.Contains("Parameter FirstName: Test Client B", shown);
        }

        [Test]
        public void ClientReport_WithEmptyClient_IsRefused_AndViewerKept()
        {
            string shown = ShowReport("cboClient", "Test Client A", "btnClientRpt");
            // The combo's text is emptied after a good report: the refusal shows one box and
            // leaves the earlier report text in place.
            Driver.Find<ComboBox>(report, "cboClient").Text = "";
            CollectionAssert.AreEqual(new string[] { "Error-No Client" }, Driver.Answering("OK", delegate { Driver.Click(report, "btnClientRpt"); }));
            Assert.AreEqual(shown, Viewer());
        }

        [Test]
        public void SubBrokerReport_WithFName()
        {
            string shown = ShowReport("cboSBroker", "Test Broker A", "btnSbRpt");
            StringAssert.Contains("Report: SubBroker.rpt", shown);
            StringAssert.Contains("Parameter FName: Test Broker A", shown);
        }

        [Test]
        public void TransactionReport_WithTrans()
        {
            string shown = ShowReport("cboTranNumber", "TST1", "btnTranRpt");
            StringAssert.Contains("Report: Trans.rpt", shown);
            StringAssert.Contains("Parameter Trans: TST1", shown);
        }

        [Test]
        public void GrowthReport_WithStartAndEndDates()
        {
            DateTimePicker start = Driver.Find<DateTimePicker>(report, "dtpStart");
            DateTimePicker end = Driver.Find<DateTimePicker>(report, "dtpEndDate");
            start.Value = new DateTime(2026, 1, 1);
            // The expected parameter text uses each picker's own Text, so the check follows
            // whatever date format the picker shows.
            end.Value = new DateTime(2026, 3, 31);
            CollectionAssert.IsEmpty(Driver.Answering("OK", delegate { Driver.Click(report, "btnMisRpt"); }));
            StringAssert.Contains("Report: MIS.rpt", Viewer());
            StringAssert.Contains("Parameter start date: " + start.Text, Viewer());
            StringAssert.Contains("Parameter end date: " + end.Text, Viewer());
        }

        [Test]
        public void Back_ClosesReports_ShowsWorkingMainWindow_WhoseCloseEndsProgram()
        {
            // Back disposes the reports form; the main window is then found among the open forms,
            // and its menu still opens the entry child.
            Driver.Click(report, "btnBack");
            Assert.IsTrue(report.IsDisposed);
            frmMainContainer main = Driver.OpenForm<frmMainContainer>();
            Driver.ClickMenu(main, "mnuMisEntry");
            Assert.IsInstanceOf<frmMisEntryChild>(main.MdiChildren[0]);

            // Closing the main window is expected to leave no open forms at all.
            main.Close();
            Assert.AreEqual(0, Application.OpenForms.Count);
        }
    }
}
