using Autodesk.Revit.DB;

namespace BelleNia.ElementExtentions {
	/// <summary>
	/// Hands the open Revit document on to the screens that work on it.
	/// </summary>
	public class DocumentContainer {
		public DocumentContainer(Document doc) {
			Doc = doc;
		}

		public Document Doc { get; }
	}
}
