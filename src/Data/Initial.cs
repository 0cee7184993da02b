using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table Initial.
    /// </summary>
    public class Initial : Table
    {
        public Initial(Common cCommon) : base(cCommon, "Initial")
        {
        }
    }
}
