using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table DeliveryOrderTransporter: the transporter's delivery orders to collection
    /// centres, with what has been given against them as in DeliveryOrder.
    /// </summary>
    public class DeliveryOrderTransporter : DeliveryOrder
    {
        public DeliveryOrderTransporter(Common cCommon) : base(cCommon, "DeliveryOrderTransporter")
        {
        }
    }
}
