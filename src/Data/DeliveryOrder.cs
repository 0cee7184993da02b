using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table DeliveryOrder: the miller's delivery orders with the paddy (W, quintals)
    /// and bags (B) given against them so far, by variety.
    /// </summary>
    public class DeliveryOrder : Table
    {
        public DeliveryOrder(Common cCommon) : base(cCommon, "DeliveryOrder")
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
    }
}
