using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table ReceiptOfPaddy.
    /// </summary>
    public class ReceiptOfPaddy : Table
    {
        public ReceiptOfPaddy(Common cCommon) : base(cCommon, "ReceiptOfPaddy")
        {
        }
    }
}
