/*
 * Declares COM interop types for the PriveVan type library: event sink helpers, COM-imported
 * classes and enums passed into COM calls. Each sink helper implements an event interface, so a
 * call arriving in its Click or Change runs the matching stored delegate, or does nothing while
 * that delegate is null. Every helper's constructor zeroes m_dwCookie and clears its delegates,
 * leaving them for other code to set. The imported classes' extern members have no managed body;
 * the runtime forwards each call to the COM object by its DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriveVan
{
	
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __VoiceSelect_SinkHelper : __VoiceSelect
	{
		
		/// <summary>
		/// Starts at zero; nothing in this class reads or changes it afterward.
		/// </summary>
		public int m_dwCookie;
		
		public __VoiceSelect_ClickEventHandler m_ClickDelegate;
		
		public __VoiceSelect_ChangeEventHandler m_ChangeDelegate;
		
		/// <summary>
		/// Runs m_ClickDelegate synchronously when one is set; with none set the notification is
		/// dropped.
		/// </summary>
		public void  Click()
		{
			if ((m_ClickDelegate != null))
			{
				m_ClickDelegate();
				return;
			}
		}
		
		public void  Change()
		{
			if ((m_ChangeDelegate != null))
			{
				m_ChangeDelegate();
				return;
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create the sink.
		/// </summary>
		internal __VoiceSelect_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_ChangeDelegate = null;
		}
	}
	
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __VoiceCheck_SinkHelper : __VoiceCheck
	{
		
		public int m_dwCookie;
		
		public __VoiceCheck_ClickEventHandler m_ClickDelegate;
		
		public __VoiceCheck_ChangeEventHandler m_ChangeDelegate;
		
		/// <summary>
		/// Same null-checked forwarding as the VoiceSelect helper, through the VoiceCheck delegate
		/// types.
		/// </summary>
		public void  Click()
		{
			if ((m_ClickDelegate != null))
			{
				m_ClickDelegate();
				return;
			}
		}
		
		public void  Change()
		{
			if ((m_ChangeDelegate != null))
			{
				m_ChangeDelegate();
				return;
			}
		}

		internal __VoiceCheck_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_ChangeDelegate = null;
		}
	}
	
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __Voice_SinkHelper : __Voice
	{
		
		public int m_dwCookie;
		
		/// <summary>
		/// Unlike the other two helpers, this one holds only the cookie and no handler delegates.
		/// </summary>
		internal __Voice_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
	
	/// <summary>
	/// Used as the optional Machine argument of VoiceClass.Beep; vAuto = 0 is also what
	/// default(MachinType) yields.
	/// </summary>
	[Guid("F6939B5B-651A-11D3-8515-004005372344")]
	public enum MachinType
	{
		vAuto = 0,
		vNEC9821 = 1,
		vDOSV = 2,
	}
	
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F6939B5E-651A-11D3-8515-004005372344")]
	[ComSourceInterfaces(typeof(PriveVan.__CallBack))]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class CallBackClass : _CallBack, CallBack, __CallBack_Event
	{
		
		/// <summary>
		/// ss is marshaled as a BSTR in both directions, so the COM side may replace the string and
		/// cmd; callers read both back after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		public virtual extern void  VbKeyBack([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string ss, [In(), Out()] ref bool cmd);
		
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  VbKeyBackX([In(), Out()] ref int para1, [In(), Out()] ref bool cmd);
		/// <summary>
		/// The event accessors are runtime-implemented, so subscribing goes through the COM event
		/// source rather than a managed delegate field.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event __CallBack_KeyBackEventHandler KeyBack;
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event __CallBack_VoiceBackEventHandler VoiceBack;
	}
	
	[Guid("F6939B5F-651A-11D3-8515-004005372344")]
	public enum VoiceInfomation
	{
		MenuSelect = 0,
		MenuClose = 1,
		ComboBoxOpenClose = 2,
		WindowActive = 3,
		ApplicationExecute = 4,
		WindowClose = 5,
		ControlSelect = 6,
		MoveTrackBar = 7,
		FocusChange = 8,
		CheckButtonChange = 9,
		EditCursolChange = 10,
		IMM_OnOff = 11,
		IMM_Input = 12,
		IMM_ModeChange = 13,
		IMM_CharacterInput = 14,
	}
	
	[Guid("F6939B57-651A-11D3-8515-004005372344")]
	[ComImport()]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ComSourceInterfaces(typeof(PriveVan.__Voice))]
	public class VoiceClass : _Voice, Voice, __Voice_Event
	{
		
		/// <summary>
		/// Both arguments are in/out by reference; mode is Optional, so COM callers may omit it.
		/// </summary>
		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Go([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string str, [In(), Out(), Optional()] ref VoiceMode mode);
		
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Cancel();
		
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Pause();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		public virtual extern void  Active();
		
		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  GuideCancel([In(), Out()] ref ApplicationAction mode);
		
		/// <summary>
		/// UnmanagedType.Struct on an object return marshals a VARIANT, so the caller gets a boxed
		/// value whose type is set by the COM side.
		/// </summary>
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object BusyWait();
		
		/// <summary>
		/// BeepTime is required; BeepTone and Machine are optional and are also passed back by
		/// reference.
		/// </summary>
		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  Beep([In(), Out()] ref int BeepTime, [In(), Out(), Optional()] ref BeepType BeepTone, [In(), Out(), Optional()] ref MachinType Machine);
		
		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void  VoiceOn();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		public virtual extern void  VoiceOff();
	}
	
	[Guid("F6939B49-651A-11D3-8515-004005372344")]
	public enum GuideStyleType
	{
		vcbCheck = 0,
		vcbYesNo = 1,
		vcbDoNot = 2,
		vcbUser = 3,
	}
	
	[Guid("F6939B45-651A-11D3-8515-004005372344")]
	public enum GuideStyleTypePB
	{
		vbtPushButton = 0,
		vbtKakunin = 1,
		vbtNoGuide = 2,
	}
	
	[Guid("F6939B64-651A-11D3-8515-004005372344")]
	public enum TitleStyleType
	{
		vebOneLine = 0,
		vebTwoLine = 1,
	}
	
	[Guid("F6939B5A-651A-11D3-8515-004005372344")]
	public enum BeepType
	{
		/// <summary>
		/// The values are not contiguous: 4 through 9 have no name.
		/// </summary>
		f_500KHz = 1,
		f_1KHz = 2,
		f_2KHz = 3,
		f_WaitOnly = 10,
		f_WaitDoEvents = 11,
	}
	
	[Guid("F6939B52-651A-11D3-8515-004005372344")]
	public enum TitleStyleTypeSel
	{
		vebOneLine = 0,
		vebTwoLine = 1,
	}
	
	[Guid("F6939B58-651A-11D3-8515-004005372344")]
	public enum ApplicationAction
	{
		/// <summary>
		/// Focus = -1 has every bit set, so it contains every other member as a flag.
		/// </summary>
		Focus = -1,
		FocusEdit = 1,
		FocusPushButton = 2,
		FocusCheckBox = 4,
		FocusRadioButton = 8,
		FocusHotKey = 16,
		FocusComboBox = 32,
		FocusListBox = 64,
		FocusTreeView = 128,
		FocusListView = 256,
		FocusStatic = 512,
		FocusTab = 1024,
		FocusTrackBar = 2048,
		/// <summary>
		/// SelChange = 16711680 (0xFF0000) spans bits 16 to 23, covering each SelChange* member
		/// from 65536 to 4194304 plus the unnamed bit 23.
		/// </summary>
		SelChange = 16711680,
		SelChangeComboBox = 65536,
		SelChangeListBox = 131072,
		SelChangeTreeView = 262144,
		SelChangeListView = 524288,
		SelChangeTab = 1048576,
		MoveTrackBar = 16777216,
		/// <summary>
		/// OpenCloseComboBox = 100663296 is OpenComboBox 33554432 plus CloseComboBox 67108864.
		/// </summary>
		OpenCloseComboBox = 100663296,
		OpenComboBox = 33554432,
		CloseComboBox = 67108864,
		ChangeCheckBox = 134217728,
		FocusCalender = 4096,
		FocusDateControl = 8192,
		SelChangeCalender = 2097152,
		SelChangeDateControl = 4194304,
		IMM_OnOf = 268435456,
		IMM_Input = 536870912,
		IMM_ModeChange = 1073741824,
		/// <summary>
		/// IMM_All = 1879048192 is 268435456 + 536870912 + 1073741824, the three IMM_ flags above.
		/// </summary>
		IMM_All = 1879048192,
		/// <summary>
		/// -2147483648 is int.MinValue, the sign bit 0x80000000; apart from Focus it is the only
		/// member with that bit set.
		/// </summary>
		CharacterInput = -2147483648,
	}
}
