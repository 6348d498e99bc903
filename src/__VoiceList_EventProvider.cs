/*
 * Lets .NET handlers subscribe to six events of a COM object — KeyPress, KeyUp, KeyDown, DblClick,
 * Click and EnterDown — through its connection point for the __VoiceList source interface. All six
 * share one connection point, one helper list and one lock on this instance. The first
 * subscription to any event runs Init. Each subscription creates a sink helper with only that
 * event's delegate set and advises it on its own. A removal unadvises the first helper whose
 * delegate for that event equals the value. The connection point is released only when the helper
 * removed was the last one in the list, whatever event it served.
 */
namespace PriveVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    internal sealed partial class __VoiceList_EventProvider : __VoiceList_Event, IDisposable
    {
        
        /// <summary>
        /// Stored by the constructor and read only in Init, where the connection point for the
        /// __VoiceList interface is looked up.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Mixes helpers of all six events; a helper's event is recognised by which of its delegate
        /// fields is non-null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by all six events; set by Init and reset to null only when the last helper of any
        /// event is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        #region __VoiceList_Event Members
        
        private void Init()
        {
            Guid sourceInterfaceId = typeof(__VoiceList).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
            // Created after the lookup, so if FindConnectionPoint throws, no new list is made and
            // the add fails under the lock.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event __VoiceList_KeyPressEventHandler KeyPress
        {
            add {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Adding a handler to any of the six events connects all of them, because they
                    // use the same connection point.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __VoiceList_SinkHelper tempSinkHelper = new __VoiceList_SinkHelper();
                    // Advise runs before the helper is listed; if it throws, nothing is recorded
                    // and the finally block still releases the lock.
                    // This cookie is the only handle for unadvising this helper later.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                    // The delegate is stored after Advise; a notification that reaches this helper
                    // before this line finds no delegate in it.
                    tempSinkHelper.m_KeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Example: two KeyPress handlers and one Click handler give a count of 3;
                        // removing a KeyPress handler leaves 2 and keeps the connection.
                        int tempSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < tempSinkCount); i = (i + 1))
                        {
                            __VoiceList_SinkHelper tempSinkHelper = ((__VoiceList_SinkHelper)(m_aEventSinkHelpers[i]));
                            // The null test skips helpers of the other five events, whose KeyPress
                            // delegate field was never set.
                            if (((tempSinkHelper.m_KeyPressDelegate != null) 
                                        && tempSinkHelper.m_KeyPressDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // True only when this helper was the single one in the list, so no
                                // other event still needs the connection point.
                                if ((tempSinkCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Ending at the first match removes one subscription per call,
                                // even if the same handler was added more than once.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public event __VoiceList_KeyUpEventHandler KeyUp
        {
            add {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Same lazy connection as for KeyPress; an earlier subscription to any event
                    // makes this check false.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __VoiceList_SinkHelper tempSinkHelper = new __VoiceList_SinkHelper();
                    // Each KeyUp handler is advised separately, so two handlers mean two cookies
                    // and two helpers in the list.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                    tempSinkHelper.m_KeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Counts helpers of all events; a KeyUp removal can therefore release the
                        // connection only if no other event has handlers.
                        int tempSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < tempSinkCount); i = (i + 1))
                        {
                            __VoiceList_SinkHelper tempSinkHelper = ((__VoiceList_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Delegate equality compares target and method, so a removal with an
                            // equal delegate built elsewhere still matches.
                            if (((tempSinkHelper.m_KeyUpDelegate != null) 
                                        && tempSinkHelper.m_KeyUpDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // When this holds, the release also affects later adds for every
                                // event, since each of them will see a null connection point and
                                // run Init.
                                if ((tempSinkCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public event __VoiceList_KeyDownEventHandler KeyDown
        {
            add {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __VoiceList_SinkHelper tempSinkHelper = new __VoiceList_SinkHelper();
                    // Advise registers the helper with the COM object; until it returns, the
                    // helper is neither listed nor holding its delegate.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                    tempSinkHelper.m_KeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // Taken before the loop changes the list; after RemoveAt the loop breaks
                        // at once, so the stale count is never used to index the list.
                        int tempSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < tempSinkCount); i = (i + 1))
                        {
                            __VoiceList_SinkHelper tempSinkHelper = ((__VoiceList_SinkHelper)(m_aEventSinkHelpers[i]));
                            // A KeyDown value that was never added leaves the list unchanged.
                            if (((tempSinkHelper.m_KeyDownDelegate != null) 
                                        && tempSinkHelper.m_KeyDownDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: a single KeyDown handler and nothing else gives a count
                                // of 1, so removing it releases the connection point and clears
                                // the list.
                                if ((tempSinkCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public event __VoiceList_DblClickEventHandler DblClick
        {
            add {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __VoiceList_SinkHelper tempSinkHelper = new __VoiceList_SinkHelper();
                    // The helper receives its cookie here; Unadvise later needs exactly this
                    // cookie to detach it.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                    tempSinkHelper.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // The loop scans at most this many entries and stops at the first DblClick
                        // helper whose delegate equals the value.
                        int tempSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < tempSinkCount); i = (i + 1))
                        {
                            __VoiceList_SinkHelper tempSinkHelper = ((__VoiceList_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tempSinkHelper.m_DblClickDelegate != null) 
                                        && tempSinkHelper.m_DblClickDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Releasing here also drops the list, so helpers of no other event
                                // can remain; the count of 1 guarantees that.
                                if ((tempSinkCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public event __VoiceList_ClickEventHandler Click
        {
            add {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __VoiceList_SinkHelper tempSinkHelper = new __VoiceList_SinkHelper();
                    // Click here is the list's own Click event, served by helpers stored in this
                    // class's list.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                    tempSinkHelper.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        // With one Click and one EnterDown handler the count is 2, so removing the
                        // Click handler unadvises it but keeps the connection point.
                        int tempSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < tempSinkCount); i = (i + 1))
                        {
                            __VoiceList_SinkHelper tempSinkHelper = ((__VoiceList_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tempSinkHelper.m_ClickDelegate != null) 
                                        && tempSinkHelper.m_ClickDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // After the reset, the remove accessors of all six events see a
                                // null list and return without doing anything until the next add.
                                if ((tempSinkCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        public event __VoiceList_EnterDownEventHandler EnterDown
        {
            add {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __VoiceList_SinkHelper tempSinkHelper = new __VoiceList_SinkHelper();
                    // Subscribing the same EnterDown handler twice advises two helpers, and both
                    // receive each notification.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                    tempSinkHelper.m_EnterDownDelegate = value;
                    m_aEventSinkHelpers.Add(tempSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_aEventSinkHelpers != null))
                    {
                        int tempSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < tempSinkCount); i = (i + 1))
                        {
                            __VoiceList_SinkHelper tempSinkHelper = ((__VoiceList_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Only the EnterDown field is compared, so an equal delegate
                            // subscribed to another event is not removed here.
                            if (((tempSinkHelper.m_EnterDownDelegate != null) 
                                        && tempSinkHelper.m_EnterDownDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The list held only this helper, so releasing the connection
                                // point leaves no event subscribed.
                                if ((tempSinkCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        #endregion
        
        public __VoiceList_EventProvider(object container)
        {
            // The cast throws if the argument does not implement IConnectionPointContainer;
            // nothing is connected until the first add.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Runs this object's Finalize method, then suppresses finalization so the collector
            // does not finalize it a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
