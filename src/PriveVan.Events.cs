/*
 * Connects each control's event interface to its provider. Every explicit event accessor passes
 * the handler on to the provider's add_ or remove_ method for that event. Each provider's Finalize
 * gives its connection point field, its sink helper list and a cookie reader to
 * EventProviders.UnadviseAll, so all providers share one teardown body. Because the events are
 * explicit implementations, callers reach them only through the event interface, which is the type
 * ComEventRuntime.Join returns.
 */
namespace PriveVan
{
  internal sealed partial class __VoiceEdit_EventProvider
  {
    /// <summary>
    /// Each accessor does nothing but forward the delegate, so the rules for attaching a handler
    /// twice or removing an unknown one come from add_KeyPress and remove_KeyPress.
    /// </summary>
    event __VoiceEdit_KeyPressEventHandler __VoiceEdit_Event.KeyPress
    {
      add { add_KeyPress(value); }
      remove { remove_KeyPress(value); }
    }
    event __VoiceEdit_KeyUpEventHandler __VoiceEdit_Event.KeyUp
    {
      add { add_KeyUp(value); }
      remove { remove_KeyUp(value); }
    }
    event __VoiceEdit_KeyDownEventHandler __VoiceEdit_Event.KeyDown
    {
      add { add_KeyDown(value); }
      remove { remove_KeyDown(value); }
    }
    event __VoiceEdit_ClickEventHandler __VoiceEdit_Event.Click
    {
      add { add_Click(value); }
      remove { remove_Click(value); }
    }
    event __VoiceEdit_ChangeEventHandler __VoiceEdit_Event.Change
    {
      add { add_Change(value); }
      remove { remove_Change(value); }
    }
    public void Finalize()
    {
      // The lambda's declared parameter type fixes TSinkHelper. That is the type UnadviseAll casts
      // each element of m_aEventSinkHelpers to, so it must name this provider's own sink helper
      // class.
      EventProviders.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (__VoiceEdit_SinkHelper sinkHelper) => sinkHelper.m_dwCookie);
    }
  }

  internal sealed partial class __VoiceSelect_EventProvider
  {
    event __VoiceSelect_ClickEventHandler __VoiceSelect_Event.Click
    {
      add { add_Click(value); }
      remove { remove_Click(value); }
    }
    event __VoiceSelect_ChangeEventHandler __VoiceSelect_Event.Change
    {
      add { add_Change(value); }
      remove { remove_Change(value); }
    }
    public void Finalize()
    {
      EventProviders.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (__VoiceSelect_SinkHelper sinkHelper) => sinkHelper.m_dwCookie);
    }
  }

  internal sealed partial class __VoiceCheck_EventProvider
  {
    event __VoiceCheck_ClickEventHandler __VoiceCheck_Event.Click
    {
      add { add_Click(value); }
      remove { remove_Click(value); }
    }
    event __VoiceCheck_ChangeEventHandler __VoiceCheck_Event.Change
    {
      add { add_Change(value); }
      remove { remove_Change(value); }
    }
    public void Finalize()
    {
      EventProviders.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (__VoiceCheck_SinkHelper sinkHelper) => sinkHelper.m_dwCookie);
    }
  }

  internal sealed partial class __Voice_EventProvider
  {
    public void Finalize()
    {
      // The Voice test checks that Dispose on a provider with nothing attached looks up no
      // connection point.
      EventProviders.UnadviseAll(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (__Voice_SinkHelper sinkHelper) => sinkHelper.m_dwCookie);
    }
  }
}
