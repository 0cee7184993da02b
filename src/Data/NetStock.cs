using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table NetStock.
    /// </summary>
    public class NetStock : Table
    {
        public NetStock(Common cCommon) : base(cCommon, "NetStock")
        {
        }
    }
}
