// Stand-in for the Revit user interface API (Autodesk.Revit.UI) of the host program.
// A plain stand-in: a task dialog writes its title and text to standard output.
using System;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult { None, Ok, Cancel, Close }

    public class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
            return TaskDialogResult.Close;
        }
    }
}
