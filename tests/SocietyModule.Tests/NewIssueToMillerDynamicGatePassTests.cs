using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToMillerDynamicGatePass driven through its own handlers against the server's
    /// stand-in: the screen lists the open gate passes, New, choose a gate pass of order
    /// DO452600001 (mota; GP452600001 brings truck MP15HA1234 and its driver), type the issue, Save.
    /// </summary>
    public class NewIssueToMillerDynamicGatePassTests
    {
        /// <summary>
        /// Opens the screen on a fresh local database, clicks New and chooses the gate pass; then
        /// types 20 qtl mota (50 bags: 30 new jute, 20 old, the centre's 60/40 rule), the hamali,
        /// representative, transporter and truck owner.
        /// </summary>
        static NewIssueToMillerDynamicGatePass OpenWithIssue(string gatePass)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
            TestSupport.NewDatabase();
            GlobalValue.getDISTID = "45";
            GlobalValue.getSocietyID = "4501";
            GlobalValue.getPCID = "1001";
            var form = new NewIssueToMillerDynamicGatePass();
            form.Show();
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            TestSupport.Get<ComboBox>(form, "cmbReceiptNo").SelectedValue = gatePass;
            TestSupport.Call(form, "cmbReceiptNo_SelectionChangeCommitted", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtMotaWt").Text = "20";
            TestSupport.Call(form, "txtMotaWt_Leave", form, EventArgs.Empty);
            TestSupport.Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "30";
            // The old bags go in the type with the most stock left, as other screens' tests use it too.
            DataGridViewRow oldBags = null;
            foreach (DataGridViewRow row in TestSupport.Get<DataGridView>(form, "dataGridViewoldBags").Rows)
                if (oldBags == null || Convert.ToInt32(row.Cells[3].Value) > Convert.ToInt32(oldBags.Cells[3].Value))
                    oldBags = row;
            oldBags.Cells[1].Value = "20";
            TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "मिलर द्वारा";
            TestSupport.Get<ComboBox>(form, "cmbMillerRepName").SelectedIndex = 1;
            TestSupport.Get<TextBox>(form, "txtTransporterName").Text = "रमेश ट्रांसपोर्ट";
            TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "रमेश";
            return form;
        }

        [Fact]
        public void IssueAgainstTheGatePassIsStoredAndThePassLeavesTheList()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = OpenWithIssue("GP452600001"))
            {
                Assert.Equal("DO452600001", TestSupport.Get<TextBox>(form, "txtDOSearch").Text);
                Assert.Equal("MP15HA1234", TestSupport.Get<TextBox>(form, "txtTruckNo").Text);
                Assert.Equal("50", TestSupport.Get<TextBox>(form, "txtNewBags").Text);
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                Assert.Contains("," + dm + ",", TestSupport.Stored("IssueToMiller"));
                Assert.Contains("GP452600001,1001,DO452600001,MP15HA1234,सुरेश कुमार,Y,Y", TestSupport.Stored("MillerGatePass"));
                Assert.True(TestSupport.Get<Button>(form, "btnNew").Enabled);
                foreach (object item in TestSupport.Get<ComboBox>(form, "cmbReceiptNo").Items)
                    Assert.DoesNotContain("GP452600001", ((System.Data.DataRowView)item)["TempGatePassID"].ToString());
            }
        }

        [Fact]
        public void TruckWithoutGPSIsRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = OpenWithIssue("GP452600003"))
            {
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                Assert.Equal("प्रविष्ट ट्रक क्रमांक MP15HC9012 में जीपीएस नहीं लगा हुआ है ,अत : मिल/परिवहनकर्ता को धान परिवहन नहीं किया जा सकता |", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.DoesNotContain("MP15HC9012", TestSupport.Stored("IssueToMiller"));
                Assert.Contains("GP452600003,1001,DO452600001,MP15HC9012,राजू अहिरवार,N,N", TestSupport.Stored("MillerGatePass"));
                Assert.Equal("MP15HC9012", TestSupport.Get<TextBox>(form, "txtTruckNo").Text);
                Assert.True(TestSupport.Get<Button>(form, "btnSave").Enabled);
            }
        }
    }
}
