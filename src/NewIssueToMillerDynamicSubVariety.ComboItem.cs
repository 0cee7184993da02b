/*
 * Holds a variety name, its stock amount and a separate Value, and renders the name and stock as
 * one display string.
 */
using ByProductRawMaterialReport;
using CrystalDecisions.CrystalReports.Engine;
using SocietyModule.Properties;
using System.Data.SqlClient;
using System.Management;
using System.Net.NetworkInformation;
using System.Web;
using System.Windows.Forms;
using Utility;
namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicSubVariety : Form
    {
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }
            public string Value { get; set; }

            /// <summary>
            /// Stock always shows two decimals, so Variety "Rice" with Stock 12.5 reads "Rice
            /// (12.50)"; Value never appears.
            /// </summary>
            public string Text
            {
                get { return this.Variety + " (" + this.Stock.ToString("0.00") + ")"; }
            }

            /// <summary>
            /// Lets controls that display items through ToString show this same text.
            /// </summary>
            public override string ToString()
            {
                return this.Text;
            }
        }
    }
}
