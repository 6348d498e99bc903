// Stand-in for one of the voice controls as its COM server, which these machines do not have.
// It sources the event interfaces it is made with, hands out their connection points, keeps the
// sinks advised on them, and raises events to those sinks as the control would.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
	public class StandInControl : IConnectionPointContainer
	{
		const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		// The advised sinks of each source interface, by cookie, in advise order.
		readonly Dictionary<Guid, SortedDictionary<int, object>> sinks = new Dictionary<Guid, SortedDictionary<int, object>>();
		int lastCookie;

		/// <summary>How many times a connection point was looked up.</summary>
		public int Lookups { get; private set; }

		public StandInControl(params Type[] sourceInterfaces)
		{
			foreach (Type sourceInterface in sourceInterfaces)
				sinks.Add(sourceInterface.GUID, new SortedDictionary<int, object>());
		}

		/// <summary>The sinks still advised, on every connection point.</summary>
		public int SinkCount
		{
			get
			{
				int count = 0;
				foreach (SortedDictionary<int, object> advised in sinks.Values)
					count += advised.Count;
				return count;
			}
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			Lookups++;
			SortedDictionary<int, object> advised;
			if (!sinks.TryGetValue(riid, out advised))
				throw new COMException("The control does not source " + riid, CONNECT_E_NOCONNECTION);
			ppCP = new ConnectionPoint(this, advised);
		}

		/// <summary>
		/// Raises an event: calls it on every sink of T advised now, in advise order, so that what
		/// a handler writes to a by-ref argument reaches the caller.
		/// </summary>
		public void Raise<T>(Action<T> call)
		{
			foreach (object sink in new List<object>(sinks[typeof(T).GUID].Values))
				call((T)sink);
		}

		/// <summary>
		/// A COM object as Mono sees it, so that the providers can release it with
		/// Marshal.ReleaseComObject; its managed methods still serve the calls.
		/// </summary>
		[ComImport, Guid("C58E626D-32B9-4C17-A9C8-C131932D1E17")]
		class ComObject
		{
		}

		class ConnectionPoint : ComObject, IConnectionPoint
		{
			static ConnectionPoint()
			{
				ExtensibleClassFactory.RegisterObjectCreationCallback(outer => Marshal.GetIUnknownForObject(new object()));
			}

			readonly StandInControl control;
			readonly SortedDictionary<int, object> advised;

			public ConnectionPoint(StandInControl control, SortedDictionary<int, object> advised)
			{
				this.control = control;
				this.advised = advised;
			}

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				pdwCookie = ++control.lastCookie;
				advised.Add(pdwCookie, pUnkSink);
			}

			public void Unadvise(int dwCookie)
			{
				if (!advised.Remove(dwCookie))
					throw new COMException("No sink is advised with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
			}

			public void EnumConnections(out IEnumConnections ppEnum)
			{
				throw new NotImplementedException();
			}

			public void GetConnectionInterface(out Guid pIID)
			{
				throw new NotImplementedException();
			}

			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
			{
				throw new NotImplementedException();
			}
		}
	}
}
