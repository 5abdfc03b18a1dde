// Stand-in for the Revit user interface API (Autodesk.Revit.UI) of the host program.
// A plain stand-in: a task dialog writes its title and text to standard output.
using System;
using System.Collections.Generic;
using Autodesk.Revit.ApplicationServices;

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

    public class UIControlledApplication
    {
        public UIControlledApplication(ControlledApplication controlledApplication) { ControlledApplication = controlledApplication; }
        public ControlledApplication ControlledApplication { get; }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    /// <summary>
    /// Keeps Revit's library paths in memory, where Revit keeps them in its settings; counts each
    /// time they are written.
    /// </summary>
    public class ControlledApplication
    {
        private IDictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        public int LibraryPathsWrites { get; private set; }

        public IDictionary<string, string> GetLibraryPaths() => new Dictionary<string, string>(_libraryPaths);

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            _libraryPaths = new Dictionary<string, string>(paths);
            LibraryPathsWrites++;
        }
    }
}
