using System.Data;
using DataAccess;

namespace Data
{
    /// <summary>
    /// The local table Society: the societies of the district.
    /// </summary>
    public class Society : Table
    {
        public Society(Common cCommon) : base(cCommon, "Society")
        {
        }

        /// <summary>
        /// The societies that meet the condition, e.g. "DistrictCode='45'".
        /// </summary>
        public DataSet select(string expression)
        {
            return cCommon.execute("select * from Society where " + expression);
        }
    }
}
