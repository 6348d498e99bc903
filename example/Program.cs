// The library's caller: a stand-in list control raises events built from the command-line
// arguments, and the library's provider and sink helpers hand them to this program's handlers.
using System;
using PriveVan;
using Stubs;

static class Program
{
	static void Main(string[] args)
	{
		StandInControl list = new StandInControl(typeof(__VoiceList));
		__VoiceList_Event events = ComEventRuntime.Join<__VoiceList_Event>(list);

		__VoiceList_KeyPressEventHandler keyPress = delegate (ref short KeyAscii)
		{
			Console.WriteLine("KeyPress: KeyAscii " + KeyAscii + " '" + (char)KeyAscii + "'");
			KeyAscii = (short)char.ToUpperInvariant((char)KeyAscii);
		};
		__VoiceList_EnterDownEventHandler enterDown = () => Console.WriteLine("EnterDown");
		events.KeyPress += keyPress;
		events.EnterDown += enterDown;

		foreach (string arg in args)
		{
			short key = (short)arg[0];
			list.Raise<__VoiceList>(sink => sink.KeyPress(ref key));
			Console.WriteLine("the control got back KeyAscii " + key + " '" + (char)key + "'");
			list.Raise<__VoiceList>(sink => sink.EnterDown());
		}

		events.KeyPress -= keyPress;
		Console.WriteLine("KeyPress removed: the control holds " + list.SinkCount + " sink(s)");
		events.EnterDown -= enterDown;
		Console.WriteLine("EnterDown removed: the control holds " + list.SinkCount + " sink(s)");
		((IDisposable)events).Dispose();
	}
}
