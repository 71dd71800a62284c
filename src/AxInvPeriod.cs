/*
 * Hosts a second COM control in a Windows Forms AxHost. It exposes the control's text, enabled,
 * locked, password-character and visibility settings, an Init call and a numeric read, and raises
 * the control's single ActiveSaveBtn event as a .NET event. AttachInterfaces obtains the control
 * into ocx, and every member throws InvalidActiveXStateException while ocx is null. CreateSink
 * connects an AxInvPeriodEventMulticaster to the control's event interface so that the control's
 * callback reaches RaiseOnActiveSaveBtn, and DetachSink disconnects it.
 */
namespace AxU8TabPages
{
    
    /// <summary>
    /// ActiveSaveBtn is the designer's default event. The ClsidAttribute and the base-constructor
    /// string must name the same COM class.
    /// </summary>
    [System.ComponentModel.DefaultEvent("ActiveSaveBtn")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{3bcf14a9-6f0f-4755-97f7-2ebc0d262eb4}")]
    public class AxInvPeriod : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces obtains the control, and left null if that fails.
        /// </summary>
        private U8TabPages._InvPeriod ocx;
        
        private AxInvPeriodEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle for the sink; it stays null when CreateSink fails.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        private System.EventHandler activeSaveBtnHandler;
        
        public AxInvPeriod() : 
                base("3bcf14a9-6f0f-4755-97f7-2ebc0d262eb4")
        {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027077)]
        public virtual string CtlText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Text;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Text = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1745027076)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool NoSmallVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoSmallVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NoSmallVisible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NoSmallVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NoSmallVisible = value;
            }
        }
        
        [System.Runtime.InteropServices.DispId(1745027075)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual U8TabPages.AuthType Auth
        {
            set
            {
				// The short exception names resolve because the class derives from AxHost, which
				// declares them as nested types.
				if (ocx == null)
				{
					throw new InvalidActiveXStateException("Auth", ActiveXInvokeKind.PropertySet);
				}
				ocx.Auth = value; 
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027074)]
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
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027073)]
        public virtual string PasswordChar
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PasswordChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PasswordChar;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PasswordChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PasswordChar = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027072)]
        public virtual bool Locked
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Locked", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Locked;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Locked", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Locked = value;
            }
        }
        
        /// <summary>
        /// Explicit accessors over activeSaveBtnHandler. Synchronized serializes concurrent add and
        /// remove calls on this instance.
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
        /// All five arguments are ref, so the control can write val and the four short values back
        /// for the caller.
        /// </summary>
        public virtual void GetNum(ref string val, ref short bigM, ref short bigD, ref short smallM, ref short smallD)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetNum(ref val, ref bigM, ref bigD, ref smallM, ref smallD);
        }
        
        /// <summary>
        /// Returns the control's boolean result unchanged. It must be called only after the control
        /// exists, or the guard throws.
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
        /// Connects the sink to the control's __InvPeriod event interface. Any failure is
        /// swallowed, and the event then never fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxInvPeriodEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(U8TabPages.__InvPeriod));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Swallows the exception raised when cookie is null or the disconnect fails.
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
        /// Casts the control to _InvPeriod; a failed cast leaves ocx null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((U8TabPages._InvPeriod)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Invokes the subscribed handlers with the sender passed in, which the multicaster sets to
        /// the host control.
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
    /// Sink implementing __InvPeriod with no generated class interface. Its only callback forwards
    /// to the parent with a fresh EventArgs.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxInvPeriodEventMulticaster : U8TabPages.__InvPeriod
    {
        private AxInvPeriod parent;
        
        public AxInvPeriodEventMulticaster(AxInvPeriod parent)
        {
            this.parent = parent;
        }
        
        public virtual void ActiveSaveBtn()
        {
            this.parent.RaiseOnActiveSaveBtn(this.parent, new System.EventArgs());
        }
    }
}
