/*
 * View-model state for the structural opening distance control: it keeps a Revit document, the
 * container it came from, and the opening insertion settings, all supplied through the
 * constructor.
 */
using Autodesk.Revit.DB;

using BelleNia.ElementExtentions;
using BelleNia.Wpf.Extensions.Base;
using static BelleNia.CutOpening.Structural.Persistance.StructuralOpeningsConfig;

namespace BelleNia.CutOpening.Structural.Forms.StructuralOpening.ViewModels
{
    public class StructureDistanceControlViewModel : ViewModelBase
    {
        public Document Doc
        {
            get; set;
        }

        public DocumentContainer DocH { get; set; }

        public InsertOpeningsSettings InsertionSettings
        {
            get => _insertionSettings;
            // Only this property assigns through SetProperty; Doc and DocH use plain
            // auto-properties.
            set => SetProperty(ref _insertionSettings, value);
        }

        /// <summary>
        /// The constructor always replaces this default with the passed settings.
        /// </summary>
        private InsertOpeningsSettings _insertionSettings = new InsertOpeningsSettings();


        public StructureDistanceControlViewModel
            (DocumentContainer docH,
            InsertOpeningsSettings insertionSettings)
        {
            DocH = docH;
            // Doc is read from the container once, so a later change to DocH does not update Doc.
            Doc = docH.Doc;
            InsertionSettings = insertionSettings;
        }
    }
}
