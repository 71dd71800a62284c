// Stand-in for the ActiveX NDT set page, which can't be had here: it keeps what the wrapper hands
// it and answers from that.
namespace U8TabPages
{
    
    /// <summary>
    /// The NDT set page. Its Guid is the class ID that AxNDTSet asks for.
    /// </summary>
    [System.Runtime.InteropServices.Guid("2f591897-0eb2-4661-b8c6-ffa3d9eccd27")]
    public class NDTSet : U8TabPages.StandInPage, U8TabPages._NDTSet
    {
        public object srvDB;
        
        public object oPub;
        
        public string tableName;
        
        public string sXml;
        
        public ADODB.Recordset rsCard;
        
        public bool Enabled { get; set; }
        
        public bool Init(ref object srvDB, ref object oPub, ref string tableName, ref string sXml)
        {
            this.srvDB = srvDB;
            this.oPub = oPub;
            this.tableName = tableName;
            this.sXml = sXml;
            return true;
        }
        
        public string GetSaveXml(ref bool bFlag)
        {
            return ToXml("NDTSet", "bFlag", bFlag, "tableName", this.tableName, "sXml", this.sXml, "filled", (this.rsCard != null), "enabled", this.Enabled);
        }
        
        public void FillAllFields(ref ADODB.Recordset rsCard)
        {
            this.rsCard = rsCard;
        }
        
        public void Emptyallfields()
        {
            this.rsCard = null;
        }
        
        public void FireActiveSaveBtn()
        {
            ((U8TabPages.__NDTSet)(this.sink)).ActiveSaveBtn();
        }
    }
}
