/*
 * Implements the _DOnlineHelpEvents source interface so the COM object can call into managed code,
 * and forwards each event to a delegate field. The provider makes one sink per subscribed handler,
 * sets the field for that handler's event and stores the Advise cookie. The other twelve fields
 * stay null, so the sink passes on only that one event and returns without effect for the rest.
 */
using System;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.OnlineHelp
{
	/// <summary>
	/// Without a class interface, COM sees the sink only through _DOnlineHelpEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _DOnlineHelpEvents_SinkHelper: _DOnlineHelpEvents
	{
		/// <summary>
		/// Filled by the provider's Advise call and passed back to Unadvise; it is 0 until then.
		/// </summary>
		public int                    m_dwCookie;
		/// <summary>
		/// Each provider add sets exactly one of these fields, and the provider's remove methods
		/// read them to find the sink.
		/// </summary>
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
		/// Every handler method follows this pattern. A null field means the event is dropped;
		/// otherwise the delegate runs within the COM call, and any exception it throws is not
		/// caught here.
		/// </summary>
		public void KeyState(System.Int32 KeyCode)
		{
			if (m_KeyStateDelegate != null)
			{
				m_KeyStateDelegate(KeyCode);
			}
		}

		// Event sink helper.
		public void ParaKeyEnable(System.Int16 nIndex, System.Boolean bEnable)
		{
			if (m_ParaKeyEnableDelegate != null)
			{
				m_ParaKeyEnableDelegate(nIndex, bEnable);
			}
		}

		// Event sink helper.
		public void ParaKeyValue(System.Int16 nIndex, System.String strValue)
		{
			if (m_ParaKeyValueDelegate != null)
			{
				m_ParaKeyValueDelegate(nIndex, strValue);
			}
		}

		// Event sink helper.
		public void ParaKeyText(System.Int16 nIndex, System.String strText)
		{
			if (m_ParaKeyTextDelegate != null)
			{
				m_ParaKeyTextDelegate(nIndex, strText);
			}
		}

		// Event sink helper.
		public void ParaKeys(System.Boolean bShow)
		{
			if (m_ParaKeysDelegate != null)
			{
				m_ParaKeysDelegate(bShow);
			}
		}

		// Event sink helper.
		public void SoftKeyBtn(System.Int16 nBtn, System.String strBtn, System.Int16 nProcID, System.String strParaList)
		{
			// All four arguments go to the delegate in the order received.
			if (m_SoftKeyBtnDelegate != null)
			{
				m_SoftKeyBtnDelegate(nBtn, strBtn, nProcID, strParaList);
			}
		}

		// Event sink helper.
		public void SoftKeyBar(System.String strSFKB)
		{
			if (m_SoftKeyBarDelegate != null)
			{
				m_SoftKeyBarDelegate(strSFKB);
			}
		}

		// Event sink helper.
		public void NewWidth(System.Int16 nNewWidth)
		{
			if (m_NewWidthDelegate != null)
			{
				m_NewWidthDelegate(nNewWidth);
			}
		}

		// Event sink helper.
		public void Close()
		{
			// Close carries no data, so the delegate is invoked with no arguments.
			if (m_CloseDelegate != null)
			{
				m_CloseDelegate();
			}
		}

		// Event sink helper.
		public void CheckModulProc(System.Int16 nProcID, System.Boolean bCheck)
		{
			if (m_CheckModulProcDelegate != null)
			{
				m_CheckModulProcDelegate(nProcID, bCheck);
			}
		}

		// Event sink helper.
		public void EnableModulProc(System.Int16 nProcID, System.Boolean bEnable)
		{
			if (m_EnableModulProcDelegate != null)
			{
				m_EnableModulProcDelegate(nProcID, bEnable);
			}
		}

		// Event sink helper.
		public void InitOK(System.Boolean bOK)
		{
			if (m_InitOKDelegate != null)
			{
				m_InitOKDelegate(bOK);
			}
		}

		// Event sink helper.
		public void Help(System.String strModule, System.String strKey)
		{
			if (m_HelpDelegate != null)
			{
				m_HelpDelegate(strModule, strKey);
			}
		}

		/// <summary>
		/// The explicit nulls and zero equal the field defaults; a new sink forwards nothing until
		/// the provider sets one field.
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
