using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table Mill.
    /// </summary>
    public class Mill : Table
    {
        public Mill(Common cCommon) : base(cCommon, "Mill")
        {
        }
    }
}
