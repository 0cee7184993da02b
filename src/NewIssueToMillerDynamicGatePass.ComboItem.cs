/*
 * Holds a variety name, stock amount and value string for a list entry that shows the variety with
 * its stock to two decimals.
 */
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamicGatePass : Form
    {
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }
            public string Value { get; set; }

            public string Text
            {
                // The "0.00" format rounds the stock, so Variety "Wheat" with Stock 12.5 shows
                // "Wheat (12.50)".
                get { return Variety + " (" + Stock.ToString("0.00") + ")"; }
            }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
