// Stand-in for the type library of the ActiveX pages (namespace U8TabPages), which no registry here
// serves. Each interface has exactly the members that the wrappers in src/ call, with the same
// names, types, by-reference arguments and accessors.
namespace U8TabPages
{
    
    /// <summary>
    /// The type of the period page's write-only Auth property. No caller names one of its values.
    /// </summary>
    public enum AuthType
    {
    }
    
    /// <summary>
    /// The attachment page's default interface.
    /// </summary>
    public interface _InvAttachfile
    {
        bool Enabled { get; set; }
        
        bool InitAttachfileGrid(ref object oPub, ref object grid, ref string sXml, ref string sFlds);
        
        bool Init(ref object oClient, ref object srvDB, ref object oPub, ref string scInvCode);
        
        string GetSaveXml(ref bool bFlag);
        
        void FillAllFields(ref ADODB.Recordset rsCard);
        
        void DeleteAddFile();
        
        void DeleteFile(ref string cinvcode);
        
        void Emptyallfields();
        
        bool CheckStd(ref object srvDB, ref string cinvcode);
        
        void SetRW(ref short rW);
    }
    
    /// <summary>
    /// The attachment page's source interface: the events it raises.
    /// </summary>
    public interface __InvAttachfile
    {
        void ActiveSaveBtn();
    }
    
    /// <summary>
    /// The MPS page's default interface. The get-only members are read-only on the page too.
    /// </summary>
    public interface _InvMPS
    {
        string CmbcPlanMethodText { get; set; }
        
        string cSRPolicyText { get; set; }
        
        object Control_ChkbForeExpland { get; }
        
        string ChkbBOMMainCaptin { get; }
        
        string ChkbBOMSubCaption { get; }
        
        string ChkbProductBillCaption { get; }
        
        short bBOMMain { get; }
        
        short bBOMSub { get; }
        
        short bProductBill { get; }
        
        bool Init(ref object srvDB, ref object oPub, ref string sXml);
        
        bool Init870(ref object oLogin, ref object srvDB, ref object oPub, ref string sXml);
        
        void SetConAuth(ref string sRFldAuthInv, ref string sNFldAuthInv);
        
        void SetFldLength(ref ADODB.Recordset rs, ref short iQuanDecDgt);
        
        void Emptyallfields();
        
        void FillAllFields(ref ADODB.Recordset rsCard);
        
        void WriteMPSName(ref string sID);
        
        string GetSaveXml(ref bool bFlag);
        
        bool CheckLostFocus();
        
        void GetNum(ref string minQty, ref string mulQty);
        
        void CheckRePlan();
        
        void InitDefaultParam();
        
        string GetMPSData();
    }
    
    /// <summary>
    /// The MPS page's source interface. Every by-reference argument comes back to the page after
    /// the sink returns.
    /// </summary>
    public interface __InvMPS
    {
        void EdtKeyPress(ref string fldName, ref short keyAscii);
        
        void ActiveSaveBtn();
        
        void GetRef(ref string tableName, ref string refFld, ref string sCode, ref string sName, ref bool bReturn, ref object edt, ref string sID);
        
        void SetUserDefVal(ref string userDefTable, ref ADODB.Recordset rs);
        
        void GetParentWndData(ref string sXml);
        
        void SetcPlanMethod();
    }
    
    /// <summary>
    /// The period page's default interface. Auth can only be set.
    /// </summary>
    public interface _InvPeriod
    {
        string Text { get; set; }
        
        bool NoSmallVisible { get; set; }
        
        U8TabPages.AuthType Auth { set; }
        
        bool Enabled { get; set; }
        
        string PasswordChar { get; set; }
        
        bool Locked { get; set; }
        
        void GetNum(ref string val, ref short bigM, ref short bigD, ref short smallM, ref short smallD);
        
        bool Init(ref object srvDB, ref object oPub, ref string sXml);
    }
    
    /// <summary>
    /// The period page's source interface.
    /// </summary>
    public interface __InvPeriod
    {
        void ActiveSaveBtn();
    }
    
    /// <summary>
    /// The NDT set page's default interface.
    /// </summary>
    public interface _NDTSet
    {
        bool Enabled { get; set; }
        
        bool Init(ref object srvDB, ref object oPub, ref string tableName, ref string sXml);
        
        string GetSaveXml(ref bool bFlag);
        
        void FillAllFields(ref ADODB.Recordset rsCard);
        
        void Emptyallfields();
    }
    
    /// <summary>
    /// The NDT set page's source interface.
    /// </summary>
    public interface __NDTSet
    {
        void ActiveSaveBtn();
    }
}
