using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table of farmers' token slips (parchee), FarmerToken.
    /// </summary>
    public class Parchee : Table
    {
        public Parchee(Common cCommon) : base(cCommon, "FarmerToken")
        {
        }
    }
}
