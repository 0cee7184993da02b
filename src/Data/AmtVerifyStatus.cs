using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table AmtVerifyStatus.
    /// </summary>
    public class AmtVerifyStatus : Table
    {
        public AmtVerifyStatus(Common cCommon) : base(cCommon, "AmtVerifyStatus")
        {
        }
    }
}
