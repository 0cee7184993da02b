/*
 * Tests the NewIssueToSKSubVariety screen in the same way: a fresh database, handlers called by
 * reflection, dialogs answered and recorded by MessageBoxes, and results read from the last
 * message and the server's CSV store. On this screen, Save also needs a paddy sub-variety, and a
 * stored issue lowers that sub-variety's stock.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToSKSubVariety driven through its own handlers against the server's stand-in, on a
    /// gate pass of the transporter order TO452600002 (patla, 200 qtl).
    /// </summary>
    public class NewIssueToSKSubVarietyTests
    {
        /// <summary>
        /// 20 qtl patla (50 bags: 30 new jute, 20 old), hamali by the society, a 6-tyre truck, and
        /// the first patla sub-variety (आई.आर. 64) unless told otherwise.
        /// </summary>
        static NewIssueToSKSubVariety OpenWithIssue(string gatePass, bool subVariety)
        {
            TestSupport.NewDatabase();
            var form = new NewIssueToSKSubVariety();
            form.Show();
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
            // handler is called by hand, as txtPatlaWt_Leave is after the weight is typed.
            TestSupport.Get<ComboBox>(form, "cmbReceiptNo").SelectedValue = gatePass;
            TestSupport.Call(form, "cmbReceiptNo_SelectionChangeCommitted", form, EventArgs.Empty);
            // When false, ddlPaddy is not touched, so the test chooses no sub-variety.
            if (subVariety)
                TestSupport.Get<ComboBox>(form, "ddlPaddy").SelectedIndex = 0;
            TestSupport.Get<TextBox>(form, "txtPatlaWt").Text = "20";
            TestSupport.Call(form, "txtPatlaWt_Leave", form, EventArgs.Empty);
            TestSupport.Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "30";
            TestSupport.Get<DataGridView>(form, "dataGridViewoldBags").Rows[0].Cells[1].Value = "20";
            TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "सोसाइटी द्वारा";
            TestSupport.Get<RadioButton>(form, "rdSixTyreTruck").Checked = true;
            TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "राम प्रसाद";
            return form;
        }

        [Fact]
        public void IssueIsStoredWithItsSubVarietyAndLowersThatStock()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue("SKGP452600005", true))
            {
                Assert.Equal("आई.आर. 64 (500.00)", TestSupport.Get<ComboBox>(form, "ddlPaddy").Text);
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                // The issue row has an empty field right after the DM number; the gate pass is
                // checked on its own because its column position is not pinned.
                Assert.Contains("1001," + dm + ",,", TestSupport.Stored("IssueToSangrahanKendra"));
                Assert.Contains("SKGP452600005,", TestSupport.Stored("IssueToSangrahanKendra"));
                // The stock row drops from the 500.00 shown in ddlPaddy to 480.00, which is 500.00
                // minus the 20 qtl typed as patla weight.
                Assert.Contains("1001,31,आई.आर. 64,3,480.00", TestSupport.Stored("PaddySubStock"));
            }
        }

        [Fact]
        public void SaveWithoutSubVarietyIsRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue("SKGP452600006", false))
            {
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                Assert.Equal("कृपया धान के उप किस्म का प्रकार चुनिये!", boxes.Texts[boxes.Texts.Count - 1]);
                // The store keeps rows from earlier tests, so each test uses its own gate pass;
                // this gate pass missing from the issue file shows that this Save stored nothing.
                Assert.DoesNotContain("SKGP452600006", TestSupport.Stored("IssueToSangrahanKendra"));
            }
        }
    }
}
