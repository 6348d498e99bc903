/*
 * Adapts four callback interfaces to .NET delegates. Each sealed helper implements one interface
 * and keeps one public delegate field of the matching handler type for each interface method. When
 * a method is invoked, the helper calls its delegate if one is assigned; otherwise the call does
 * nothing. Handlers are attached by assigning those fields after construction, and a new
 * assignment replaces whatever delegate was there. Each helper also carries an integer cookie that
 * starts at zero and is never read by the helpers themselves.
 */
namespace PriveVan {

	#pragma warning disable 1591

	    /// <summary>
	    /// With ClassInterfaceType.None, COM clients get no class interface and reach the object
	    /// only through the interface it implements. FHidden marks the type as hidden in its type
	    /// library.
	    /// </summary>
	    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	    public sealed class __CallBack_SinkHelper : __CallBack {
		/// <summary>
		/// The constructor is internal, so only code in this assembly can create a helper. A new
		/// helper has no handlers attached.
		/// </summary>
		internal __CallBack_SinkHelper () {
			m_dwCookie = 0; 
			m_KeyBackDelegate = null; 
			m_VoiceBackDelegate = null;
		}

#region event handler
		public __CallBack_KeyBackEventHandler m_KeyBackDelegate;
		/// <summary>
		/// Both arguments are passed by ref, so a handler can overwrite KeyInfo or Exec and the
		/// invoker sees the new values. With no handler attached, both come back unchanged.
		/// </summary>
		public void KeyBack (ref string  KeyInfo, ref bool  Exec) {
			if (m_KeyBackDelegate != null) m_KeyBackDelegate (ref KeyInfo, ref Exec);
		}
		public __CallBack_VoiceBackEventHandler m_VoiceBackDelegate;
		/// <summary>
		/// VoiceInfomation travels by ref in the same way as the arguments of KeyBack.
		/// </summary>
		public void VoiceBack (ref VoiceInfomation  VoiceInfo, ref bool  Exec) {
			if (m_VoiceBackDelegate != null) m_VoiceBackDelegate (ref VoiceInfo, ref Exec);
		}

		/// <summary>
		/// Stays zero until code outside this class assigns it.
		/// </summary>
		public int m_dwCookie;
#endregion
	    }

	    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	    public sealed class __VoiceButton_SinkHelper : __VoiceButton {
		internal __VoiceButton_SinkHelper () {
			m_dwCookie = 0; 
			m_ClickDelegate = null;
		}

#region event handler
		public __VoiceButton_ClickEventHandler m_ClickDelegate;
		/// <summary>
		/// Click has no arguments, so nothing flows back to the invoker.
		/// </summary>
		public void Click () {
			if (m_ClickDelegate != null) m_ClickDelegate ();
		}

		public int m_dwCookie;
#endregion
	    }

	    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	    public sealed class __VoiceList_SinkHelper : __VoiceList {
		/// <summary>
		/// All six handler fields start null, so every event is ignored until its field is set.
		/// </summary>
		internal __VoiceList_SinkHelper () {
			m_dwCookie = 0; 
			m_KeyPressDelegate = null; 
			m_KeyUpDelegate = null; 
			m_KeyDownDelegate = null; 
			m_DblClickDelegate = null; 
			m_ClickDelegate = null; 
			m_EnterDownDelegate = null;
		}

#region event handler
		public __VoiceList_KeyPressEventHandler m_KeyPressDelegate;
		/// <summary>
		/// A handler may replace KeyAscii, and the caller receives the replacement.
		/// </summary>
		public void KeyPress (ref short  KeyAscii) {
			if (m_KeyPressDelegate != null) m_KeyPressDelegate (ref KeyAscii);
		}
		public __VoiceList_KeyUpEventHandler m_KeyUpDelegate;
		public void KeyUp (ref short  KeyCode, ref short  Shift) {
			// KeyCode and Shift are both writable by the handler.
			if (m_KeyUpDelegate != null) m_KeyUpDelegate (ref KeyCode, ref Shift);
		}
		public __VoiceList_KeyDownEventHandler m_KeyDownDelegate;
		public void KeyDown (ref short  KeyCode, ref short  Shift) {
			if (m_KeyDownDelegate != null) m_KeyDownDelegate (ref KeyCode, ref Shift);
		}
		public __VoiceList_DblClickEventHandler m_DblClickDelegate;
		public void DblClick () {
			if (m_DblClickDelegate != null) m_DblClickDelegate ();
		}
		public __VoiceList_ClickEventHandler m_ClickDelegate;
		public void Click () {
			if (m_ClickDelegate != null) m_ClickDelegate ();
		}
		public __VoiceList_EnterDownEventHandler m_EnterDownDelegate;
		public void EnterDown () {
			if (m_EnterDownDelegate != null) m_EnterDownDelegate ();
		}

		public int m_dwCookie;
#endregion
	    }

	    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	    public sealed class __VoiceEdit_SinkHelper : __VoiceEdit {
		/// <summary>
		/// Mirrors the list helper without DblClick and EnterDown, and adds Change.
		/// </summary>
		internal __VoiceEdit_SinkHelper () {
			m_dwCookie = 0; 
			m_KeyPressDelegate = null; 
			m_KeyUpDelegate = null; 
			m_KeyDownDelegate = null; 
			m_ClickDelegate = null; 
			m_ChangeDelegate = null;
		}

#region event handler
		public __VoiceEdit_KeyPressEventHandler m_KeyPressDelegate;
		public void KeyPress (ref short  KeyAscii) {
			if (m_KeyPressDelegate != null) m_KeyPressDelegate (ref KeyAscii);
		}
		public __VoiceEdit_KeyUpEventHandler m_KeyUpDelegate;
		public void KeyUp (ref short  KeyCode, ref short  Shift) {
			if (m_KeyUpDelegate != null) m_KeyUpDelegate (ref KeyCode, ref Shift);
		}
		public __VoiceEdit_KeyDownEventHandler m_KeyDownDelegate;
		public void KeyDown (ref short  KeyCode, ref short  Shift) {
			if (m_KeyDownDelegate != null) m_KeyDownDelegate (ref KeyCode, ref Shift);
		}
		public __VoiceEdit_ClickEventHandler m_ClickDelegate;
		public void Click () {
			if (m_ClickDelegate != null) m_ClickDelegate ();
		}
		public __VoiceEdit_ChangeEventHandler m_ChangeDelegate;
		public void Change () {
			// Change carries no data, so a handler must read any new state from elsewhere.
			if (m_ChangeDelegate != null) m_ChangeDelegate ();
		}

		/// <summary>
		/// Like the other cookies, it stays at zero unless assigned outside this class.
		/// </summary>
		public int m_dwCookie;
#endregion
	    }

	#pragma warning restore 1591
}
