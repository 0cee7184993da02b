using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToMillerDynamicGatePassSubVariety driven through its own handlers against the
    /// server's stand-in: New, choose a gate pass (GP452600002: order DO452600002, patla, a special
    /// order whose bags the centre has received), type 20 qtl of the order's paddy, Save.
    /// </summary>
    public class NewIssueToMillerDynamicGatePassSubVarietyTests
    {
        /// <summary>
        /// Opens the screen on a fresh local database, clicks New, chooses the gate pass and types
        /// 20 qtl in the given weight box (50 bags: 30 new jute, 20 old), the hamali, transporter
        /// and truck owner.
        /// </summary>
        static NewIssueToMillerDynamicGatePassSubVariety OpenWithIssue(string gatePass, string variety)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
            TestSupport.NewDatabase();
            GlobalValue.getDISTID = "45";
            GlobalValue.getSocietyID = "4501";
            GlobalValue.getPCID = "1001";
            var form = new NewIssueToMillerDynamicGatePassSubVariety();
            form.Show();
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            TestSupport.Get<ComboBox>(form, "cmbReceiptNo").SelectedValue = gatePass;
            TestSupport.Call(form, "cmbReceiptNo_SelectionChangeCommitted", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txt" + variety + "Wt").Text = "20";
            TestSupport.Call(form, "txt" + variety + "Wt_Leave", form, EventArgs.Empty);
            TestSupport.Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "30";
            // The old bags go in the type with the most stock left, as other screens' tests use it too.
            DataGridViewRow oldBags = null;
            foreach (DataGridViewRow row in TestSupport.Get<DataGridView>(form, "dataGridViewoldBags").Rows)
                if (oldBags == null || Convert.ToInt32(row.Cells[3].Value) > Convert.ToInt32(oldBags.Cells[3].Value))
                    oldBags = row;
            oldBags.Cells[1].Value = "20";
            TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "सोसाइटी द्वारा";
            TestSupport.Get<TextBox>(form, "txtTransporterName").Text = "अन्नपूर्णा ट्रांसपोर्ट";
            TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "महेन्द्र";
            return form;
        }

        [Fact]
        public void IssueOfTheChosenSubVarietyIsStoredAndLowersItsStock()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = OpenWithIssue("GP452600002", "Patla"))
            {
                ComboBox subVarieties = TestSupport.Get<ComboBox>(form, "ddlPaddy");
                Assert.Equal(2, subVarieties.Items.Count);
                subVarieties.SelectedIndex = 1;
                decimal stockLeft = ((NewIssueToMillerDynamicGatePassSubVariety.ComboItem)subVarieties.SelectedItem).Stock - 20;
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                Assert.Contains("," + dm + ",", TestSupport.Stored("IssueToMiller"));
                Assert.Contains(",32,GP452600002", TestSupport.Stored("IssueToMiller"));
                Assert.Contains("1001,32,सोनम,3," + stockLeft.ToString("0.00", CultureInfo.InvariantCulture), TestSupport.Stored("PaddySubStock"));
            }
        }

        [Fact]
        public void SaveWithoutSubVarietyIsRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = OpenWithIssue("GP452600003", "Mota"))
            {
                TestSupport.Get<ComboBox>(form, "cmbMillerRepName").SelectedIndex = 1;
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                Assert.Equal("कृपया धान के उप किस्म का प्रकार चुनिये!", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.DoesNotContain("GP452600003", TestSupport.Stored("IssueToMiller"));
            }
        }
    }
}
