/*
 * Declares the managed face of a creatable COM control. None of its methods has a C# body; the
 * runtime dispatches each call to the COM object by the DispId on it. Besides these incoming
 * methods, the class takes on thirteen events through _DOnlineHelpEvents_Event. The provider in
 * this document implements that same interface by advising sink helpers on the control's
 * _DOnlineHelpEvents connection point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.OnlineHelp
{
	/// <summary>
	/// Names _DOnlineHelpEvents as the source interface; the name list is ended by two null
	/// characters.
	/// </summary>
	[ComSourceInterfaces("PrimaryInterOp.OnlineHelp._DOnlineHelpEvents\0\0")]
	[Guid("4583DCC8-D604-11D2-8480-00A0D205A720")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class OnlineHelpClass : OnlineHelp, 
		_DOnlineHelp, _DOnlineHelpEvents_Event
	{
		/// <summary>
		/// -552 is the standard OLE dispatch id for showing an about box.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// Strings go across as BSTRs, and the short result is whatever the control returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1001)]
		public virtual extern short ModulProc([In] short nProcID,
			[MarshalAs(UnmanagedType.BStr), In] string strParaList);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1003)]
		public virtual extern void NewLanguage();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1010)]
		public virtual extern void InitOCX();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1011)]
		public virtual extern void ExitOCX();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1005)]
		public virtual extern void NewConDB();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1201)]
		public virtual extern void IncParam(
			[In] short nPara,
			[In] bool bPlus,
			[In] short nStep);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void OnGetHelp([MarshalAs(UnmanagedType.BStr)] string strModule,
			[MarshalAs(UnmanagedType.BStr)] string strDbKey,
			short nWndType);

		/// <summary>
		/// The events are extern too, so adding or removing a handler runs no C# code in this
		/// class.
		/// </summary>
		public virtual extern event _DOnlineHelpEvents_HelpEventHandler Help;

		public virtual extern event _DOnlineHelpEvents_InitOKEventHandler InitOK;

		public virtual extern event _DOnlineHelpEvents_EnableModulProcEventHandler EnableModulProc;

		public virtual extern event _DOnlineHelpEvents_CheckModulProcEventHandler CheckModulProc;

		public virtual extern event _DOnlineHelpEvents_CloseEventHandler Close;

		public virtual extern event _DOnlineHelpEvents_NewWidthEventHandler NewWidth;

		public virtual extern event _DOnlineHelpEvents_SoftKeyBarEventHandler SoftKeyBar;

		public virtual extern event _DOnlineHelpEvents_SoftKeyBtnEventHandler SoftKeyBtn;

		public virtual extern event _DOnlineHelpEvents_ParaKeysEventHandler ParaKeys;

		public virtual extern event _DOnlineHelpEvents_ParaKeyTextEventHandler ParaKeyText;

		public virtual extern event _DOnlineHelpEvents_ParaKeyValueEventHandler ParaKeyValue;

		public virtual extern event _DOnlineHelpEvents_ParaKeyEnableEventHandler ParaKeyEnable;

		public virtual extern event _DOnlineHelpEvents_KeyStateEventHandler KeyState;
	}
}
