using System;
using PrimaryInterOp.OnlineHelp;

// Hosts the OnlineHelp control as a program does, with the stand-in from stubs/ in its place.
class Program
{
	static void Main()
	{
		// On Windows, `new OnlineHelp()` creates the registered control; here the stand-in plays it.
		var control = new OnlineHelpControl();
		OnlineHelp help = control;

		_DOnlineHelpEvents_HelpEventHandler onHelp = (module, key) => Console.WriteLine($"Help: {module}, {key}");
		help.InitOK += ok => Console.WriteLine($"InitOK: {ok}");
		help.Help += onHelp;
		help.KeyState += keyCode => Console.WriteLine($"KeyState: {keyCode}");

		help.InitOCX();
		help.OnGetHelp("Orders", "F1", CONST_WNDTYPE.WNDTYPE_TRIPANE);
		Console.WriteLine($"ModulProc returned {help.ModulProc(1, "Orders")}");

		control.Raise(sink => sink.Help("Orders", "Customer"));
		control.Raise(sink => sink.KeyState(112));

		help.Help -= onHelp;
		control.Raise(sink => sink.Help("Orders", "Invoice"));

		help.ExitOCX();
		control.Dispose();
	}
}
