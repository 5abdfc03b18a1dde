using System;
using System.Windows.Forms;

namespace BelleNia.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the error, its message and where it was thrown, in a dialog.
        /// </summary>
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
