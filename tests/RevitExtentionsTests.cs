/*
 * Tests how CantReplaceWarningSwallower decides a transaction's failures, and pins two ToString
 * formats. Preprocess builds an accessor with a single failure message whose resolution list has
 * one Default entry per attempt, then runs a new swallower over it. Three attempts roll back and
 * two continue, so the cut-off falls between them, while the CannotMakeTypeCB failure rolls back
 * even with no attempts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Autodesk.Revit.DB;
using BelleNia.Revit.Extentions.Calculate.Heating;
using BelleNia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using BelleNia.Revit.Extentions.Forms;
using Xunit;

namespace BelleNia.Tests
{
    public class CantReplaceWarningSwallowerTests
    {
        /// <summary>
        /// A freshly generated Guid matches no built-in failure, so this id takes the generic path.
        /// </summary>
        private static readonly FailureDefinitionId OtherFailure = new FailureDefinitionId(Guid.NewGuid());

        private static FailureProcessingResult Preprocess(FailureDefinitionId failure, int attempts)
        {
            // The list length equals attempts; for example, 3 gives three Default entries.
            var tried = new List<FailureResolutionType>();
            for (int i = 0; i < attempts; i++)
            {
                tried.Add(FailureResolutionType.Default);
            }
            var accessor = new FailuresAccessor("Replace", new Dictionary<FailureMessageAccessor, IList<FailureResolutionType>>
            {
                { new FailureMessageAccessor(failure), tried }
            });
            return new CantReplaceWarningSwallower().PreprocessFailures(accessor);
        }

        [Fact]
        public void FailureTriedThreeTimes_ShowsTheDialogAndRollsBack()
        {
            // Console output is captured to check the reported text. The finally block restores
            // the standard writer so later tests still write to the console.
            var output = new StringWriter();
            var standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Preprocess(OtherFailure, 3));
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            Assert.Contains("Cannot resolve failures", output.ToString());
        }

        [Fact]
        public void TypeThatCannotBeMade_RollsBack()
        {
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack,
                Preprocess(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, 0));
        }

        [Fact]
        public void OtherFailures_Continue()
        {
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(OtherFailure, 2));
        }
    }

    public class RevitExtentionsTextTests
    {
        [Fact]
        public void SortMarkViewItem_ListsEveryMarkAndIndex()
        {
            var item = new SortMarkViewItem
            {
                CurrentMark = "A1", NewMark = "B1", SortMarkId = "3", LastSortMarkId = "2",
                CalculatedSortMarkId = "5", LastCalculatedSortMarkId = "4"
            };

            // Compared verbatim, labels and spacing included, so any change to the format string
            // breaks this test.
            Assert.Equal("CurrentMark : A1, New Mark : B1, Sort Mark Id : 3, Last Sort Mark Id : 2, "
                + "Calculated Index : 5, Last Calculated Index : 4", item.ToString());
        }

        [Fact]
        public void RadiatorSymbolInfo_NamesTheSymbolPowerAndLength()
        {
            // Invariant culture makes 1250.5 print with a dot separator. The previous culture is
            // restored in finally so other tests keep it.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var info = new RadiatorSymbolInfo(new FamilySymbol { Id = new ElementId(42) }, 1250.5, 800);

                Assert.Equal("symbolId=42;Power=1250.5;Length=800", info.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
