using System.Data;
using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table STOCK: one row per commodity with its current stock. Set Commodity_ID and
    /// call select() to read that row.
    /// </summary>
    public class STOCK : Table
    {
        public STOCK(Common cCommon) : base(cCommon, "STOCK")
        {
        }

        public string Commodity_ID { get; set; }
        public string Commodity_Name { get; set; }
        public string CurrentStock { get; set; }
        public bool found { get; set; }

        public void select()
        {
            DataSet ds = cCommon.execute("select * from STOCK where Commodity_ID = ?", Commodity_ID);
            found = ds.Tables[0].Rows.Count > 0;
            if (found)
            {
                DataRow row = ds.Tables[0].Rows[0];
                Commodity_Name = row["Commodity_Name"].ToString();
                CurrentStock = row["CurrentStock"].ToString();
            }
        }
    }
}
