using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BelleNia.Tests
{
    /// <summary>
    /// Closes every Windows Forms dialog that opens while it is in use, and keeps the text each
    /// one showed, so that no test waits for a click.
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        // Mono's message box draws its text itself and keeps it in this field.
        private static readonly FieldInfo MessageBoxText = typeof(MessageBox)
            .GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            ?.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        public List<string> Texts { get; } = new List<string>();

        public DialogCloser() => Application.Idle += CloseOpenForms;

        private void CloseOpenForms(object sender, EventArgs e)
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                Texts.Add(MessageBoxText?.DeclaringType == form.GetType() ? (string)MessageBoxText.GetValue(form) : form.Text);
                form.Close();
            }
        }

        public void Dispose() => Application.Idle -= CloseOpenForms;
    }
}
