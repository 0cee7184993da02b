/*
 * Saves an issue to a buyer through the screen's handlers and looks for it only in the server's
 * stored text. SaveIssue starts each test on a new local database and varies only the counts typed
 * into the two bag grids. The 2.00 qtl of sarna needs 5 bags: 3 new plus 2 old passes, while 2
 * plus 2 falls one short and is refused. StoredIssues is read before and after a save, so the
 * refusal test can compare counts.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToBuyer driven through its own handlers against the server stand-in: fetch, New,
    /// choose the buyer's order BDO452600001 (sarna), 2 quintals (5 bags), truck, save. Its save
    /// path stores only at the server, so that is where the issue is looked for.
    /// </summary>
    public class NewIssueToBuyerTests
    {
        /// <summary>
        /// Skip(1) drops the header line, the same one other tests use for column names, leaving
        /// one entry per stored issue row.
        /// </summary>
        static string[] StoredIssues()
        {
            return TestSupport.Stored("IssueToBuyer").Split('\n').Skip(1).ToArray();
        }

        /// <summary>Fills an issue of 2 quintals sarna with newBags and oldBags in the bag grids, saves it, and returns the messages shown.</summary>
        static MessageBoxes SaveIssue(int newBags, int oldBags)
        {
            TestSupport.NewDatabase();
            using (NewIssueToBuyer form = new NewIssueToBuyer())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                form.Show();
                // The fetch and New run before the order is chosen, so cmbDONumber already lists
                // BDO452600001 when SelectedValue is set.
                TestSupport.Call(form, "btnDOSearch_Click", null, EventArgs.Empty);
                TestSupport.Call(form, "btnNew_Click", null, EventArgs.Empty);
                TestSupport.Get<ComboBox>(form, "cmbDONumber").SelectedValue = "BDO452600001";
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // handler is called by hand to load the chosen order.
                TestSupport.Call(form, "cmbDONumber_SelectionChangeCommitted", null, EventArgs.Empty);
                TestSupport.Get<TextBox>(form, "txtSarnaWt").Text = "2.00";
                // Leave works out the bag count from the weight; for 2.00 qtl the screen expects 5
                // bags.
                TestSupport.Call(form, "txtSarnaWt_Leave", null, EventArgs.Empty);
                // Cell 1 of the first row holds the count for that row's bag type.
                TestSupport.Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = newBags.ToString();
                TestSupport.Get<DataGridView>(form, "dataGridViewoldBags").Rows[0].Cells[1].Value = oldBags.ToString();
                TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "सोसाइटी द्वारा";
                TestSupport.Get<TextBox>(form, "txtTransporterName").Text = "सागर ट्रांसपोर्ट";
                TestSupport.Get<TextBox>(form, "txtTruck1").Text = "MP";
                TestSupport.Get<TextBox>(form, "txtTruck2").Text = "15";
                TestSupport.Get<TextBox>(form, "txtTruck3").Text = "HA";
                TestSupport.Get<TextBox>(form, "txtTruck4").Text = "4521";
                TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "रामलाल";
                TestSupport.Get<TextBox>(form, "txtDriverName").Text = "श्यामलाल";
                TestSupport.Call(form, "btnSave_Click", null, EventArgs.Empty);
                // The using block disposes boxes on the way out; the callers only read the text it
                // recorded.
                return boxes;
            }
        }

        [Fact]
        public void AnIssueIsSavedAtTheServerWithItsNumberAndBags()
        {
            MessageBoxes boxes = SaveIssue(3, 2);
            Match number = Regex.Match(boxes.All, "क्रेता को जारी डी एम क्रमांक : (IB\\S+)");
            // Passing boxes.All as the failure message shows every dialog text when no number is
            // found.
            Assert.True(number.Success, boxes.All);
            // Single fails if no stored row contains the number, and also if more than one does.
            string issue = StoredIssues().Single(line => line.Contains(number.Groups[1].Value));
            Assert.Contains("BDO452600001", issue);
            Assert.Contains("MP15HA4521", issue);
            // Expects two bag rows for the issue, one for each grid that was given a count.
            Assert.Equal(2, TestSupport.Stored("IssueToBuyerBags").Split('\n').Count(line => line.Contains(number.Groups[1].Value)));
        }

        [Fact]
        public void BagsShortOfTheBagCountAreRefusedAndNothingIsStored()
        {
            // Counted before SaveIssue, which makes a new local database, so any server rows
            // already present fall into both counts.
            int before = StoredIssues().Length;
            MessageBoxes boxes = SaveIssue(2, 2);
            Assert.Contains("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं", boxes.All);
            Assert.Equal(before, StoredIssues().Length);
        }
    }
}
