namespace PriveVan
{
    /// <summary>
    /// One per attached Click handler; m_dwCookie holds its Advise cookie.
    /// </summary>
    internal sealed class __VoiceButton_SinkHelper
    {
        
        public int m_dwCookie;
        
        public __VoiceButton_ClickEventHandler m_ClickDelegate;
    }
}
