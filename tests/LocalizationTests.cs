/*
 * Checks the CutOpeningMui lookups: GetString falls back to the given default for a code with no
 * text, and GetStringEn treats a blank default in two ways.
 */
using BelleNia.CutOpening.Mui;
using Xunit;

namespace BelleNia.Tests
{
    public class CutOpeningMuiTests
    {
        [Fact]
        public void GetString_GivesTheDefaultForACodeWithNoText()
        {
            Assert.Equal("Main Settings", CutOpeningMui.GetString("globalCaptionMainSettings", "Main Settings"));
        }

        [Fact]
        public void GetStringEn_GivesTheCodeForABlankDefault_UnlessTheCodeIsNotTheDefault()
        {
            // With a whitespace default, GetStringEn returns the code itself. Passing false as the
            // third argument returns the blank default unchanged.
            Assert.Equal("globalCaptionOffsets", CutOpeningMui.GetStringEn("globalCaptionOffsets", " "));
            Assert.Equal("Offsets", CutOpeningMui.GetStringEn("globalCaptionOffsets", "Offsets"));
            Assert.Equal(" ", CutOpeningMui.GetStringEn("globalCaptionOffsets", " ", false));
        }
    }
}
