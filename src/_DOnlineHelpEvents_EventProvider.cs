/*
 * Connects handlers to the COM object's _DOnlineHelpEvents events through its connection point.
 * The constructor only stores the object, and the first add runs Init, which finds the connection
 * point and makes the sink list. Each add creates a new _DOnlineHelpEvents_SinkHelper, advises it,
 * stores the handler in that event's field and keeps the sink, so every handler owns its own
 * connection and cookie. Each remove unadvises the first sink holding an equal delegate for its
 * event. When that was the last sink, it clears both fields so the next add starts again from
 * Init. Every add and remove locks the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Threading;

namespace PrimaryInterOp.OnlineHelp
{
	internal sealed partial class _DOnlineHelpEvents_EventProvider : _DOnlineHelpEvents_Event, IDisposable
	{

		/// <summary>
		/// Set only by the constructor; Init asks it for the connection point each time the
		/// provider starts from an empty state.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list holds the sinks of all thirteen events, in the order they were added; it is
		/// null before the first add and after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Every add tests this for null to decide whether Init must run first; it is nulled
		/// together with the list.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from the add methods, under their lock, and only while the connection point
		/// is null.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint tmpConnectionPoint = null;
			// The interface's Guid attribute gives the id under which the COM object offers this
			// event source.
			System.Guid tmpEventGuid = typeof(_DOnlineHelpEvents).GUID;
			// A failing HRESULT comes back as an exception; both fields then stay as they were,
			// and the caller's finally still releases the lock.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGuid, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			// Replacing the list loses no sink: Init runs only while the connection point is null,
			// and in this class that holds only while the list is null too.
			m_aEventSinkHelpers = new ArrayList();
		}




		/// <summary>
		/// Trace: on a fresh provider the first add runs Init, advises sink A and leaves the list
		/// as [A]. Adding the same handler again makes sink B, giving [A, B]. The object then calls
		/// KeyState on both, so the handler runs twice per event.
		/// </summary>
		public void add_KeyState(_DOnlineHelpEvents_KeyStateEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				// Advise comes before the sink is stored, so if it throws, the handler is neither
				// kept nor listed and finally releases the lock.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_KeyStateDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first sink whose delegate equals Handler, so a handler added twice must
		/// be removed twice. A handler that was never added is ignored, as is a call made before any
		/// add or after the last remove, when there is no list.
		/// </summary>
		public void remove_KeyState(_DOnlineHelpEvents_KeyStateEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				// The count is read once; with no list it is 0 and the loop does not run.
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					// Sinks made for other events hold null here and are passed over.
					if (tmpSinkHelper.m_KeyStateDelegate != null)
					{
						if (tmpSinkHelper.m_KeyStateDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							// The cookie handed out by Advise tells the COM object which
							// connection to drop.
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// helperCount is the size before RemoveAt, so 1 means this was the
							// only sink of any event. Both fields are cleared, and the next add
							// calls Init again.
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Leaving the loop is required because helperCount is now stale:
							// another pass could index past the shortened list, or use the list
							// after it was set to null.
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// Same steps as add_KeyState, but the handler goes into m_ParaKeyEnableDelegate, so this
		/// sink forwards only ParaKeyEnable calls.
		/// </summary>
		public void add_ParaKeyEnable(_DOnlineHelpEvents_ParaKeyEnableEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_ParaKeyEnableDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matching uses Delegate.Equals, so a new delegate made from the same method on the same
		/// target removes the one added earlier.
		/// </summary>
		public void remove_ParaKeyEnable(_DOnlineHelpEvents_ParaKeyEnableEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_ParaKeyEnableDelegate != null)
					{
						if (tmpSinkHelper.m_ParaKeyEnableDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// A provider that already holds sinks for other events reuses their connection point, so
		/// after a KeyState add this add skips Init.
		/// </summary>
		public void add_ParaKeyValue(_DOnlineHelpEvents_ParaKeyValueEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_ParaKeyValueDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Trace: with a KeyState sink and a ParaKeyValue sink listed, removing the ParaKeyValue
		/// handler sees helperCount 2 and keeps the connection point. A later KeyState remove sees
		/// 1 and clears both fields.
		/// </summary>
		public void remove_ParaKeyValue(_DOnlineHelpEvents_ParaKeyValueEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_ParaKeyValueDelegate != null)
					{
						if (tmpSinkHelper.m_ParaKeyValueDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// Each call makes a separate sink even for a handler already added; nothing here checks
		/// for a repeat.
		/// </summary>
		public void add_ParaKeyText(_DOnlineHelpEvents_ParaKeyTextEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_ParaKeyTextDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The last-sink test counts sinks of every event, not just ParaKeyText ones, so removing
		/// the only ParaKeyText handler keeps the connection while other handlers remain.
		/// </summary>
		public void remove_ParaKeyText(_DOnlineHelpEvents_ParaKeyTextEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_ParaKeyTextDelegate != null)
					{
						if (tmpSinkHelper.m_ParaKeyTextDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// ParaKeys handlers get one bool per event, passed through the sink unchanged.
		/// </summary>
		public void add_ParaKeys(_DOnlineHelpEvents_ParaKeysEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_ParaKeysDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A null Handler matches nothing, because fields holding null are skipped and a non-null
		/// delegate is never equal to null, so the call changes no state.
		/// </summary>
		public void remove_ParaKeys(_DOnlineHelpEvents_ParaKeysEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_ParaKeysDelegate != null)
					{
						if (tmpSinkHelper.m_ParaKeysDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// A null Handler still gets an advised, listed sink. Its null field makes it forward no
		/// SoftKeyBtn call, and no remove matches it.
		/// </summary>
		public void add_SoftKeyBtn(_DOnlineHelpEvents_SoftKeyBtnEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_SoftKeyBtnDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The search runs from index 0. With the handler at positions 0 and 2, the older sink at 0
		/// is removed and the one at 2 stays.
		/// </summary>
		public void remove_SoftKeyBtn(_DOnlineHelpEvents_SoftKeyBtnEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_SoftKeyBtnDelegate != null)
					{
						if (tmpSinkHelper.m_SoftKeyBtnDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// Each SoftKeyBar subscription is a separate COM connection with its own cookie.
		/// </summary>
		public void add_SoftKeyBar(_DOnlineHelpEvents_SoftKeyBarEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_SoftKeyBarDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Holding the lock makes the count, search, removal and possible clearing of both fields
		/// one step with respect to every other add and remove on this provider.
		/// </summary>
		public void remove_SoftKeyBar(_DOnlineHelpEvents_SoftKeyBarEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_SoftKeyBarDelegate != null)
					{
						if (tmpSinkHelper.m_SoftKeyBarDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// Works like the other adds; the stored handler receives the width as the short the COM
		/// object sends.
		/// </summary>
		public void add_NewWidth(_DOnlineHelpEvents_NewWidthEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_NewWidthDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removing one NewWidth handler leaves any others untouched, since each sits on its own
		/// sink with its own cookie.
		/// </summary>
		public void remove_NewWidth(_DOnlineHelpEvents_NewWidthEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_NewWidthDelegate != null)
					{
						if (tmpSinkHelper.m_NewWidthDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// Close handlers take no arguments; a sink made here forwards only the object's Close
		/// call.
		/// </summary>
		public void add_Close(_DOnlineHelpEvents_CloseEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_CloseDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvise is called only for a sink that matched, so no COM call is made when no Close
		/// handler is found.
		/// </summary>
		public void remove_Close(_DOnlineHelpEvents_CloseEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_CloseDelegate != null)
					{
						if (tmpSinkHelper.m_CloseDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// If Init's lookup throws, no sink exists yet and the list stays as it was, so a later add
		/// simply tries Init again.
		/// </summary>
		public void add_CheckModulProc(_DOnlineHelpEvents_CheckModulProcEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_CheckModulProcDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// helperCount must be taken before RemoveAt. Counting after it would read 0 for the last
		/// sink, and the fields would never be cleared.
		/// </summary>
		public void remove_CheckModulProc(_DOnlineHelpEvents_CheckModulProcEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_CheckModulProcDelegate != null)
					{
						if (tmpSinkHelper.m_CheckModulProcDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// The sink's EnableModulProc method passes the procedure id and flag straight to this
		/// handler.
		/// </summary>
		public void add_EnableModulProc(_DOnlineHelpEvents_EnableModulProcEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_EnableModulProcDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each remove reads only its own event's field, so a handler added for EnableModulProc is
		/// never matched by a remove for another event.
		/// </summary>
		public void remove_EnableModulProc(_DOnlineHelpEvents_EnableModulProcEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_EnableModulProcDelegate != null)
					{
						if (tmpSinkHelper.m_EnableModulProcDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// As in every add, Init runs here only when no connection point is held, whichever event
		/// was subscribed first.
		/// </summary>
		public void add_InitOK(_DOnlineHelpEvents_InitOKEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_InitOKDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Clearing both fields makes the provider look new: the next add of any event calls Init
		/// and gets a fresh list.
		/// </summary>
		public void remove_InitOK(_DOnlineHelpEvents_InitOKEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_InitOKDelegate != null)
					{
						if (tmpSinkHelper.m_InitOKDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// Help handlers receive the module and key strings the COM object sends, passed through
		/// the sink.
		/// </summary>
		public void add_Help(_DOnlineHelpEvents_HelpEventHandler Handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();
				_DOnlineHelpEvents_SinkHelper tmpSinkHelper = new _DOnlineHelpEvents_SinkHelper();
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_HelpDelegate = Handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The loop visits at most the sinks present when the lock was taken; adds from other
		/// threads wait on the same lock.
		/// </summary>
		public void remove_Help(_DOnlineHelpEvents_HelpEventHandler Handler)
		{
			Monitor.Enter(this); //Take Lock
			try
			{
				int helperCount = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
				for (int x = 0; x < helperCount; x++)
				{
					_DOnlineHelpEvents_SinkHelper tmpSinkHelper = (_DOnlineHelpEvents_SinkHelper) m_aEventSinkHelpers[x];
					if (tmpSinkHelper.m_HelpDelegate != null)
					{
						if (tmpSinkHelper.m_HelpDelegate.Equals(Handler))
						{
							m_aEventSinkHelpers.RemoveAt(x);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (helperCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this); //Release Lock
			}
		}

		/// <summary>
		/// Only stores the source object. The cast throws InvalidCastException if the object is not
		/// a connection-point container, and no connection is made until the first add.
		/// </summary>
		public _DOnlineHelpEvents_EventProvider(Object eventSourceObject)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)eventSourceObject;
		}

		/// <summary>
		/// Runs this class's Finalize directly, then stops the garbage collector from calling it
		/// again for this object.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}

	} // _DOnlineHelpEvents_EventProvider
} // namespace PrimaryInterOp.OnlineHelp
