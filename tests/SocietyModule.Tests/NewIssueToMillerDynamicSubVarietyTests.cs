/*
 * Reuses NewIssueToMillerDynamicTests.OpenWithIssue with a factory for the sub-variety screen, so
 * the same 20 qtl mota issue is filled in. Only the ddlPaddy choice is added. Each test passes its
 * own truck number, and the refusal test then looks for that number at the server.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SocietyModule.Tests
{
    /// <summary>
    /// NewIssueToMillerDynamicSubVariety: the same issue as on NewIssueToMillerDynamic, from a
    /// chosen sub-variety of the order's paddy (DO452600001, mota: स्वर्णा 600 qtl).
    /// </summary>
    public class NewIssueToMillerDynamicSubVarietyTests
    {
        [Fact]
        public void IssueOfASubVarietyIsStoredAndLowersItsStock()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = NewIssueToMillerDynamicTests.OpenWithIssue(() => new NewIssueToMillerDynamicSubVariety(), "MP15HA4321", "सुरेश"))
            {
                // Selects the first entry, which the check below expects to be स्वर्णा, with 600 −
                // 20 = 580.00 qtl left after the save.
                TestSupport.Get<ComboBox>(form, "ddlPaddy").SelectedIndex = 0;
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                string shown = boxes.Texts[boxes.Texts.Count - 1];
                Assert.Contains("सफलतापूर्वक सुरक्षित हो चुका है", shown);
                string dm = shown.Split(':')[1].Trim().Split(' ')[0];
                Assert.Contains(dm, TestSupport.Stored("IssueToMiller"));
                Assert.Contains("1001,11,स्वर्णा,1,580.00", TestSupport.Stored("PaddySubStock"));
            }
        }

        [Fact]
        public void SaveWithoutSubVarietyIsRefusedAndNothingIsStored()
        {
            using (var boxes = new MessageBoxes(DialogResult.Yes))
            using (var form = NewIssueToMillerDynamicTests.OpenWithIssue(() => new NewIssueToMillerDynamicSubVariety(), "MP15HA6666", "सुरेश"))
            {
                // ddlPaddy is left unselected. The unique truck MP15HA6666 lets the absence check
                // below prove that nothing reached the server.
                TestSupport.Call(form, "btnSave_Click", form, EventArgs.Empty);

                Assert.Equal("कृपया धान के उप किस्म का प्रकार चुनिये!", boxes.Texts[boxes.Texts.Count - 1]);
                Assert.DoesNotContain("MP15HA6666", TestSupport.Stored("IssueToMiller"));
            }
        }
    }
}
