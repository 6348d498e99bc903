namespace PriveVan
{
    /// <summary>
    /// One per attached handler; only KeyBack or VoiceBack is set, never both.
    /// </summary>
    internal sealed class __CallBack_SinkHelper
    {
        
        public int m_dwCookie;
        
        public __CallBack_KeyBackEventHandler m_KeyBackDelegate;
        
        public __CallBack_VoiceBackEventHandler m_VoiceBackDelegate;
    }
}
