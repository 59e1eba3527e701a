using System.Collections.Generic;
using PrimaryInterOp.OnlineHelp;
using Xunit;

// The control is the stand-in from stubs/; the library's event provider sits behind its events.
public class EventTests
{
	[Fact]
	public void EachHandlerReceivesOnlyItsOwnEvent()
	{
		using (var control = new OnlineHelpControl())
		{
			OnlineHelp help = control;
			var calls = new List<string>();
			help.Help += (module, key) => calls.Add("Help " + module + " " + key);
			help.InitOK += ok => calls.Add("InitOK " + ok);

			// Raise counts sinks, not handlers that ran: Help reaches both sinks, yet only the
			// Help handler records it.
			Assert.Equal(2, control.Raise(sink => sink.Help("Orders", "F1")));
			help.InitOCX();

			Assert.Equal(new[] { "Help Orders F1", "InitOK True" }, calls);
		}
	}

	[Fact]
	public void RemoveTakesOneSinkAtATimeAndALaterAddStartsOver()
	{
		var control = new OnlineHelpControl();
		var keys = new List<int>();
		_DOnlineHelpEvents_KeyStateEventHandler handler = keys.Add;
		// Removing before any add must be harmless.
		control.KeyState -= handler;
		control.KeyState += handler;
		control.KeyState += handler;

		// The two adds made two sinks; this drops one, and removing an unmatched lambda drops
		// none, leaving 1 for key 13.
		control.KeyState -= handler;
		control.KeyState -= key => { };
		Assert.Equal(1, control.Raise(sink => sink.KeyState(13)));

		control.KeyState -= handler;
		Assert.Equal(0, control.Raise(sink => sink.KeyState(14)));
		control.KeyState -= handler;

		control.KeyState += handler;
		Assert.Equal(1, control.Raise(sink => sink.KeyState(15)));
		Assert.Equal(new[] { 13, 15 }, keys);
	}

	[Fact]
	public void DisposeUnadvisesEverySinkAndALaterAddStartsOver()
	{
		var control = new OnlineHelpControl();
		var calls = new List<string>();
		control.Close += () => calls.Add("Close");
		control.NewWidth += width => calls.Add("NewWidth " + width);

		// Both sinks go at once, and the second Dispose below finds nothing to release.
		control.Dispose();
		Assert.Equal(0, control.Raise(sink => { sink.Close(); sink.NewWidth(80); }));
		control.Dispose();

		control.Close += () => calls.Add("Close again");
		Assert.Equal(1, control.Raise(sink => sink.Close()));
		Assert.Equal(new[] { "Close again" }, calls);
	}
}
