using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table ReceivedBySK.
    /// </summary>
    public class ReceivedBySK : Table
    {
        public ReceivedBySK(Common cCommon) : base(cCommon, "ReceivedBySK")
        {
        }
    }
}
