using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table GunnyBagsRemaining.
    /// </summary>
    public class GunnyBagsRemaining : Table
    {
        public GunnyBagsRemaining(Common cCommon) : base(cCommon, "GunnyBagsRemaining")
        {
        }
    }
}
