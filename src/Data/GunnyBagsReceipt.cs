using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table GunnyBagsReceipt.
    /// </summary>
    public class GunnyBagsReceipt : Table
    {
        public GunnyBagsReceipt(Common cCommon) : base(cCommon, "GunnyBagsReceipt")
        {
        }
    }
}
