/*
 * Wraps a COM control in a Windows Forms AxHost so that managed forms can host it. Typed property
 * reads and writes and method calls are forwarded to the control's dispatch interface, and the
 * control's outgoing COM events become .NET events. AxHost calls AttachInterfaces to fetch the
 * control into ocx, CreateSink to connect an AxInvMPSEventMulticaster to the control's event
 * interface through a connection point, and DetachSink to disconnect it. Every wrapper member
 * first checks ocx and throws InvalidActiveXStateException while it is null. Each event goes from
 * the control into the multicaster, which packs the ref arguments into an event object, runs the
 * host's handlers through a RaiseOn method, and copies the possibly changed values back to the
 * control.
 */
namespace AxU8TabPages
{
    
    /// <summary>
    /// DefaultEvent names the event a forms designer wires up on double-click. The ClsidAttribute
    /// and the string passed to the base constructor must name the same COM class, because AxHost
    /// creates the control from that class id.
    /// </summary>
    [System.ComponentModel.DefaultEvent("EdtKeyPress")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{998b9d20-9a47-46ff-a020-0ecdb323cda1}")]
    public class AxInvMPS : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed reference to the hosted control's dispatch interface. It is null until
        /// AttachInterfaces succeeds and stays null if that cast fails, and then every wrapper
        /// member throws.
        /// </summary>
        private U8TabPages._InvMPS ocx;
        
        /// <summary>
        /// Sink object the control calls back into, held in a field so that it stays referenced
        /// while the connection point is connected.
        /// </summary>
        private AxInvMPSEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle returned when the sink is connected; DetachSink uses it to disconnect.
        /// It stays null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Delegate chains behind the public events, one per control event. Each is null while no
        /// handler is subscribed, and the RaiseOn methods test for that before invoking.
        /// </summary>
        private __InvMPS_EdtKeyPressEventHandler edtKeyPressHandler;
        
        private System.EventHandler activeSaveBtnHandler;
        
        private __InvMPS_GetRefEventHandler getRefHandler;
        
        private __InvMPS_SetUserDefValEventHandler setUserDefValHandler;
        
        private __InvMPS_GetParentWndDataEventHandler getParentWndDataHandler;
        
        private System.EventHandler setcPlanMethodHandler;
        
        /// <summary>
        /// Passes the class id to AxHost, which uses it to create the COM control.
        /// </summary>
        public AxInvMPS() : 
                base("998b9d20-9a47-46ff-a020-0ecdb323cda1")
        {
        }
        
        /// <summary>
        /// DispId fixes the dispatch id used for this member on the control. Hidden keeps the value
        /// out of designer-generated code, so it is set only at run time. The properties below
        /// follow the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CmbcPlanMethodText
        {
            get
            {
                // Guards against use before AttachInterfaces has obtained the control. The
                // exception names the member and says whether it was a get or a set.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CmbcPlanMethodText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CmbcPlanMethodText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CmbcPlanMethodText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CmbcPlanMethodText = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1745027099)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string cSRPolicyText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("cSRPolicyText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.cSRPolicyText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("cSRPolicyText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.cSRPolicyText = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027124)]
        public virtual object Control_ChkbForeExpland
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Control_ChkbForeExpland", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Control_ChkbForeExpland;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027171)]
        public virtual string ChkbBOMMainCaptin
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChkbBOMMainCaptin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChkbBOMMainCaptin;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027169)]
        public virtual string ChkbBOMSubCaption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChkbBOMSubCaption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChkbBOMSubCaption;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1745027167)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ChkbProductBillCaption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ChkbProductBillCaption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ChkbProductBillCaption;
            }
        }
        
        /// <summary>
        /// Explicit accessors replace the compiler-generated ones with Combine and Remove on the
        /// private delegate field. Synchronized locks the instance so that concurrent subscriptions
        /// cannot lose a handler. Removing a handler that was never added leaves the chain
        /// unchanged.
        /// </summary>
        public event __InvMPS_EdtKeyPressEventHandler EdtKeyPress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.edtKeyPressHandler = ((__InvMPS_EdtKeyPressEventHandler)(System.Delegate.Combine(this.edtKeyPressHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.edtKeyPressHandler = ((__InvMPS_EdtKeyPressEventHandler)(System.Delegate.Remove(this.edtKeyPressHandler, value)));
            }
        }
        
        /// <summary>
        /// Carries no data; handlers receive a fresh EventArgs each time the control fires.
        /// </summary>
        public event System.EventHandler ActiveSaveBtn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.activeSaveBtnHandler = ((System.EventHandler)(System.Delegate.Combine(this.activeSaveBtnHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.activeSaveBtnHandler = ((System.EventHandler)(System.Delegate.Remove(this.activeSaveBtnHandler, value)));
            }
        }
        
        /// <summary>
        /// Handlers receive a __InvMPS_GetRefEvent whose fields they may overwrite, and the
        /// multicaster writes those fields back into the control's ref arguments.
        /// </summary>
        public event __InvMPS_GetRefEventHandler GetRef
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.getRefHandler = ((__InvMPS_GetRefEventHandler)(System.Delegate.Combine(this.getRefHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.getRefHandler = ((__InvMPS_GetRefEventHandler)(System.Delegate.Remove(this.getRefHandler, value)));
            }
        }
        
        /// <summary>
        /// Handlers may replace the table name or the Recordset, and the multicaster passes the new
        /// values back to the control.
        /// </summary>
        public event __InvMPS_SetUserDefValEventHandler SetUserDefVal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.setUserDefValHandler = ((__InvMPS_SetUserDefValEventHandler)(System.Delegate.Combine(this.setUserDefValHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.setUserDefValHandler = ((__InvMPS_SetUserDefValEventHandler)(System.Delegate.Remove(this.setUserDefValHandler, value)));
            }
        }
        
        /// <summary>
        /// Handlers can change sXml on the event object to send text back to the control.
        /// </summary>
        public event __InvMPS_GetParentWndDataEventHandler GetParentWndData
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.getParentWndDataHandler = ((__InvMPS_GetParentWndDataEventHandler)(System.Delegate.Combine(this.getParentWndDataHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.getParentWndDataHandler = ((__InvMPS_GetParentWndDataEventHandler)(System.Delegate.Remove(this.getParentWndDataHandler, value)));
            }
        }
        
        /// <summary>
        /// Carries no data; handlers receive an empty EventArgs.
        /// </summary>
        public event System.EventHandler SetcPlanMethod
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.setcPlanMethodHandler = ((System.EventHandler)(System.Delegate.Combine(this.setcPlanMethodHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.setcPlanMethodHandler = ((System.EventHandler)(System.Delegate.Remove(this.setcPlanMethodHandler, value)));
            }
        }
        
        /// <summary>
        /// Methods from here forward to the control with the same ref arguments, so any value the
        /// control assigns to a ref parameter reaches the caller's variable.
        /// </summary>
        public virtual bool Init(ref object srvDB, ref object oPub, ref string sXml)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Init(ref srvDB, ref oPub, ref sXml);
        }
        
        /// <summary>
        /// Both strings go to the control by reference, after the same null guard.
        /// </summary>
        public virtual void SetConAuth(ref string sRFldAuthInv, ref string sNFldAuthInv)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConAuth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetConAuth(ref sRFldAuthInv, ref sNFldAuthInv);
        }
        
        /// <summary>
        /// The Recordset and the short are passed by reference, so the control can replace the
        /// caller's variables.
        /// </summary>
        public virtual void SetFldLength(ref ADODB.Recordset rs, ref short iQuanDecDgt)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFldLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFldLength(ref rs, ref iQuanDecDgt);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing; any effect happens inside the control.
        /// </summary>
        public virtual void Emptyallfields()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Emptyallfields", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Emptyallfields();
        }
        
        /// <summary>
        /// The Recordset is passed by reference, so the caller's variable can be replaced by the
        /// control.
        /// </summary>
        public virtual void FillAllFields(ref ADODB.Recordset rsCard)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FillAllFields", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FillAllFields(ref rsCard);
        }
        
        public virtual void WriteMPSName(ref string sID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WriteMPSName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WriteMPSName(ref sID);
        }
        
        /// <summary>
        /// Overload for callers with no flag variable to pass by reference; it always sends true as
        /// the flag.
        /// </summary>
        public virtual string GetSaveXml()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSaveXml", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Invoking through MethodInfo lets a literal true stand in for the ref bool argument.
			// The control's write-back to that argument lands in _params and is dropped.
			object[] _params = new object[] { true };
			// The interface member is looked up by name on every call, and the returned object is
			// cast to string.
			System.Reflection.MethodInfo mi = typeof(U8TabPages._InvMPS).GetMethod("GetSaveXml");
			return (string) mi.Invoke(ocx, _params);
        }
        
        /// <summary>
        /// Passes the caller's flag by reference, so any change the control makes to it is visible
        /// after the call.
        /// </summary>
        public virtual string GetSaveXml(ref bool bFlag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSaveXml", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSaveXml(ref bFlag);
        }
        
        /// <summary>
        /// Returns the control's boolean result unchanged.
        /// </summary>
        public virtual bool CheckLostFocus()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckLostFocus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CheckLostFocus();
        }
        
        /// <summary>
        /// Both quantities are ref strings, so the control can write values into them for the
        /// caller.
        /// </summary>
        public virtual void GetNum(ref string minQty, ref string mulQty)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetNum(ref minQty, ref mulQty);
        }
        
        /// <summary>
        /// CheckRePlan and InitDefaultParam take no arguments and return nothing; their effect
        /// stays inside the control.
        /// </summary>
        public virtual void CheckRePlan()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckRePlan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CheckRePlan();
        }
        
        public virtual void InitDefaultParam()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitDefaultParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitDefaultParam();
        }
        
        /// <summary>
        /// Returns the control's string as is.
        /// </summary>
        public virtual string GetMPSData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMPSData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMPSData();
        }
        
        /// <summary>
        /// bBOMMain and the next two flags are read through get_ methods rather than properties.
        /// Each returns the control's short value unchanged.
        /// </summary>
        public virtual short get_bBOMMain()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_bBOMMain", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.bBOMMain;
        }
        
        public virtual short get_bBOMSub()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_bBOMSub", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.bBOMSub;
        }
        
        public virtual short get_bProductBill()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_bProductBill", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.bProductBill;
        }
        
        /// <summary>
        /// Variant of Init with a login object ahead of the other arguments. It returns the
        /// control's boolean result as is.
        /// </summary>
        public virtual bool Init870(ref object oLogin, ref object srvDB, ref object oPub, ref string sXml)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Init870", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Init870(ref oLogin, ref srvDB, ref oPub, ref sXml);
        }
        
        /// <summary>
        /// AxHost calls this once the control exists. It builds the sink and connects it to the
        /// control's __InvMPS event interface. Any failure is swallowed, which leaves cookie null
        /// and means no events are raised, while property and method calls still work.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxInvMPSEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(U8TabPages.__InvMPS));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Disconnects the sink. If CreateSink failed and cookie is null, the resulting exception
        /// is caught, so detaching never throws back into AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Casts the created control to its dispatch interface. If the control does not support
        /// that interface, the exception is swallowed and ocx stays null, so later member calls
        /// throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((U8TabPages._InvMPS)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// The RaiseOn methods are internal so that the multicaster can fire the events. Each does
        /// nothing when no handler is subscribed.
        /// </summary>
        internal void RaiseOnEdtKeyPress(object sender, __InvMPS_EdtKeyPressEvent e)
        {
            if ((this.edtKeyPressHandler != null))
            {
                this.edtKeyPressHandler(sender, e);
            }
        }
        
        internal void RaiseOnActiveSaveBtn(object sender, System.EventArgs e)
        {
            if ((this.activeSaveBtnHandler != null))
            {
                this.activeSaveBtnHandler(sender, e);
            }
        }
        
        internal void RaiseOnGetRef(object sender, __InvMPS_GetRefEvent e)
        {
            if ((this.getRefHandler != null))
            {
                this.getRefHandler(sender, e);
            }
        }
        
        internal void RaiseOnSetUserDefVal(object sender, __InvMPS_SetUserDefValEvent e)
        {
            if ((this.setUserDefValHandler != null))
            {
                this.setUserDefValHandler(sender, e);
            }
        }
        
        internal void RaiseOnGetParentWndData(object sender, __InvMPS_GetParentWndDataEvent e)
        {
            if ((this.getParentWndDataHandler != null))
            {
                this.getParentWndDataHandler(sender, e);
            }
        }
        
        internal void RaiseOnSetcPlanMethod(object sender, System.EventArgs e)
        {
            if ((this.setcPlanMethodHandler != null))
            {
                this.setcPlanMethodHandler(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Mutable argument for EdtKeyPress. Its fields are public and writable so a handler can change
    /// the field name or the key code, and the multicaster copies the new values back to the
    /// control.
    /// </summary>
    public class __InvMPS_EdtKeyPressEvent
    {
        public string fldName;
        
        public short keyAscii;
        
        public __InvMPS_EdtKeyPressEvent(string fldName, short keyAscii)
        {
            this.fldName = fldName;
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    /// Carries the seven ref arguments of GetRef. A handler may change any of them, and every field
    /// is copied back to the control after the handlers run.
    /// </summary>
    public class __InvMPS_GetRefEvent
    {
        public string tableName;
        
        public string refFld;
        
        public string sCode;
        
        public string sName;
        
        public bool bReturn;
        
        public object edt;
        
        public string sID;
        
        public __InvMPS_GetRefEvent(string tableName, string refFld, string sCode, string sName, bool bReturn, object edt, string sID)
        {
            this.tableName = tableName;
            this.refFld = refFld;
            this.sCode = sCode;
            this.sName = sName;
            this.bReturn = bReturn;
            this.edt = edt;
            this.sID = sID;
        }
    }
    
    /// <summary>
    /// Pairs a table name with a Recordset. Both are copied back to the control after the handlers
    /// run, so a handler may swap the Recordset.
    /// </summary>
    public class __InvMPS_SetUserDefValEvent
    {
        public string userDefTable;
        
        public ADODB.Recordset rs;
        
        public __InvMPS_SetUserDefValEvent(string userDefTable, ADODB.Recordset rs)
        {
            this.userDefTable = userDefTable;
            this.rs = rs;
        }
    }
    
    /// <summary>
    /// Single-field wrapper for GetParentWndData; sXml is read back after the handlers run.
    /// </summary>
    public class __InvMPS_GetParentWndDataEvent
    {
        public string sXml;
        
        public __InvMPS_GetParentWndDataEvent(string sXml)
        {
            this.sXml = sXml;
        }
    }
    
    /// <summary>
    /// Implements the control's event interface. ClassInterface None stops a class interface from
    /// being generated, so the connection point sees only __InvMPS. Each callback forwards to the
    /// parent's RaiseOn method with the parent, not the multicaster, as sender.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxInvMPSEventMulticaster : U8TabPages.__InvMPS
    {
        private AxInvMPS parent;
        
        public AxInvMPSEventMulticaster(AxInvMPS parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Wraps the ref arguments, raises the event, then writes the event object's fields back;
        /// without the write-back, handler changes would never reach the control. Example: a
        /// handler that sets e.keyAscii to 13 makes the control see 13 in keyAscii when this call
        /// returns.
        /// </summary>
        public virtual void EdtKeyPress(ref string fldName, ref short keyAscii)
        {
            __InvMPS_EdtKeyPressEvent e = new __InvMPS_EdtKeyPressEvent(fldName, keyAscii);
            this.parent.RaiseOnEdtKeyPress(this.parent, e);
            fldName = e.fldName;
            keyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Events without arguments get a fresh EventArgs on each call.
        /// </summary>
        public virtual void ActiveSaveBtn()
        {
            this.parent.RaiseOnActiveSaveBtn(this.parent, new System.EventArgs());
        }
        
        /// <summary>
        /// Copies all seven arguments in, raises the event, and copies them out again. With no
        /// handler subscribed, every value goes back unchanged.
        /// </summary>
        public virtual void GetRef(ref string tableName, ref string refFld, ref string sCode, ref string sName, ref bool bReturn, ref object edt, ref string sID)
        {
            __InvMPS_GetRefEvent e = new __InvMPS_GetRefEvent(tableName, refFld, sCode, sName, bReturn, edt, sID);
            this.parent.RaiseOnGetRef(this.parent, e);
            tableName = e.tableName;
            refFld = e.refFld;
            sCode = e.sCode;
            sName = e.sName;
            bReturn = e.bReturn;
            edt = e.edt;
            sID = e.sID;
        }
        
        /// <summary>
        /// Same copy-in and copy-out for the table name and the Recordset.
        /// </summary>
        public virtual void SetUserDefVal(ref string userDefTable, ref ADODB.Recordset rs)
        {
            __InvMPS_SetUserDefValEvent e = new __InvMPS_SetUserDefValEvent(userDefTable, rs);
            this.parent.RaiseOnSetUserDefVal(this.parent, e);
            userDefTable = e.userDefTable;
            rs = e.rs;
        }
        
        /// <summary>
        /// The control receives whatever sXml holds on the event object after the handlers run.
        /// </summary>
        public virtual void GetParentWndData(ref string sXml)
        {
            __InvMPS_GetParentWndDataEvent e = new __InvMPS_GetParentWndDataEvent(sXml);
            this.parent.RaiseOnGetParentWndData(this.parent, e);
            sXml = e.sXml;
        }
        
        /// <summary>
        /// Forwards the control's argumentless callback to the parent.
        /// </summary>
        public virtual void SetcPlanMethod()
        {
            this.parent.RaiseOnSetcPlanMethod(this.parent, new System.EventArgs());
        }
    }
}
