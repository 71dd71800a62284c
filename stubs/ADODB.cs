// Stand-in for ADO's type library (namespace ADODB), which no registry here serves. The wrappers
// only hand a recordset on to the page and back, and call none of its members, so it has none.
namespace ADODB
{
    
    /// <summary>
    /// An ADO recordset as the pages receive it: an object passed through by reference.
    /// </summary>
    public class Recordset
    {
    }
}
