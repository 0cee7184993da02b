using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table Districts.
    /// </summary>
    public class Districts : Table
    {
        public Districts(Common cCommon) : base(cCommon, "Districts")
        {
        }
    }
}
