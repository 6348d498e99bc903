/*
 * Connects .NET handlers to the Click event of a COM object through the connection point for the
 * __VoiceButton source interface. Init finds that connection point lazily on the first
 * subscription. Each handler gets its own advised sink helper with a cookie. Removing the last
 * helper releases the connection point and clears the list, so a later subscription starts over.
 */
namespace PriveVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    internal sealed partial class __VoiceButton_EventProvider : __VoiceButton_Event, IDisposable
    {
        
        /// <summary>
        /// The constructor casts its argument to this interface, so an object that is not a
        /// connection point container fails there rather than at subscription.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        #region __VoiceButton_Event Members
        
        private void Init()
        {
            // The __VoiceButton interface GUID picks the connection point whose events the sink
            // helpers receive.
            Guid sourceInterfaceId = typeof(__VoiceButton).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event __VoiceButton_ClickEventHandler Click
        {
            add {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Init runs only while disconnected, both before the first subscription and
                    // after the last removal has released the connection point.
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __VoiceButton_SinkHelper tempSinkHelper = new __VoiceButton_SinkHelper();
                    // A separate helper and Advise call per handler means one COM callback per
                    // subscribed handler.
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
                        // The count is read before RemoveAt, so a value of 1 below means the list
                        // has just become empty.
                        int tempSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < tempSinkCount); i = (i + 1))
                        {
                            __VoiceButton_SinkHelper tempSinkHelper = ((__VoiceButton_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tempSinkHelper.m_ClickDelegate != null) 
                                        && tempSinkHelper.m_ClickDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                if ((tempSinkCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaves after one match; a second identical handler stays
                                // subscribed.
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
        
        public __VoiceButton_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Calls Finalize first, then tells the garbage collector to skip it later.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
