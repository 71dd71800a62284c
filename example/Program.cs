/*
 * Main builds one wrapper of each of the four kinds and first shows that a call made before any
 * page is attached throws AxHost.InvalidActiveXStateException. It then attaches a page to each
 * wrapper with Stubs.AxContainer.Attach and passes wrapper and page to that wrapper's Run method.
 * Each Run method drives the wrapper through properties and ref arguments and prints the page
 * field that should have changed; it also sets page state directly and reads it back through the
 * wrapper. Event handlers go on the wrapper first; the page's Fire methods later raise into the
 * sink that Attach advised, so a handler's writes to event-argument fields come back to the page's
 * ref locals. Attach must come before the Run calls, and Detach must run inside the using blocks,
 * before the wrappers are disposed.
 */
namespace AxU8TabPages.Example
{
    
    /// <summary>
    /// Uses the four wrappers as a form's code would, on the stand-in pages of stubs/ that
    /// Stubs.AxContainer attaches in place of the ActiveX controls. One line per call: what went in
    /// and what came back, or what reached the page.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Writes one output line as the call, an arrow, then the result; string concatenation
        /// turns a null result into nothing and a bool into True or False.
        /// </summary>
        private static void Show(string call, object result)
        {
            System.Console.WriteLine(call + " -> " + result);
        }
        
        /// <summary>
        /// AxHost needs the thread to be a single-threaded COM apartment, and this attribute makes
        /// the main thread one.
        /// </summary>
        [System.STAThread]
        private static void Main()
        {
            // The using statements dispose the wrappers in reverse order, ndt first and attach
            // last, after the Detach calls below have emptied each one.
            using (AxInvAttachfile attach = new AxInvAttachfile())
            using (AxInvMPS mps = new AxInvMPS())
            using (AxInvPeriod period = new AxInvPeriod())
            using (AxNDTSet ndt = new AxNDTSet())
            {
                // No page is attached yet, so this call is expected to throw; only the exception's
                // type name is printed, and nothing at all is printed if it does not throw.
                try
                {
                    mps.GetMPSData();
                }
                catch (System.Windows.Forms.AxHost.InvalidActiveXStateException e)
                {
                    Show("AxInvMPS.GetMPSData() before activation", e.GetType().Name);
                }
                // Attach returns the base page type, chosen by the wrapper's class ID; the cast to
                // the concrete page throws InvalidCastException if that ID matches a different
                // page class.
                RunAttachfile(attach, ((U8TabPages.InvAttachfile)(Stubs.AxContainer.Attach(attach))));
                RunMPS(mps, ((U8TabPages.InvMPS)(Stubs.AxContainer.Attach(mps))));
                RunPeriod(period, ((U8TabPages.InvPeriod)(Stubs.AxContainer.Attach(period))));
                RunNDTSet(ndt, ((U8TabPages.NDTSet)(Stubs.AxContainer.Attach(ndt))));
                // Each wrapper must already have been attached, since Detach reads the page back
                // with GetOcx and clears its sink; this has to happen before the using blocks end
                // and dispose the wrappers.
                Stubs.AxContainer.Detach(attach);
                Stubs.AxContainer.Detach(mps);
                Stubs.AxContainer.Detach(period);
                Stubs.AxContainer.Detach(ndt);
            }
        }
        
        /// <summary>
        /// Calls every member of the attachment page's interface through the wrapper, then fires
        /// the page's one event.
        /// </summary>
        private static void RunAttachfile(AxInvAttachfile attach, U8TabPages.InvAttachfile page)
        {
            // The page's ref parameters are typed object, short and ADODB.Recordset, and a ref
            // argument must be a variable of exactly that type, hence these typed locals rather
            // than literals.
            object client = "client";
            object srvDB = "srvDB";
            object pub = "pub";
            object grid = "grid";
            string code = "A001";
            string xml = "<grid/>";
            string flds = "cFileName";
            short rW = 1;
            bool flag = false;
            ADODB.Recordset card = new ADODB.Recordset();
            // Subscribed before page.FireActiveSaveBtn at the end of this method; that call is
            // what makes this handler print.
            attach.ActiveSaveBtn += (sender, e) => Show("InvAttachfile fires ActiveSaveBtn", "handler, sender " + sender.GetType().Name);
            // Sets through the wrapper and reads the page, then sets the page and reads through
            // the wrapper, so both directions of the Enabled mapping are shown.
            attach.CtlEnabled = true;
            Show("AxInvAttachfile.CtlEnabled = true", "page.Enabled = " + page.Enabled);
            page.Enabled = false;
            Show("AxInvAttachfile.CtlEnabled, page.Enabled = false", attach.CtlEnabled);
            // Arguments are evaluated left to right, so Init has already run and stored A001 by
            // the time page.scInvCode is read for the same line.
            Show("AxInvAttachfile.Init(client, srvDB, pub, A001)", attach.Init(ref client, ref srvDB, ref pub, ref code) + ", page.scInvCode = " + page.scInvCode);
            Show("AxInvAttachfile.InitAttachfileGrid(pub, grid, <grid/>, cFileName)", attach.InitAttachfileGrid(ref pub, ref grid, ref xml, ref flds) + ", page.sFlds = " + page.sFlds);
            attach.FillAllFields(ref card);
            // Recordset defines no equality operator, so == tests reference identity; True means
            // the page holds the very object that was passed by reference.
            Show("AxInvAttachfile.FillAllFields(card)", "page.rsCard is card: " + (page.rsCard == card));
            attach.SetRW(ref rW);
            Show("AxInvAttachfile.SetRW(1)", "page.rW = " + page.rW);
            attach.DeleteAddFile();
            Show("AxInvAttachfile.DeleteAddFile()", "page.addFilesDeleted = " + page.addFilesDeleted);
            attach.DeleteFile(ref code);
            Show("AxInvAttachfile.DeleteFile(A001)", "page.deletedInvCode = " + page.deletedInvCode);
            Show("AxInvAttachfile.CheckStd(srvDB, A001)", attach.CheckStd(ref srvDB, ref code) + ", page.checkedInvCode = " + page.checkedInvCode);
            Show("AxInvAttachfile.GetSaveXml()", attach.GetSaveXml());
            // Emptyallfields clears the page's recordset, so the second save XML reports filled as
            // false where the first one reported true.
            attach.Emptyallfields();
            Show("AxInvAttachfile.Emptyallfields(), GetSaveXml(false)", attach.GetSaveXml(ref flag));
            page.FireActiveSaveBtn();
        }
        
        /// <summary>
        /// Besides the method calls, covers the MPS page's six events; the four that take ref
        /// arguments have handlers that change them, and the page reads the changed values back.
        /// </summary>
        private static void RunMPS(AxInvMPS mps, U8TabPages.InvMPS page)
        {
            object login = "login";
            object srvDB = "srvDB";
            object pub = "pub";
            string xml = "<inv/>";
            string rAuth = "cInvCode";
            string nAuth = "cInvName";
            string id = "M01";
            // Null until GetNum below overwrites both with the page's minQty and mulQty.
            string minQty = null;
            string mulQty = null;
            short digits = 2;
            bool flag = false;
            ADODB.Recordset rs = new ADODB.Recordset();
            ADODB.Recordset card = new ADODB.Recordset();
            // Writing e.keyAscii travels back through the ref argument: the page fires 'a' (97),
            // and its local becomes 'A' (65).
            mps.EdtKeyPress += (sender, e) => e.keyAscii = ((short)(char.ToUpper(((char)(e.keyAscii)))));
            // With the table and field fired below, sID becomes ComputationUnit.cComUnitCode, and
            // bReturn turns the page's false into true.
            mps.GetRef += (sender, e) =>
            {
                e.sCode = "01";
                e.sName = "Unit";
                e.bReturn = true;
                e.sID = e.tableName + "." + e.refFld;
            };
            mps.SetUserDefVal += (sender, e) => e.rs = card;
            // The page's <inv/> comes back as <parent><inv/></parent>.
            mps.GetParentWndData += (sender, e) => e.sXml = "<parent>" + e.sXml + "</parent>";
            mps.ActiveSaveBtn += (sender, e) => Show("InvMPS fires ActiveSaveBtn", "handler, sender " + sender.GetType().Name);
            mps.SetcPlanMethod += (sender, e) => Show("InvMPS fires SetcPlanMethod", "handler, sender " + sender.GetType().Name);
            mps.CmbcPlanMethodText = "MPS";
            Show("AxInvMPS.CmbcPlanMethodText = MPS, then get", mps.CmbcPlanMethodText + ", page has " + page.CmbcPlanMethodText);
            mps.cSRPolicyText = "PE";
            Show("AxInvMPS.cSRPolicyText = PE, then get", mps.cSRPolicyText + ", page has " + page.cSRPolicyText);
            // These members are get-only on the page's interface, so they are set on the page
            // object itself and read through the wrapper; the wrapper exposes the three short
            // flags as get_ methods, expected to print 1, 0, 1.
            page.Control_ChkbForeExpland = "checkbox";
            page.ChkbBOMMainCaptin = "BOM main";
            page.ChkbBOMSubCaption = "BOM sub";
            page.ChkbProductBillCaption = "Product bill";
            page.bBOMMain = 1;
            page.bBOMSub = 0;
            page.bProductBill = 1;
            Show("AxInvMPS.Control_ChkbForeExpland, page's is checkbox", mps.Control_ChkbForeExpland);
            Show("AxInvMPS.ChkbBOMMainCaptin, ChkbBOMSubCaption, ChkbProductBillCaption", mps.ChkbBOMMainCaptin + ", " + mps.ChkbBOMSubCaption + ", " + mps.ChkbProductBillCaption);
            Show("AxInvMPS.get_bBOMMain(), get_bBOMSub(), get_bProductBill(), page's are 1, 0, 1", mps.get_bBOMMain() + ", " + mps.get_bBOMSub() + ", " + mps.get_bProductBill());
            Show("AxInvMPS.Init(srvDB, pub, <inv/>)", mps.Init(ref srvDB, ref pub, ref xml) + ", page.sXml = " + page.sXml);
            // Init870 stores the login and then repeats Init with the same arguments, so page.sXml
            // stays <inv/>.
            Show("AxInvMPS.Init870(login, srvDB, pub, <inv/>)", mps.Init870(ref login, ref srvDB, ref pub, ref xml) + ", page.oLogin = " + page.oLogin);
            mps.SetConAuth(ref rAuth, ref nAuth);
            Show("AxInvMPS.SetConAuth(cInvCode, cInvName)", "page has " + page.sRFldAuthInv + ", " + page.sNFldAuthInv);
            mps.SetFldLength(ref rs, ref digits);
            Show("AxInvMPS.SetFldLength(rs, 2)", "page.rs is rs: " + (page.rs == rs) + ", page.iQuanDecDgt = " + page.iQuanDecDgt);
            mps.FillAllFields(ref card);
            Show("AxInvMPS.FillAllFields(card)", "page.rsCard is card: " + (page.rsCard == card));
            mps.WriteMPSName(ref id);
            Show("AxInvMPS.WriteMPSName(M01)", "page.sID = " + page.sID);
            Show("AxInvMPS.GetSaveXml()", mps.GetSaveXml());
            mps.Emptyallfields();
            Show("AxInvMPS.Emptyallfields(), GetSaveXml(false)", mps.GetSaveXml(ref flag));
            // CheckLostFocus returns True and sets the page's flag, which GetMPSData below
            // reports.
            Show("AxInvMPS.CheckLostFocus()", mps.CheckLostFocus() + ", page.lostFocusChecked = " + page.lostFocusChecked);
            // GetNum copies the page's fields into the caller's variables, so these must be set
            // before the call; the two locals then print 10, 5.
            page.minQty = "10";
            page.mulQty = "5";
            mps.GetNum(ref minQty, ref mulQty);
            Show("AxInvMPS.GetNum(null, null), page has 10, 5", minQty + ", " + mulQty);
            mps.CheckRePlan();
            Show("AxInvMPS.CheckRePlan()", "page.rePlanChecked = " + page.rePlanChecked);
            mps.InitDefaultParam();
            Show("AxInvMPS.InitDefaultParam()", "page.defaultParamInitialised = " + page.defaultParamInitialised);
            // Runs after the other calls, so its XML reflects them: method MPS, policy PE, sID
            // M01, quantities 10 and 5, and the three check flags true.
            Show("AxInvMPS.GetMPSData()", mps.GetMPSData());
            string fldName = "cInvCode";
            short key = ((short)('a'));
            page.FireEdtKeyPress(ref fldName, ref key);
            Show("InvMPS fires EdtKeyPress(cInvCode, 'a'), handler makes it upper case", "page gets " + fldName + ", '" + ((char)(key)) + "'");
            // Starting values for GetRef; the empty sCode, sName and sID and the false found are
            // what the handler replaces.
            string table = "ComputationUnit";
            string refFld = "cComUnitCode";
            string sCode = "";
            string sName = "";
            bool found = false;
            object edt = "edit";
            string sID = "";
            page.FireGetRef(ref table, ref refFld, ref sCode, ref sName, ref found, ref edt, ref sID);
            Show("InvMPS fires GetRef(ComputationUnit, cComUnitCode, ...), handler looks it up", "page gets " + sCode + ", " + sName + ", " + found + ", " + sID);
            string userDefTable = "Inventory_extradefine";
            // Starts null; the handler's assignment of card reaches this local through the ref
            // argument, so the line prints True.
            ADODB.Recordset userDef = null;
            page.FireSetUserDefVal(ref userDefTable, ref userDef);
            Show("InvMPS fires SetUserDefVal(Inventory_extradefine, null), handler hands card", "page gets card: " + (userDef == card));
            string parentXml = "<inv/>";
            page.FireGetParentWndData(ref parentXml);
            Show("InvMPS fires GetParentWndData(<inv/>), handler wraps it", "page gets " + parentXml);
            page.FireActiveSaveBtn();
            page.FireSetcPlanMethod();
        }
        
        /// <summary>
        /// Sets and reads back six period properties, calls Init, then calls GetNum after setting
        /// the page's period parts directly.
        /// </summary>
        private static void RunPeriod(AxInvPeriod period, U8TabPages.InvPeriod page)
        {
            object srvDB = "srvDB";
            object pub = "pub";
            string xml = "<period/>";
            string val = null;
            short bigM = 0;
            short bigD = 0;
            short smallM = 0;
            short smallD = 0;
            period.ActiveSaveBtn += (sender, e) => Show("InvPeriod fires ActiveSaveBtn", "handler, sender " + sender.GetType().Name);
            // The wrapper's CtlText is checked against the page's Text property, which GetNum
            // later also returns as val.
            period.CtlText = "3M10D";
            Show("AxInvPeriod.CtlText = 3M10D, then get", period.CtlText + ", page has " + page.Text);
            period.NoSmallVisible = true;
            Show("AxInvPeriod.NoSmallVisible = true, then get", period.NoSmallVisible + ", page has " + page.NoSmallVisible);
            // AuthType names no values, so a number is cast; Auth is set-only on the interface and
            // is read back from the page object to show what arrived.
            period.Auth = ((U8TabPages.AuthType)(2));
            Show("AxInvPeriod.Auth = 2", "page.Auth = " + ((int)(page.Auth)));
            period.CtlEnabled = true;
            Show("AxInvPeriod.CtlEnabled = true, then get", period.CtlEnabled + ", page has " + page.Enabled);
            period.PasswordChar = "*";
            Show("AxInvPeriod.PasswordChar = *, then get", period.PasswordChar + ", page has " + page.PasswordChar);
            period.Locked = true;
            Show("AxInvPeriod.Locked = true, then get", period.Locked + ", page has " + page.Locked);
            Show("AxInvPeriod.Init(srvDB, pub, <period/>)", period.Init(ref srvDB, ref pub, ref xml) + ", page.sXml = " + page.sXml);
            // GetNum copies these fields and the page's Text into the caller's ref variables,
            // replacing the zeros and null declared above; val becomes 3M10D from the CtlText set
            // earlier.
            page.bigM = 3;
            page.bigD = 10;
            page.smallM = 1;
            page.smallD = 5;
            period.GetNum(ref val, ref bigM, ref bigD, ref smallM, ref smallD);
            Show("AxInvPeriod.GetNum(null, 0, 0, 0, 0), page has 3M10D, 3, 10, 1, 5", val + ", " + bigM + ", " + bigD + ", " + smallM + ", " + smallD);
            page.FireActiveSaveBtn();
        }
        
        /// <summary>
        /// Runs the same Enabled, Init, fill, save and empty sequence as the attachment page, then
        /// fires the page's event.
        /// </summary>
        private static void RunNDTSet(AxNDTSet ndt, U8TabPages.NDTSet page)
        {
            object srvDB = "srvDB";
            object pub = "pub";
            string table = "Inventory_NDT";
            string xml = "<ndt/>";
            bool flag = false;
            ADODB.Recordset card = new ADODB.Recordset();
            ndt.ActiveSaveBtn += (sender, e) => Show("NDTSet fires ActiveSaveBtn", "handler, sender " + sender.GetType().Name);
            ndt.CtlEnabled = true;
            Show("AxNDTSet.CtlEnabled = true, then get", ndt.CtlEnabled + ", page has " + page.Enabled);
            Show("AxNDTSet.Init(srvDB, pub, Inventory_NDT, <ndt/>)", ndt.Init(ref srvDB, ref pub, ref table, ref xml) + ", page.tableName = " + page.tableName);
            ndt.FillAllFields(ref card);
            Show("AxNDTSet.FillAllFields(card)", "page.rsCard is card: " + (page.rsCard == card));
            // The save XML also carries the page's Enabled, true from the CtlEnabled set above;
            // after Emptyallfields, the second XML reports filled as false.
            Show("AxNDTSet.GetSaveXml()", ndt.GetSaveXml());
            ndt.Emptyallfields();
            Show("AxNDTSet.Emptyallfields(), GetSaveXml(false)", ndt.GetSaveXml(ref flag));
            page.FireActiveSaveBtn();
        }
    }
}
