/*
 * Holds a list entry that pairs a variety and its stock with a separate value, and shows the
 * variety with its stock to two decimals.
 */
namespace SocietyModule
{
    using System.Management;
    using System.Windows.Forms;

    public partial class NewIssueToSKSubVariety : Form
    {
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }
            public string Value { get; set; }
            public string Text
            {
                get
                {
                    // For example, variety "Rice" with stock 12.5 shows as "Rice (12.50)".
                    return $"{Variety} ({Stock.ToString("0.00")})";
                }
            }
            public override string ToString() => Text;
        }
    }
}
