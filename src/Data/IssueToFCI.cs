using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table IssueToFCI.
    /// </summary>
    public class IssueToFCI : Table
    {
        public IssueToFCI(Common cCommon) : base(cCommon, "IssueToFCI")
        {
        }
    }
}
