using System;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToSKCopy (the year-wise bag boxes) driven through its own handlers against the
    /// server's stand-in: New, type the transporter order TO452600003 (sarna, 100 qtl), fetch,
    /// choose it, type the issue, Save.
    /// </summary>
    public class NewIssueToSKCopyTests
    {
        /// <summary>
        /// 20 qtl sarna in 50 bags (jutePrev2 and millBags as given), hamali by the society, a
        /// 6-tyre truck MP15HC4321.
        /// </summary>
        static NewIssueToSKCopy OpenWithIssue(string jutePrev2, string millBags)
        {
            TestSupport.NewDatabase();
            var form = new NewIssueToSKCopy();
            form.Show();
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtDOSearch").Text = "TO452600003";
            TestSupport.Call(form, "btnDOSearch_Click", form, EventArgs.Empty);
            TestSupport.Get<ComboBox>(form, "cmbDONumber").SelectedValue = "TO452600003";
            TestSupport.Call(form, "cmbDONumber_SelectionChangeCommitted", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtSarnaWt").Text = "20";
            TestSupport.Call(form, "txtSarnaWt_Leave", form, EventArgs.Empty);
            TestSupport.Get<TextBox>(form, "txtJutePrev2").Text = jutePrev2;
            TestSupport.Get<TextBox>(form, "txtJuteMillBags").Text = millBags;
            TestSupport.Get<ComboBox>(form, "cmbHamali").SelectedItem = "सोसाइटी द्वारा";
            TestSupport.Get<RadioButton>(form, "rdSixTyreTruck").Checked = true;
            string[] truck = { "MP", "15", "HC", "4321" };
            for (int i = 0; i < 4; i++)
                TestSupport.Get<TextBox>(form, "txtTruck" + (i + 1)).Text = truck[i];
            TestSupport.Get<TextBox>(form, "txtTruckOwnerName").Text = "राम प्रसाद";
            TestSupport.Get<TextBox>(form, "txtDriverName").Text = "श्याम लाल";
            return form;
        }

        [Fact]
        public void IssueIsStoredAtTheServerWithItsBagsOfEachKind()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue("30", "20"))
            {
                Assert.Equal("100.00", TestSupport.Get<TextBox>(form, "txtAcceptedPaddySarna").Text);
                Assert.Equal("50", TestSupport.Get<TextBox>(form, "txtNewBags").Text);
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                string[] lines = TestSupport.Stored("IssueToSangrahanKendra").Split('\n');
                string[] issue = Array.Find(lines, l => l.StartsWith("1001," + dm + ",")).Split(',');
                Func<string, string> column = name => issue[Array.IndexOf(lines[0].Split(','), name)];
                Assert.Equal("TO452600003", column("DONumber"));
                Assert.Equal("20.00", column("P_SarnaWeight"));
                Assert.Equal("30", column("JutePrev2"));
                Assert.Equal("20", column("JuteMillBags"));
            }
        }

        /// <summary>
        /// The bag boxes must add up to the bags the paddy takes. The year box stays 0, so the
        /// refusal does not hang on the stock that the other tests' issues leave.
        /// </summary>
        [Fact]
        public void BagsNotAddingUpAreRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes())
            using (var form = OpenWithIssue("0", "40"))
            {
                string before = TestSupport.Stored("IssueToSangrahanKendra");
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                Assert.StartsWith("दिये जा रहे बारदानों का विवरण उपयोग हुए कुल बारदानों की संख्या से कम हैं", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.Equal(before, TestSupport.Stored("IssueToSangrahanKendra"));
            }
        }
    }
}
