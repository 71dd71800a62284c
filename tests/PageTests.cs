/*
 * Attaches each ActiveX wrapper through Stubs.AxContainer.Attach, which returns the page object
 * behind it, then drives members from both sides. The tests check that values set on the wrapper
 * appear on the page and the reverse, and that method arguments reach page fields. They also check
 * that page-fired events reach wrapper handlers with the wrapper as sender and that by-ref event
 * arguments changed by a handler flow back to the page. Removed handlers must stay silent, and
 * GetSaveXml must report its flag. Dispose detaches and disposes each wrapper the current test
 * attached.
 */
namespace AxU8TabPages.Tests
{
    
    /// <summary>
    /// One test per job of the wrappers, each through a wrapper that Stubs.AxContainer attached to
    /// a stand-in page, then the rules those jobs rest on.
    /// </summary>
    public class PageTests : System.IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the test class for each test, so this list holds only the
        /// current test's wrappers until Dispose runs.
        /// </summary>
        private readonly System.Collections.Generic.List<System.Windows.Forms.AxHost> wrappers = new System.Collections.Generic.List<System.Windows.Forms.AxHost>();
        
        /// <summary>
        /// The wrapper is added to the list before Attach runs, so it is still detached and
        /// disposed if Attach throws or the cast fails. The cast throws InvalidCastException when
        /// the returned page is not a TPage.
        /// </summary>
        private TPage Attach<TPage>(System.Windows.Forms.AxHost wrapper)
            where TPage : U8TabPages.StandInPage
        {
            this.wrappers.Add(wrapper);
            return ((TPage)(Stubs.AxContainer.Attach(wrapper)));
        }
        
        /// <summary>
        /// xUnit calls this after each test. Each wrapper is detached from its page before it is
        /// disposed, in the order the wrappers were attached.
        /// </summary>
        public void Dispose()
        {
            foreach (System.Windows.Forms.AxHost wrapper in this.wrappers)
            {
                Stubs.AxContainer.Detach(wrapper);
                wrapper.Dispose();
            }
        }
        
        [Xunit.Fact]
        public void AttachmentPageGetsEveryCallAndRaisesActiveSaveBtn()
        {
            AxInvAttachfile attach = new AxInvAttachfile();
            U8TabPages.InvAttachfile page = this.Attach<U8TabPages.InvAttachfile>(attach);
            // Each argument is a distinct new object, and Assert.Equal on object arrays compares
            // these by reference, so the page must hold the very instances passed in.
            object client = new object();
            object srvDB = new object();
            object pub = new object();
            object grid = new object();
            string code = "A001";
            string xml = "<grid/>";
            string flds = "cFileName";
            short rW = 2;
            ADODB.Recordset card = new ADODB.Recordset();
            object sender = null;
            Xunit.Assert.True(attach.Init(ref client, ref srvDB, ref pub, ref code));
            Xunit.Assert.Equal(new object[] { client, srvDB, pub, "A001" }, new object[] { page.oClient, page.srvDB, page.oPub, page.scInvCode });
            Xunit.Assert.True(attach.InitAttachfileGrid(ref pub, ref grid, ref xml, ref flds));
            Xunit.Assert.Equal(new object[] { grid, "<grid/>", "cFileName" }, new object[] { page.grid, page.sXml, page.sFlds });
            // Enabled flows both ways: the wrapper's CtlEnabled sets page.Enabled, and a change
            // made on the page shows through CtlEnabled.
            attach.CtlEnabled = true;
            Xunit.Assert.True(page.Enabled);
            page.Enabled = false;
            Xunit.Assert.False(attach.CtlEnabled);
            attach.FillAllFields(ref card);
            Xunit.Assert.Same(card, page.rsCard);
            // The no-argument GetSaveXml reflects page state, so it shows filled="true" only after
            // FillAllFields has stored a card recordset.
            Xunit.Assert.Contains("filled=\"true\"", attach.GetSaveXml());
            // Emptyallfields clears the stored card back to null.
            attach.Emptyallfields();
            Xunit.Assert.Null(page.rsCard);
            attach.DeleteAddFile();
            Xunit.Assert.True(page.addFilesDeleted);
            attach.DeleteFile(ref code);
            Xunit.Assert.Equal("A001", page.deletedInvCode);
            Xunit.Assert.True(attach.CheckStd(ref srvDB, ref code));
            Xunit.Assert.Equal("A001", page.checkedInvCode);
            attach.SetRW(ref rW);
            Xunit.Assert.Equal(2, page.rW);
            // The handler keeps whatever sender it receives. Same then proves the event arrives
            // from the wrapper, not from the page that fired it.
            attach.ActiveSaveBtn += (s, e) => sender = s;
            page.FireActiveSaveBtn();
            Xunit.Assert.Same(attach, sender);
        }
        
        [Xunit.Fact]
        public void MpsPageGetsEveryCallAndAnswersFromItsState()
        {
            AxInvMPS mps = new AxInvMPS();
            U8TabPages.InvMPS page = this.Attach<U8TabPages.InvMPS>(mps);
            object login = new object();
            object srvDB = new object();
            object pub = new object();
            object checkbox = new object();
            string xml = "<inv/>";
            string xml870 = "<inv870/>";
            string rAuth = "cInvCode";
            string nAuth = "cInvName";
            string id = "M01";
            // Both start as null, so any value after GetNum can only have come from the page's
            // minQty and mulQty fields.
            string minQty = null;
            string mulQty = null;
            short digits = 4;
            ADODB.Recordset rs = new ADODB.Recordset();
            ADODB.Recordset card = new ADODB.Recordset();
            // The text properties are set through the wrapper first, then set again on the page to
            // check the opposite direction.
            mps.CmbcPlanMethodText = "MPS";
            mps.cSRPolicyText = "PE";
            Xunit.Assert.Equal(new string[] { "MPS", "PE" }, new string[] { page.CmbcPlanMethodText, page.cSRPolicyText });
            page.CmbcPlanMethodText = "LP";
            page.cSRPolicyText = "PR";
            page.Control_ChkbForeExpland = checkbox;
            page.ChkbBOMMainCaptin = "main";
            page.ChkbBOMSubCaption = "sub";
            page.ChkbProductBillCaption = "bill";
            // The short properties are read back through the wrapper's get_ methods, where the
            // other values are read through plain properties.
            page.bBOMMain = 1;
            page.bBOMSub = 2;
            page.bProductBill = 3;
            Xunit.Assert.Equal(new string[] { "LP", "PR", "main", "sub", "bill" }, new string[] { mps.CmbcPlanMethodText, mps.cSRPolicyText, mps.ChkbBOMMainCaptin, mps.ChkbBOMSubCaption, mps.ChkbProductBillCaption });
            Xunit.Assert.Same(checkbox, mps.Control_ChkbForeExpland);
            Xunit.Assert.Equal(new short[] { 1, 2, 3 }, new short[] { mps.get_bBOMMain(), mps.get_bBOMSub(), mps.get_bProductBill() });
            Xunit.Assert.True(mps.Init(ref srvDB, ref pub, ref xml));
            Xunit.Assert.Equal(new object[] { srvDB, pub, "<inv/>" }, new object[] { page.srvDB, page.oPub, page.sXml });
            // Init870 stores the login object and replaces the sXml that Init set, so the page
            // keeps the last call's value, "<inv870/>".
            Xunit.Assert.True(mps.Init870(ref login, ref srvDB, ref pub, ref xml870));
            Xunit.Assert.Equal(new object[] { login, "<inv870/>" }, new object[] { page.oLogin, page.sXml });
            mps.SetConAuth(ref rAuth, ref nAuth);
            Xunit.Assert.Equal(new string[] { "cInvCode", "cInvName" }, new string[] { page.sRFldAuthInv, page.sNFldAuthInv });
            mps.SetFldLength(ref rs, ref digits);
            Xunit.Assert.Same(rs, page.rs);
            Xunit.Assert.Equal(4, page.iQuanDecDgt);
            mps.FillAllFields(ref card);
            Xunit.Assert.Same(card, page.rsCard);
            mps.WriteMPSName(ref id);
            Xunit.Assert.Equal("M01", page.sID);
            // After FillAllFields and WriteMPSName, GetSaveXml writes filled and sID next to each
            // other in that order.
            Xunit.Assert.Contains("filled=\"true\" sID=\"M01\"", mps.GetSaveXml());
            mps.Emptyallfields();
            Xunit.Assert.Null(page.rsCard);
            Xunit.Assert.True(mps.CheckLostFocus());
            Xunit.Assert.True(page.lostFocusChecked);
            page.minQty = "10";
            page.mulQty = "5";
            mps.GetNum(ref minQty, ref mulQty);
            Xunit.Assert.Equal(new string[] { "10", "5" }, new string[] { minQty, mulQty });
            mps.CheckRePlan();
            Xunit.Assert.True(page.rePlanChecked);
            mps.InitDefaultParam();
            Xunit.Assert.True(page.defaultParamInitialised);
            // GetMPSData reports each flag set by the earlier calls, with the attributes in this
            // exact order.
            Xunit.Assert.Contains("sID=\"M01\" minQty=\"10\" mulQty=\"5\" lostFocusChecked=\"true\" rePlanChecked=\"true\" defaultParamInitialised=\"true\"", mps.GetMPSData());
        }
        
        [Xunit.Fact]
        public void MpsEventsHandTheHandlerThePageValuesAndCarryItsChangesBack()
        {
            AxInvMPS mps = new AxInvMPS();
            U8TabPages.InvMPS page = this.Attach<U8TabPages.InvMPS>(mps);
            ADODB.Recordset pageRs = new ADODB.Recordset();
            ADODB.Recordset handlerRs = new ADODB.Recordset();
            object pageEdit = new object();
            object handlerEdit = new object();
            System.Collections.Generic.List<string> seen = new System.Collections.Generic.List<string>();
            // Each handler first records the values it was given, then overwrites them. After the
            // Fire call, the caller's ref variables must hold the overwritten values.
            mps.EdtKeyPress += (s, e) =>
            {
                seen.Add(e.fldName + " " + e.keyAscii);
                e.fldName = "cInvName";
                e.keyAscii = 65;
            };
            mps.GetRef += (s, e) =>
            {
                // e.edt is compared by reference, so True means the handler saw the exact object
                // the page passed.
                seen.Add(string.Join(" ", e.tableName, e.refFld, e.sCode, e.sName, e.bReturn, (e.edt == pageEdit), e.sID));
                e.tableName = "Unit";
                e.refFld = "cUnit";
                e.sCode = "01";
                e.sName = "Box";
                e.bReturn = true;
                e.edt = handlerEdit;
                e.sID = "7";
            };
            mps.SetUserDefVal += (s, e) =>
            {
                seen.Add(e.userDefTable + " " + (e.rs == pageRs));
                e.userDefTable = "Other";
                e.rs = handlerRs;
            };
            mps.GetParentWndData += (s, e) =>
            {
                seen.Add(e.sXml);
                e.sXml = "<parent/>";
            };
            // The plain events carry no arguments, so these handlers record only whether the
            // sender is the wrapper.
            mps.ActiveSaveBtn += (s, e) => seen.Add("ActiveSaveBtn " + (s == mps));
            mps.SetcPlanMethod += (s, e) => seen.Add("SetcPlanMethod " + (s == mps));
            string fldName = "cInvCode";
            short keyAscii = 97;
            // Worked case: "cInvCode" and 97 go in, the handler writes "cInvName" and 65, and
            // those come back out.
            page.FireEdtKeyPress(ref fldName, ref keyAscii);
            Xunit.Assert.Equal("cInvName 65", fldName + " " + keyAscii);
            string tableName = "Inventory";
            string refFld = "cInv";
            string sCode = "c";
            string sName = "n";
            bool bReturn = false;
            object edt = pageEdit;
            string sID = "1";
            page.FireGetRef(ref tableName, ref refFld, ref sCode, ref sName, ref bReturn, ref edt, ref sID);
            Xunit.Assert.Equal("Unit cUnit 01 Box True True 7", string.Join(" ", tableName, refFld, sCode, sName, bReturn, (edt == handlerEdit), sID));
            string userDefTable = "Defs";
            ADODB.Recordset rs = pageRs;
            page.FireSetUserDefVal(ref userDefTable, ref rs);
            Xunit.Assert.Equal("Other", userDefTable);
            Xunit.Assert.Same(handlerRs, rs);
            string sXml = "<page/>";
            page.FireGetParentWndData(ref sXml);
            Xunit.Assert.Equal("<parent/>", sXml);
            page.FireActiveSaveBtn();
            page.FireSetcPlanMethod();
            // The order matches the Fire calls, and each entry shows the page's original values
            // rather than the replaced ones. So every handler ran once, in firing order, before
            // its changes were copied back.
            Xunit.Assert.Equal(new string[] { "cInvCode 97", "Inventory cInv c n False True 1", "Defs True", "<page/>", "ActiveSaveBtn True", "SetcPlanMethod True" }, seen);
        }
        
        [Xunit.Fact]
        public void PeriodPageGetsEveryCallAndRaisesActiveSaveBtn()
        {
            AxInvPeriod period = new AxInvPeriod();
            U8TabPages.InvPeriod page = this.Attach<U8TabPages.InvPeriod>(period);
            object srvDB = new object();
            object pub = new object();
            string xml = "<period/>";
            string val = null;
            // These start at zero and are overwritten by GetNum from the page's bigM, bigD, smallM
            // and smallD fields.
            short bigM = 0;
            short bigD = 0;
            short smallM = 0;
            short smallD = 0;
            object sender = null;
            period.CtlText = "3M";
            period.NoSmallVisible = true;
            // The test casts a raw number to AuthType and checks only that the same value reaches
            // the page.
            period.Auth = ((U8TabPages.AuthType)(2));
            period.CtlEnabled = true;
            period.PasswordChar = "*";
            period.Locked = true;
            // Six values go from wrapper to page. Five come back in the other direction, because
            // Auth is not checked page-to-wrapper.
            Xunit.Assert.Equal(new object[] { "3M", true, (U8TabPages.AuthType)(2), true, "*", true }, new object[] { page.Text, page.NoSmallVisible, page.Auth, page.Enabled, page.PasswordChar, page.Locked });
            page.Text = "1D";
            page.NoSmallVisible = false;
            page.Enabled = false;
            page.PasswordChar = "#";
            page.Locked = false;
            Xunit.Assert.Equal(new object[] { "1D", false, false, "#", false }, new object[] { period.CtlText, period.NoSmallVisible, period.CtlEnabled, period.PasswordChar, period.Locked });
            page.bigM = 1;
            page.bigD = 2;
            page.smallM = 3;
            page.smallD = 4;
            // GetNum's first output is the page's current Text, so the result joins "1D", set on
            // the page above, with 1, 2, 3 and 4.
            period.GetNum(ref val, ref bigM, ref bigD, ref smallM, ref smallD);
            Xunit.Assert.Equal("1D 1 2 3 4", string.Join(" ", val, bigM, bigD, smallM, smallD));
            Xunit.Assert.True(period.Init(ref srvDB, ref pub, ref xml));
            Xunit.Assert.Equal(new object[] { srvDB, pub, "<period/>" }, new object[] { page.srvDB, page.oPub, page.sXml });
            period.ActiveSaveBtn += (s, e) => sender = s;
            page.FireActiveSaveBtn();
            Xunit.Assert.Same(period, sender);
        }
        
        [Xunit.Fact]
        public void NdtSetPageGetsEveryCallAndRaisesActiveSaveBtn()
        {
            AxNDTSet ndt = new AxNDTSet();
            U8TabPages.NDTSet page = this.Attach<U8TabPages.NDTSet>(ndt);
            object srvDB = new object();
            object pub = new object();
            string tableName = "Inventory_NDT";
            string xml = "<ndt/>";
            ADODB.Recordset card = new ADODB.Recordset();
            object sender = null;
            ndt.CtlEnabled = true;
            Xunit.Assert.True(page.Enabled);
            page.Enabled = false;
            Xunit.Assert.False(ndt.CtlEnabled);
            Xunit.Assert.True(ndt.Init(ref srvDB, ref pub, ref tableName, ref xml));
            Xunit.Assert.Equal(new object[] { srvDB, pub, "Inventory_NDT", "<ndt/>" }, new object[] { page.srvDB, page.oPub, page.tableName, page.sXml });
            ndt.FillAllFields(ref card);
            Xunit.Assert.Same(card, page.rsCard);
            // The sXml value "<ndt/>" appears as &lt;ndt/&gt; inside the attribute, so GetSaveXml
            // escapes the values it writes.
            Xunit.Assert.Contains("tableName=\"Inventory_NDT\" sXml=\"&lt;ndt/&gt;\" filled=\"true\"", ndt.GetSaveXml());
            ndt.Emptyallfields();
            Xunit.Assert.Null(page.rsCard);
            ndt.ActiveSaveBtn += (s, e) => sender = s;
            page.FireActiveSaveBtn();
            Xunit.Assert.Same(ndt, sender);
        }
        
        [Xunit.Fact]
        public void RemovedHandlersAreNotCalledAndUnhandledByRefEventsHandThePageItsOwnValues()
        {
            AxInvAttachfile attach = new AxInvAttachfile();
            AxInvMPS mps = new AxInvMPS();
            AxInvPeriod period = new AxInvPeriod();
            AxNDTSet ndt = new AxNDTSet();
            U8TabPages.InvAttachfile attachPage = this.Attach<U8TabPages.InvAttachfile>(attach);
            U8TabPages.InvMPS page = this.Attach<U8TabPages.InvMPS>(mps);
            U8TabPages.InvPeriod periodPage = this.Attach<U8TabPages.InvPeriod>(period);
            U8TabPages.NDTSet ndtPage = this.Attach<U8TabPages.NDTSet>(ndt);
            int calls = 0;
            // One counter handler is shared by all six argumentless events on the four wrappers.
            // If any removed handler still fired, calls would end above zero.
            System.EventHandler count = (s, e) => calls++;
            // Each by-ref handler would change one value if it ran: keyAscii to 0, sCode, rs or
            // sXml to null. Since all are removed, every value must come back as passed in.
            __InvMPS_EdtKeyPressEventHandler key = (s, e) => e.keyAscii = 0;
            __InvMPS_GetRefEventHandler getRef = (s, e) => e.sCode = null;
            __InvMPS_SetUserDefValEventHandler userDef = (s, e) => e.rs = null;
            __InvMPS_GetParentWndDataEventHandler parent = (s, e) => e.sXml = null;
            mps.EdtKeyPress += key;
            mps.EdtKeyPress -= key;
            mps.GetRef += getRef;
            mps.GetRef -= getRef;
            mps.SetUserDefVal += userDef;
            mps.SetUserDefVal -= userDef;
            mps.GetParentWndData += parent;
            mps.GetParentWndData -= parent;
            mps.ActiveSaveBtn += count;
            mps.ActiveSaveBtn -= count;
            mps.SetcPlanMethod += count;
            mps.SetcPlanMethod -= count;
            attach.ActiveSaveBtn += count;
            attach.ActiveSaveBtn -= count;
            period.ActiveSaveBtn += count;
            period.ActiveSaveBtn -= count;
            ndt.ActiveSaveBtn += count;
            ndt.ActiveSaveBtn -= count;
            string fldName = "cInvCode";
            short keyAscii = 97;
            page.FireEdtKeyPress(ref fldName, ref keyAscii);
            string tableName = "Inventory";
            string refFld = "cInv";
            string sCode = "c";
            string sName = "n";
            bool bReturn = true;
            // The page itself is passed as edt, so the final edt == page check shows that the
            // reference was left unchanged.
            object edt = page;
            string sID = "1";
            page.FireGetRef(ref tableName, ref refFld, ref sCode, ref sName, ref bReturn, ref edt, ref sID);
            string userDefTable = "Defs";
            ADODB.Recordset rs = new ADODB.Recordset();
            // A second reference to the same recordset lets the test check that rs still points at
            // the page's original recordset afterwards.
            ADODB.Recordset pageRs = rs;
            page.FireSetUserDefVal(ref userDefTable, ref rs);
            string sXml = "<page/>";
            page.FireGetParentWndData(ref sXml);
            page.FireActiveSaveBtn();
            page.FireSetcPlanMethod();
            attachPage.FireActiveSaveBtn();
            periodPage.FireActiveSaveBtn();
            ndtPage.FireActiveSaveBtn();
            Xunit.Assert.Equal(0, calls);
            // The joined string is exactly the inputs in order, including True for bReturn and for
            // the edt check. This proves no removed handler changed any value.
            Xunit.Assert.Equal("cInvCode 97 Inventory cInv c n True True 1 Defs True <page/>", string.Join(" ", fldName, keyAscii, tableName, refFld, sCode, sName, bReturn, (edt == page), sID, userDefTable, (rs == pageRs), sXml));
        }
        
        [Xunit.Fact]
        public void GetSaveXmlPassesTrueWithoutAFlagAndTheCallersFlagWithOne()
        {
            AxInvAttachfile attach = new AxInvAttachfile();
            AxInvMPS mps = new AxInvMPS();
            AxNDTSet ndt = new AxNDTSet();
            this.Attach<U8TabPages.InvAttachfile>(attach);
            this.Attach<U8TabPages.InvMPS>(mps);
            this.Attach<U8TabPages.NDTSet>(ndt);
            // The flag is false so that the ref overloads can be told apart from the no-argument
            // overloads, which pass true.
            bool flag = false;
            // All three no-argument overloads pass true, so each result contains bFlag="true".
            Xunit.Assert.All(new string[] { attach.GetSaveXml(), mps.GetSaveXml(), ndt.GetSaveXml() }, (string xml) => Xunit.Assert.Contains("bFlag=\"true\"", xml));
            // The ref overloads pass the caller's false through, so each result contains
            // bFlag="false".
            Xunit.Assert.All(new string[] { attach.GetSaveXml(ref flag), mps.GetSaveXml(ref flag), ndt.GetSaveXml(ref flag) }, (string xml) => Xunit.Assert.Contains("bFlag=\"false\"", xml));
        }
    }
}
