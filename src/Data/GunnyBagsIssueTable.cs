/*
 * Maps the local GunnyBagsIssueTable onto one string property per column and adds an issue as a
 * new row through the shared connection. Nothing is read back or changed afterwards. Rows whose
 * Transferred is other than 'Y' are later sent to the server by DOpration.webdbExport under the
 * GBI_NEW kind.
 */
using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table GunnyBagsIssueTable: empty gunny bags issued to a DMO godown, a centre or a
    /// miller.
    /// </summary>
    public class GunnyBagsIssueTable : Table
    {
        public GunnyBagsIssueTable(Common cCommon) : base(cCommon, "GunnyBagsIssueTable")
        {
        }

        public string IssueNo { get; set; }
        public string DateOfIssue { get; set; }
        public string BagNew { get; set; }
        public string BagOld { get; set; }
        public string NoOfBags { get; set; }
        public string ToWhereType { get; set; }
        public string ToWhereToIssue { get; set; }
        public string TruckNo { get; set; }
        public string userid { get; set; }
        public string datetimestamp { get; set; }
        public string Locked { get; set; }
        public string SocietyCode { get; set; }
        public string District_ID { get; set; }
        public string Transferred { get; set; }
        public string BagsType { get; set; }
        public string Years { get; set; }
        public string DMNumber { get; set; }

        /// <summary>
        /// Adds the issue as a row of the local table.
        /// </summary>
        public void insert()
        {
            // The "?" parameters are bound by position, so the order of the property list must
            // match the order of the column list. Every value goes in as a string, and the
            // database converts it to each column's type.
            cCommon.execute("insert into GunnyBagsIssueTable (IssueNo, DateOfIssue, BagNew, BagOld, NoOfBags, ToWhereType, ToWhereToIssue, TruckNo, userid, datetimestamp, Locked, SocietyCode, District_ID, Transferred, BagsType, Years, DMNumber) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                IssueNo, DateOfIssue, BagNew, BagOld, NoOfBags, ToWhereType, ToWhereToIssue, TruckNo, userid, datetimestamp, Locked, SocietyCode, District_ID, Transferred, BagsType, Years, DMNumber);
        }
    }
}
