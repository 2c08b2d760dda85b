using System.Windows.Forms;

namespace TimedShutdown.Controls
{
    /// <summary>
    /// A text box that takes digits only.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// The number typed in, or zero when there is none.
        /// </summary>
        public int GetValue()
        {
            int value;
            int.TryParse(Text, out value);
            return value;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control keys such as backspace still edit the text.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }
    }
}
