/*
 * Connects .NET delegates to COM connection-point events for four source interfaces, with one
 * provider class per interface. Each provider is built from a COM object cast to
 * IConnectionPointContainer and looks up its connection point lazily, on the first handler added.
 * Every added handler gets its own sink helper, registered with Advise and kept in a shared list
 * with its cookie. Removing a handler finds its sink helper by delegate equality, unadvises it,
 * and releases the connection point once the last one is gone, so the next add starts over from
 * Init. All add and remove calls lock on the provider instance, which keeps the list and the
 * connection point consistent across threads.
 */
using System.Runtime.InteropServices;

using System; // Guid
using System.Collections;

namespace PriveVan
{
  internal sealed partial class __VoiceEdit_EventProvider : __VoiceEdit_Event, IDisposable
  {
    /// <summary>
    /// Set once by the constructor and kept for the provider's lifetime; Init uses it again each
    /// time the connection point must be found.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one sink helper per added handler, in the order they were added; it is null before the
    /// first add and again after the last remove.
    /// </summary>
    private ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null before the first add and after the last remove; add and remove both use this null state
    /// to decide whether Init must run.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Finds the connection point whose interface id is the GUID of the __VoiceEdit type, then
    /// starts an empty list for sink helpers.
    /// </summary>
    private void Init()
    {
      // FindConnectionPoint takes the id by reference, so it is copied into a local first.
      Guid sourceInterfaceId = typeof(__VoiceEdit).GUID;
      m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// Each call adds a separate subscription, even for a handler that is already present; adding
    /// the same handler twice gives two sink helpers and two cookies.
    /// </summary>
    public void add_KeyPress(__VoiceEdit_KeyPressEventHandler handler)
    {
      lock(this)
      {
        // The first add, or the first add after every handler was removed, sets up the connection
        // point and the list.
        if (m_ConnectionPoint == null)
          Init();
        __VoiceEdit_SinkHelper sinkHelper = new __VoiceEdit_SinkHelper();
        // Advise returns the cookie that remove_KeyPress later passes to Unadvise to end exactly
        // this subscription.
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_KeyPressDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Only the first sink helper whose KeyPress delegate equals the handler is removed, so a
    /// handler added twice needs two removes.
    /// </summary>
    public void remove_KeyPress(__VoiceEdit_KeyPressEventHandler handler)
    {
      lock(this)
      {
        // The list is null when nothing was ever added or all handlers were already removed, and
        // the call then does nothing.
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        // The count is read once before the loop; this is sound because the loop stops at the
        // first removal.
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceEdit_SinkHelper sinkHelper = (__VoiceEdit_SinkHelper) m_aEventSinkHelpers[index];
          // Sink helpers created for other events have a null KeyPress delegate and are skipped;
          // delegate equality compares the target and the method.
          if ((null != sinkHelper.m_KeyPressDelegate) && (sinkHelper.m_KeyPressDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            // The count is the size before RemoveAt, so a value of 1 means the list is now empty;
            // for example, with 3 helpers and a match at index 1, the count stays above 1 and the
            // connection point is kept.
            if (1 >= count)
            {
              // With no subscriptions left, the COM connection point is released and both fields
              // are cleared, so a later add runs Init again.
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Follows the same steps as add_KeyPress but stores the handler in the KeyUp slot of a new
    /// sink helper.
    /// </summary>
    public void add_KeyUp(__VoiceEdit_KeyUpEventHandler handler)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          Init();
        __VoiceEdit_SinkHelper sinkHelper = new __VoiceEdit_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_KeyUpDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Matches only helpers whose KeyUp delegate is set, so a KeyPress helper holding the same
    /// handler is never removed here.
    /// </summary>
    public void remove_KeyUp(__VoiceEdit_KeyUpEventHandler handler)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceEdit_SinkHelper sinkHelper = (__VoiceEdit_SinkHelper) m_aEventSinkHelpers[index];
          if ((null != sinkHelper.m_KeyUpDelegate) && (sinkHelper.m_KeyUpDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            // If the list held one helper before the removal, the last subscription of any event
            // kind is gone and the connection point is released.
            if (1 >= count)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Each KeyDown handler gets its own Advise call on the shared connection point.
    /// </summary>
    public void add_KeyDown(__VoiceEdit_KeyDownEventHandler handler)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          Init();
        __VoiceEdit_SinkHelper sinkHelper = new __VoiceEdit_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_KeyDownDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Same search-and-unadvise loop as the other remove methods, keyed on the KeyDown delegate.
    /// </summary>
    public void remove_KeyDown(__VoiceEdit_KeyDownEventHandler handler)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceEdit_SinkHelper sinkHelper = (__VoiceEdit_SinkHelper) m_aEventSinkHelpers[index];
          if ((null != sinkHelper.m_KeyDownDelegate) && (sinkHelper.m_KeyDownDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            if (1 >= count)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Click subscriptions share the list and connection point with the key and Change
    /// subscriptions of this provider.
    /// </summary>
    public void add_Click(__VoiceEdit_ClickEventHandler handler)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          Init();
        __VoiceEdit_SinkHelper sinkHelper = new __VoiceEdit_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_ClickDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Removing a Click handler can release the connection point only when no subscription of any
    /// kind remains in the list.
    /// </summary>
    public void remove_Click(__VoiceEdit_ClickEventHandler handler)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceEdit_SinkHelper sinkHelper = (__VoiceEdit_SinkHelper) m_aEventSinkHelpers[index];
          if ((null != sinkHelper.m_ClickDelegate) && (sinkHelper.m_ClickDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            if (1 >= count)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Stores the handler in the Change slot after Advise has supplied the cookie.
    /// </summary>
    public void add_Change(__VoiceEdit_ChangeEventHandler handler)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          Init();
        __VoiceEdit_SinkHelper sinkHelper = new __VoiceEdit_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_ChangeDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Same removal steps as the other events, keyed on the Change delegate.
    /// </summary>
    public void remove_Change(__VoiceEdit_ChangeEventHandler handler)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceEdit_SinkHelper sinkHelper = (__VoiceEdit_SinkHelper) m_aEventSinkHelpers[index];
          if ((null != sinkHelper.m_ChangeDelegate) && (sinkHelper.m_ChangeDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            if (1 >= count)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Throws InvalidCastException if the object is not an IConnectionPointContainer; the
    /// connection point is not looked up until the first add.
    /// </summary>
    public __VoiceEdit_EventProvider(Object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
    }
    /// <summary>
    /// Calls Finalize directly and then stops the garbage collector from running the finalizer a
    /// second time.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
  }

  internal sealed partial class __VoiceSelect_EventProvider : __VoiceSelect_Event, IDisposable
  {
    /// <summary>
    /// The container is kept so that the connection point can be looked up again after it has been
    /// released.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Uses the GUID of the __VoiceSelect type as the connection-point id.
    /// </summary>
    private void Init()
    {
      Guid sourceInterfaceId = typeof(__VoiceSelect).GUID;
      m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// Click and Change handlers on this provider share one list, so the connection point stays
    /// open while either kind of handler remains.
    /// </summary>
    public void add_Click(__VoiceSelect_ClickEventHandler handler)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          Init();
        __VoiceSelect_SinkHelper sinkHelper = new __VoiceSelect_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_ClickDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Example: with helpers [Click A, Change B], removing A unadvises A's cookie and keeps the
    /// connection point, because the count was 2.
    /// </summary>
    public void remove_Click(__VoiceSelect_ClickEventHandler handler)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceSelect_SinkHelper sinkHelper = (__VoiceSelect_SinkHelper) m_aEventSinkHelpers[index];
          if ((null != sinkHelper.m_ClickDelegate) && (sinkHelper.m_ClickDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            if (1 >= count)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Each call makes a new sink helper, fills in its cookie through Advise, and then sets its
    /// Change delegate.
    /// </summary>
    public void add_Change(__VoiceSelect_ChangeEventHandler handler)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          Init();
        __VoiceSelect_SinkHelper sinkHelper = new __VoiceSelect_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_ChangeDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Returns quietly when no handler matches or when the list is already null.
    /// </summary>
    public void remove_Change(__VoiceSelect_ChangeEventHandler handler)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceSelect_SinkHelper sinkHelper = (__VoiceSelect_SinkHelper) m_aEventSinkHelpers[index];
          if ((null != sinkHelper.m_ChangeDelegate) && (sinkHelper.m_ChangeDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            if (1 >= count)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Takes the COM object that sources the events; the cast fails at once if it does not support
    /// connection points.
    /// </summary>
    public __VoiceSelect_EventProvider(Object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
    }
    /// <summary>
    /// After Finalize runs here, GC.SuppressFinalize keeps the runtime from running it again.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
  }

  internal sealed partial class __VoiceCheck_EventProvider : __VoiceCheck_Event, IDisposable
  {
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Looks up the connection point for the __VoiceCheck interface by its GUID and resets the sink
    /// helper list.
    /// </summary>
    private void Init()
    {
      Guid sourceInterfaceId = typeof(__VoiceCheck).GUID;
      m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// Lazily sets up the connection on the first subscription, then advises a new sink helper for
    /// this Click handler.
    /// </summary>
    public void add_Click(__VoiceCheck_ClickEventHandler handler)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          Init();
        __VoiceCheck_SinkHelper sinkHelper = new __VoiceCheck_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_ClickDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Unadvises the first helper whose Click delegate equals the handler, and releases the
    /// connection point if that helper was the last in the list.
    /// </summary>
    public void remove_Click(__VoiceCheck_ClickEventHandler handler)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceCheck_SinkHelper sinkHelper = (__VoiceCheck_SinkHelper) m_aEventSinkHelpers[index];
          if ((null != sinkHelper.m_ClickDelegate) && (sinkHelper.m_ClickDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            if (1 >= count)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Registers a Change handler through its own sink helper and cookie.
    /// </summary>
    public void add_Change(__VoiceCheck_ChangeEventHandler handler)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          Init();
        __VoiceCheck_SinkHelper sinkHelper = new __VoiceCheck_SinkHelper();
        m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
        sinkHelper.m_ChangeDelegate = handler;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    /// <summary>
    /// Only one matching helper is removed per call, and the loop stops right after it.
    /// </summary>
    public void remove_Change(__VoiceCheck_ChangeEventHandler handler)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers == null)
          return;
        int index = 0;
        int count = m_aEventSinkHelpers.Count;
        while (index < count)
        {
          __VoiceCheck_SinkHelper sinkHelper = (__VoiceCheck_SinkHelper) m_aEventSinkHelpers[index];
          if ((null != sinkHelper.m_ChangeDelegate) && (sinkHelper.m_ChangeDelegate.Equals(handler)))
          {
            m_aEventSinkHelpers.RemoveAt(index);
            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            if (1 >= count)
            {
              System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
              m_ConnectionPoint = null;
              m_aEventSinkHelpers = null;
            }
            break;
          }
          index += 1;
        }
      }
    }
    /// <summary>
    /// Stores the container cast to IConnectionPointContainer; no COM calls are made until a
    /// handler is added.
    /// </summary>
    public __VoiceCheck_EventProvider(Object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
    }
    /// <summary>
    /// Runs Finalize, then suppresses the runtime finalizer for this instance.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
  }

  internal sealed partial class __Voice_EventProvider : __Voice_Event, IDisposable
  {
    /// <summary>
    /// Holds the COM object that Init asks for the __Voice connection point.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Uses the GUID of the __Voice type as the connection-point id and starts an empty sink helper
    /// list.
    /// </summary>
    private void Init()
    {
      Guid sourceInterfaceId = typeof(__Voice).GUID;
      m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
      m_aEventSinkHelpers = new ArrayList();
    }
    /// <summary>
    /// Casts the given object to IConnectionPointContainer; an object without that interface makes
    /// the cast throw.
    /// </summary>
    public __Voice_EventProvider(Object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
    }
    /// <summary>
    /// Runs Finalize directly and then stops the garbage collector from running it again.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      GC.SuppressFinalize(this);
    }
  }
}
