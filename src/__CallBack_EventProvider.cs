/*
 * Lets .NET handlers subscribe to the KeyBack and VoiceBack events of a COM object through its
 * connection point for the __CallBack source interface. The constructor only stores the container.
 * The first subscription runs Init, which finds the connection point and creates the helper list.
 * Each subscription advises its own sink helper and keeps it. Each removal unadvises one matching
 * helper, and removing the last helper releases the connection point so the next subscription
 * connects again. All accessors lock on this instance.
 */
namespace PriveVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    internal sealed partial class __CallBack_EventProvider : __CallBack_Event, IDisposable
    {
        
        /// <summary>
        /// Set once from the constructor argument; read only by Init to look up the connection
        /// point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per subscription, for both events together, in subscription order; null
        /// before the first add and again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value here is what makes an add call Init; the list field is not checked for
        /// that.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        #region __CallBack_Event Members
        
        private void Init()
        {
            // The GUID of the __CallBack interface selects which of the container's connection
            // points delivers these events.
            Guid sourceInterfaceId = typeof(__CallBack).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event __CallBack_KeyBackEventHandler KeyBack
        {
            add {
                // Both events share this lock, the list and the connection point, so their adds
                // and removes run one at a time.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __CallBack_SinkHelper tempSinkHelper = new __CallBack_SinkHelper();
                    // The cookie written into the helper is what Unadvise needs later to detach
                    // exactly this helper.
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                    tempSinkHelper.m_KeyBackDelegate = value;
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
                        // Counts helpers of both events, taken before any removal; it decides
                        // below whether this helper was the last one.
                        int tempSinkCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < tempSinkCount); i = (i + 1))
                        {
                            __CallBack_SinkHelper tempSinkHelper = ((__CallBack_SinkHelper)(m_aEventSinkHelpers[i]));
                            // Helpers made for VoiceBack hold a null KeyBack delegate and are
                            // skipped; a null value or one never added matches nothing, so nothing
                            // changes.
                            if (((tempSinkHelper.m_KeyBackDelegate != null) 
                                        && tempSinkHelper.m_KeyBackDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // A count of 1 means the list is now empty: with one KeyBack and
                                // one VoiceBack handler the count is 2 and the connection stays
                                // open.
                                if ((tempSinkCount == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed, so a handler added twice needs
                                // two removals; leaving the loop also avoids indexing past the
                                // shortened list.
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
        
        public event __CallBack_VoiceBackEventHandler VoiceBack
        {
            add {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    __CallBack_SinkHelper tempSinkHelper = new __CallBack_SinkHelper();
                    m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                    tempSinkHelper.m_VoiceBackDelegate = value;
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
                            __CallBack_SinkHelper tempSinkHelper = ((__CallBack_SinkHelper)(m_aEventSinkHelpers[i]));
                            if (((tempSinkHelper.m_VoiceBackDelegate != null) 
                                        && tempSinkHelper.m_VoiceBackDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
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
        
        public __CallBack_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Runs this object's Finalize method, then suppresses finalization so the garbage
            // collector does not run it again.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
