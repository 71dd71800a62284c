// Stand-in for the part of an ActiveX container that Mono's AxHost lacks off Windows: it creates no
// control, never calls AttachInterfaces or CreateSink, and cannot advise a sink. This class does
// that for a wrapper, with a stand-in page in place of the ActiveX control.
namespace Stubs
{
    
    /// <summary>
    /// Attaches a stand-in page to a wrapper as AxHost does with the real control on Windows, and
    /// takes it out again. It reaches AxHost's and the wrapper's non-public members by reflection.
    /// </summary>
    public static class AxContainer
    {
        private const System.Reflection.BindingFlags NonPublic = (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        
        /// <summary>
        /// Creates the stand-in page whose Guid is the wrapper's class ID, puts it where GetOcx
        /// reads it, runs the wrapper's AttachInterfaces and CreateSink, and advises the
        /// multicaster that CreateSink made to the page. Returns the page.
        /// </summary>
        public static U8TabPages.StandInPage Attach(System.Windows.Forms.AxHost wrapper)
        {
            System.Windows.Forms.AxHost.ClsidAttribute clsid = ((System.Windows.Forms.AxHost.ClsidAttribute)(System.Attribute.GetCustomAttribute(wrapper.GetType(), typeof(System.Windows.Forms.AxHost.ClsidAttribute))));
            System.Type pageType = System.Linq.Enumerable.First(typeof(U8TabPages.StandInPage).Assembly.GetTypes(), (System.Type t) => (t.IsDefined(typeof(System.Runtime.InteropServices.GuidAttribute), false) && (t.GUID == new System.Guid(clsid.Value))));
            U8TabPages.StandInPage page = ((U8TabPages.StandInPage)(System.Activator.CreateInstance(pageType)));
            typeof(System.Windows.Forms.AxHost).GetField("instance", NonPublic).SetValue(wrapper, page);
            typeof(System.Windows.Forms.AxHost).GetMethod("AttachInterfaces", NonPublic).Invoke(wrapper, null);
            typeof(System.Windows.Forms.AxHost).GetMethod("CreateSink", NonPublic).Invoke(wrapper, null);
            page.sink = wrapper.GetType().GetField("eventMulticaster", NonPublic).GetValue(wrapper);
            return page;
        }
        
        /// <summary>
        /// Runs the wrapper's DetachSink, unadvises the page and takes it out of the wrapper, so
        /// that AxHost.Dispose does not release it as a COM object.
        /// </summary>
        public static void Detach(System.Windows.Forms.AxHost wrapper)
        {
            typeof(System.Windows.Forms.AxHost).GetMethod("DetachSink", NonPublic).Invoke(wrapper, null);
            U8TabPages.StandInPage page = ((U8TabPages.StandInPage)(wrapper.GetOcx()));
            page.sink = null;
            typeof(System.Windows.Forms.AxHost).GetField("instance", NonPublic).SetValue(wrapper, null);
        }
    }
}
