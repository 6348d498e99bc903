/*
 * Declares .NET views of a COM component that has voice, beep, list and select members, so managed
 * code can call it and receive its events. The single-underscore interfaces and the two Class
 * types carry calls into the component. The double-underscore dispinterfaces describe the events
 * it raises, and the delegates at the end give those events .NET signatures. Vtable-bound
 * interfaces depend on member order, while dispatch calls and event hookup depend on DispId values
 * and on the names given in ComSourceInterfaces. No member has a managed body; the runtime
 * supplies every call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriveVan
{
	/// <summary>
	/// No InterfaceType is given, so this is treated as dual and early-bound calls go through the
	/// vtable in declaration order. Moving, adding or removing a member shifts every later slot and
	/// sends calls to the wrong native method. It has the same members and DispIds as _Voice, plus
	/// Busy.
	/// </summary>
	[ComImport]
	[Guid("F6939B56-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface Voice___v0
	{
		/// <summary>
		/// Both arguments are in/out by reference, so the component may overwrite the caller's
		/// variables. The string travels as a BSTR, and mode may be left out because it is marked
		/// Optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809346)]
		void Go([In][Out][MarshalAs(UnmanagedType.BStr)] ref string str, [In][Out][Optional] ref VoiceMode mode);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809347)]
		void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809348)]
		void Pause();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809349)]
		void Active();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809350)]
		void GuideCancel([In][Out] ref ApplicationAction mode);
		/// <summary>
		/// Getter and setter share one DispId. A dispatch caller tells them apart by the
		/// property-get or property-put invoke flag, while the vtable gives each accessor its own
		/// slot.
		/// </summary>
		[DispId(1745027072)]
		bool Busy
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1745027072)]
			get; 
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[DispId(1745027072)]
			[param: In]
			set; 
		}
		/// <summary>
		/// The result arrives as a VARIANT unpacked into object, so its runtime type is whatever
		/// the component stores. Check the type before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809354)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object BusyWait();
		/// <summary>
		/// BeepTime is required and BeepTone and Machine may be omitted. All three are in/out, so
		/// the variables passed may hold new values after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809355)]
		void Beep([In][Out] ref int BeepTime, [In][Out][Optional] ref BeepType BeepTone, [Optional][In][Out] ref MachinType Machine);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809360)]
		void VoiceOn();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809361)]
		void VoiceOff();
	}

	/// <summary>
	/// Same DispIds and member order as Voice___v0 but without Busy, whose two accessors take two
	/// slots there. From BusyWait onward the vtable positions therefore differ by two, so the two
	/// interfaces cannot be swapped for early-bound calls even though dispatch calls by DispId line
	/// up.
	/// </summary>
	[ComImport]
	[Guid("CD5848B0-6CE2-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _Voice
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809346)]
		void Go([In][Out][MarshalAs(UnmanagedType.BStr)] ref string str, [In][Out][Optional] ref VoiceMode mode);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809347)]
		void Cancel();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809348)]
		void Pause();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809349)]
		void Active();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809350)]
		void GuideCancel([In][Out] ref ApplicationAction mode);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809354)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object BusyWait();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809355)]
		void Beep([In][Out] ref int BeepTime, [In][Out][Optional] ref BeepType BeepTone, [In][Out][Optional] ref MachinType Machine);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809360)]
		void VoiceOn();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809361)]
		void VoiceOff();
	}

	/// <summary>
	/// Each method passes a value and a bool as in/out references. The component can read what the
	/// caller set and replace it, and the caller sees the replaced values afterwards.
	/// </summary>
	[ComImport]
	[Guid("F6939B5D-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _CallBack
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809344)]
		void VbKeyBack([In][Out][MarshalAs(UnmanagedType.BStr)] ref string ss, [In][Out] ref bool cmd);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809345)]
		void VbKeyBackX([In][Out] ref int para1, [In][Out] ref bool cmd);
	}

	/// <summary>
	/// Indexes are short, so only positions from -32768 to 32767 can be expressed. ItemData takes
	/// an index, so it appears as a get_/set_ method pair sharing DispId 1745027073 rather than as
	/// a C# property. AddItem's Index is an optional VARIANT that can be omitted or given as any
	/// value the component accepts.
	/// </summary>
	[ComImport]
	[Guid("F6939B4B-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _VoiceList
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809370)]
		void AddItem([In][MarshalAs(UnmanagedType.BStr)] string Item, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809371)]
		void Clear();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027073)]
		int get_ItemData([In] short Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027073)]
		void set_ItemData([In] short Index, [In] int p1);
		/// <summary>
		/// Takes the same short index as ItemData, so the same range limit applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809372)]
		void RemoveItem([In] short Index);
	}

	[ComImport]
	[Guid("F6939B50-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _VoiceSelect
	{
		/// <summary>
		/// All three arguments are in/out by reference, so the index, text and data variables may
		/// differ after the call; sData is a short here while ItemData on the list uses int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809377)]
		void SetItem([In][Out] ref short sIndex, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sText, [In][Out] ref short sData);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809378)]
		void Clear();
	}

	/// <summary>
	/// Pure dispinterface: the component reaches a handler through IDispatch by DispId, so DispIds
	/// 1 and 2 must stay fixed while member order does not matter. The parameters match
	/// __CallBack_KeyBackEventHandler and __CallBack_VoiceBackEventHandler.
	/// </summary>
	[ComImport]
	[Guid("F6939B60-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __CallBack
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void KeyBack([In][Out][MarshalAs(UnmanagedType.BStr)] ref string KeyInfo, [In][Out] ref bool Exec);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void VoiceBack([In][Out] ref VoiceInfomation VoiceInfo, [In][Out] ref bool Exec);
	}

	/// <summary>
	/// Dispinterface with one DispId 1 method; its signature matches
	/// __VoiceButton_ClickEventHandler.
	/// </summary>
	[ComImport]
	[Guid("F6939B46-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __VoiceButton
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void Click();
	}

	/// <summary>
	/// Click is DispId 1 and Change is DispId 2, matching the two parameterless __VoiceCheck_
	/// delegates.
	/// </summary>
	[ComImport]
	[Guid("F6939B4A-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __VoiceCheck
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void Click();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void Change();
	}

	/// <summary>
	/// DispIds 1 to 5 follow the order shown. The key methods pass key values by reference, so a
	/// handler's assignment goes back through the event call.
	/// </summary>
	[ComImport]
	[Guid("F6939B66-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __VoiceEdit
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void KeyPress([In][Out] ref short KeyAscii);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void KeyUp([In][Out] ref short KeyCode, [In][Out] ref short Shift);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void KeyDown([In][Out] ref short KeyCode, [In][Out] ref short Shift);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		void Click();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		void Change();
	}

	/// <summary>
	/// The source interface named in VoiceListClass's ComSourceInterfaces. Each method matches a
	/// VoiceListClass event and a __VoiceList_ delegate of the same name and parameters. The
	/// DispId, 1 to 6, is what identifies which event the component is raising.
	/// </summary>
	[ComImport]
	[Guid("F6939B4D-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __VoiceList
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void KeyPress([In][Out] ref short KeyAscii);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void KeyUp([In][Out] ref short KeyCode, [In][Out] ref short Shift);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(3)]
		void KeyDown([In][Out] ref short KeyCode, [In][Out] ref short Shift);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(4)]
		void DblClick();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(5)]
		void Click();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(6)]
		void EnterDown();
	}

	/// <summary>
	/// The source interface named in VoiceSelectClass's ComSourceInterfaces. Click (DispId 1) and
	/// Change (DispId 2) feed that class's events of the same names.
	/// </summary>
	[ComImport]
	[Guid("F6939B53-651A-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __VoiceSelect
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1)]
		void Click();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(2)]
		void Change();
	}

	[Guid("F6939B65-651A-11D3-8515-004005372344")]
	public enum VoiceModeType
	{
		vebNoVoice,
		vebTitle,
		vebChar,
		vebTitleChar,
		vebLine,
		vebTitleLine
	}

	[Guid("F6939B59-651A-11D3-8515-004005372344")]
	public enum VoiceMode
	{
		vString,
		vCharacter
	}

	/// <summary>
	/// ComSourceInterfaces takes a double-NUL-terminated list of names. PriveVan.__VoiceList must stay
	/// the exact namespace-qualified name, or event hookup fails.
	/// </summary>
	[Guid("F6939B4C-651A-11D3-8515-004005372344")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("PriveVan.__VoiceList\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class VoiceListClass : _VoiceList, VoiceList, __VoiceList_Event
	{
		/// <summary>
		/// Each extern member keeps the DispId of the matching _VoiceList member, so the call
		/// reaches the same component method whichever view is used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809370)]
		public virtual extern void AddItem([In][MarshalAs(UnmanagedType.BStr)] string Item, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809371)]
		public virtual extern void Clear();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027073)]
		public virtual extern int get_ItemData([In] short Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1745027073)]
		public virtual extern void set_ItemData([In] short Index, [In] int p1);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809372)]
		public virtual extern void RemoveItem([In] short Index);
		/// <summary>
		/// Adding a handler subscribes through the __VoiceList source interface. The handler runs
		/// when the component raises the same-named method there, and its ref arguments carry
		/// values both ways.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event __VoiceList_KeyPressEventHandler KeyPress;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event __VoiceList_KeyUpEventHandler KeyUp;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event __VoiceList_KeyDownEventHandler KeyDown;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event __VoiceList_DblClickEventHandler DblClick;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event __VoiceList_ClickEventHandler Click;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event __VoiceList_EnterDownEventHandler EnterDown;
	}

	/// <summary>
	/// Because of ComImport, new VoiceSelectClass() asks COM to create the class with this Guid.
	/// Its extern methods forward to the component, and adding a handler to Click or Change
	/// subscribes through the __VoiceSelect source interface named in ComSourceInterfaces, which
	/// must keep its exact namespace-qualified name.
	/// </summary>
	[ComImport]
	[Guid("F6939B51-651A-11D3-8515-004005372344")]
	[ComSourceInterfaces("PriveVan.__VoiceSelect\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class VoiceSelectClass : _VoiceSelect, VoiceSelect, __VoiceSelect_Event
	{
		/// <summary>
		/// Shares DispId 1610809377 and the in/out reference behaviour of _VoiceSelect.SetItem.
		/// </summary>
		[DispId(1610809377)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetItem([In][Out] ref short sIndex, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sText, [In][Out] ref short sData);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[DispId(1610809378)]
		public virtual extern void Clear();
		/// <summary>
		/// Handlers take no arguments, matching DispId 1 and DispId 2 on __VoiceSelect.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event __VoiceSelect_ClickEventHandler Click;
		[method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern event __VoiceSelect_ChangeEventHandler Change;
	}

	/// <summary>
	/// ComVisible(false) keeps these delegate types out of what COM can see; they serve only as
	/// .NET handler signatures. Each one must keep the parameter list of its dispinterface method,
	/// including ref and marshaling, or the event cannot be delivered to it.
	/// </summary>
	[ComVisible(false)]
	public delegate void __CallBack_KeyBackEventHandler([In][Out][MarshalAs(UnmanagedType.BStr)] ref string KeyInfo, [In][Out] ref bool Exec);
	/// <summary>
	/// VoiceInfo and Exec are by reference, so a handler may replace either value and the new value
	/// goes back through the event call.
	/// </summary>
	[ComVisible(false)]
	public delegate void __CallBack_VoiceBackEventHandler([In][Out] ref VoiceInfomation VoiceInfo, [In][Out] ref bool Exec);
	[ComVisible(false)]
	public delegate void __VoiceButton_ClickEventHandler();
	[ComVisible(false)]
	public delegate void __VoiceCheck_ChangeEventHandler();
	[ComVisible(false)]
	public delegate void __VoiceCheck_ClickEventHandler();
	[ComVisible(false)]
	public delegate void __VoiceEdit_ChangeEventHandler();
	[ComVisible(false)]
	public delegate void __VoiceEdit_ClickEventHandler();
	/// <summary>
	/// KeyCode and Shift are by reference, so a handler can overwrite both before control returns
	/// to the raising component.
	/// </summary>
	[ComVisible(false)]
	public delegate void __VoiceEdit_KeyDownEventHandler([In][Out] ref short KeyCode, [In][Out] ref short Shift);
	[ComVisible(false)]
	public delegate void __VoiceEdit_KeyPressEventHandler([In][Out] ref short KeyAscii);
	[ComVisible(false)]
	public delegate void __VoiceEdit_KeyUpEventHandler([In][Out] ref short KeyCode, [In][Out] ref short Shift);
	[ComVisible(false)]
	public delegate void __VoiceList_ClickEventHandler();
	[ComVisible(false)]
	public delegate void __VoiceList_DblClickEventHandler();
	[ComVisible(false)]
	public delegate void __VoiceList_EnterDownEventHandler();
	[ComVisible(false)]
	public delegate void __VoiceList_KeyDownEventHandler([In][Out] ref short KeyCode, [In][Out] ref short Shift);
	/// <summary>
	/// KeyAscii is a short by reference. A handler that assigns a different value changes what goes
	/// back through the event call, for example setting it to 0.
	/// </summary>
	[ComVisible(false)]
	public delegate void __VoiceList_KeyPressEventHandler([In][Out] ref short KeyAscii);
	[ComVisible(false)]
	public delegate void __VoiceList_KeyUpEventHandler([In][Out] ref short KeyCode, [In][Out] ref short Shift);
	/// <summary>
	/// Parameterless like __VoiceSelect.Change (DispId 2), so the handler learns only that the
	/// event happened.
	/// </summary>
	[ComVisible(false)]
	public delegate void __VoiceSelect_ChangeEventHandler();
	[ComVisible(false)]
	public delegate void __VoiceSelect_ClickEventHandler();
}
