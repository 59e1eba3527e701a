/*
 * Joins the provider's explicit _DOnlineHelpEvents_Event implementation to its add_ and remove_
 * methods, and tears the connection down in Finalize. Subscribers reach the provider only through
 * that interface, so a += on it lands in add_X and a -= in remove_X. Finalize works under the lock
 * on this instance and clears the connection point and sink list it reads.
 */
using System;
using System.Threading;

namespace PrimaryInterOp.OnlineHelp
{
	internal sealed partial class _DOnlineHelpEvents_EventProvider
	{
		// The _DOnlineHelpEvents_Event events, each joined to its add_ and remove_ method.

		event _DOnlineHelpEvents_HelpEventHandler _DOnlineHelpEvents_Event.Help
		{
			add { add_Help(value); }
			remove { remove_Help(value); }
		}

		event _DOnlineHelpEvents_InitOKEventHandler _DOnlineHelpEvents_Event.InitOK
		{
			add { add_InitOK(value); }
			remove { remove_InitOK(value); }
		}

		event _DOnlineHelpEvents_EnableModulProcEventHandler _DOnlineHelpEvents_Event.EnableModulProc
		{
			add { add_EnableModulProc(value); }
			remove { remove_EnableModulProc(value); }
		}

		event _DOnlineHelpEvents_CheckModulProcEventHandler _DOnlineHelpEvents_Event.CheckModulProc
		{
			add { add_CheckModulProc(value); }
			remove { remove_CheckModulProc(value); }
		}

		event _DOnlineHelpEvents_CloseEventHandler _DOnlineHelpEvents_Event.Close
		{
			add { add_Close(value); }
			remove { remove_Close(value); }
		}

		event _DOnlineHelpEvents_NewWidthEventHandler _DOnlineHelpEvents_Event.NewWidth
		{
			add { add_NewWidth(value); }
			remove { remove_NewWidth(value); }
		}

		event _DOnlineHelpEvents_SoftKeyBarEventHandler _DOnlineHelpEvents_Event.SoftKeyBar
		{
			add { add_SoftKeyBar(value); }
			remove { remove_SoftKeyBar(value); }
		}

		event _DOnlineHelpEvents_SoftKeyBtnEventHandler _DOnlineHelpEvents_Event.SoftKeyBtn
		{
			add { add_SoftKeyBtn(value); }
			remove { remove_SoftKeyBtn(value); }
		}

		event _DOnlineHelpEvents_ParaKeysEventHandler _DOnlineHelpEvents_Event.ParaKeys
		{
			add { add_ParaKeys(value); }
			remove { remove_ParaKeys(value); }
		}

		event _DOnlineHelpEvents_ParaKeyTextEventHandler _DOnlineHelpEvents_Event.ParaKeyText
		{
			add { add_ParaKeyText(value); }
			remove { remove_ParaKeyText(value); }
		}

		event _DOnlineHelpEvents_ParaKeyValueEventHandler _DOnlineHelpEvents_Event.ParaKeyValue
		{
			add { add_ParaKeyValue(value); }
			remove { remove_ParaKeyValue(value); }
		}

		event _DOnlineHelpEvents_ParaKeyEnableEventHandler _DOnlineHelpEvents_Event.ParaKeyEnable
		{
			add { add_ParaKeyEnable(value); }
			remove { remove_ParaKeyEnable(value); }
		}

		event _DOnlineHelpEvents_KeyStateEventHandler _DOnlineHelpEvents_Event.KeyState
		{
			add { add_KeyState(value); }
			remove { remove_KeyState(value); }
		}

		/// <summary>
		/// Unadvises every sink still held, then drops the connection point and the list so that a
		/// later add starts again with Init. Does nothing when nothing is held; no exception leaves it.
		/// </summary>
		public void Finalize()
		{
			// Entering before the try means a failed Enter never reaches the Exit in finally; the
			// lock is held across both the loop and the clearing of the fields.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					try
					{
						// The single catch wraps the whole loop, so unadvising stops at the first
						// cookie that throws and the exception is swallowed; the fields below are
						// cleared either way.
						foreach (_DOnlineHelpEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
					}
					catch (Exception)
					{
					}
					// With the connection point null, a second call skips all work.
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

	} // _DOnlineHelpEvents_EventProvider
} // namespace PrimaryInterOp.OnlineHelp
