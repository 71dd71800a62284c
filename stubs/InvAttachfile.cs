// Stand-in for the ActiveX attachment page, which can't be had here: it keeps what the wrapper
// hands it and answers from that.
namespace U8TabPages
{
    
    /// <summary>
    /// The attachment page. Its Guid is the class ID that AxInvAttachfile asks for.
    /// </summary>
    [System.Runtime.InteropServices.Guid("58448272-a53a-423d-90c1-f09a60bea0a0")]
    public class InvAttachfile : U8TabPages.StandInPage, U8TabPages._InvAttachfile
    {
        public object oClient;
        
        public object srvDB;
        
        public object oPub;
        
        public object grid;
        
        public string scInvCode;
        
        public string sXml;
        
        public string sFlds;
        
        public ADODB.Recordset rsCard;
        
        public bool addFilesDeleted;
        
        public string deletedInvCode;
        
        public string checkedInvCode;
        
        public short rW;
        
        public bool Enabled { get; set; }
        
        public bool InitAttachfileGrid(ref object oPub, ref object grid, ref string sXml, ref string sFlds)
        {
            this.oPub = oPub;
            this.grid = grid;
            this.sXml = sXml;
            this.sFlds = sFlds;
            return true;
        }
        
        public bool Init(ref object oClient, ref object srvDB, ref object oPub, ref string scInvCode)
        {
            this.oClient = oClient;
            this.srvDB = srvDB;
            this.oPub = oPub;
            this.scInvCode = scInvCode;
            return true;
        }
        
        public string GetSaveXml(ref bool bFlag)
        {
            return ToXml("InvAttachfile", "bFlag", bFlag, "scInvCode", this.scInvCode, "sXml", this.sXml, "sFlds", this.sFlds, "filled", (this.rsCard != null), "rW", this.rW, "addFilesDeleted", this.addFilesDeleted, "deletedInvCode", this.deletedInvCode);
        }
        
        public void FillAllFields(ref ADODB.Recordset rsCard)
        {
            this.rsCard = rsCard;
        }
        
        public void DeleteAddFile()
        {
            this.addFilesDeleted = true;
        }
        
        public void DeleteFile(ref string cinvcode)
        {
            this.deletedInvCode = cinvcode;
        }
        
        public void Emptyallfields()
        {
            this.rsCard = null;
        }
        
        public bool CheckStd(ref object srvDB, ref string cinvcode)
        {
            this.srvDB = srvDB;
            this.checkedInvCode = cinvcode;
            return true;
        }
        
        public void SetRW(ref short rW)
        {
            this.rW = rW;
        }
        
        public void FireActiveSaveBtn()
        {
            ((U8TabPages.__InvAttachfile)(this.sink)).ActiveSaveBtn();
        }
    }
}
