using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table IssueToSangrahanKendra.
    /// </summary>
    public class IssueToSangrahanKendra : Table
    {
        public IssueToSangrahanKendra(Common cCommon) : base(cCommon, "IssueToSangrahanKendra")
        {
        }
    }
}
