/*
 * Exercises the gunny-bag issue screen by calling its private handlers in the order a user would,
 * then checks the message it showed and what it stored at the server and in the local database.
 * OpenWithIssue builds one filled form per test on a fresh local database. Each test owns that
 * form and a MessageBoxes recorder inside using blocks, and reads the last message shown to learn
 * how the save ended. The two tests differ only in the bag count: 100 fits the opening stock of
 * 2000, while 2001 exceeds it by one.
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
    /// GunnyBagsIssueFormCopy driven through its own handlers against the server's stand-in: New,
    /// fetch, DMO godown 4511, new jute bags (BagID 1, 2000 in the centre's stock at the start), DM
    /// number, truck, count, Save.
    /// </summary>
    public class GunnyBagsIssueFormCopyTests
    {
        /// <summary>
        /// New and the fetch run first, so the combo boxes hold their lists before SelectedValue is
        /// assigned. txtBagNew_Leave is called by hand because setting Text in code does not raise
        /// Leave.
        /// </summary>
        static GunnyBagsIssueFormCopy OpenWithIssue(string dmNumber, string bags)
        {
            // Fixes the culture, so the number text the form formats and parses does not depend on
            // the test machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
            TestSupport.NewDatabase();
            var form = new GunnyBagsIssueFormCopy();
            form.Show();
            TestSupport.Call(form, "btnNew_Click", form, EventArgs.Empty);
            TestSupport.Call(form, "btnDOSearch_Click", form, EventArgs.Empty);
            TestSupport.Get<RadioButton>(form, "rdBtnDMO").Checked = true;
            TestSupport.Get<ComboBox>(form, "cmbCentreName").SelectedValue = "4511";
            TestSupport.Get<ComboBox>(form, "cmbBagType").SelectedValue = "1";
            TestSupport.Get<TextBox>(form, "txtDMNumber").Text = dmNumber;
            TestSupport.Get<TextBox>(form, "txtTruck1").Text = "MP";
            TestSupport.Get<TextBox>(form, "txtTruck2").Text = "15";
            TestSupport.Get<TextBox>(form, "txtTruck3").Text = "GB";
            TestSupport.Get<TextBox>(form, "txtTruck4").Text = "4321";
            TestSupport.Get<TextBox>(form, "txtBagNew").Text = bags;
            TestSupport.Call(form, "txtBagNew_Leave", form, EventArgs.Empty);
            return form;
        }

        [Fact]
        public void IssueIsStoredAtTheServerUnderTheNumberItAnswers()
        {
            // Ticks gives each run its own DM number, so the Contains checks on the server's text
            // can match only this run's issue.
            string dm = "DMG" + DateTime.Now.Ticks;
            // The recorder is given two Yes results to answer the dialogs that Save opens, and its
            // Texts list keeps each shown text in order.
            using (var boxes = new MessageBoxes(DialogResult.Yes, DialogResult.Yes))
            using (var form = OpenWithIssue(dm, "100"))
            {
                Assert.Equal("100", TestSupport.Get<TextBox>(form, "txtNoOfBags").Text);
                TestSupport.Call(form, "cmdSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                // Takes the text after the first colon, trimmed, up to the first space. For "A : N
                // B" this yields N.
                string issueNo = shown.Split(':')[1].Trim().Split(' ')[0];
                Assert.StartsWith("IG10012627", issueNo);
                // Fields are matched as comma-joined runs, so they must sit next to each other in
                // that order in a stored row. The four truck boxes appear joined as MP15GB4321.
                Assert.Contains("1001," + issueNo + ",", TestSupport.Stored("GunnyBagsIssue"));
                Assert.Contains(",DMO,4511,MP15GB4321,1001,", TestSupport.Stored("GunnyBagsIssue"));
                Assert.Contains(",1," + dm + ",1", TestSupport.Stored("GunnyBagsIssue"));
                // The ? is bound to issueNo, so the local row must carry both this issue's DM
                // number and its 100 bags.
                Assert.Equal(dm, TestSupport.Local("select DMNumber from GunnyBagsIssueTable where IssueNo = ? and NoOfBags = 100", issueNo).Rows[0][0]);
            }
        }

        [Fact]
        public void MoreBagsThanTheStockHoldsAreRefusedAndNothingIsStored()
        {
            string dm = "DMG" + DateTime.Now.Ticks;
            using (var boxes = new MessageBoxes(DialogResult.Yes, DialogResult.Yes))
            using (var form = OpenWithIssue(dm, "2001"))
            {
                TestSupport.Call(form, "cmdSave_Click", form, EventArgs.Empty);

                Assert.Contains("बारदानों की संख्या स्टॉक में उपलब्ध संख्या से ज्यादा है", boxes.Texts[boxes.Texts.Count - 1]);
                // After refusing, the form puts 0 back in the new-bag box.
                Assert.Equal("0", TestSupport.Get<TextBox>(form, "txtBagNew").Text);
                Assert.DoesNotContain(dm, TestSupport.Stored("GunnyBagsIssue"));
                // The local table is empty because OpenWithIssue began on a new database and the
                // save was refused.
                Assert.Empty(TestSupport.Local("select * from GunnyBagsIssueTable").Rows);
            }
        }
    }
}
