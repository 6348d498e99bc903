// Stand-in for what the .NET Framework runtime does at a caller's first += on a COM object's event
// interface; Mono never does it (its mscorlib does not read ComEventInterfaceAttribute.EventProvider).
using System;
using System.Runtime.InteropServices;

namespace Stubs
{
	public static class ComEventRuntime
	{
		/// <summary>
		/// Reads T's [ComEventInterface], creates its event provider with the control, and hands it
		/// back as T.
		/// </summary>
		public static T Join<T>(object control)
		{
			ComEventInterfaceAttribute join = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
			return (T)Activator.CreateInstance(join.EventProvider, control);
		}
	}
}
