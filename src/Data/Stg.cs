using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table Stg: the paddy shortage accepted at finalization, one row per commodity.
    /// </summary>
    public class Stg : Table
    {
        public Stg(Common cCommon) : base(cCommon, "Stg")
        {
        }

        public string Commodity_ID { get; set; }
        public string SQty { get; set; }
        public string DateTimeStamp { get; set; }

        /// <summary>
        /// Writes SQty and DateTimeStamp into the row of Commodity_ID.
        /// </summary>
        public void update()
        {
            cCommon.execute("update Stg set SQty = ?, DateTimeStamp = ? where Commodity_ID = ?", SQty, DateTimeStamp, Commodity_ID);
        }
    }
}
