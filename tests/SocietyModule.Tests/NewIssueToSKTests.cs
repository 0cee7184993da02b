/*
 * Tests the NewIssueToSK screen for mota paddy on gate passes of order TO452600001, using the same
 * reflection calls and MessageBoxes as the other screen tests. Besides the server's CSV store, it
 * checks the local database after a save. It covers two refusals: one made by the screen when no
 * truck type is chosen, and one the server returns for a truck without GPS.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToSK driven through its own handlers against the server's stand-in: open (fetches
    /// stock, status and gate passes), New, choose a gate pass of the transporter order TO452600001
    /// (mota, 400 qtl), type the issue, Save.
    /// </summary>
    public class NewIssueToSKTests
    {
        /// <summary>
        /// 20 qtl mota (50 bags: 30 new jute, 20 old) on the gate pass's truck, hamali by the
        /// society, a 6-tyre truck unless told otherwise.
        /// </summary>
        static NewIssueToSK OpenWithIssue(string gatePass, bool truckType)
        {
            TestSupport.NewDatabase();
            var form = new NewIssueToSK();
            form.Show();
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            // Picking the gate pass fills the order and truck details that the first test checks;
            // the handler is called by hand because setting SelectedValue from code does not raise
            // it.
            TestSupport.Get<ComboBox>(form, "cmbReceiptNo").SelectedValue = gatePass;
            TestSupport.Call(form, "cmbReceiptNo_SelectionChangeCommitted", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtMotaWt").Text = "20";
            TestSupport.Call(form, "txtMotaWt_Leave", form, EventArgs.Empty);
            TestSupport.Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "30";
            TestSupport.Get<DataGridView>(form, "dataGridViewoldBags").Rows[0].Cells[1].Value = "20";
            TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "सोसाइटी द्वारा";
            TestSupport.Get<RadioButton>(form, "rdSixTyreTruck").Checked = truckType;
            TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "राम प्रसाद";
            return form;
        }

        [Fact]
        public void IssueIsStoredAtTheServerUnderTheDMNumberItAnswers()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue("SKGP452600002", true))
            {
                // 400.00 is the order's accepted mota quantity, and MP15HE2222 comes from the
                // chosen gate pass, not from typing.
                Assert.Equal("400.00", TestSupport.Get<TextBox>(form, "txtAcceptedPaddyMota").Text);
                Assert.Equal("MP15HE2222", TestSupport.Get<TextBox>(form, "txtTruckNo").Text);
                Assert.Equal("50", TestSupport.Get<TextBox>(form, "txtNewBags").Text);
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                Assert.StartsWith("DM10012627", dm);
                Assert.Contains("1001," + dm + ",,", TestSupport.Stored("IssueToSangrahanKendra"));
                // The bag row carries both the transporter order and the gate pass after the DM
                // number.
                Assert.Contains("1001," + dm + ",TO452600001,SKGP452600002,21,", TestSupport.Stored("IssueToSangrahanKendraBags"));
                // After 20 of the order's 400 qtl are issued, the local order row still reads 0
                // under Completed, and the local DeliveryOrder table stays empty.
                Assert.Equal("0", TestSupport.Local("select Completed from DeliveryOrderTransporter where DONumber = 'TO452600001'").Rows[0][0]);
                Assert.Empty(TestSupport.Local("select * from DeliveryOrder").Rows);
                // The server's gate pass row still holds the order and truck it was issued with
                // after the save.
                Assert.Contains("SKGP452600002,1001,TO452600001,MP15HE2222,सुरेश पटेल,Y,Y", TestSupport.Stored("SKGatePass"));
            }
        }

        [Fact]
        public void SaveWithoutTruckTypeIsRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue("SKGP452600003", false))
            {
                // Gate pass SKGP452600003 is used only here because the store keeps rows from
                // earlier tests, so its absence from the issue file shows nothing was stored.
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                Assert.Equal("ट्रक का प्रकार चुने | ", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.DoesNotContain("SKGP452600003", TestSupport.Stored("IssueToSangrahanKendra"));
            }
        }

        [Fact]
        public void TruckWithoutGPSIsRefusedByTheServer()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue("SKGP452600004", true))
            {
                // The server's refusal arrives as a message naming the truck; afterwards the form
                // still shows the truck number and Save stays enabled.
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                Assert.Contains("MP15HG4444 में जीपीएस नहीं लगा हुआ है", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.DoesNotContain("SKGP452600004", TestSupport.Stored("IssueToSangrahanKendra"));
                Assert.Equal("MP15HG4444", TestSupport.Get<TextBox>(form, "txtTruckNo").Text);
                Assert.True(TestSupport.Get<Button>(form, "btnSave").Enabled);
            }
        }
    }
}
