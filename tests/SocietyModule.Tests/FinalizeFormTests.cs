/*
 * Runs FinalizeForm's finalize button against fresh databases and checks both what it shows and
 * what it leaves behind. Finalize sets the en-IN culture, applies the setup statements to the
 * database file with the sqlite3 tool, and runs the form in its own message loop while
 * MessageBoxes holds the answers Yes, Yes, No and collects the text shown. Blocking cases assert
 * their message and that Initial's version stays 2627.1.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// FinalizeForm driven through btnFinalize_Click on a fresh local database; the online send is
    /// declined (the path that finalizes without the outside web site).
    /// </summary>
    public class FinalizeFormTests
    {
        static string Finalize(string db, params string[] setup)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
            // Each statement is wrapped in double quotes for the command line, so it cannot itself
            // hold one.
            foreach (string sql in setup)
                TestSupport.Run("sqlite3", "\"" + db + "\" \"" + sql + "\"");
            using (var boxes = new MessageBoxes(DialogResult.Yes, DialogResult.Yes, DialogResult.No))
            using (var form = new FinalizeForm())
            {
                // In a loop of its own, so that the Application.Exit of the finalize ends that loop
                // and not the message boxes of the tests that follow.
                Exception failed = null;
                form.Shown += (s, e) =>
                {
                    // The exception is kept and rethrown after the loop, so the test fails on its
                    // own thread and not inside the message loop.
                    try { TestSupport.Call(form, "btnFinalize_Click", form, EventArgs.Empty); }
                    catch (Exception ex) { failed = ex; }
                    // Closing the form ends Application.Run; the check skips a form the finalize
                    // already disposed.
                    if (!form.IsDisposed) form.Close();
                };
                Application.Run(form);
                if (failed != null)
                    throw failed;
                return boxes.All;
            }
        }

        [Fact]
        public void UnpaidReceiptBlocksAndNothingIsWritten()
        {
            string db = TestSupport.NewDatabase();
            // R1 has a voucher entry, and the net stock matches its 12.5, so the expected block is
            // the unpaid online payment.
            string shown = Finalize(db,
                "insert into ReceiptOfPaddy (ReceiveNo, FarmerCode, PaddyMotaW) values ('R1', 'F1', 12.5)",
                "insert into PaddyVoucherEntry (ReceiptNo) values ('R1')",
                "update NetStock set PaddyMotaW = 12.5 where Commodity_ID = '01'");

            Assert.Contains("1 किसानो से धान प्राप्ति का ऑनलाइन भुगतान नहीं बनाया गया है", shown);
            Assert.Contains("इस सोसायटी का उपार्जन फाइनलाइज़ नहीं हुआ है", shown);
            Assert.Equal("2627.1", TestSupport.Local("select VersionNo from Initial").Rows[0][0].ToString());
            // A blocked finalize must leave stock untransferred and create no export folder.
            Assert.Empty(TestSupport.Local("select * from STOCK where Transferred = 'T'").Rows);
            Assert.False(Directory.Exists(Path.Combine(Path.GetDirectoryName(db), "export")));
        }

        /// <summary>An open transporter order (the collection-centre screens' row) blocks under its own message.</summary>
        [Fact]
        public void OpenTransporterOrderBlocksWithTheTransporterMessage()
        {
            // Completed '0' makes the transporter order count as open.
            string shown = Finalize(TestSupport.NewDatabase(),
                "insert into DeliveryOrderTransporter (DONumber, Completed) values ('TO452600001', '0')");

            Assert.Contains("आपके सोसायटी में 1 ट्रांसपोर्टर डिलीवरी आर्डर उपयोगहीन हैं", shown);
            Assert.DoesNotContain("आपके सोसायटी में 1 डिलीवरी आर्डर उपयोगहीन हैं", shown);
            Assert.Equal("2627.1", TestSupport.Local("select VersionNo from Initial").Rows[0][0].ToString());
        }

        /// <summary>A deleted, locked issue to a collection centre does not count as the match of an active one.</summary>
        [Fact]
        public void UnmatchedCollectionCentreIssueBlocksBesideADeletedOne()
        {
            // Issue 1 is active and issue 2 is deleted; the deleted one must not count as the
            // match for the active one.
            string shown = Finalize(TestSupport.NewDatabase(),
                "insert into IssueToSangrahanKendra (IssueNo, Locked, opration) values ('1', '1', 'Save')",
                "insert into IssueToSangrahanKendra (IssueNo, Locked, opration) values ('2', 'Y', 'Deleted')");

            Assert.Contains("संग्रहण केन्द्र को जारी धान का सभी जारी क्रमांक का मिलान नहीं हुआ है", shown);
            Assert.Equal("2627.1", TestSupport.Local("select VersionNo from Initial").Rows[0][0].ToString());
        }

        [Fact]
        public void CleanDatabaseFinalizesWithExportFileAndBackup()
        {
            string db = TestSupport.NewDatabase();
            string shown = Finalize(db);

            Assert.Contains("इस सोसायटी का उपार्जन फाइनलाईज हो गया है", shown);
            // On success the version becomes finalizeVersion and every STOCK row is marked
            // Transferred 'T'.
            Assert.Equal(FinalizeForm.finalizeVersion, TestSupport.Local("select VersionNo from Initial").Rows[0][0].ToString());
            Assert.Empty(TestSupport.Local("select * from STOCK where Transferred <> 'T'").Rows);
            string dir = Path.GetDirectoryName(db);
            Assert.True(File.Exists(Path.Combine(dir, "export", "1001_" + FinalizeForm.finalizeVersion + ".EnU")));
            Assert.Single(Directory.GetFiles(Path.Combine(dir, "backup"), "Society_*.mdb"));
        }
    }
}
