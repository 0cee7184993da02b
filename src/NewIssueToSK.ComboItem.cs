/*
 * A nested item type pairs a variety with its stock quantity and a separate value, and presents
 * both as one display label.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SocietyModule
{
    public partial class NewIssueToSK : Form
    {
        public class ComboItem
        {
            public string Variety { get; set; }
            public decimal Stock { get; set; }
            public string Value { get; set; }
            
            public string Text 
            { 
                // Stock always shows two decimals, so "Rice" with 12.5 gives "Rice (12.50)".
                get { return Variety + " (" + Stock.ToString("0.00") + ")"; } 
            }
            
            /// <summary>
            /// Returning Text lets a list control that falls back to ToString show the same label.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
