/*
 * Tests each control's events end to end. A StandInControl sources one interface,
 * ComEventRuntime.Join builds the library's provider over it, handlers attach through the event
 * interface, and Raise calls the advised sink helpers, which call those handlers.
 * ControlEventTests checks that each event reaches its own handler and that by-ref writes come
 * back to the raiser. It then checks that Dispose unadvises everything after a single lookup.
 * ProviderRuleTests runs four add and remove rules over one event per control, counting the calls
 * to each of two handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PriveVan;
using Stubs;
using Xunit;

/// <summary>
/// Each control's events, raised by the stand-in control and received through the library's own
/// provider and sink helper, joined from the event interface as the runtime joins them.
/// </summary>
public class ControlEventTests
{
	/// <summary>
	/// xUnit creates a new instance of the class for each test, so every test starts with an empty
	/// log.
	/// </summary>
	readonly List<string> log = new List<string>();

	[Fact]
	public void CallBackEventsReachTheirHandlersAndByRefValuesComeBack()
	{
		StandInControl callBack = new StandInControl(typeof(__CallBack));
		__CallBack_Event events = ComEventRuntime.Join<__CallBack_Event>(callBack);
		events.KeyBack += (ref string KeyInfo, ref bool Exec) => { log.Add("KeyBack " + KeyInfo + " " + Exec); KeyInfo = "b"; Exec = true; };
		events.VoiceBack += (ref VoiceInfomation VoiceInfo, ref bool Exec) => { log.Add("VoiceBack " + VoiceInfo + " " + Exec); VoiceInfo = VoiceInfomation.WindowClose; Exec = true; };
		string key = "a";
		bool keyExec = false, voiceExec = false;
		VoiceInfomation voice = VoiceInfomation.MenuSelect;
		// The handler logs the values it was given before it writes, and its by-ref writes travel
		// back through the sink helper into key and keyExec.
		callBack.Raise<__CallBack>(sink => sink.KeyBack(ref key, ref keyExec));
		callBack.Raise<__CallBack>(sink => sink.VoiceBack(ref voice, ref voiceExec));
		Assert.Equal(new[] { "KeyBack a False", "VoiceBack MenuSelect False" }, log);
		// key goes from "a" to "b", voice from MenuSelect to WindowClose, and both Exec flags from
		// false to true.
		Assert.Equal(new object[] { "b", true, VoiceInfomation.WindowClose, true }, new object[] { key, keyExec, voice, voiceExec });
		AssertDisposeUnadvisesAll(events, callBack);
	}

	[Fact]
	public void VoiceListEventsReachTheirOwnHandlersAndKeyValuesComeBack()
	{
		StandInControl list = new StandInControl(typeof(__VoiceList));
		__VoiceList_Event events = ComEventRuntime.Join<__VoiceList_Event>(list);
		events.KeyPress += (ref short KeyAscii) => { log.Add("KeyPress " + KeyAscii); KeyAscii = 2; };
		events.KeyUp += (ref short KeyCode, ref short Shift) => { log.Add("KeyUp " + KeyCode + " " + Shift); KeyCode = 3; Shift = 4; };
		events.KeyDown += (ref short KeyCode, ref short Shift) => log.Add("KeyDown " + KeyCode + " " + Shift);
		events.DblClick += () => log.Add("DblClick");
		events.Click += () => log.Add("Click");
		events.EnterDown += () => log.Add("EnterDown");
		// Every start value differs, so the log shows that each handler received its own event's
		// arguments rather than another event's.
		short ascii = 1, code = 5, shift = 6, downCode = 7, downShift = 8;
		list.Raise<__VoiceList>(sink => sink.KeyPress(ref ascii));
		list.Raise<__VoiceList>(sink => sink.KeyUp(ref code, ref shift));
		list.Raise<__VoiceList>(sink => sink.KeyDown(ref downCode, ref downShift));
		list.Raise<__VoiceList>(sink => sink.DblClick());
		list.Raise<__VoiceList>(sink => sink.Click());
		list.Raise<__VoiceList>(sink => sink.EnterDown());
		Assert.Equal(new[] { "KeyPress 1", "KeyUp 5 6", "KeyDown 7 8", "DblClick", "Click", "EnterDown" }, log);
		// ascii 1 became 2 through KeyPress, and code 5 and shift 6 became 3 and 4 through KeyUp.
		// The KeyDown handler writes nothing, so downCode and downShift are left out.
		Assert.Equal(new short[] { 2, 3, 4 }, new[] { ascii, code, shift });
		AssertDisposeUnadvisesAll(events, list);
	}

	[Fact]
	public void VoiceEditEventsReachTheirOwnHandlersAndKeyValuesComeBack()
	{
		StandInControl edit = new StandInControl(typeof(__VoiceEdit));
		__VoiceEdit_Event events = ComEventRuntime.Join<__VoiceEdit_Event>(edit);
		events.KeyPress += (ref short KeyAscii) => { log.Add("KeyPress " + KeyAscii); KeyAscii = 2; };
		events.KeyUp += (ref short KeyCode, ref short Shift) => { log.Add("KeyUp " + KeyCode + " " + Shift); KeyCode = 3; Shift = 4; };
		events.KeyDown += (ref short KeyCode, ref short Shift) => log.Add("KeyDown " + KeyCode + " " + Shift);
		events.Click += () => log.Add("Click");
		events.Change += () => log.Add("Change");
		short ascii = 1, code = 5, shift = 6, downCode = 7, downShift = 8;
		edit.Raise<__VoiceEdit>(sink => sink.KeyPress(ref ascii));
		edit.Raise<__VoiceEdit>(sink => sink.KeyUp(ref code, ref shift));
		edit.Raise<__VoiceEdit>(sink => sink.KeyDown(ref downCode, ref downShift));
		edit.Raise<__VoiceEdit>(sink => sink.Click());
		edit.Raise<__VoiceEdit>(sink => sink.Change());
		Assert.Equal(new[] { "KeyPress 1", "KeyUp 5 6", "KeyDown 7 8", "Click", "Change" }, log);
		Assert.Equal(new short[] { 2, 3, 4 }, new[] { ascii, code, shift });
		AssertDisposeUnadvisesAll(events, edit);
	}

	[Fact]
	public void VoiceSelectClickAndChangeReachTheirOwnHandlers()
	{
		StandInControl select = new StandInControl(typeof(__VoiceSelect));
		__VoiceSelect_Event events = ComEventRuntime.Join<__VoiceSelect_Event>(select);
		events.Click += () => log.Add("Click");
		events.Change += () => log.Add("Change");
		select.Raise<__VoiceSelect>(sink => sink.Click());
		select.Raise<__VoiceSelect>(sink => sink.Change());
		Assert.Equal(new[] { "Click", "Change" }, log);
		AssertDisposeUnadvisesAll(events, select);
	}

	[Fact]
	public void VoiceCheckClickAndChangeReachTheirOwnHandlers()
	{
		StandInControl check = new StandInControl(typeof(__VoiceCheck));
		__VoiceCheck_Event events = ComEventRuntime.Join<__VoiceCheck_Event>(check);
		events.Click += () => log.Add("Click");
		events.Change += () => log.Add("Change");
		check.Raise<__VoiceCheck>(sink => sink.Click());
		check.Raise<__VoiceCheck>(sink => sink.Change());
		Assert.Equal(new[] { "Click", "Change" }, log);
		AssertDisposeUnadvisesAll(events, check);
	}

	[Fact]
	public void VoiceButtonClickReachesItsHandler()
	{
		StandInControl button = new StandInControl(typeof(__VoiceButton));
		__VoiceButton_Event events = ComEventRuntime.Join<__VoiceButton_Event>(button);
		events.Click += () => log.Add("Click");
		button.Raise<__VoiceButton>(sink => sink.Click());
		Assert.Equal(new[] { "Click" }, log);
		AssertDisposeUnadvisesAll(events, button);
	}

	[Fact]
	public void VoiceEventsJoinToAProviderWhoseDisposeWithNothingAttachedDoesNothing()
	{
		StandInControl voice = new StandInControl(typeof(__Voice));
		__Voice_Event events = ComEventRuntime.Join<__Voice_Event>(voice);
		((IDisposable)events).Dispose();
		// Zero means Dispose never called FindConnectionPoint when no handler had been attached.
		Assert.Equal(0, voice.Lookups);
	}

	/// <summary>
	/// Dispose unadvises every sink still advised, of every event, so that the control raises to
	/// nobody, and the connection point is looked up no more than once.
	/// </summary>
	static void AssertDisposeUnadvisesAll(object events, StandInControl control)
	{
		// Checking for a nonzero count first shows that the zero after Dispose comes from
		// unadvising, not from an empty start.
		Assert.NotEqual(0, control.SinkCount);
		((IDisposable)events).Dispose();
		Assert.Equal(0, control.SinkCount);
		// All the adds in a test shared the connection point from the first lookup, and Dispose
		// looked up nothing more.
		Assert.Equal(1, control.Lookups);
	}
}

/// <summary>
/// The add and remove rules every provider rests on, through one event of each control: two
/// handlers, each counting its calls.
/// </summary>
public class ProviderRuleTests
{
	/// <summary>
	/// One provider joined to a fresh control, with two handlers of the same type. Add, Remove and
	/// Calls are indexed by handler: Calls[i] counts how often handler i ran.
	/// </summary>
	sealed class Joined
	{
		public StandInControl Control;
		public IDisposable Provider;
		public int[] Calls = new int[2];
		public Action<int> Add, Remove;
		public Action Raise;
	}

	/// <summary>
	/// Both handlers are built once and kept in the array, so Remove(i) passes back the very
	/// delegate that Add(i) passed. TSource fixes which interface Raise calls.
	/// </summary>
	static Joined Join<TEvent, TSource, THandler>(Func<int[], int, THandler> handler, Action<TEvent, THandler> add, Action<TEvent, THandler> remove, Action<TSource> raise)
	{
		Joined joined = new Joined { Control = new StandInControl(typeof(TSource)) };
		TEvent events = ComEventRuntime.Join<TEvent>(joined.Control);
		THandler[] handlers = { handler(joined.Calls, 0), handler(joined.Calls, 1) };
		joined.Provider = (IDisposable)events;
		joined.Add = i => add(events, handlers[i]);
		joined.Remove = i => remove(events, handlers[i]);
		joined.Raise = () => joined.Control.Raise(raise);
		return joined;
	}

	/// <summary>
	/// Each entry is a factory, so every theory case gets a new control and provider. KeyBack needs
	/// by-ref locals to raise with.
	/// </summary>
	static readonly Dictionary<string, Func<Joined>> Controls = new Dictionary<string, Func<Joined>>
	{
		["CallBack.KeyBack"] = () => Join<__CallBack_Event, __CallBack, __CallBack_KeyBackEventHandler>(
			(calls, i) => (ref string KeyInfo, ref bool Exec) => calls[i]++, (e, h) => e.KeyBack += h, (e, h) => e.KeyBack -= h,
			sink => { string KeyInfo = ""; bool Exec = false; sink.KeyBack(ref KeyInfo, ref Exec); }),
		["VoiceList.Click"] = () => Join<__VoiceList_Event, __VoiceList, __VoiceList_ClickEventHandler>(
			(calls, i) => () => calls[i]++, (e, h) => e.Click += h, (e, h) => e.Click -= h, sink => sink.Click()),
		["VoiceEdit.Click"] = () => Join<__VoiceEdit_Event, __VoiceEdit, __VoiceEdit_ClickEventHandler>(
			(calls, i) => () => calls[i]++, (e, h) => e.Click += h, (e, h) => e.Click -= h, sink => sink.Click()),
		["VoiceSelect.Change"] = () => Join<__VoiceSelect_Event, __VoiceSelect, __VoiceSelect_ChangeEventHandler>(
			(calls, i) => () => calls[i]++, (e, h) => e.Change += h, (e, h) => e.Change -= h, sink => sink.Change()),
		["VoiceCheck.Change"] = () => Join<__VoiceCheck_Event, __VoiceCheck, __VoiceCheck_ChangeEventHandler>(
			(calls, i) => () => calls[i]++, (e, h) => e.Change += h, (e, h) => e.Change -= h, sink => sink.Change()),
		["VoiceButton.Click"] = () => Join<__VoiceButton_Event, __VoiceButton, __VoiceButton_ClickEventHandler>(
			(calls, i) => () => calls[i]++, (e, h) => e.Click += h, (e, h) => e.Click -= h, sink => sink.Click()),
	};

	/// <summary>
	/// One theory case for each key in Controls.
	/// </summary>
	public static IEnumerable<object[]> ControlNames => Controls.Keys.Select(name => new object[] { name });

	[Theory, MemberData(nameof(ControlNames))]
	public void RemovingAHandlerNeverAddedChangesNothing(string control)
	{
		Joined joined = Controls[control]();
		// Removing a handler that was never added makes no lookup.
		joined.Remove(0);
		Assert.Equal(0, joined.Control.Lookups);
		joined.Add(0);
		// Handler 1 was never added, so removing it leaves handler 0 attached. Calls ends at {1,
		// 0} with one sink still advised.
		joined.Remove(1);
		joined.Raise();
		Assert.Equal(new[] { 1, 0 }, joined.Calls);
		Assert.Equal(1, joined.Control.SinkCount);
	}

	[Theory, MemberData(nameof(ControlNames))]
	public void TheSameHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves(string control)
	{
		Joined joined = Controls[control]();
		joined.Add(0);
		joined.Add(0);
		joined.Raise();
		// Two adds give two calls on one raise. Each remove takes off one copy, so the count goes
		// to 3 and then stays at 3.
		Assert.Equal(new[] { 2, 0 }, joined.Calls);
		joined.Remove(0);
		joined.Raise();
		Assert.Equal(new[] { 3, 0 }, joined.Calls);
		joined.Remove(0);
		joined.Raise();
		Assert.Equal(new[] { 3, 0 }, joined.Calls);
	}

	[Theory, MemberData(nameof(ControlNames))]
	public void RemovingTheLastHandlerReleasesTheConnectionPointAndTheNextAddLooksItUpAgain(string control)
	{
		Joined joined = Controls[control]();
		joined.Add(0);
		joined.Add(1);
		joined.Remove(0);
		joined.Remove(1);
		Assert.Equal(0, joined.Control.SinkCount);
		// Both handlers shared one lookup. Once the last one is removed, no sink stays advised.
		Assert.Equal(1, joined.Control.Lookups);
		joined.Add(1);
		joined.Raise();
		// The add after the last removal looks the connection point up a second time. Only handler
		// 1 runs, so Calls is {0, 1}.
		Assert.Equal(2, joined.Control.Lookups);
		Assert.Equal(new[] { 0, 1 }, joined.Calls);
	}

	[Theory, MemberData(nameof(ControlNames))]
	public void DisposeLeavesNothingAdvisedAndALaterAddLooksTheConnectionPointUpAgain(string control)
	{
		Joined joined = Controls[control]();
		joined.Add(0);
		joined.Add(1);
		joined.Provider.Dispose();
		joined.Raise();
		// After Dispose the raise reaches neither handler.
		Assert.Equal(new[] { 0, 0 }, joined.Calls);
		joined.Add(0);
		joined.Raise();
		Assert.Equal(new[] { 1, 0 }, joined.Calls);
		// The provider still works after Dispose. Add(0) makes a second lookup and the next raise
		// reaches handler 0 once.
		Assert.Equal(2, joined.Control.Lookups);
	}
}
