/*
 * Drives the MIS entry screen end to end against the database. Each test seeds three TST
 * transactions, opens the screen through the main window's menu, works its controls by name, and
 * checks both the text boxes and the MIS rows written. Helpers pick a date or a transaction in the
 * way the screen expects, raising close events by hand, and read saved columns back by serial.
 * TearDown removes the TST rows and closes all forms, so every test starts from the same table
 * contents with no screen open. The expected figures all derive from TST1's amount of 10000 and a
 * UF S- of 50.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace eFundSolution.Tests
{
    [TestFixture]
    public class MisEntryTests
    {
        /// <summary>
        /// A fixed entry date shared by SaveRow and the date picks, so saved rows and shown serials
        /// agree on the month.
        /// </summary>
        static readonly DateTime March = new DateTime(2026, 3, 5);

        [SetUp]
        public void MakeTransactions()
        {
            // TST1 has only a cheque number, TST2 only a DD number, and TST3 neither, which covers
            // each way the cheque box can be filled.
            Driver.Scalar("INSERT INTO Transact VALUES ('TST1', 'Test Client 1', 'Test Broker 1', 'Growth Fund', 'Equity Plan', 10000, '123456', NULL)");
            Driver.Scalar("INSERT INTO Transact VALUES ('TST2', 'Test Client 2', 'Test Broker 2', 'Income Fund', 'Debt Plan', 25000, NULL, '654321')");
            Driver.Scalar("INSERT INTO Transact VALUES ('TST3', 'Test Client 3', 'Test Broker 3', 'Index Fund', 'Nifty Plan', 5000, NULL, NULL)");
        }

        [TearDown]
        public void RemoveRows()
        {
            // Both deletes match only the TST prefix, leaving every other row in the shared tables
            // alone.
            Driver.Scalar("DELETE FROM MIS WHERE AppNumber LIKE 'TST%'");
            Driver.Scalar("DELETE FROM Transact WHERE TranNumber LIKE 'TST%'");
            Driver.CloseAll();
        }

        /// <summary>
        /// A saved MIS row of transaction TST1 with UF S- 50, as the entry screen saves it.
        /// </summary>
        static void SaveRow(string serial)
        {
            // Columns run serial, month, then the chain from amount 10000 to profit; @p0 takes the
            // short date string and @p1 the serial. The month is always March, whatever serial is
            // passed, which the browse test relies on.
            Driver.Scalar("INSERT INTO MIS VALUES (@p0, 'March', '1', @p1, 'TST1', 'Test Client 1', 'Test Broker 1', '123456', 'Growth Fund', 'Equity Plan', '10000', '2.25', '9775', '2.25', '219.9375', '27.184275', '192.753225', '50', '4887.5', '97.75', '4789.75')",
                March.ToShortDateString(), serial);
        }

        static frmMisEntryChild OpenEntry()
        {
            frmMainContainer main = Driver.OpenMain();
            Driver.ClickMenu(main, "mnuMisEntry");
            // The entry screen is expected to be the only MDI child right after the menu click.
            return (frmMisEntryChild)main.MdiChildren[0];
        }

        static string Text(Form form, string name)
        {
            // Any control type works here, since only Text is read.
            return Driver.Find<Control>(form, name).Text;
        }

        /// <summary>
        /// Opens the picker's calendar and closes it on the date, as Mono's picker does on a click.
        /// </summary>
        static void PickDate(Form form, DateTime date)
        {
            DateTimePicker picker = Driver.Find<DateTimePicker>(form, "dtpDate");
            Driver.Call(picker, "DropDownMonthCalendar");
            // The value is set while the calendar is open, between the drop-down and hide calls,
            // matching the order of a user's click.
            picker.Value = date;
            Driver.Call(picker, "HideMonthCalendar");
        }

        static void PickTransaction(Form form, string tranNumber)
        {
            ComboBox picker = Driver.Find<ComboBox>(form, "cboAppNumb");
            // FindStringExact returns -1 for an unknown number, which would leave nothing
            // selected, so callers pass only seeded TST numbers.
            picker.SelectedIndex = picker.FindStringExact(tranNumber);
            // The screen's fields are checked only after the drop-down-closed event, so that event
            // is raised here by hand rather than relying on SelectedIndex alone.
            Driver.Call(picker, "OnDropDownClosed", EventArgs.Empty);
        }

        static object SavedValue(string column, string serial)
        {
            // The column name is pasted into the query text, so callers pass fixed names; the
            // serial goes in as @p0. A missing row comes back as null, which the delete test
            // checks.
            return Driver.Scalar("SELECT " + column + " FROM MIS WHERE BOSlNo = @p0", serial);
        }

        [Test]
        public void Load_FillsPickerWithTransactions_AndLoadsSavedRows()
        {
            // With a single saved row, Next after Edit wraps back to that same row and shows its
            // serial.
            SaveRow("March.7");
            frmMisEntryChild entry = OpenEntry();
            ComboBox picker = Driver.Find<ComboBox>(entry, "cboAppNumb");
            // Three items expects Transact to hold only the seeded rows; the first is preselected
            // and the picker is enabled.
            Assert.AreEqual(3, picker.Items.Count);
            Assert.AreEqual("TST1", picker.Text);
            Assert.IsTrue(picker.Enabled);

            Driver.Click(entry, "btnEdit");
            Driver.Click(entry, "btnNext");
            Assert.AreEqual("March.7", Text(entry, "txtBoSlNo"));
        }

        [Test]
        public void Load_WithoutTransactions_LeavesPickerDisabled()
        {
            // Removing the seeded transactions leaves nothing to pick, so the picker should stay
            // disabled.
            Driver.Scalar("DELETE FROM Transact WHERE TranNumber LIKE 'TST%'");
            frmMisEntryChild entry = OpenEntry();
            Assert.IsFalse(Driver.Find<ComboBox>(entry, "cboAppNumb").Enabled);
        }

        [Test]
        public void Date_SetsMonthName_AndSerialAfterSavedRows()
        {
            frmMisEntryChild entry = OpenEntry();
            // With no saved rows, the serial starts at 1, giving March.1.
            PickDate(entry, March);
            Assert.AreEqual("March", Text(entry, "txtMonth"));
            Assert.AreEqual("March.1", Text(entry, "txtBoSlNo"));
            Driver.CloseAll();

            // Two saved rows, both in March, still push a November date to .3. The number after
            // the dot is one more than the count of saved rows the screen loaded, not a per-month
            // count.
            SaveRow("March.1");
            SaveRow("March.2");
            entry = OpenEntry();
            PickDate(entry, new DateTime(2026, 11, 20));
            Assert.AreEqual("November", Text(entry, "txtMonth"));
            Assert.AreEqual("November.3", Text(entry, "txtBoSlNo"));
        }

        [Test]
        public void TransactionPick_FillsFields_AndBrokerageChain()
        {
            frmMisEntryChild entry = OpenEntry();
            PickTransaction(entry, "TST1");
            Assert.AreEqual("Test Client 1", Text(entry, "txtClientName"));
            Assert.AreEqual("Test Broker 1", Text(entry, "txtSBroker"));
            Assert.AreEqual("Growth Fund", Text(entry, "txtFund"));
            Assert.AreEqual("Equity Plan", Text(entry, "txtFundScheme"));
            Assert.AreEqual("10000", Text(entry, "txtAmount"));
            Assert.AreEqual("123456", Text(entry, "txtChequeNumb"));
            // Worked chain: 10000 × (1 − 0.0225) = 9775 brokerage; 9775 × 0.0225 = 219.9375
            // receivable; 219.9375 − 27.184275 service tax = 192.753225 net.
            Assert.AreEqual("9775", Text(entry, "txtBrokerage"));
            Assert.AreEqual("219.9375", Text(entry, "txtRecievable"));
            Assert.AreEqual("27.184275", Text(entry, "txtServiceTax"));
            Assert.AreEqual("192.753225", Text(entry, "txtNet"));
            // UF S- becomes editable only after a transaction is picked, and Reset makes it
            // read-only again.
            Assert.IsFalse(Driver.Find<TextBox>(entry, "txtUfminus").ReadOnly);
        }

        [Test]
        public void TransactionPick_ShowsDdNumber_AndEmptiesChequeWhenNeither()
        {
            frmMisEntryChild entry = OpenEntry();
            PickTransaction(entry, "TST2");
            // TST2 has no cheque, so its DD number fills the same box. TST3 has neither, so the
            // box is left empty while the other fields still update.
            Assert.AreEqual("654321", Text(entry, "txtChequeNumb"));
            PickTransaction(entry, "TST3");
            Assert.AreEqual("", Text(entry, "txtChequeNumb"));
            Assert.AreEqual("Test Client 3", Text(entry, "txtClientName"));
        }

        [Test]
        public void UfMinus_GivesPayableOtherExpensesAndProfit_AndClearsThemWhenEmptied()
        {
            frmMisEntryChild entry = OpenEntry();
            PickTransaction(entry, "TST1");
            // Setting Text alone must drive the calculation: 50% of 9775 is 4887.5 payable, and
            // 4887.5 less 97.75 other expenses (1% of 9775) gives 4789.75 profit.
            Driver.Find<TextBox>(entry, "txtUfminus").Text = "50";
            Assert.AreEqual("4887.5", Text(entry, "txtPayable"));
            Assert.AreEqual("97.75", Text(entry, "txtOtherExpenses"));
            Assert.AreEqual("4789.75", Text(entry, "txtProfit"));

            // Emptying UF S- clears the derived boxes rather than leaving the old figures in
            // place.
            Driver.Find<TextBox>(entry, "txtUfminus").Text = "";
            Assert.AreEqual("", Text(entry, "txtPayable"));
            Assert.AreEqual("", Text(entry, "txtProfit"));

            // A lone point is not a number and also leaves them empty, while a leading point is
            // accepted: 0.5% of 9775 is 48.875.
            Driver.Find<TextBox>(entry, "txtUfminus").Text = ".";
            Assert.AreEqual("", Text(entry, "txtPayable"));
            Driver.Find<TextBox>(entry, "txtUfminus").Text = ".5";
            Assert.AreEqual("48.875", Text(entry, "txtPayable"));
        }

        [Test]
        public void UfMinus_RefusesLettersWithTooltip_AndFlagsBlank()
        {
            frmMisEntryChild entry = OpenEntry();
            PickTransaction(entry, "TST1");
            TextBox uf = Driver.Find<TextBox>(entry, "txtUfminus");

            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            // Key presses are raised on the box itself: a letter must come back handled and show
            // the tooltip, while a digit must pass through.
            Driver.Call(uf, "OnKeyPress", letter);
            Assert.IsTrue(letter.Handled);
            // The tooltip text is read through private fields of the form and of Mono's ToolTip,
            // so renaming toolTipMis or errorProviderMisEntry breaks this test.
            ToolTip tip = (ToolTip)typeof(frmMisEntryChild).GetField("toolTipMis", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(entry);
            Control tipWindow = (Control)typeof(ToolTip).GetField("tooltip_window", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tip);
            StringAssert.StartsWith("Letters are not allowed.", tipWindow.Text);
            KeyPressEventArgs digit = new KeyPressEventArgs('5');
            Driver.Call(uf, "OnKeyPress", digit);
            Assert.IsFalse(digit.Handled);

            ErrorProvider errors = (ErrorProvider)typeof(frmMisEntryChild).GetField("errorProviderMisEntry", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(entry);
            // Validating while the box is empty sets the blank error; once the box is filled,
            // validation resets the error to an empty string.
            Driver.Call(uf, "OnValidating", new CancelEventArgs());
            Assert.AreEqual("Field is blank.", errors.GetError(uf));
            uf.Text = "50";
            Driver.Call(uf, "OnValidating", new CancelEventArgs());
            Assert.AreEqual("", errors.GetError(uf));
        }

        [Test]
        public void Submit_SavesNewRowInDatabase()
        {
            frmMisEntryChild entry = OpenEntry();
            // The date is picked first, so the serial becomes March.1; then the transaction and UF
            // S- complete every field.
            PickDate(entry, March);
            PickTransaction(entry, "TST1");
            Driver.Find<TextBox>(entry, "txtUfminus").Text = "50";

            // Exactly one message box, titled Record Saved, answered OK.
            CollectionAssert.AreEqual(new string[] { "Record Saved" }, Driver.Answering("OK", delegate { Driver.Click(entry, "btnSubmit"); }));
            Assert.AreEqual("Records Saved Successfully!", Text(entry, "lblMessage"));
            // A successful save clears the serial box.
            Assert.AreEqual("", Text(entry, "txtBoSlNo"));
            // Columns are read back by serial: the cheque number, the derived net and profit, and
            // the date stored as the short date string.
            Assert.AreEqual("TST1", SavedValue("AppNumber", "March.1"));
            Assert.AreEqual("123456", SavedValue("Cheque_OR_DD", "March.1"));
            Assert.AreEqual("192.753225", SavedValue("NetAfterST", "March.1"));
            Assert.AreEqual("4789.75", SavedValue("Profit", "March.1"));
            Assert.AreEqual(March.ToShortDateString(), SavedValue("[Date]", "March.1"));
        }

        [Test]
        public void Submit_WithBlankFields_IsRefused()
        {
            frmMisEntryChild entry = OpenEntry();
            // UF S- is left empty, so the save is refused with one error box and no MIS row
            // appears.
            PickTransaction(entry, "TST1");

            CollectionAssert.AreEqual(new string[] { "Record Saving Error" }, Driver.Answering("OK", delegate { Driver.Click(entry, "btnSubmit"); }));
            Assert.AreEqual("You have not filled all fields properly!", Text(entry, "lblMessage"));
            Assert.AreEqual(0L, Convert.ToInt64(Driver.Scalar("SELECT COUNT(*) FROM MIS WHERE AppNumber LIKE 'TST%'")));
        }

        [Test]
        public void Submit_WithSavedSerial_IsRefused_AndLabelKeepsTheFailure()
        {
            // Two saved rows make the next serial March.3, which already exists as a saved row.
            SaveRow("March.3");
            SaveRow("March.9");
            frmMisEntryChild entry = OpenEntry();
            PickDate(entry, March);
            Assert.AreEqual("March.3", Text(entry, "txtBoSlNo"));
            PickTransaction(entry, "TST2");
            Driver.Find<TextBox>(entry, "txtUfminus").Text = "50";

            // The refusal leaves the saved March.3 row with TST1 and keeps every field as typed.
            CollectionAssert.AreEqual(new string[] { "Error During Saving" }, Driver.Answering("OK", delegate { Driver.Click(entry, "btnSubmit"); }));
            Assert.AreEqual("Duplicate records with same Transaction number are not allowed!", Text(entry, "lblMessage"));
            Assert.AreEqual("TST1", SavedValue("AppNumber", "March.3"));
            Assert.AreEqual("March.3", Text(entry, "txtBoSlNo"));
            Assert.AreEqual("Test Client 2", Text(entry, "txtClientName"));
            Assert.AreEqual("50", Text(entry, "txtUfminus"));
        }

        [Test]
        public void Submit_RefusedByDatabase_KeepsEntry_AndNextSaveWorks()
        {
            frmMisEntryChild entry = OpenEntry();
            PickDate(entry, March);
            PickTransaction(entry, "TST2");
            Driver.Find<TextBox>(entry, "txtUfminus").Text = "50";
            // March.1 is saved behind the screen after its serial was already shown, so this save
            // is expected to fail at the database.
            SaveRow("March.1");

            // Only the number of boxes is checked, since the failure text comes from the database;
            // the entry stays in place for another try.
            Assert.AreEqual(1, Driver.Answering("OK", delegate { Driver.Click(entry, "btnSubmit"); }).Count);
            Assert.AreEqual("March.1", Text(entry, "txtBoSlNo"));
            Assert.AreEqual("Test Client 2", Text(entry, "txtClientName"));
            Assert.AreEqual("50", Text(entry, "txtUfminus"));
            Assert.AreEqual("TST1", SavedValue("AppNumber", "March.1"));

            // The row inserted behind the screen is not counted, so April gives April.1, and that
            // save succeeds.
            PickDate(entry, new DateTime(2026, 4, 2));
            Assert.AreEqual("April.1", Text(entry, "txtBoSlNo"));
            CollectionAssert.AreEqual(new string[] { "Record Saved" }, Driver.Answering("OK", delegate { Driver.Click(entry, "btnSubmit"); }));
            Assert.AreEqual("TST2", SavedValue("AppNumber", "April.1"));
        }

        [Test]
        public void Reset_ClearsEntryFields()
        {
            frmMisEntryChild entry = OpenEntry();
            PickDate(entry, March);
            PickTransaction(entry, "TST1");
            Driver.Find<TextBox>(entry, "txtUfminus").Text = "50";

            Driver.Click(entry, "btnReset");
            foreach (string name in new string[] { "txtMonth", "txtBoSlNo", "txtClientName", "txtChequeNumb", "txtAmount", "txtNet", "txtUfminus", "txtProfit" })
            {
                Assert.AreEqual("", Text(entry, name), name);
            }
            Assert.IsTrue(Driver.Find<TextBox>(entry, "txtUfminus").ReadOnly);
            Assert.AreEqual("INFO - Fields are reset to default.", Text(entry, "lblMessage"));
        }

        [Test]
        public void Browse_ShowsEachRowsOwnSerial_AndWrapsAtBothEnds()
        {
            // Rows go in as April.7, June.8, May.9, out of name order, so a shown serial must come
            // from its own row, not be rebuilt from its position or month.
            SaveRow("April.7");
            SaveRow("June.8");
            SaveRow("May.9");
            // Only June.8 gets an amount of 10000.5, so the shown amount proves which row is
            // loaded.
            Driver.Scalar("UPDATE MIS SET Amount = '10000.5' WHERE BOSlNo = 'June.8'");
            frmMisEntryChild entry = OpenEntry();
            Driver.Click(entry, "btnEdit");
            // Edit enables the browse group; the first Next then moves to the second row in insert
            // order.
            Assert.IsTrue(Driver.Find<GroupBox>(entry, "gboEdit").Enabled);

            CollectionAssert.IsEmpty(Driver.Answering("OK", delegate { Driver.Click(entry, "btnNext"); }));
            Assert.AreEqual("June.8", Text(entry, "txtBoSlNo"));
            Assert.AreEqual("10000.5", Text(entry, "txtAmount"));
            Assert.AreEqual("4789.75", Text(entry, "txtProfit"));
            // The month is March for every row saved by SaveRow, whatever its serial says.
            Assert.AreEqual("March", Text(entry, "txtMonth"));
            Assert.AreEqual("Test Client 1", Text(entry, "txtClientName"));
            // Two more Nexts pass May.9 and wrap to April.7; Previous from the first row then
            // wraps to the last, May.9.
            Driver.Click(entry, "btnNext");
            Driver.Click(entry, "btnNext");
            Assert.AreEqual("April.7", Text(entry, "txtBoSlNo"));
            Driver.Click(entry, "btnPrevious");
            Assert.AreEqual("May.9", Text(entry, "txtBoSlNo"));
        }

        [Test]
        public void Update_WritesShownRowBackUnderItsOwnSerial()
        {
            SaveRow("April.7");
            SaveRow("June.8");
            frmMisEntryChild entry = OpenEntry();
            Driver.Click(entry, "btnEdit");
            Driver.Click(entry, "btnNext");
            // The second row, June.8, is shown; a UF S- of 40 gives payable 9775 × 40% = 3910.
            Driver.Find<TextBox>(entry, "txtUfminus").Text = "40";

            CollectionAssert.AreEqual(new string[] { "Updated" }, Driver.Answering("OK", delegate { Driver.Click(entry, "btnUpdate"); }));
            Assert.AreEqual("40", SavedValue("UFS_minusPercent", "June.8"));
            Assert.AreEqual("3910", SavedValue("Payable", "June.8"));
            Assert.AreEqual("50", SavedValue("UFS_minusPercent", "April.7"));
            // Still two rows: the update rewrites June.8 in place and leaves April.7 at 50.
            Assert.AreEqual(2L, Convert.ToInt64(Driver.Scalar("SELECT COUNT(*) FROM MIS WHERE AppNumber LIKE 'TST%'")));

            Driver.Click(entry, "btnEdit");
            // A value with a long decimal tail checks that the stored payable is exactly the text
            // shown, not a re-rounded number.
            Driver.Find<TextBox>(entry, "txtUfminus").Text = "33.3333";
            CollectionAssert.AreEqual(new string[] { "Updated" }, Driver.Answering("OK", delegate { Driver.Click(entry, "btnUpdate"); }));
            Assert.AreEqual(Text(entry, "txtPayable"), SavedValue("Payable", "June.8"));

            // With June.8 deleted behind the screen, the update raises one box, inserts nothing,
            // and keeps the shown serial.
            Driver.Scalar("DELETE FROM MIS WHERE BOSlNo = 'June.8'");
            Driver.Click(entry, "btnEdit");
            Assert.AreEqual(1, Driver.Answering("OK", delegate { Driver.Click(entry, "btnUpdate"); }).Count);
            Assert.AreEqual("June.8", Text(entry, "txtBoSlNo"));
            Assert.AreEqual(1L, Convert.ToInt64(Driver.Scalar("SELECT COUNT(*) FROM MIS WHERE AppNumber LIKE 'TST%'")));
        }

        [Test]
        public void Delete_AfterYes_RemovesShownRow_ThenShowsLastOrClears()
        {
            SaveRow("April.7");
            SaveRow("June.8");
            frmMisEntryChild entry = OpenEntry();
            Driver.Click(entry, "btnEdit");
            Driver.Click(entry, "btnNext");

            // Answering No leaves the row in place.
            Driver.Answering("No", delegate { Driver.Click(entry, "btnDelete"); });
            Assert.AreEqual("TST1", SavedValue("AppNumber", "June.8"));

            // After Yes, the row is gone and the screen shows the remaining row, April.7.
            CollectionAssert.AreEqual(new string[] { "Confirm Record Delete" }, Driver.Answering("Yes", delegate { Driver.Click(entry, "btnDelete"); }));
            Assert.IsNull(SavedValue("AppNumber", "June.8"));
            Assert.AreEqual("April.7", Text(entry, "txtBoSlNo"));

            // Deleting the last row also raises a Null Record box and clears the serial box.
            CollectionAssert.AreEqual(new string[] { "Confirm Record Delete", "Null Record" }, Driver.Answering("Yes", delegate { Driver.Click(entry, "btnDelete"); }));
            Assert.IsNull(SavedValue("AppNumber", "April.7"));
            Assert.AreEqual("", Text(entry, "txtBoSlNo"));
        }

        [Test]
        public void Cancel_ClosesEntryScreen()
        {
            frmMisEntryChild entry = OpenEntry();
            // Cancel closes the entry screen and disposes it.
            Driver.Click(entry, "btnCancel");
            Assert.IsTrue(entry.IsDisposed);
        }
    }
}
