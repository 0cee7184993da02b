/*
 * Checks the data layer against expected values: CommonTasks' bag counts and empty-text rules, the
 * Data.NumChkClass key filters, and Access statements run through DataAccess.Common and the Data
 * classes on a database made fresh by TestSupport.NewDatabase. The database tests insert rows on
 * both sides of a filter and assert that only the rows meant to pass come back. The export test
 * also sets GlobalValue.getPCID and a version, which together name the file it reads back.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// The data layer: CommonTasks' paddy/bag rules, the key filters, and the Data classes over the
    /// OleDb stand-in with the program's own Access statements on a fresh local database.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// 100 quintals is 10,000 kg, exactly 250 bags of 40 kg. 10.5 quintals is 1,050 kg, or
        /// 26.25 bags, so the expected 27 is the count rounded up, and the load is not whole bags.
        /// </summary>
        [Theory]
        [InlineData(100.0, 250, true)]
        [InlineData(10.50, 27, false)]
        public void BagsFollowFortyKgPerBag(double quintals, int bags, bool wholeBags)
        {
            Assert.Equal(bags, CommonTasks.numOfGunnyBagsUsed(quintals));
            Assert.Equal(wholeBags, CommonTasks.numOfPaddyPer40Bags(quintals));
        }

        [Fact]
        public void EmptyTextReadsAsZero()
        {
            Assert.Equal("0", CommonTasks.replaceIfEmptyStringWithZero(""));
            Assert.Equal("0", CommonTasks.replaceIfEmptyStringWithZeroDecimal(""));
            Assert.Equal("12", CommonTasks.replaceIfEmptyStringWithZero("12"));
            Assert.Equal(0, Convert.ToInt16(CommonTasks.replaceIfEmptyStringWithZeroDecimal("")));
            // getNumber of empty text adds nothing, so the sum stays at the 150 of the other
            // value.
            Assert.Equal(150, DataAccess.Common.getNumber("150") + DataAccess.Common.getNumber(""));
        }

        [Fact]
        public void KeyFiltersLetThroughOnlyTheirKeys()
        {
            // Handled false means the filter let the key through: digits and backspace pass
            // OnlyNumcheck, and a letter is swallowed.
            Assert.False(Handled(Data.NumChkClass.OnlyNumcheck, '7'));
            Assert.True(Handled(Data.NumChkClass.OnlyNumcheck, 'a'));
            Assert.False(Handled(Data.NumChkClass.OnlyNumcheck, '\b'));
            // Numcheck lets the decimal point through but swallows a minus sign; OnlyChar passes
            // letters and swallows digits.
            Assert.False(Handled(Data.NumChkClass.Numcheck, '.'));
            Assert.True(Handled(Data.NumChkClass.Numcheck, '-'));
            Assert.False(Handled(Data.NumChkClass.OnlyChar, 'M'));
            Assert.True(Handled(Data.NumChkClass.OnlyChar, '4'));
        }

        static bool Handled(Action<KeyPressEventArgs> filter, char key)
        {
            // The filter runs on a fresh event for the single key and sets Handled to block it.
            var e = new KeyPressEventArgs(key);
            filter(e);
            return e.Handled;
        }

        /// <summary>
        /// FinalizeForm's DISTINCTROW total and its 'DELETED' filter run unchanged; Jet compares
        /// text without case, so a 'Deleted' row stays out.
        /// </summary>
        [Fact]
        public void FinalizeStatementsRunUnchangedOnTheLocalDatabase()
        {
            TestSupport.NewDatabase();
            var cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            try
            {
                // IM1 weighs 100.25 + 20.5 + 0 = 120.75. IM2 adds 50 but is marked Deleted, so the
                // total must leave it out.
                cCommon.execute("insert into IssueToMiller (IssueNo, DONumber, DateOfIssue, U_MotaWeight, U_PatlaWeight, U_SarnaWeight, opration) values (?, ?, ?, ?, ?, ?, ?)",
                    "IM1", "DO1", "2026-12-10", 100.25, 20.5, 0.0, "INSERT");
                cCommon.execute("insert into IssueToMiller (IssueNo, DONumber, DateOfIssue, U_MotaWeight, U_PatlaWeight, U_SarnaWeight, opration) values (?, ?, ?, ?, ?, ?, ?)",
                    "IM2", "DO1", "2026-12-11", 50.0, 0.0, 0.0, "Deleted");
                cCommon.execute("insert into ReceiptOfPaddy (ReceiveNo, FarmerCode, opration) values ('R1', 'F1', 'INSERT'), ('R2', 'F2', 'Deleted')");

                DataSet ds = new Data.IssueToMiller(cCommon).selectAny("SELECT DISTINCTROW Round(Sum([IssueToMiller].[U_MotaWeight]+ [IssueToMiller].[U_PatlaWeight] + [IssueToMiller].[U_SarnaWeight]),2) AS [TotalMillWT]  FROM IssueToMiller where opration <> 'Deleted'");
                Assert.Equal(120.75, Convert.ToDouble(ds.Tables[0].Rows[0]["TotalMillWT"]));

                ds = new Data.ReceiptOfPaddy(cCommon).selectAny("SELECT  distinct ReceiptOfPaddy.FarmerCode FROM ReceiptOfPaddy where ReceiptOfPaddy.opration <> 'DELETED' and FarmerCode not like 'MF%' ");
                Assert.Single(ds.Tables[0].Rows);
                Assert.Equal("F1", ds.Tables[0].Rows[0]["FarmerCode"]);
            }
            finally
            {
                // Closes the connection even when an assertion fails.
                cCommon.CloseConnection();
            }
        }

        /// <summary>
        /// The closing export file holds the records dated between the dates and the backup is a copy
        /// of the database.
        /// </summary>
        [Fact]
        public void ExportFileHoldsTheSeasonAndBackupCopiesTheDatabase()
        {
            string db = TestSupport.NewDatabase();
            GlobalValue.getPCID = "1001";
            var cCommon = new DataAccess.Common(DataAccess.DbType.Oledb);
            // IM-IN is dated inside the export range and IM-OUT before it, so only IM-IN should
            // reach the file.
            cCommon.execute("insert into IssueToMiller (IssueNo, DateOfIssue, opration) values ('IM-IN', '2026-12-10', 'INSERT'), ('IM-OUT', '2026-11-20', 'INSERT')");
            cCommon.CloseConnection();

            var doperation = new Data.DOpration();
            doperation.VersionNo = "1920.8F";
            // Both bounds are passed as month/day/year text.
            doperation.dbExport(new DateTime(2026, 12, 1).ToString("MM/dd/yyyy"), new DateTime(2026, 12, 15).ToString("MM/dd/yyyy"));
            doperation.backup();

            var export = new DataSet();
            // The export is DataSet XML named from the PC id and version set above,
            // 1001_1920.8F.EnU, in an export folder beside the database.
            export.ReadXml(Path.Combine(Path.GetDirectoryName(db), "export", "1001_1920.8F.EnU"));
            DataTable issues = export.Tables["IssueToMiller"];
            Assert.Single(issues.Rows);
            Assert.Equal("IM-IN", issues.Rows[0]["IssueNo"]);
            // Besides the filtered issues, the file also carries IniDistSociety, expected with
            // District_ID 45.
            Assert.Equal("45", export.Tables["IniDistSociety"].Rows[0]["District_ID"]);
            string[] backups = Directory.GetFiles(Path.Combine(Path.GetDirectoryName(db), "backup"), "Society_*.mdb");
            Assert.Single(backups);
            // Equal size is taken as the sign that the backup is a copy of the database.
            Assert.Equal(new FileInfo(db).Length, new FileInfo(backups[0]).Length);
        }
    }
}
