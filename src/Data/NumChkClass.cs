using System.Windows.Forms;

namespace Data
{
    /// <summary>
    /// KeyPress filters for the entry boxes. A refused key is marked Handled, so it never reaches
    /// the box. Backspace and the other control keys always pass.
    /// </summary>
    public static class NumChkClass
    {
        /// <summary>
        /// Digits only: bag counts, the number parts of a truck number.
        /// </summary>
        public static void OnlyNumcheck(KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || (e.KeyChar >= '0' && e.KeyChar <= '9'));
        }

        /// <summary>
        /// Digits and one decimal point: weights in quintals. A second point is refused when the
        /// focused box already holds one.
        /// </summary>
        public static void Numcheck(KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                TextBox box = Form.ActiveForm == null ? null : Form.ActiveForm.ActiveControl as TextBox;
                e.Handled = box != null && box.Text.Contains(".") && !box.SelectedText.Contains(".");
                return;
            }
            OnlyNumcheck(e);
        }

        /// <summary>
        /// Latin letters only: the letter parts of a truck number.
        /// </summary>
        public static void OnlyChar(KeyPressEventArgs e)
        {
            e.Handled = !(char.IsControl(e.KeyChar) || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z'));
        }
    }
}
