using System.Data.OleDb;
using System.Windows.Forms;
using SOCIETY_KMS2627_PROC.Connection;

namespace SocietyModule
{
    public partial class NewIssueToMillerDynamic : Form
    {
        /// <summary>
        /// Drop-down entry for a crop variety; the list shows ToString, so the label reads like
        /// "Paddy (12.50)" with stock to two decimals.
        /// </summary>
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }
            /// <summary>
            /// Value is never used in the label; only Variety and Stock are shown.
            /// </summary>
            public string Value { get; set; }

            // This is what gets displayed in the ComboBox
            public string Text => $"{Variety} ({Stock:0.00})";

            // This tells the ComboBox which property to show
            public override string ToString() => Text;
        }
    }
}
