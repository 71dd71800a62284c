/*
 * Wraps a COM ActiveX control in a Windows Forms AxHost so .NET code can call it and handle its
 * one event. AxHost calls AttachInterfaces, which casts the created control to
 * U8TabPages._InvAttachfile and stores it in ocx. Every wrapper method then forwards to ocx and
 * throws InvalidActiveXStateException while ocx is null. CreateSink links the control's event
 * interface to an AxInvAttachfileEventMulticaster, which turns the COM ActiveSaveBtn callback into
 * the .NET ActiveSaveBtn event raised on the host.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxU8TabPages
{
    [AxHost.ClsidAttribute("{58448272-a53a-423d-90c1-f09a60bea0a0}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("ActiveSaveBtn")]
    public class AxInvAttachfile : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds; if the cast there throws, it stays null and
        /// every member below throws.
        /// </summary>
        private U8TabPages._InvAttachfile ocx = null;
		private AxInvAttachfileEventMulticaster eventMulticaster;
		/// <summary>
		/// Set in CreateSink and used by DetachSink to end the event connection.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
        public AxInvAttachfile() :
            base("58448272-a53a-423d-90c1-f09a60bea0a0")
        {
        }
        
        /// <summary>
        /// Hidden keeps the designer from writing this value into generated code. It reads and
        /// writes the control's own Enabled, not the host's Control.Enabled.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027088)]
        public virtual bool CtlEnabled
        {
            get 
            {
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
				return ocx.Enabled;
            }
            set 
            {
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
				ocx.Enabled = value;
            }
        }
        
        public event EventHandler ActiveSaveBtn;

        /// <summary>
        /// All arguments are ref, so the control may replace them and the caller then sees the new
        /// values.
        /// </summary>
        public virtual bool InitAttachfileGrid(ref System.Object oPub, ref System.Object grid, ref string sXml, ref string sFlds)
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("InitAttachfileGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.InitAttachfileGrid(ref oPub, ref grid, ref sXml, ref sFlds);
		}
        
        public virtual bool Init(ref System.Object oClient, ref System.Object srvDB, ref System.Object oPub, ref string scInvCode)
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Init", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.Init(ref oClient, ref srvDB, ref oPub, ref scInvCode);
		}

        public virtual string GetSaveXml()
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetSaveXml", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			
			// The COM method takes a ref bool, so the default argument true is passed by
			// reflection in this array. Any value the control writes back into the array is not
			// read.
			object[] paramsArray = new Object[1];
			paramsArray[0] = true;
			System.Reflection.MethodInfo methInfo = typeof(U8TabPages._InvAttachfile).GetMethod("GetSaveXml");
			return (string)methInfo.Invoke(ocx, paramsArray);
		
		}
        
        public virtual string GetSaveXml(ref bool bFlag)
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetSaveXml", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.GetSaveXml(ref bFlag);
		}
        
        public virtual void FillAllFields(ref ADODB.Recordset rsCard)
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("FillAllFields", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.FillAllFields(ref rsCard);
		}

        public virtual void DeleteAddFile()
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("DeleteAddFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.DeleteAddFile();
		}
        
        public virtual void DeleteFile(ref string cinvcode)
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("DeleteFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.DeleteFile(ref cinvcode);
		}

        public virtual void Emptyallfields()
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Emptyallfields", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.Emptyallfields();
		}
        
        public virtual bool CheckStd(ref System.Object srvDB, ref string cinvcode)
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CheckStd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			return ocx.CheckStd(ref srvDB, ref cinvcode);
		}
        
        public virtual void SetRW(ref short rW)
        {
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetRW", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			ocx.SetRW(ref rW);
		}
        
        /// <summary>
        /// Needs ocx as the event source. If either step throws, there is no event connection and
        /// cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
			try 
			{
				eventMulticaster = new AxInvAttachfileEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(U8TabPages.__InvAttachfile));
			} 
			catch(Exception)
			{
			}
		}
        
        /// <summary>
        /// If CreateSink failed, cookie is null and the exception from Disconnect is caught here.
        /// </summary>
        protected override void DetachSink()
        {
			try 
			{
				cookie.Disconnect();
			} 
			catch(Exception)
			{
			}
		}
        
        protected override void AttachInterfaces()
        {
			try 
			{
				ocx = (U8TabPages._InvAttachfile)GetOcx();
			} 
			catch(Exception)
			{
			}
		}
        
		/// <summary>
		/// Internal so the multicaster can raise the host's event. With no subscriber, nothing
		/// happens.
		/// </summary>
		internal void RaiseOnActiveSaveBtn(object sender, EventArgs e)
		{
			if (ActiveSaveBtn != null)
			{
				ActiveSaveBtn(sender, e);
			}
		}

    }// end of host class
    
	    
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxInvAttachfileEventMulticaster : U8TabPages.__InvAttachfile
	{
		
		private AxInvAttachfile parent;
		
		public AxInvAttachfileEventMulticaster( AxInvAttachfile parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Called by the COM control through the connection point. It passes the host as sender,
		/// not the multicaster.
		/// </summary>
		public virtual void ActiveSaveBtn()
		{
			parent.RaiseOnActiveSaveBtn(parent, new EventArgs());
		}
	}
}// end of namespace
