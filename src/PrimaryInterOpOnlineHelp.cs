namespace PrimaryInterOp.OnlineHelp
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface for OnlineHelp Control
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface", Justification="Generated from IDL file")]
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4583DCC6-D604-11D2-8480-00A0D205A720")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DOnlineHelp
    {

        /// <summary>
        /// Dispatch method for AboutBox
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// Dispatch method for ModulProc
        /// </summary>
        [DispId(1001)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ModulProc(
            [In] short nProcID,
            [In, MarshalAs(UnmanagedType.BStr)] string strParaList);

        /// <summary>
        /// Dispatch method for NewLanguage
        /// </summary>
        [DispId(1003)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewLanguage();

        /// <summary>
        /// Dispatch method for InitOCX
        /// </summary>
        [DispId(1010)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitOCX();

        /// <summary>
        /// Dispatch method for ExitOCX
        /// </summary>
        [DispId(1011)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExitOCX();

        /// <summary>
        /// Dispatch method for NewConDB
        /// </summary>
        [DispId(1005)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewConDB();

        /// <summary>
        /// Dispatch method for IncParam
        /// </summary>
        [DispId(1201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IncParam(
            [In] short nPara,
            [In] bool bPlus,
            [In] short nStep);

        /// <summary>
        /// Dispatch method for OnGetHelp
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGetHelp(
            [MarshalAs(UnmanagedType.BStr)] string strModule,
            [MarshalAs(UnmanagedType.BStr)] string strDbKey,
            short nWndType);
    }

    /// <summary>
    /// Coclass interface for OnlineHelp Control; new OnlineHelp() creates an OnlineHelpClass
    /// </summary>
    [ComImport(), Guid("4583DCC6-D604-11D2-8480-00A0D205A720")]
    [CoClass(typeof(OnlineHelpClass))]
    public interface OnlineHelp : _DOnlineHelp, _DOnlineHelpEvents_Event
    {
    }

    /// <summary>
    /// Event interface for OnlineHelp Control
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface", Justification="Generated from IDL file")]
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("4583DCC7-D604-11D2-8480-00A0D205A720")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DOnlineHelpEvents
    {

        /// <summary>
        /// Dispatch method for Help
        /// </summary>
        [DispId(1004)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Help(
            [MarshalAs(UnmanagedType.BStr)] string strModule,
            [MarshalAs(UnmanagedType.BStr)] string strKey);

        /// <summary>
        /// Dispatch method for InitOK
        /// </summary>
        [DispId(1020)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitOK(bool bOK);

        /// <summary>
        /// Dispatch method for EnableModulProc
        /// </summary>
        [DispId(1030)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableModulProc(
            short nProcID,
            bool bEnable);

        /// <summary>
        /// Dispatch method for CheckModulProc
        /// </summary>
        [DispId(1031)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CheckModulProc(
            short nProcID,
            bool bCheck);

        /// <summary>
        /// Dispatch method for Close
        /// </summary>
        [DispId(1200)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close();

        /// <summary>
        /// Dispatch method for NewWidth
        /// </summary>
        [DispId(1201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewWidth(short nNewWidth);

        /// <summary>
        /// Dispatch method for SoftKeyBar
        /// </summary>
        [DispId(1210)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SoftKeyBar([MarshalAs(UnmanagedType.BStr)] string strSFKB);

        /// <summary>
        /// Dispatch method for SoftKeyBtn
        /// </summary>
        [DispId(1211)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SoftKeyBtn(
            short nBtn,
            [MarshalAs(UnmanagedType.BStr)] string strBtn,
            short nProcID,
            [MarshalAs(UnmanagedType.BStr)] string strParaList);

        /// <summary>
        /// Dispatch method for ParaKeys
        /// </summary>
        [DispId(1220)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeys(bool bShow);

        /// <summary>
        /// Dispatch method for ParaKeyText
        /// </summary>
        [DispId(1221)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyText(
            short nIndex,
            [MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// Dispatch method for ParaKeyValue
        /// </summary>
        [DispId(1222)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyValue(
            short nIndex,
            [MarshalAs(UnmanagedType.BStr)] string strValue);

        /// <summary>
        /// Dispatch method for ParaKeyEnable
        /// </summary>
        [DispId(1223)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyEnable(
            short nIndex,
            bool bEnable);

        /// <summary>
        /// Dispatch method for KeyState
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyState(int KeyCode);
    }

    /// <summary>
    /// .NET events for the _DOnlineHelpEvents source interface
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DOnlineHelpEvents), typeof(_DOnlineHelpEvents_EventProvider))]
    public interface _DOnlineHelpEvents_Event
    {

        /// <summary>
        /// Event for Help
        /// </summary>
        event _DOnlineHelpEvents_HelpEventHandler Help;

        /// <summary>
        /// Event for InitOK
        /// </summary>
        event _DOnlineHelpEvents_InitOKEventHandler InitOK;

        /// <summary>
        /// Event for EnableModulProc
        /// </summary>
        event _DOnlineHelpEvents_EnableModulProcEventHandler EnableModulProc;

        /// <summary>
        /// Event for CheckModulProc
        /// </summary>
        event _DOnlineHelpEvents_CheckModulProcEventHandler CheckModulProc;

        /// <summary>
        /// Event for Close
        /// </summary>
        event _DOnlineHelpEvents_CloseEventHandler Close;

        /// <summary>
        /// Event for NewWidth
        /// </summary>
        event _DOnlineHelpEvents_NewWidthEventHandler NewWidth;

        /// <summary>
        /// Event for SoftKeyBar
        /// </summary>
        event _DOnlineHelpEvents_SoftKeyBarEventHandler SoftKeyBar;

        /// <summary>
        /// Event for SoftKeyBtn
        /// </summary>
        event _DOnlineHelpEvents_SoftKeyBtnEventHandler SoftKeyBtn;

        /// <summary>
        /// Event for ParaKeys
        /// </summary>
        event _DOnlineHelpEvents_ParaKeysEventHandler ParaKeys;

        /// <summary>
        /// Event for ParaKeyText
        /// </summary>
        event _DOnlineHelpEvents_ParaKeyTextEventHandler ParaKeyText;

        /// <summary>
        /// Event for ParaKeyValue
        /// </summary>
        event _DOnlineHelpEvents_ParaKeyValueEventHandler ParaKeyValue;

        /// <summary>
        /// Event for ParaKeyEnable
        /// </summary>
        event _DOnlineHelpEvents_ParaKeyEnableEventHandler ParaKeyEnable;

        /// <summary>
        /// Event for KeyState
        /// </summary>
        event _DOnlineHelpEvents_KeyStateEventHandler KeyState;
    }

    /// <summary>
    /// Event delegate for Help
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);

    /// <summary>
    /// Event delegate for InitOK
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_InitOKEventHandler(bool bOK);

    /// <summary>
    /// Event delegate for EnableModulProc
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);

    /// <summary>
    /// Event delegate for CheckModulProc
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);

    /// <summary>
    /// Event delegate for Close
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_CloseEventHandler();

    /// <summary>
    /// Event delegate for NewWidth
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_NewWidthEventHandler(short nNewWidth);

    /// <summary>
    /// Event delegate for SoftKeyBar
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_SoftKeyBarEventHandler([MarshalAs(UnmanagedType.BStr)] string strSFKB);

    /// <summary>
    /// Event delegate for SoftKeyBtn
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_SoftKeyBtnEventHandler(
        short nBtn,
        [MarshalAs(UnmanagedType.BStr)] string strBtn,
        short nProcID,
        [MarshalAs(UnmanagedType.BStr)] string strParaList);

    /// <summary>
    /// Event delegate for ParaKeys
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_ParaKeysEventHandler(bool bShow);

    /// <summary>
    /// Event delegate for ParaKeyText
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_ParaKeyTextEventHandler(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strText);

    /// <summary>
    /// Event delegate for ParaKeyValue
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_ParaKeyValueEventHandler(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strValue);

    /// <summary>
    /// Event delegate for ParaKeyEnable
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_ParaKeyEnableEventHandler(short nIndex, bool bEnable);

    /// <summary>
    /// Event delegate for KeyState
    /// </summary>
    [ComVisible(false)]
    public delegate void _DOnlineHelpEvents_KeyStateEventHandler(int KeyCode);
}
