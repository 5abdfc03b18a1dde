/*
 * Tests two framing data types. One is an end-lengthen plane whose settings list is made on first
 * use. The other records a member type missing from the current project and is matched against
 * types found there.
 */
using Autodesk.Revit.DB;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using BelleNia.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using BelleNia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using Xunit;

namespace BelleNia.Tests
{
    public class EndLengthenTests
    {
        [Fact]
        public void CreateOrSetToPoint_MovesThePlaneAlongTheNormal()
        {
            var normal = new XYZ(0, 0, 1);

            // The point (1, 2, 0) moved 0.5 along the normal (0, 0, 1) gives the origin (1, 2,
            // 0.5); the starting origin (5, 5, 5) plays no part.
            var moved = EndLengthen.CreateOrSetToPoint(new EndLengthen(normal, new XYZ(5, 5, 5)), new XYZ(1, 2, 0), normal, 0.5);

            Assert.True(moved.Plane.Origin.IsAlmostEqualTo(new XYZ(1, 2, 0.5)));
            Assert.True(moved.Plane.Normal.IsAlmostEqualTo(normal));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, moved.LengthenType);
        }

        [Fact]
        public void SetSetting_MakesTheSettingsOnFirstUse_AndReplacesAKeysValue()
        {
            var endLengthen = new EndLengthen(new XYZ(1, 0, 0), new XYZ(0, 0, 0));
            // Settings stays null until the first SetSetting call.
            Assert.Null(endLengthen.Settings);

            endLengthen.SetSetting("Offset", 1.5);
            endLengthen.SetSetting("Mode", "Miter");
            endLengthen.SetSetting("Offset", 2.5);

            // Setting Offset twice keeps one entry in its first place, so the order is Offset then
            // Mode, and that entry holds the XML-serialized 2.5.
            Assert.Equal(new[] { "Offset", "Mode" }, endLengthen.Settings.SerializedSettings.ConvertAll(s => s.Key));
            Assert.Contains("<double>2.5</double>", endLengthen.Settings.SerializedSettings[0].Value);
        }
    }

    public class OriginalTypeInfoNotFoundInCurrentProjectTests
    {
        private static readonly OriginalTypeInfoNotFoundInCurrentProject Original =
            new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x145", "uid-1", 0.045, 0.145);

        private static CommonTypeInfoBase Type(string family, string name, string uid) =>
            new CommonTypeInfoBase { TypeFamilyName = family, TypeName = name, TypeUID = uid, Width = 1, Depth = 2 };

        [Fact]
        public void IsEqaulTo_MatchesNameFamilyAndIdTogether_IgnoringTheSize()
        {
            Assert.True(Original.IsEqaulTo(Type("Stud", "45x145", "uid-1")));
            Assert.False(Original.IsEqaulTo(Type("Plate", "45x145", "uid-1")));
            Assert.False(Original.IsEqaulTo(Type("Stud", "45x195", "uid-1")));
            Assert.False(Original.IsEqaulTo(Type("Stud", "45x145", "uid-2")));
        }

        [Fact]
        public void IsEqaulTo_IsFalseForNull()
        {
            // The casts pick each of the two overloads in turn.
            Assert.False(Original.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(Original.IsEqaulTo((SerializedType)null));
        }
    }
}
