/*
 * Checks that the main window is an MDI container whose MIS entry menu opens the entry screen as
 * its single visible child, and whose reports menu opens the report form and hides the main
 * window.
 */
using NUnit.Framework;

namespace eFundSolution.Tests
{
    [TestFixture]
    public class MainContainerTests
    {
        [TearDown]
        public void CloseForms()
        {
            // Closing every form after each test means the next test's MdiChildren count starts
            // from zero.
            Driver.CloseAll();
        }

        [Test]
        public void Menus_OpenEntryAsChild_AndReportsInPlaceOfMainWindow()
        {
            frmMainContainer main = Driver.OpenMain();
            Assert.AreEqual("eFund Management", main.Text);
            Assert.IsTrue(main.IsMdiContainer);

            Driver.ClickMenu(main, "mnuMisEntry");
            Assert.AreEqual(1, main.MdiChildren.Length);
            Assert.IsInstanceOf<frmMisEntryChild>(main.MdiChildren[0]);
            Assert.IsTrue(main.MdiChildren[0].Visible);

            Driver.ClickMenu(main, "mnuReports");
            Assert.IsNotNull(Driver.OpenForm<frmReport>());
            Assert.IsFalse(main.Visible);
        }
    }
}
