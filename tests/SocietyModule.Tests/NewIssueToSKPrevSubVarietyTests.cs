/*
 * Saves a patla issue against transporter order TO452600002 through the screen's handlers. It
 * checks the server's stored issue and the stock of the chosen sub-variety. OpenWithIssue selects
 * the ddlPaddy entry whose Value equals the given code, and the two tests differ only in that
 * code. The success test reads the stock row just before saving and expects it 20 lower, so it
 * holds whatever stock other tests' saves left.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToSKPrevSubVariety driven through its own handlers against the server's stand-in:
    /// New, type the transporter order TO452600002 (patla), fetch, choose it, choose a patla
    /// sub-variety (or none), type the issue, Save.
    /// </summary>
    public class NewIssueToSKPrevSubVarietyTests
    {
        /// <summary>20 qtl patla (50 bags: 30 new jute, 20 old), a 6-tyre truck MP15HD5678.</summary>
        static NewIssueToSKPrevSubVariety OpenWithIssue(string subVariety)
        {
            TestSupport.NewDatabase();
            var form = new NewIssueToSKPrevSubVariety();
            form.Show();
            // New, then the fetch, then the order choice; ddlPaddy is read only after
            // SelectionChangeCommitted has run for the chosen order.
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtDOSearch").Text = "TO452600002";
            TestSupport.Call(form, "btnDOSearch_Click", form, EventArgs.Empty);
            TestSupport.Get<ComboBox>(form, "cmbDONumber").SelectedValue = "TO452600002";
            TestSupport.Call(form, "cmbDONumber_SelectionChangeCommitted", form, EventArgs.Empty);
            ComboBox ddlPaddy = TestSupport.Get<ComboBox>(form, "ddlPaddy");
            // If no entry matches, as for "", the selection is left alone; if several match, the
            // last one wins.
            for (int i = 0; i < ddlPaddy.Items.Count; i++)
                if (((NewIssueToSKPrevSubVariety.ComboItem)ddlPaddy.Items[i]).Value == subVariety)
                    ddlPaddy.SelectedIndex = i;
            TestSupport.Get<TextBox>(form, "txtPatlaWt").Text = "20";
            // Leave is called by hand; 20 qtl needs the 30 + 20 = 50 bags typed into the grids.
            TestSupport.Call(form, "txtPatlaWt_Leave", form, EventArgs.Empty);
            TestSupport.Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "30";
            TestSupport.Get<DataGridView>(form, "dataGridViewoldBags").Rows[0].Cells[1].Value = "20";
            TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "सोसाइटी द्वारा";
            TestSupport.Get<RadioButton>(form, "rdSixTyreTruck").Checked = true;
            string[] truck = { "MP", "15", "HD", "5678" };
            // Fills txtTruck1 to txtTruck4 with the parts of MP15HD5678.
            for (int i = 0; i < 4; i++)
                TestSupport.Get<TextBox>(form, "txtTruck" + (i + 1)).Text = truck[i];
            TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "राम प्रसाद";
            TestSupport.Get<TextBox>(form, "txtDriverName").Text = "श्याम लाल";
            return form;
        }

        [Fact]
        public void IssueIsStoredWithItsSubVarietyWhoseStockGoesDown()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue("32"))
            {
                // Read before Save. If no row starts with 1001,32, Find returns null and the Split
                // below throws.
                string stockBefore = Array.Find(TestSupport.Stored("PaddySubStock").Split('\n'), l => l.StartsWith("1001,32,"));
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                string[] lines = TestSupport.Stored("IssueToSangrahanKendra").Split('\n');
                // The issue's column is found by its name in the header line, so the check does
                // not depend on column order.
                string[] issue = Array.Find(lines, l => l.StartsWith("1001," + dm + ",")).Split(',');
                Assert.Equal("32", issue[Array.IndexOf(lines[0].Split(','), "SubPaddyType")]);
                // Field 4 holds the stock; it is parsed with the invariant culture because the
                // stored text uses a dot.
                decimal before = decimal.Parse(stockBefore.Split(',')[4], System.Globalization.CultureInfo.InvariantCulture);
                // If the row held 100.00 before, the save must leave 80.00 in the row for sonam,
                // type 3.
                Assert.Contains("1001,32,सोनम,3," + (before - 20).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), TestSupport.Stored("PaddySubStock"));
            }
        }

        [Fact]
        public void SaveWithoutSubVarietyIsRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue(""))
            {
                // The whole stored text is kept, so the check after the refused save can compare
                // it unchanged.
                string before = TestSupport.Stored("IssueToSangrahanKendra");
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                // The exact sub-variety prompt must be the last dialog shown.
                Assert.Equal("कृपया धान के उप किस्म का प्रकार चुनिये!", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.Equal(before, TestSupport.Stored("IssueToSangrahanKendra"));
            }
        }
    }
}
