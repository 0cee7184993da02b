using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table BonusCheques.
    /// </summary>
    public class BonusCheques : Table
    {
        public BonusCheques(Common cCommon) : base(cCommon, "BonusCheques")
        {
        }
    }
}
