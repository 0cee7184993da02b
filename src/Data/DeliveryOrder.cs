using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table DeliveryOrder: the miller's and buyer's delivery orders with the paddy (W,
    /// quintals) and bags (B) given against them so far, by variety.
    /// </summary>
    public class DeliveryOrder : Table
    {
        public DeliveryOrder(Common cCommon) : this(cCommon, "DeliveryOrder")
        {
        }

        protected DeliveryOrder(Common cCommon, string tableName) : base(cCommon, tableName)
        {
        }

        public string DONumber { get; set; }
        public string Completed { get; set; }
        public string HasGvnPadyMotaB { get; set; }
        public string HasGvnPadyMotaW { get; set; }
        public string HasGvnPadyPatlaB { get; set; }
        public string HasGvnPadyPatlaW { get; set; }
        public string HasGvnPadySarnaB { get; set; }
        public string HasGvnPadySarnaW { get; set; }

        /// <summary>
        /// Writes what has been given against DONumber, and whether the order is completed, into
        /// its local row; the row is added when the order is not held locally yet.
        /// </summary>
        public void update()
        {
            if (cCommon.execute("select DONumber from " + tableName + " where DONumber = ?", DONumber).Tables[0].Rows.Count == 0)
                cCommon.execute("insert into " + tableName + " (DONumber) values (?)", DONumber);
            cCommon.execute("update " + tableName + " set HasGvnPadyMotaB = ?, HasGvnPadyMotaW = ?, HasGvnPadyPatlaB = ?, HasGvnPadyPatlaW = ?, HasGvnPadySarnaB = ?, HasGvnPadySarnaW = ?, Completed = ? where DONumber = ?",
                HasGvnPadyMotaB, HasGvnPadyMotaW, HasGvnPadyPatlaB, HasGvnPadyPatlaW, HasGvnPadySarnaB, HasGvnPadySarnaW, Completed, DONumber);
        }
    }
}
