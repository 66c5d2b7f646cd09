using System.Windows.Forms;

namespace Cognex.CheckMate
{
    public class CustomTextBox : TextBox
    {
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Return || keyData == Keys.Escape)
                return true;

            return base.IsInputKey(keyData);
        }
    }
}
