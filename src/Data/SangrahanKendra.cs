using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table SangrahanKendra.
    /// </summary>
    public class SangrahanKendra : Table
    {
        public SangrahanKendra(Common cCommon) : base(cCommon, "SangrahanKendra")
        {
        }
    }
}
