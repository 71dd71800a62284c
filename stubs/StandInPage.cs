// Stand-in for what the four ActiveX pages share, since the pages themselves can't be had here: the
// event sink that a container advised to a page, and the XML in which a page reports its state.
namespace U8TabPages
{
    
    /// <summary>
    /// Base of the stand-in pages. Each page keeps what it is handed in public fields and answers
    /// from them; its Fire methods raise its events into the advised sink.
    /// </summary>
    public abstract class StandInPage
    {
        /// <summary>
        /// The wrapper's multicaster, set by Stubs.AxContainer.Attach and cleared by Detach.
        /// </summary>
        internal object sink;
        
        /// <summary>
        /// Builds one element named for the page, with an attribute for each name and value pair;
        /// a null value leaves its attribute out.
        /// </summary>
        protected static string ToXml(string name, params object[] namesAndValues)
        {
            System.Xml.Linq.XElement element = new System.Xml.Linq.XElement(name);
            for (int i = 0; (i < namesAndValues.Length); i = (i + 2))
            {
                element.SetAttributeValue(((string)(namesAndValues[i])), namesAndValues[(i + 1)]);
            }
            return element.ToString();
        }
    }
}
