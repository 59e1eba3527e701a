using System;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.OnlineHelp
{
	/// <summary>
	/// Receives the control's COM event calls. Each instance carries exactly one non-null delegate,
	/// so every subscribed handler gets its own sink and its own connection cookie.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _DOnlineHelpEvents_SinkHelper: _DOnlineHelpEvents
	{
		/// <summary>
		/// Cookie returned by Advise; it is the only key Unadvise accepts, so it must be stored
		/// before the sink can be removed.
		/// </summary>
		public int                    m_dwCookie;
		public _DOnlineHelpEvents_KeyStateEventHandler m_KeyStateDelegate;
		public _DOnlineHelpEvents_ParaKeyEnableEventHandler m_ParaKeyEnableDelegate;
		public _DOnlineHelpEvents_ParaKeyValueEventHandler m_ParaKeyValueDelegate;
		public _DOnlineHelpEvents_ParaKeyTextEventHandler m_ParaKeyTextDelegate;
		public _DOnlineHelpEvents_ParaKeysEventHandler m_ParaKeysDelegate;
		public _DOnlineHelpEvents_SoftKeyBtnEventHandler m_SoftKeyBtnDelegate;
		public _DOnlineHelpEvents_SoftKeyBarEventHandler m_SoftKeyBarDelegate;
		public _DOnlineHelpEvents_NewWidthEventHandler m_NewWidthDelegate;
		public _DOnlineHelpEvents_CloseEventHandler m_CloseDelegate;
		public _DOnlineHelpEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
		public _DOnlineHelpEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
		public _DOnlineHelpEvents_InitOKEventHandler m_InitOKDelegate;
		public _DOnlineHelpEvents_HelpEventHandler m_HelpDelegate;


		/// <summary>
		/// Each sink method forwards only when its own delegate is set; every other event arriving
		/// on this sink is silently dropped.
		/// </summary>
		public void KeyState(System.Int32 a)
		{
			if ((m_KeyStateDelegate != null))
			{
				m_KeyStateDelegate(a);
			}
		}

		// Event sink helper.
		public void ParaKeyEnable(System.Int16 a, System.Boolean b)
		{
			if ((m_ParaKeyEnableDelegate != null))
			{
				m_ParaKeyEnableDelegate(a, b);
			}
		}

		// Event sink helper.
		public void ParaKeyValue(System.Int16 a, System.String b)
		{
			if ((m_ParaKeyValueDelegate != null))
			{
				m_ParaKeyValueDelegate(a, b);
			}
		}

		// Event sink helper.
		public void ParaKeyText(System.Int16 a, System.String b)
		{
			if ((m_ParaKeyTextDelegate != null))
			{
				m_ParaKeyTextDelegate(a, b);
			}
		}

		// Event sink helper.
		public void ParaKeys(System.Boolean a)
		{
			if ((m_ParaKeysDelegate != null))
			{
				m_ParaKeysDelegate(a);
			}
		}

		// Event sink helper.
		public void SoftKeyBtn(System.Int16 a, System.String b, System.Int16 c, System.String d)
		{
			if ((m_SoftKeyBtnDelegate != null))
			{
				m_SoftKeyBtnDelegate(a, b, c, d);
			}
		}

		// Event sink helper.
		public void SoftKeyBar(System.String a)
		{
			if ((m_SoftKeyBarDelegate != null))
			{
				m_SoftKeyBarDelegate(a);
			}
		}

		// Event sink helper.
		public void NewWidth(System.Int16 a)
		{
			if ((m_NewWidthDelegate != null))
			{
				m_NewWidthDelegate(a);
			}
		}

		// Event sink helper.
		public void Close()
		{
			if ((m_CloseDelegate != null))
			{
				m_CloseDelegate();
			}
		}

		// Event sink helper.
		public void CheckModulProc(System.Int16 a, System.Boolean b)
		{
			if ((m_CheckModulProcDelegate != null))
			{
				m_CheckModulProcDelegate(a, b);
			}
		}

		// Event sink helper.
		public void EnableModulProc(System.Int16 a, System.Boolean b)
		{
			if ((m_EnableModulProcDelegate != null))
			{
				m_EnableModulProcDelegate(a, b);
			}
		}

		// Event sink helper.
		public void InitOK(System.Boolean a)
		{
			if ((m_InitOKDelegate != null))
			{
				m_InitOKDelegate(a);
			}
		}

		// Event sink helper.
		public void Help(System.String a, System.String b)
		{
			if ((m_HelpDelegate != null))
			{
				m_HelpDelegate(a, b);
			}
		}

		/// <summary>
		/// All delegates start null; the provider assigns exactly one after Advise succeeds.
		/// </summary>
		internal _DOnlineHelpEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_KeyStateDelegate = null;
			m_ParaKeyEnableDelegate = null;
			m_ParaKeyValueDelegate = null;
			m_ParaKeyTextDelegate = null;
			m_ParaKeysDelegate = null;
			m_SoftKeyBtnDelegate = null;
			m_SoftKeyBarDelegate = null;
			m_NewWidthDelegate = null;
			m_CloseDelegate = null;
			m_CheckModulProcDelegate = null;
			m_EnableModulProcDelegate = null;
			m_InitOKDelegate = null;
			m_HelpDelegate = null;
		}

	} // _DOnlineHelpEvents_SinkHelper
} // namespace PrimaryInterOp.OnlineHelp
