// Stand-in for the ActiveX MPS page, which can't be had here: it keeps what the wrapper hands it
// and answers from that. Its read-only members can be set here, as the page's own state.
namespace U8TabPages
{
    
    /// <summary>
    /// The MPS page. Its Guid is the class ID that AxInvMPS asks for.
    /// </summary>
    [System.Runtime.InteropServices.Guid("998b9d20-9a47-46ff-a020-0ecdb323cda1")]
    public class InvMPS : U8TabPages.StandInPage, U8TabPages._InvMPS
    {
        public object oLogin;
        
        public object srvDB;
        
        public object oPub;
        
        public string sXml;
        
        public string sRFldAuthInv;
        
        public string sNFldAuthInv;
        
        public ADODB.Recordset rs;
        
        public short iQuanDecDgt;
        
        public ADODB.Recordset rsCard;
        
        public string sID;
        
        /// <summary>
        /// What GetNum hands back.
        /// </summary>
        public string minQty;
        
        public string mulQty;
        
        public bool lostFocusChecked;
        
        public bool rePlanChecked;
        
        public bool defaultParamInitialised;
        
        public string CmbcPlanMethodText { get; set; }
        
        public string cSRPolicyText { get; set; }
        
        public object Control_ChkbForeExpland { get; set; }
        
        public string ChkbBOMMainCaptin { get; set; }
        
        public string ChkbBOMSubCaption { get; set; }
        
        public string ChkbProductBillCaption { get; set; }
        
        public short bBOMMain { get; set; }
        
        public short bBOMSub { get; set; }
        
        public short bProductBill { get; set; }
        
        public bool Init(ref object srvDB, ref object oPub, ref string sXml)
        {
            this.srvDB = srvDB;
            this.oPub = oPub;
            this.sXml = sXml;
            return true;
        }
        
        public bool Init870(ref object oLogin, ref object srvDB, ref object oPub, ref string sXml)
        {
            this.oLogin = oLogin;
            return this.Init(ref srvDB, ref oPub, ref sXml);
        }
        
        public void SetConAuth(ref string sRFldAuthInv, ref string sNFldAuthInv)
        {
            this.sRFldAuthInv = sRFldAuthInv;
            this.sNFldAuthInv = sNFldAuthInv;
        }
        
        public void SetFldLength(ref ADODB.Recordset rs, ref short iQuanDecDgt)
        {
            this.rs = rs;
            this.iQuanDecDgt = iQuanDecDgt;
        }
        
        public void Emptyallfields()
        {
            this.rsCard = null;
        }
        
        public void FillAllFields(ref ADODB.Recordset rsCard)
        {
            this.rsCard = rsCard;
        }
        
        public void WriteMPSName(ref string sID)
        {
            this.sID = sID;
        }
        
        public string GetSaveXml(ref bool bFlag)
        {
            return ToXml("InvMPS", "bFlag", bFlag, "sXml", this.sXml, "sRFldAuthInv", this.sRFldAuthInv, "sNFldAuthInv", this.sNFldAuthInv, "iQuanDecDgt", this.iQuanDecDgt, "filled", (this.rsCard != null), "sID", this.sID);
        }
        
        public bool CheckLostFocus()
        {
            this.lostFocusChecked = true;
            return true;
        }
        
        public void GetNum(ref string minQty, ref string mulQty)
        {
            minQty = this.minQty;
            mulQty = this.mulQty;
        }
        
        public void CheckRePlan()
        {
            this.rePlanChecked = true;
        }
        
        public void InitDefaultParam()
        {
            this.defaultParamInitialised = true;
        }
        
        public string GetMPSData()
        {
            return ToXml("MPS", "CmbcPlanMethodText", this.CmbcPlanMethodText, "cSRPolicyText", this.cSRPolicyText, "sID", this.sID, "minQty", this.minQty, "mulQty", this.mulQty, "lostFocusChecked", this.lostFocusChecked, "rePlanChecked", this.rePlanChecked, "defaultParamInitialised", this.defaultParamInitialised);
        }
        
        public void FireEdtKeyPress(ref string fldName, ref short keyAscii)
        {
            ((U8TabPages.__InvMPS)(this.sink)).EdtKeyPress(ref fldName, ref keyAscii);
        }
        
        public void FireActiveSaveBtn()
        {
            ((U8TabPages.__InvMPS)(this.sink)).ActiveSaveBtn();
        }
        
        public void FireGetRef(ref string tableName, ref string refFld, ref string sCode, ref string sName, ref bool bReturn, ref object edt, ref string sID)
        {
            ((U8TabPages.__InvMPS)(this.sink)).GetRef(ref tableName, ref refFld, ref sCode, ref sName, ref bReturn, ref edt, ref sID);
        }
        
        public void FireSetUserDefVal(ref string userDefTable, ref ADODB.Recordset rs)
        {
            ((U8TabPages.__InvMPS)(this.sink)).SetUserDefVal(ref userDefTable, ref rs);
        }
        
        public void FireGetParentWndData(ref string sXml)
        {
            ((U8TabPages.__InvMPS)(this.sink)).GetParentWndData(ref sXml);
        }
        
        public void FireSetcPlanMethod()
        {
            ((U8TabPages.__InvMPS)(this.sink)).SetcPlanMethod();
        }
    }
}
