/*
 * Checks that four ActiveX wrappers created but never attached throw
 * AxHost.InvalidActiveXStateException on a property read, a property write and a method call. No
 * page object exists until attachment, so every member is expected to throw.
 */
namespace AxU8TabPages.Tests
{
    
    /// <summary>
    /// Before a control is attached every wrapper member throws instead of reaching a null page.
    /// </summary>
    public class NotAttachedTests
    {
        [Xunit.Fact]
        public void EachWrapperThrowsOnGetSetAndCallBeforeAttach()
        {
            // These locals exist only so that ref arguments can be passed. Their values never
            // matter because each call throws before using them.
            bool flag = true;
            string text = "A";
            short part = 0;
            // None of the wrappers is attached, and the using blocks dispose all four wrappers
            // when the test ends.
            using (AxInvAttachfile attach = new AxInvAttachfile())
            using (AxInvMPS mps = new AxInvMPS())
            using (AxInvPeriod period = new AxInvPeriod())
            using (AxNDTSet ndt = new AxNDTSet())
            {
                // Each wrapper has three entries: one getter, one setter and one method, so all
                // three kinds of access are checked for each wrapper.
                System.Action[] calls = new System.Action[]
                {
                    () => { bool b = attach.CtlEnabled; }, () => attach.CtlEnabled = true, () => attach.GetSaveXml(ref flag),
                    () => { string s = mps.CmbcPlanMethodText; }, () => mps.cSRPolicyText = text, () => mps.GetMPSData(),
                    () => { string s = period.CtlText; }, () => period.Auth = (U8TabPages.AuthType)1, () => period.GetNum(ref text, ref part, ref part, ref part, ref part),
                    () => { bool b = ndt.CtlEnabled; }, () => ndt.CtlEnabled = false, () => ndt.GetSaveXml(),
                };
                foreach (System.Action call in calls)
                {
                    // Assert.Throws passes only for this exact exception type, so an unexpected
                    // NullReferenceException or a derived type fails the test.
                    Xunit.Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(call);
                }
            }
        }
    }
}
