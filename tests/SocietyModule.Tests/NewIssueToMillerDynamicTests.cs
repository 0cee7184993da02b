/*
 * Saves an issue of paddy to a miller through the screen's handlers. It checks the success
 * message, the server's issue and bag rows, and the local delivery order's count of bags given.
 * OpenWithIssue takes a factory and returns Form, so the sub-variety tests fill their screen the
 * same way and reach its controls by name. Each test passes its own truck number, which the
 * refusal test searches for to show nothing was stored. The driver name left empty is the refusal
 * case.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToMillerDynamic driven through its own handlers against the server's stand-in: New,
    /// fetch the miller's delivery order DO452600001 (mota, 500 qtl, mill 450001), type the issue,
    /// Save.
    /// </summary>
    public class NewIssueToMillerDynamicTests
    {
        /// <summary>
        /// Opens the screen (this one or its sub-variety copy) on a fresh local database, clicks New
        /// and fetches the order; then types
        /// 20 qtl mota (50 bags: 30 new jute, 20 old as the centre's 60/40 rule asks), the hamali,
        /// representative and truck, unless the caller leaves some out.
        /// </summary>
        internal static Form OpenWithIssue(Func<Form> screen, string truckNo, string driver)
        {
            // Fixes the culture, so the form's number text such as 500.00 does not depend on the
            // test machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
            TestSupport.NewDatabase();
            // getDISTID, getSocietyID and getPCID are set before screen() runs; the getPCID value
            // 1001 heads the stored bag row checked later.
            GlobalValue.getDISTID = "45";
            GlobalValue.getSocietyID = "4501";
            GlobalValue.getPCID = "1001";
            Form form = screen();
            form.Show();
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtDOSearch").Text = "DO452600001";
            // Fetching fills the order's fields; the first test expects 500.00 accepted mota from
            // it.
            TestSupport.Call(form, "btnDOSearch_Click", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtMotaWt").Text = "20";
            // Leave is called by hand, because setting Text does not raise it; 20 qtl gives the 50
            // bags checked in txtNewBags.
            TestSupport.Call(form, "txtMotaWt_Leave", form, EventArgs.Empty);
            TestSupport.Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "30";
            // The 30 new and 20 old bags add up to the 50 that the weight needs.
            TestSupport.Get<DataGridView>(form, "dataGridViewoldBags").Rows[0].Cells[1].Value = "20";
            TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "मिलर द्वारा";
            // Index 1 picks the second representative, so the list must hold at least two entries.
            TestSupport.Get<ComboBox>(form, "cmbMillerRepName").SelectedIndex = 1;
            TestSupport.Get<TextBox>(form, "txtTransporterName").Text = "रमेश ट्रांसपोर्ट";
            TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "रमेश";
            TestSupport.Get<TextBox>(form, "txtDriverName").Text = driver;
            // Splits a truck number such as MP15HA1234 into MP, 15, HA and 1234. It needs at least
            // six characters.
            TestSupport.Get<TextBox>(form, "txtTruck1").Text = truckNo.Substring(0, 2);
            TestSupport.Get<TextBox>(form, "txtTruck2").Text = truckNo.Substring(2, 2);
            TestSupport.Get<TextBox>(form, "txtTruck3").Text = truckNo.Substring(4, 2);
            TestSupport.Get<TextBox>(form, "txtTruck4").Text = truckNo.Substring(6);
            return form;
        }

        [Fact]
        public void IssueIsStoredAtTheServerUnderTheDMNumberItAnswers()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = OpenWithIssue(() => new NewIssueToMillerDynamic(), "MP15HA1234", "सुरेश"))
            {
                Assert.Equal("500.00", TestSupport.Get<TextBox>(form, "txtAcceptedPaddyMota").Text);
                Assert.Equal("50", TestSupport.Get<TextBox>(form, "txtNewBags").Text);
                // The given-bag count is read before Save, so the check after it can expect
                // exactly 50 more.
                long given = Convert.ToInt64(TestSupport.Get<TextBox>(form, "txtHasGivenMotaBags").Text);
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                // The DM number must begin with this fixed prefix.
                Assert.StartsWith("DM10012627", dm);
                string stored = TestSupport.Stored("IssueToMiller");
                Assert.Contains(dm, stored);
                Assert.Contains("MP15HA1234", stored);
                // The bag row must follow 1001 and the DM number with the fields in this order.
                Assert.Contains("1001," + dm + ",IM00001001262700001,21,", TestSupport.Stored("IssueToMillerBags"));
                // The save adds the 50 bags to the delivery order's HasGvnPadyMotaB in the local
                // database.
                Assert.Equal(given + 50, TestSupport.Local("select HasGvnPadyMotaB from DeliveryOrder where DONumber = 'DO452600001'").Rows[0][0]);
            }
        }

        [Fact]
        public void SaveWithoutDriverIsRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = OpenWithIssue(() => new NewIssueToMillerDynamic(), "MP15HA5555", ""))
            {
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                // The exact refusal text must be the last dialog shown.
                Assert.Equal("ट्रक चालक का नाम टाईप करें |", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.DoesNotContain("MP15HA5555", TestSupport.Stored("IssueToMiller"));
            }
        }
    }
}
