/*
 * Tests the NewIssueToSKPrev screen by calling its private handlers through TestSupport, in the
 * order a user's actions would fire them. Results are read from the last message box and from the
 * server's CSV store files. Each test creates a MessageBoxes object before OpenWithIssue builds
 * the form, so every dialog raised while opening or saving is answered and recorded.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToSKPrev driven through its own handlers against the server's stand-in: New, type
    /// the transporter order TO452600002 (patla, 200 qtl), fetch, choose it, type the issue, Save.
    /// </summary>
    public class NewIssueToSKPrevTests
    {
        /// <summary>
        /// 20 qtl patla (50 bags: 30 new jute, 20 old) on truck MP15HB1234, hamali by the
        /// transporter, a 6-tyre truck unless told otherwise.
        /// </summary>
        static NewIssueToSKPrev OpenWithIssue(bool truckType)
        {
            // The database must exist and be the current folder before the form is built, since
            // NewDatabase also loads GlobalValue from it.
            TestSupport.NewDatabase();
            var form = new NewIssueToSKPrev();
            form.Show();
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtDOSearch").Text = "TO452600002";
            TestSupport.Call(form, "btnDOSearch_Click", form, EventArgs.Empty);
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
            // handler is called by hand; in the same way, typing a weight does not raise Leave.
            TestSupport.Get<ComboBox>(form, "cmbDONumber").SelectedValue = "TO452600002";
            TestSupport.Call(form, "cmbDONumber_SelectionChangeCommitted", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtPatlaWt").Text = "20";
            TestSupport.Call(form, "txtPatlaWt_Leave", form, EventArgs.Empty);
            TestSupport.Get<DataGridView>(form, "dataGridViewNewBags").Rows[0].Cells[1].Value = "30";
            TestSupport.Get<DataGridView>(form, "dataGridViewoldBags").Rows[0].Cells[1].Value = "20";
            TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "ट्रांसपोर्टर द्वारा";
            // False leaves the six-tyre choice unchecked, which the refusal test needs.
            TestSupport.Get<RadioButton>(form, "rdSixTyreTruck").Checked = truckType;
            string[] truck = { "MP", "15", "HB", "1234" };
            // Fills txtTruck1 to txtTruck4 with MP, 15, HB and 1234, the truck number in four
            // parts.
            for (int i = 0; i < 4; i++)
                TestSupport.Get<TextBox>(form, "txtTruck" + (i + 1)).Text = truck[i];
            TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "राम प्रसाद";
            TestSupport.Get<TextBox>(form, "txtDriverName").Text = "श्याम लाल";
            return form;
        }

        [Fact]
        public void IssueIsStoredAtTheServerUnderTheDMNumberItAnswers()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue(true))
            {
                // 200.00 comes from the order fetched by its number, and 50 is the 30 new bags
                // plus the 20 old bags typed into the two grids.
                Assert.Equal("200.00", TestSupport.Get<TextBox>(form, "txtAcceptedPaddyPatla").Text);
                Assert.Equal("बीना रोडवेज", TestSupport.Get<TextBox>(form, "txtTransporterName").Text);
                Assert.Equal("50", TestSupport.Get<TextBox>(form, "txtNewBags").Text);
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                // The DM number is the first word after the first colon of the success message.
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                Assert.StartsWith("DM10012627", dm);
                // Picks the issue row whose first two fields are 1001 and this DM number; if none
                // matches, issue is null and the next assertion fails.
                string issue = Array.Find(TestSupport.Stored("IssueToSangrahanKendra").Split('\n'), l => l.StartsWith("1001," + dm + ","));
                Assert.Contains(",TO452600002,0,0,50,20.00,", issue);
                Assert.Contains("1001," + dm + ",TO452600002,,21,", TestSupport.Stored("IssueToSangrahanKendraBags"));
            }
        }

        [Fact]
        public void SaveWithoutTruckTypeIsRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue(false))
            {
                // NewDatabase does not reset the server store, so the refusal is checked by
                // comparing the whole file before and after Save.
                string before = TestSupport.Stored("IssueToSangrahanKendra");
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                Assert.Equal("ट्रक का प्रकार चुने | ", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.Equal(before, TestSupport.Stored("IssueToSangrahanKendra"));
            }
        }
    }
}
