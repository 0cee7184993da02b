/*
 * Runs the built SocietyModule.exe under mono with an unknown screen name, and checks that it
 * exits with 1 and lists the screens.
 */
using System.IO;
using Xunit;

namespace SocietyModule.Tests
{
    public class StartTests
    {
        [Fact]
        public void UnknownScreenIsRefusedAndTheScreensAreListed()
        {
            string output;
            int code = TestSupport.Run("mono", "\"" + Path.Combine(TestSupport.BinDir, "SocietyModule.exe") + "\" NoSuchScreen", out output);
            Assert.Equal(1, code);
            Assert.StartsWith("Screens:", output);
            // The spaces around the name stop NewIssueToSKPrev or NewIssueToSKSubVariety from
            // satisfying the check.
            Assert.Contains(" NewIssueToSK ", output);
        }
    }
}
