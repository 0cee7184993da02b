using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table DMOGodowns.
    /// </summary>
    public class DMOGodowns : Table
    {
        public DMOGodowns(Common cCommon) : base(cCommon, "DMOGodowns")
        {
        }
    }
}
