/*
 * Checks that StructureDistanceControlViewModel exposes the Document held by the DocumentContainer
 * it receives. It also checks that assigning InsertionSettings raises PropertyChanged once, naming
 * only that property.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BelleNia.CutOpening.Structural.Forms.StructuralOpening.ViewModels;
using BelleNia.ElementExtentions;
using Xunit;
using static BelleNia.CutOpening.Structural.Persistance.StructuralOpeningsConfig;

namespace BelleNia.Tests
{
    public class StructureDistanceControlViewModelTests
    {
        [Fact]
        public void TakesTheDocumentFromTheContainer_AndTellsOfNewInsertionSettings()
        {
            var document = new Document();
            var viewModel = new StructureDistanceControlViewModel(new DocumentContainer(document), new InsertOpeningsSettings());
            var changed = new List<string>();
            // The handler is attached after construction, so any notifications raised by the
            // constructor are not recorded.
            viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            viewModel.InsertionSettings = new InsertOpeningsSettings();

            Assert.Same(document, viewModel.Doc);
            Assert.Equal(new[] { nameof(viewModel.InsertionSettings) }, changed);
        }
    }
}
