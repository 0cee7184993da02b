using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table ROPBagsReplacingHistory.
    /// </summary>
    public class ROPBagsReplacingHistory : Table
    {
        public ROPBagsReplacingHistory(Common cCommon) : base(cCommon, "ROPBagsReplacingHistory")
        {
        }
    }
}
