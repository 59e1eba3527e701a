// A plain stand-in for the OnlineHelp ActiveX control, not the control itself. These machines have
// no COM, so `new OnlineHelp()` can't create the registered control; this class is handed to a
// caller as the COM runtime would hand it the control. Its events go through the library's event
// provider, and it is its own connection point for _DOnlineHelpEvents. Its methods only print
// their calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.OnlineHelp
{
	public class OnlineHelpControl : OnlineHelp, UCOMIConnectionPointContainer, UCOMIConnectionPoint, IDisposable
	{
		private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		private readonly object m_Provider;
		private readonly Dictionary<int, _DOnlineHelpEvents> m_Sinks = new Dictionary<int, _DOnlineHelpEvents>();
		private int m_LastCookie;

		/// <summary>
		/// Creates the event provider as the runtime does: the type that the ComEventInterface
		/// attribute names, with this control as its source object.
		/// </summary>
		public OnlineHelpControl()
		{
			var eventInterface = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
				typeof(_DOnlineHelpEvents_Event), typeof(ComEventInterfaceAttribute));
			m_Provider = Activator.CreateInstance(eventInterface.EventProvider,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
		}

		private _DOnlineHelpEvents_Event Events => (_DOnlineHelpEvents_Event)m_Provider;

		/// <summary>
		/// Plays the control raising an event: calls it on every sink held and returns how many
		/// sinks that was.
		/// </summary>
		public int Raise(Action<_DOnlineHelpEvents> raise)
		{
			var sinks = m_Sinks.Values.ToList();
			foreach (var sink in sinks)
				raise(sink);
			return sinks.Count;
		}

		public void AboutBox() => Console.WriteLine("AboutBox()");

		public short ModulProc(short nProcID, string strParaList)
		{
			Console.WriteLine($"ModulProc({nProcID}, {strParaList})");
			return 0;
		}

		public void NewLanguage() => Console.WriteLine("NewLanguage()");

		public void InitOCX()
		{
			Console.WriteLine("InitOCX()");
			Raise(sink => sink.InitOK(true));
		}

		public void ExitOCX() => Console.WriteLine("ExitOCX()");

		public void NewConDB() => Console.WriteLine("NewConDB()");

		public void IncParam(short nPara, bool bPlus, short nStep) =>
			Console.WriteLine($"IncParam({nPara}, {bPlus}, {nStep})");

		public void OnGetHelp(string strModule, string strDbKey, short nWndType) =>
			Console.WriteLine($"OnGetHelp({strModule}, {strDbKey}, {nWndType})");

		public event _DOnlineHelpEvents_HelpEventHandler Help { add => Events.Help += value; remove => Events.Help -= value; }
		public event _DOnlineHelpEvents_InitOKEventHandler InitOK { add => Events.InitOK += value; remove => Events.InitOK -= value; }
		public event _DOnlineHelpEvents_EnableModulProcEventHandler EnableModulProc { add => Events.EnableModulProc += value; remove => Events.EnableModulProc -= value; }
		public event _DOnlineHelpEvents_CheckModulProcEventHandler CheckModulProc { add => Events.CheckModulProc += value; remove => Events.CheckModulProc -= value; }
		public event _DOnlineHelpEvents_CloseEventHandler Close { add => Events.Close += value; remove => Events.Close -= value; }
		public event _DOnlineHelpEvents_NewWidthEventHandler NewWidth { add => Events.NewWidth += value; remove => Events.NewWidth -= value; }
		public event _DOnlineHelpEvents_SoftKeyBarEventHandler SoftKeyBar { add => Events.SoftKeyBar += value; remove => Events.SoftKeyBar -= value; }
		public event _DOnlineHelpEvents_SoftKeyBtnEventHandler SoftKeyBtn { add => Events.SoftKeyBtn += value; remove => Events.SoftKeyBtn -= value; }
		public event _DOnlineHelpEvents_ParaKeysEventHandler ParaKeys { add => Events.ParaKeys += value; remove => Events.ParaKeys -= value; }
		public event _DOnlineHelpEvents_ParaKeyTextEventHandler ParaKeyText { add => Events.ParaKeyText += value; remove => Events.ParaKeyText -= value; }
		public event _DOnlineHelpEvents_ParaKeyValueEventHandler ParaKeyValue { add => Events.ParaKeyValue += value; remove => Events.ParaKeyValue -= value; }
		public event _DOnlineHelpEvents_ParaKeyEnableEventHandler ParaKeyEnable { add => Events.ParaKeyEnable += value; remove => Events.ParaKeyEnable -= value; }
		public event _DOnlineHelpEvents_KeyStateEventHandler KeyState { add => Events.KeyState += value; remove => Events.KeyState -= value; }

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			if (riid != typeof(_DOnlineHelpEvents).GUID)
				throw new COMException("The control has no connection point for " + riid, CONNECT_E_NOCONNECTION);
			ppCP = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++m_LastCookie;
			m_Sinks.Add(pdwCookie, (_DOnlineHelpEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie) => m_Sinks.Remove(dwCookie);

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) => throw new NotImplementedException();

		public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

		public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) => throw new NotImplementedException();

		public void EnumConnections(out UCOMIEnumConnections ppEnum) => throw new NotImplementedException();

		/// <summary>
		/// Releasing the control disposes its event provider, which unadvises every sink it holds.
		/// </summary>
		public void Dispose() => ((IDisposable)m_Provider).Dispose();
	}
}
