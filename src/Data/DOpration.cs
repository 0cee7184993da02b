using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DataAccess;
using SocietyModule;
using SocietyModule.SocietyWebReference;

namespace Data
{
    /// <summary>
    /// Talks to the central server for the screens (connectivity, sending a screen's records by
    /// export kind) and writes the closing export file and backup of the local database.
    /// </summary>
    public class DOpration
    {
        /// <summary>
        /// Local tables whose records go to the server or into the export file, with the column
        /// that dates a record and the export kind that sends it.
        /// </summary>
        private static readonly string[,] exportTables =
        {
            { "IssueToMiller", "DateOfIssue", "IM" },
            { "IssueToSangrahanKendra", "DateOfIssue", "ISK" },
            { "GunnyBagsIssueTable", "DateOfIssue", "GBI_NEW" },
        };

        /// <summary>
        /// The version stamped into the export file.
        /// </summary>
        public string VersionNo { get; set; }

        /// <summary>
        /// True when the central server answers its status call within a few seconds.
        /// </summary>
        public bool fnChkInternetConn()
        {
            try
            {
                using (SocietyService socService = new SocietyService())
                {
                    socService.Timeout = 5000;
                    return socService.getInternetStatus();
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void MsgInternetConnectivity()
        {
            MessageBox.Show("इंटरनेट संम्पर्क उपलब्ध नहीं हैं | कृपया इंटरनेट संम्पर्क जांच कर पुनः प्रयास करें । ", "सोसायटी सॉफ्टवेयर " + CommonTasks.versionNo);
        }

        /// <summary>
        /// Sends a screen's record (dt) and its bag rows (dtBg) through the web method of the
        /// export kind and returns the server's answer: "WSFAIL", a refusal code or the number the
        /// server gave the record.
        /// </summary>
        public string SelectedwebdbExport(string kind, DataTable dt, DataTable dtBg)
        {
            // The proxy serializes only named tables.
            if (dt != null && dt.TableName == "")
                dt.TableName = kind;
            if (dtBg != null && dtBg.TableName == "")
                dtBg.TableName = kind + "_Bags";
            using (SocietyService socService = new SocietyService())
            {
                switch (kind)
                {
                    case "IM": return socService.setIssuetoMiller_Soc_new_Grid(dt, GlobalValue.getPCID, dtBg);
                    case "IM_NEW": return socService.setIssuetoMiller_Soc_new_Grid_GatePass(dt, GlobalValue.getPCID, dtBg);
                    case "IM_SubVariety": return socService.setIssuetoMiller_Soc_new_Grid_SubVariety(dt, GlobalValue.getPCID, dtBg);
                    case "IM_NEW_SubVariety": return socService.setIssuetoMiller_Soc_new_Grid_GatePass_SubVariety(dt, GlobalValue.getPCID, dtBg);
                    case "ISK": return socService.setIssuetoSangrahanKendra_soc_Grid(dt, GlobalValue.getPCID, dtBg);
                    case "ISK_NEW": return socService.setIssuetoSangrahanKendra_soc_Grid_GatePass(dt, GlobalValue.getPCID, dtBg);
                    case "ISK_SubVariety": return socService.setIssuetoSangrahanKendra_soc_Grid_SubVariety(dt, GlobalValue.getPCID, dtBg);
                    case "ISK_NEW_SubVariety": return socService.setIssuetoSangrahanKendra_soc_Grid_GatePass_SubVariety(dt, GlobalValue.getPCID, dtBg);
                    case "IB": return socService.setIssuetoBuyer_Soc_new_Grid(dt, GlobalValue.getPCID, dtBg);
                    case "GBI_NEW": return socService.setGunnyBagsIssueTable_Soc_Dynamic(dt, GlobalValue.getPCID, dtBg);
                    default: throw new ArgumentException("Unknown export kind: " + kind);
                }
            }
        }

        /// <summary>
        /// Sends the records of the season between the dates that have not gone to the server yet
        /// (Transferred other than 'Y'), table by table; a table's rows are marked Transferred='Y'
        /// once the server has taken them.
        /// </summary>
        public void webdbExport(string fromDate, string toDate)
        {
            Common cCommon = new Common(DataAccess.DbType.Oledb);
            try
            {
                for (int i = 0; i < exportTables.GetLength(0); i++)
                {
                    DataTable dt = seasonRecords(cCommon, exportTables[i, 0], exportTables[i, 1], fromDate, toDate, true);
                    if (dt.Rows.Count == 0)
                        continue;
                    string answer = SelectedwebdbExport(exportTables[i, 2], dt, null);
                    if (string.IsNullOrEmpty(answer) || answer.Equals("WSFAIL"))
                        continue;
                    foreach (DataRow row in dt.Rows)
                        cCommon.execute("update " + exportTables[i, 0] + " set Transferred = 'Y' where IssueNo = ?", row["IssueNo"].ToString());
                }
            }
            finally
            {
                cCommon.CloseConnection();
            }
        }

        /// <summary>
        /// Writes the export (.EnU) file of the season: the identity, stock and version of the
        /// centre and the records between the dates, as XML with its schema, named
        /// "export\&lt;PC id&gt;_&lt;version&gt;.EnU" beside the database.
        /// </summary>
        public void dbExport(string fromDate, string toDate)
        {
            Common cCommon = new Common(DataAccess.DbType.Oledb);
            try
            {
                DataSet export = new DataSet("SocietyExport");
                foreach (string table in new string[] { "IniDistSociety", "Initial", "STOCK", "Stg", "DateControl" })
                {
                    DataTable dt = cCommon.execute("select * from " + table).Tables[0].Copy();
                    dt.TableName = table;
                    export.Tables.Add(dt);
                }
                for (int i = 0; i < exportTables.GetLength(0); i++)
                    export.Tables.Add(seasonRecords(cCommon, exportTables[i, 0], exportTables[i, 1], fromDate, toDate, false));
                string folder = Path.Combine(databaseFolder(cCommon), "export");
                Directory.CreateDirectory(folder);
                string file = Path.Combine(folder, GlobalValue.getPCID + "_" + VersionNo + ".EnU");
                export.WriteXml(file, XmlWriteMode.WriteSchema);
            }
            finally
            {
                cCommon.CloseConnection();
            }
        }

        /// <summary>
        /// Copies the local database to "backup\Society_yyyyMMdd_HHmmss.mdb" beside it.
        /// </summary>
        public void backup()
        {
            Common cCommon = new Common(DataAccess.DbType.Oledb);
            string source = Path.GetFullPath(cCommon.Connection.DataSource);
            cCommon.CloseConnection();
            string folder = Path.Combine(Path.GetDirectoryName(source), "backup");
            Directory.CreateDirectory(folder);
            File.Copy(source, Path.Combine(folder, Path.GetFileNameWithoutExtension(source) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + Path.GetExtension(source)), true);
        }

        private static string databaseFolder(Common cCommon)
        {
            return Path.GetDirectoryName(Path.GetFullPath(cCommon.Connection.DataSource));
        }

        /// <summary>
        /// The rows of a table dated from fromDate to toDate (both "MM/dd/yyyy" in the current
        /// culture, as FinalizeForm writes them); with unsentOnly, only those not yet sent.
        /// </summary>
        private static DataTable seasonRecords(Common cCommon, string table, string dateColumn, string fromDate, string toDate, bool unsentOnly)
        {
            DateTime from = DateTime.ParseExact(fromDate, "MM/dd/yyyy", CultureInfo.CurrentCulture);
            DateTime to = DateTime.ParseExact(toDate, "MM/dd/yyyy", CultureInfo.CurrentCulture);
            string sql = "select * from " + table + (unsentOnly ? " where Transferred is null or Transferred <> 'Y'" : "");
            DataTable all = cCommon.execute(sql).Tables[0];
            DataTable dt = all.Clone();
            dt.TableName = table;
            foreach (DataRow row in all.Rows)
            {
                DateTime date;
                if (!DateTime.TryParse(row[dateColumn].ToString(), out date) || (date.Date >= from.Date && date.Date <= to.Date))
                    dt.ImportRow(row);
            }
            return dt;
        }
    }
}
