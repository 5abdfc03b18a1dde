using System.Windows.Forms;
using BelleNia.Utilities.AppDomainUtils;

namespace BelleNia.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows the message under the component's display name, in front of other windows when
        /// topMost, with an OK button, and a Cancel button too when withCancel.
        /// </summary>
        public static DialogResult ShowMessage(string message, MessageBoxIcon icon, bool topMost, bool withCancel)
        {
            return MessageBox.Show(message, ConfigAppDomain.GetComponentDisplayName(),
                withCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, icon, MessageBoxDefaultButton.Button1,
                topMost ? MessageBoxOptions.DefaultDesktopOnly : 0);
        }
    }
}
