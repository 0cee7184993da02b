using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table DateControl.
    /// </summary>
    public class DateControl : Table
    {
        public DateControl(Common cCommon) : base(cCommon, "DateControl")
        {
        }
    }
}
