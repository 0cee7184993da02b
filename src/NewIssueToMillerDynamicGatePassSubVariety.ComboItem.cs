/*
 * Defines a nested item type that pairs a variety and its stock with a separate value, and shows
 * the variety with its stock as display text.
 */
using System.Windows.Forms;
using System.Web;
using System.Web.Services.Protocols;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Management;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePassSubVariety : Form
    {
        #region Declaration
        #region Structure
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }
            public string Value { get; set; }

            public string Text
            {
                get
                {
                    // Stock is always shown with two decimals, so Variety "Wheat" with Stock 12.5
                    // gives "Wheat (12.50)".
                    return this.Variety + " (" + this.Stock.ToString("0.00") + ")";
                }
            }

            /// <summary>
            /// A WinForms list control with no DisplayMember shows ToString, so the item appears as
            /// its Text, never its Value.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }
        #endregion Structure
        #endregion Declaration
    }
}
