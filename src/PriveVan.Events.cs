using System;

namespace PriveVan
{
  internal sealed partial class __VoiceEdit_EventProvider : __VoiceEdit_Event, IDisposable
  {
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
    /// <summary>
    /// Unadvises every sink still attached, of every event, and releases the connection point, so
    /// that a later add looks it up again. With nothing attached it does nothing.
    /// </summary>
    public void Finalize()
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          return;
        foreach (__VoiceEdit_SinkHelper sinkHelper in m_aEventSinkHelpers)
          m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
    }
  }

  internal sealed partial class __VoiceSelect_EventProvider : __VoiceSelect_Event, IDisposable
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
    /// <summary>
    /// Unadvises every sink still attached, of every event, and releases the connection point, so
    /// that a later add looks it up again. With nothing attached it does nothing.
    /// </summary>
    public void Finalize()
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          return;
        foreach (__VoiceSelect_SinkHelper sinkHelper in m_aEventSinkHelpers)
          m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
    }
  }

  internal sealed partial class __VoiceCheck_EventProvider : __VoiceCheck_Event, IDisposable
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
    /// <summary>
    /// Unadvises every sink still attached, of every event, and releases the connection point, so
    /// that a later add looks it up again. With nothing attached it does nothing.
    /// </summary>
    public void Finalize()
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          return;
        foreach (__VoiceCheck_SinkHelper sinkHelper in m_aEventSinkHelpers)
          m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
    }
  }

  internal sealed partial class __Voice_EventProvider : __Voice_Event, IDisposable
  {
    /// <summary>
    /// Unadvises every sink still attached, of every event, and releases the connection point, so
    /// that a later add looks it up again. With nothing attached it does nothing.
    /// </summary>
    public void Finalize()
    {
      lock(this)
      {
        if (m_ConnectionPoint == null)
          return;
        foreach (__Voice_SinkHelper sinkHelper in m_aEventSinkHelpers)
          m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
        m_ConnectionPoint = null;
        m_aEventSinkHelpers = null;
      }
    }
  }
}
