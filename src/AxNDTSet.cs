/*
 * Hosts a third COM control in an AxHost. It forwards the control's enabled state, Init, field
 * filling and clearing, and save-XML retrieval, and surfaces its ActiveSaveBtn event.
 * AttachInterfaces sets ocx, and every member throws InvalidActiveXStateException while it is
 * null. CreateSink connects an AxNDTSetEventMulticaster so that the control's callback reaches
 * RaiseOnActiveSaveBtn, and DetachSink disconnects it.
 */
namespace AxU8TabPages
{
    
    /// <summary>
    /// The ClsidAttribute and the base-constructor string must name the same COM class, and
    /// ActiveSaveBtn is the designer's default event.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("ActiveSaveBtn")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{2f591897-0eb2-4661-b8c6-ffa3d9eccd27}")]
    public class AxNDTSet : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; a failed cast leaves it null.
        /// </summary>
        private U8TabPages._NDTSet ocx;
        
        private AxNDTSetEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        private System.EventHandler activeSaveBtnHandler;
        
        public AxNDTSet() : 
                base("2f591897-0eb2-4661-b8c6-ffa3d9eccd27")
        {
        }
        
        [System.Runtime.InteropServices.DispId(1745027072)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }
        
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
        /// Unlike the other Init methods in this document, this one also passes tableName by
        /// reference, ahead of sXml.
        /// </summary>
        public virtual bool Init(ref object srvDB, ref object oPub, ref string tableName, ref string sXml)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Init(ref srvDB, ref oPub, ref tableName, ref sXml);
        }
        
        /// <summary>
        /// Parameterless overload: reflection supplies true for the ref bool flag. The control's
        /// write-back to the flag lands in _params and is dropped, and only the returned string is
        /// used.
        /// </summary>
        public virtual string GetSaveXml()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSaveXml", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			object[] _params = new object[] { true };
			System.Reflection.MethodInfo mi = typeof(U8TabPages._NDTSet).GetMethod("GetSaveXml");
			return (string) mi.Invoke(ocx, _params);
        }
        
        /// <summary>
        /// Passes the caller's flag by reference, so its updated value is seen after the call.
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
        /// Forwards the Recordset by reference, so the control can replace the caller's variable.
        /// </summary>
        public virtual void FillAllFields(ref ADODB.Recordset rsCard)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FillAllFields", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FillAllFields(ref rsCard);
        }
        
        public virtual void Emptyallfields()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Emptyallfields", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Emptyallfields();
        }
        
        /// <summary>
        /// Connects the sink to __NDTSet. A failure is swallowed, and ActiveSaveBtn then never
        /// fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxNDTSetEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(U8TabPages.__NDTSet));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Catches the exception from a null cookie or a failed disconnect.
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
        /// Casts the control to _NDTSet; on failure ocx stays null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((U8TabPages._NDTSet)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Runs the subscribed handlers, and does nothing when none are attached.
        /// </summary>
        internal void RaiseOnActiveSaveBtn(object sender, System.EventArgs e)
        {
            if ((this.activeSaveBtnHandler != null))
            {
                this.activeSaveBtnHandler(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Sink for __NDTSet. The control's ActiveSaveBtn callback becomes RaiseOnActiveSaveBtn on the
    /// parent, with the parent as sender.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxNDTSetEventMulticaster : U8TabPages.__NDTSet
    {
        private AxNDTSet parent;
        
        public AxNDTSetEventMulticaster(AxNDTSet parent)
        {
            this.parent = parent;
        }
        
        public virtual void ActiveSaveBtn()
        {
            this.parent.RaiseOnActiveSaveBtn(this.parent, new System.EventArgs());
        }
    }
}
