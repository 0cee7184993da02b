using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table ManualStock.
    /// </summary>
    public class ManualStock : Table
    {
        public ManualStock(Common cCommon) : base(cCommon, "ManualStock")
        {
        }
    }
}
