namespace PriveVan
{
    /// <summary>
    /// One per attached handler, advised on its own; only the delegate field for the event it was
    /// added through is set.
    /// </summary>
    internal sealed class __VoiceList_SinkHelper
    {
        
        public int m_dwCookie;
        
        public __VoiceList_KeyPressEventHandler m_KeyPressDelegate;
        
        public __VoiceList_KeyUpEventHandler m_KeyUpDelegate;
        
        public __VoiceList_KeyDownEventHandler m_KeyDownDelegate;
        
        public __VoiceList_DblClickEventHandler m_DblClickDelegate;
        
        public __VoiceList_ClickEventHandler m_ClickDelegate;
        
        public __VoiceList_EnterDownEventHandler m_EnterDownDelegate;
    }
}
