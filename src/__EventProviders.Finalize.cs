namespace PriveVan
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The body of every event provider's Finalize, called with the provider's own fields.
    /// Finalize is the provider's own method, not a destructor: Dispose's this.Finalize() calls
    /// it (so there is no error CS0245), and the build warns CS0465 once for each provider.
    /// </summary>
    internal static class EventProviders
    {
        
        /// <summary>
        /// Under the provider's lock, the one add and remove take, unadvises every sink still
        /// attached, of every event, with its own cookie, and releases the connection point. Both
        /// fields are nulled, so that a later add looks the connection point up again. With
        /// nothing attached it does nothing.
        /// </summary>
        internal static void UnadviseAll<TSinkHelper>(object provider, ref IConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Func<TSinkHelper, int> cookie)
        {
            System.Threading.Monitor.Enter(provider);
            try
            {
                if ((connectionPoint != null))
                {
                    foreach (TSinkHelper tempSinkHelper in sinkHelpers)
                    {
                        connectionPoint.Unadvise(cookie(tempSinkHelper));
                    }
                    Marshal.ReleaseComObject(connectionPoint);
                    connectionPoint = null;
                    sinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(provider);
            }
        }
    }
    
    internal sealed partial class __CallBack_EventProvider
    {
        
        public void Finalize()
        {
            EventProviders.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (__CallBack_SinkHelper tempSinkHelper) => tempSinkHelper.m_dwCookie);
        }
    }
    
    internal sealed partial class __VoiceButton_EventProvider
    {
        
        public void Finalize()
        {
            EventProviders.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (__VoiceButton_SinkHelper tempSinkHelper) => tempSinkHelper.m_dwCookie);
        }
    }
    
    internal sealed partial class __VoiceList_EventProvider
    {
        
        public void Finalize()
        {
            EventProviders.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (__VoiceList_SinkHelper tempSinkHelper) => tempSinkHelper.m_dwCookie);
        }
    }
}
