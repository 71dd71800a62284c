// Stand-in for the ActiveX period page, which can't be had here: it keeps what the wrapper hands it
// and answers from that.
namespace U8TabPages
{
    
    /// <summary>
    /// The period page. Its Guid is the class ID that AxInvPeriod asks for.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3bcf14a9-6f0f-4755-97f7-2ebc0d262eb4")]
    public class InvPeriod : U8TabPages.StandInPage, U8TabPages._InvPeriod
    {
        public object srvDB;
        
        public object oPub;
        
        public string sXml;
        
        /// <summary>
        /// The parts of the period that GetNum hands back beside Text.
        /// </summary>
        public short bigM;
        
        public short bigD;
        
        public short smallM;
        
        public short smallD;
        
        public string Text { get; set; }
        
        public bool NoSmallVisible { get; set; }
        
        /// <summary>
        /// Write-only on the page's interface; readable here to show what was set.
        /// </summary>
        public U8TabPages.AuthType Auth { get; set; }
        
        public bool Enabled { get; set; }
        
        public string PasswordChar { get; set; }
        
        public bool Locked { get; set; }
        
        public void GetNum(ref string val, ref short bigM, ref short bigD, ref short smallM, ref short smallD)
        {
            val = this.Text;
            bigM = this.bigM;
            bigD = this.bigD;
            smallM = this.smallM;
            smallD = this.smallD;
        }
        
        public bool Init(ref object srvDB, ref object oPub, ref string sXml)
        {
            this.srvDB = srvDB;
            this.oPub = oPub;
            this.sXml = sXml;
            return true;
        }
        
        public void FireActiveSaveBtn()
        {
            ((U8TabPages.__InvPeriod)(this.sink)).ActiveSaveBtn();
        }
    }
}
