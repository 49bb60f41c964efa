/*
 * Checks the answers given once the module has loaded: an attribute point at 9 but not 10, focus
 * at 4 but not 5, both only with points to spend, a perk at its exact required value, and a
 * non-empty focus hint. The stubs return false or an empty hint, so each True or NotEmpty
 * assertion passes only through the module's changes.
 */
using Xunit;
using static UpgradeRemoteCompanions.Program;

namespace UpgradeRemoteCompanions
{
    public class PatchTests
    {
        // Once: Harmony patches are process-wide.
        static PatchTests()
        {
            // This path is four folders up from the working directory.
            Start("../../../../");
        }

        [Fact]
        public void AttributePoints()
        {
            Assert.True(CanAddPoint(9, 1));
            Assert.False(CanAddPoint(10, 1));
            Assert.False(CanAddPoint(9, 0));
        }

        [Fact]
        public void SkillFocus()
        {
            Assert.True(CanAddFocus(4, 1));
            Assert.False(CanAddFocus(5, 1));
            Assert.False(CanAddFocus(4, 0));
        }

        [Fact]
        public void PerkAvailable()
        {
            Assert.True(IsPerkAvailable(50, 50));
            Assert.False(IsPerkAvailable(50, 51));
        }

        [Fact]
        public void FocusHint()
        {
            Assert.NotEmpty(Program.FocusHint());
        }
    }
}
