/*
 * Tests geometry helpers on points and lines. They cover a line equality comparer with a
 * tolerance, a join item matched by its start, mid and end points, and a cut precollector that
 * finds no cuts.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using BelleNia.Geometry;
using BelleNia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using BelleNia.GeometryAnalyzer.Models;
using BelleNia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using Xunit;

namespace BelleNia.Tests
{
    public class LineComparerTests
    {
        private static readonly XYZ A = new XYZ(0, 0, 0);
        private static readonly XYZ B = new XYZ(1, 2, 3);
        private readonly LineComparer _comparer = new LineComparer();

        [Fact]
        public void LinesWithTheSameEndPoints_AreEqualWithEqualHashes()
        {
            var first = Line.CreateBound(A, B);
            // End points off by 1e-12 count as equal and must hash alike, or hashed collections
            // such as Distinct would keep both lines.
            var second = Line.CreateBound(new XYZ(1e-12, 0, 0), new XYZ(1, 2, 3 - 1e-12));

            Assert.True(_comparer.Equals(first, second));
            Assert.Equal(_comparer.GetHashCode(first), _comparer.GetHashCode(second));
        }

        [Fact]
        public void OtherOrReversedLines_Differ()
        {
            var line = Line.CreateBound(A, B);

            // An end point off by 0.001 makes the lines differ, and a reversed line differs too,
            // so direction counts.
            Assert.False(_comparer.Equals(line, Line.CreateBound(A, new XYZ(1, 2, 3.001))));
            Assert.False(_comparer.Equals(line, Line.CreateBound(B, A)));
            Assert.False(_comparer.Equals(line, null));
        }

        [Fact]
        public void Distinct_DropsTheRepeats()
        {
            var lines = new[] { Line.CreateBound(A, B), Line.CreateBound(B, A), Line.CreateBound(A, B) };

            // The reversed line stays as its own entry, so three lines give two.
            Assert.Equal(2, lines.Distinct(_comparer).Count());
        }
    }

    public class CustomJoinItemAnalyzedDataTests
    {
        private static readonly CustomJoinItemAnalyzedData Item = new CustomJoinItemAnalyzedData
        {
            StartPoint = new XYZ(0, 0, 0), MidPoint = new XYZ(1, 0, 0), EndPoint = new XYZ(2, 0, 0)
        };

        [Fact]
        public void ContainsPoint_MatchesTheStartMidAndEndPoints()
        {
            Assert.True(Item.ContainsPoint(new XYZ(0, 0, 0)));
            Assert.True(Item.ContainsPoint(new XYZ(1, 0, 0)));
            Assert.True(Item.ContainsPoint(new XYZ(2, 0, 0)));
            Assert.False(Item.ContainsPoint(new XYZ(3, 0, 0)));
        }

        [Fact]
        public void UnsetPoints_MatchNothing()
        {
            var unset = new CustomJoinItemAnalyzedData();

            Assert.False(unset.ContainsPoint(new XYZ(0, 0, 0)));
            // Unset points are null, so no point matches, not even null.
            Assert.False(unset.ContainsPoint(null));
        }

        [Fact]
        public void GetPoints_GivesStartMidEnd()
        {
            // GetPoints returns the points in start, mid, end order.
            Assert.Equal(new[] { Item.StartPoint, Item.MidPoint, Item.EndPoint }, Item.GetPoints());
        }
    }

    public class CutsPrecollectorEmptyTests
    {
        [Fact]
        public void CollectPossibleCuts_GivesBackItsCutsList_ChangesIncluded()
        {
            var precollector = new CutsPrecollectorEmpty();
            var cuts = precollector.CollectPossibleCuts(null, new List<FaceInfo>());

            // CollectPossibleCuts returns the precollector's own Cuts list rather than a copy, so
            // a cut added afterwards shows in the earlier result.
            precollector.Cuts.Add(new CutInfo());

            Assert.Same(precollector.Cuts, cuts);
            Assert.Single(cuts);
        }
    }
}
