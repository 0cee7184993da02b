/*
 * Reads the installation's identity from the first row of the local table IniDistSociety into
 * string properties, once, when the object is constructed. Every column is read with ToString, so
 * a null value arrives as an empty string.
 */
using System.Data;
using DataAccess;

namespace Data
{
    /// <summary>
    /// The identity of this installation: district, society and purchase centre, read from the
    /// local table IniDistSociety (one row).
    /// </summary>
    public class IniDistSociety
    {
        public string District_ID { get; set; }
        public string DistrictName { get; set; }
        public string SocietyCode { get; set; }
        public string SocietyName { get; set; }
        public string pur_centercode { get; set; }
        public string pur_centername { get; set; }
        public string MaizePurchase { get; set; }

        public IniDistSociety()
        {
            Common cCommon = new Common(DataAccess.DbType.Oledb);
            DataSet ds = cCommon.execute("select * from IniDistSociety");
            // The connection is closed before the row is read, because the filled DataSet keeps
            // its rows without it. An empty table makes Rows[0] throw, so IniDistSociety must hold
            // a row.
            cCommon.CloseConnection();
            DataRow row = ds.Tables[0].Rows[0];
            District_ID = row["District_ID"].ToString();
            DistrictName = row["DistrictName"].ToString();
            SocietyCode = row["SocietyCode"].ToString();
            SocietyName = row["SocietyName"].ToString();
            pur_centercode = row["pur_centercode"].ToString();
            pur_centername = row["pur_centername"].ToString();
            MaizePurchase = row["MaizePurchase"].ToString();
        }
    }
}
