using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PriveVan
{
	/// <summary>
	/// The coclass interfaces a caller news up: each carries the GUID of its control's default
	/// interface, and CoClass turns "new Voice()" into "new VoiceClass()".
	/// </summary>
	[ComImport]
	[Guid("CD5848B0-6CE2-11D3-8515-004005372344")]
	[CoClass(typeof(VoiceClass))]
	public interface Voice : _Voice, __Voice_Event
	{
	}

	[ComImport]
	[Guid("F6939B5D-651A-11D3-8515-004005372344")]
	[CoClass(typeof(CallBackClass))]
	public interface CallBack : _CallBack, __CallBack_Event
	{
	}

	[ComImport]
	[Guid("F6939B4B-651A-11D3-8515-004005372344")]
	[CoClass(typeof(VoiceListClass))]
	public interface VoiceList : _VoiceList, __VoiceList_Event
	{
	}

	[ComImport]
	[Guid("F6939B50-651A-11D3-8515-004005372344")]
	[CoClass(typeof(VoiceSelectClass))]
	public interface VoiceSelect : _VoiceSelect, __VoiceSelect_Event
	{
	}

	/// <summary>
	/// The voice control's event source; it raises no events.
	/// </summary>
	[ComImport]
	[Guid("CD5848B1-6CE2-11D3-8515-004005372344")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __Voice
	{
	}

	/// <summary>
	/// The event interfaces callers attach handlers to. ComEventInterface joins each to its source
	/// interface and to the provider that advises a sink helper on the control's connection point.
	/// </summary>
	[ComEventInterface(typeof(__CallBack), typeof(__CallBack_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __CallBack_Event
	{
		event __CallBack_KeyBackEventHandler KeyBack;
		event __CallBack_VoiceBackEventHandler VoiceBack;
	}

	[ComEventInterface(typeof(__Voice), typeof(__Voice_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __Voice_Event
	{
	}

	[ComEventInterface(typeof(__VoiceList), typeof(__VoiceList_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __VoiceList_Event
	{
		event __VoiceList_KeyPressEventHandler KeyPress;
		event __VoiceList_KeyUpEventHandler KeyUp;
		event __VoiceList_KeyDownEventHandler KeyDown;
		event __VoiceList_DblClickEventHandler DblClick;
		event __VoiceList_ClickEventHandler Click;
		event __VoiceList_EnterDownEventHandler EnterDown;
	}

	[ComEventInterface(typeof(__VoiceSelect), typeof(__VoiceSelect_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __VoiceSelect_Event
	{
		event __VoiceSelect_ClickEventHandler Click;
		event __VoiceSelect_ChangeEventHandler Change;
	}

	[ComEventInterface(typeof(__VoiceButton), typeof(__VoiceButton_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __VoiceButton_Event
	{
		event __VoiceButton_ClickEventHandler Click;
	}

	[ComEventInterface(typeof(__VoiceEdit), typeof(__VoiceEdit_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __VoiceEdit_Event
	{
		event __VoiceEdit_KeyPressEventHandler KeyPress;
		event __VoiceEdit_KeyUpEventHandler KeyUp;
		event __VoiceEdit_KeyDownEventHandler KeyDown;
		event __VoiceEdit_ClickEventHandler Click;
		event __VoiceEdit_ChangeEventHandler Change;
	}

	[ComEventInterface(typeof(__VoiceCheck), typeof(__VoiceCheck_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface __VoiceCheck_Event
	{
		event __VoiceCheck_ClickEventHandler Click;
		event __VoiceCheck_ChangeEventHandler Change;
	}
}
