/*
 * Wraps the DevExpress XtraMessageBox.Show with fixed captions and icons for error, success and
 * question prompts, returning the button pressed. A question offers OK and Cancel, so callers test
 * for DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Galvilix.Common.OptReturn;

namespace LANVELIN.WinClient
{
    /// <summary>
    /// The module's message boxes: the DevExpress ones plus the error, success and question forms the screens call.
    /// </summary>
    public class XtraMessageBox : DevExpress.XtraEditors.XtraMessageBox
    {
        public static DialogResult Show(Exception ex)
        {
            // Only ex.Message is shown, without inner exceptions or stack trace.
            return Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Show(OperateReturnInfo info)
        {
            // ReturnInfo is turned into text with Convert.ToString, so a null shows an empty
            // message.
            return ShowErrorMessage(Convert.ToString(info.ReturnInfo));
        }

        public static DialogResult ShowErrorMessage(string message)
        {
            return Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowSuccessMessage(string message)
        {
            return Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowQuestionMessage(string message)
        {
            return Show(message, "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
    }
}
