using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table IssueToMiller.
    /// </summary>
    public class IssueToMiller : Table
    {
        public IssueToMiller(Common cCommon) : base(cCommon, "IssueToMiller")
        {
        }
    }
}
