/*
 * Declares the managed view of a set of COM dispatch interfaces through which native UI code calls
 * back into listeners. The callbacks cover balloon-help close, drag and drop, layout changes,
 * command routing, window lifecycle and window-manager notices. Each interface is a ComImport
 * IDispatch interface, so calls reach an implementation through IDispatch by DispId number, not by
 * method order or name. The ComVisible(false) delegates beside several interfaces repeat a
 * method's parameter list one for one, giving handlers of the same shape. The three enums at the
 * end carry fixed integers that cross the COM boundary as plain ints, so their numbers must stay
 * as they are.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using GrooveComponents;
using GrooveMiscServices;
using GrooveStorageMgr;
namespace GrooveUIFramework
{
	/// <summary>
	/// Same parameter list as OnBalloonHelpClose; ComVisible(false) keeps this delegate out of what
	/// COM clients can see.
	/// </summary>
	[ComVisible(false)]
	public delegate void DGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler([In]int i_Cookie);
	/// <summary>
	/// The GUID is the interface ID the native side asks for, so it must match exactly or a cast of
	/// a COM object to this interface fails.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("98D46982-7244-11D4-BDFF-0050DACD2017")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface DGrooveBalloonHelpSink
	{
		/// <summary>
		/// PreserveSig keeps the signature as written, with no HRESULT-to-exception rewriting, and
		/// InternalCall together with ComImport means the runtime supplies the body.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnBalloonHelpClose([In] int i_Cookie);
	}
	/// <summary>
	/// The int result and three int arguments match OnDragEnter one for one, so a handler can
	/// forward to the interface method without conversion.
	/// </summary>
	[ComVisible(false)]
	public delegate int DGrooveDropTargetEvents_OnDragEnterEventHandler([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
	[ComVisible(false)]
	public delegate int DGrooveDropTargetEvents_OnDragOverEventHandler([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
	[ComVisible(false)]
	public delegate void DGrooveDropTargetEvents_OnDragLeaveEventHandler();
	[ComVisible(false)]
	public delegate int DGrooveDropTargetEvents_OnDropEventHandler([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
	[ComVisible(false)]
	public delegate void DGrooveDropTargetEvents_OnDropFileBeginEventHandler([In] int i_NumberFiles);
	[ComVisible(false)]
	public delegate void DGrooveDropTargetEvents_OnDropFileEndEventHandler();
	/// <summary>
	/// Eight methods with DispIds 1 to 8; changing a DispId breaks dispatch even if the C# name
	/// stays, while reordering the declarations does not.
	/// </summary>
	[Guid("C3A7FC2B-FA8B-11D3-94EB-0050DAD881E4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface DGrooveDropTargetEvents
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		int OnDragEnter([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int OnDragOver([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDragLeave();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		int OnDrop([In] int i_KeyState, [In] int i_XPos, [In] int i_YPos);
		/// <summary>
		/// i_NumberFiles is a count passed as a signed 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void OnDropFileBegin([In] int i_NumberFiles);
		/// <summary>
		/// The path arrives as a BSTR marshaled to a managed string, and the event-result object
		/// arrives as a COM interface pointer.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDropFile([In][MarshalAs(UnmanagedType.BStr)] string i_Path, [In][MarshalAs(UnmanagedType.Interface)] IGrooveEventResult i_pIEventResult);
		/// <summary>
		/// Each 64-bit time or size is split into a high and a low 32-bit int; rebuild it as
		/// ((long)high &lt;&lt; 32) | (uint)low, treating the low half as unsigned. For example,
		/// FileSizeHigh 1 with FileSizeLow 0 gives 4294967296, and FileSizeLow -1 with high 0 gives
		/// 4294967295, not -1.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDropFileContents([In][MarshalAs(UnmanagedType.BStr)] string i_FileName, [In][MarshalAs(UnmanagedType.Interface)] IGrooveByteInputStream i_pIFileStream, [In] int i_Flags, [In] int i_Attributes, [In] int i_CreationTimeHigh, [In] int i_CreationTimeLow, [In] int i_LastAccessTimeHigh, [In] int i_LastAccessTimeLow, [In] int i_LastWriteTimeHigh, [In] int i_LastWriteTimeLow, [In] int i_FileSizeHigh, [In] int i_FileSizeLow, [In][MarshalAs(UnmanagedType.Interface)] IGrooveEventResult i_pIEventResult);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnDropFileEnd();
	}
	/// <summary>
	/// Both methods identify the layout by a BSTR name.
	/// </summary>
	[Guid("C3A7FC26-FA8B-11D3-94EB-0050DAD881E4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface DGrooveLayoutSink
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnLayoutClose([MarshalAs(UnmanagedType.BStr), In] string i_Name);
		/// <summary>
		/// ComAliasName ties i_Action to the GrooveLayoutAction enum, so its value crosses COM as
		/// that enum's integer.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnLayoutChanged([MarshalAs(UnmanagedType.BStr), In] string i_Name, [In][ComAliasName("GrooveUIFramework.GrooveLayoutAction")] GrooveLayoutAction i_Action, [In][MarshalAs(UnmanagedType.BStr)] string i_ControlName);
	}
	/// <summary>
	/// These methods receive only the command or container, unlike the version-2 listener, whose
	/// methods also receive the container.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("B8EE1233-28C2-4788-B028-5910FB2A5319")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface DGrooveUICommandContainerListener
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnCommand([MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnUpdateCommandState([MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnUpdateContainerState([MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer i_pIContainer);
	}
	/// <summary>
	/// The method names end in 2, so one class can implement this interface and
	/// DGrooveUICommandContainerListener together without explicit interface implementation; the
	/// separate GUID makes it a distinct interface.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("73797F29-C54D-436B-8142-8370A75A19D7")]
	public interface DGrooveUICommandContainerListener2
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnCommand2([MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer, [MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnUpdateCommandState2([MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer, [MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnUpdateContainerState2([MarshalAs(UnmanagedType.Interface)] IGrooveUICommandContainer2 i_pIContainer);
	}
	/// <summary>
	/// The two DispIds and signatures match the first two methods of
	/// DGrooveUICommandContainerListener, but under a different GUID, so an object must expose each
	/// interface separately.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("6EDF4B9A-9A9A-443E-8D1C-D934C4C1CC25")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface DGrooveUICommandListener
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnCommand([MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OnUpdateCommandState([MarshalAs(UnmanagedType.Interface)] IGrooveUICommand i_pICommand);
	}
	[ComVisible(false)]
	public delegate void DGrooveWindowListener_OnWindowShowEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand"), In] GrooveWindowShowCommand i_ShowCommand);
	[ComVisible(false)]
	public delegate bool DGrooveWindowListener_OnWindowClosingEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow);
	/// <summary>
	/// C# callers that omit i_Result pass GrooveWindowResult_Cancel.
	/// </summary>
	[ComVisible(false)]
	public delegate void DGrooveWindowListener_OnWindowClosedEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [ComAliasName("GrooveUIFramework.GrooveWindowResult"), In] GrooveWindowResult i_Result = GrooveWindowResult.GrooveWindowResult_Cancel);
	[ComVisible(false)]
	public delegate void DGrooveWindowListener_OnWindowDestroyedEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow);
	/// <summary>
	/// Four DispIds, 1 to 4, and OnWindowClosing is the only member here that returns a value.
	/// </summary>
	[Guid("C3A7FC2A-FA8B-11D3-94EB-0050DAD881E4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface DGrooveWindowListener
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnWindowShow([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand"), In] GrooveWindowShowCommand i_ShowCommand);
		/// <summary>
		/// Unlike OnWindowClosing2, this call gets no i_CanCancel flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		bool OnWindowClosing([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow);
		/// <summary>
		/// Same default for i_Result as the matching delegate above.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnWindowClosed([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [ComAliasName("GrooveUIFramework.GrooveWindowResult"), In] GrooveWindowResult i_Result = GrooveWindowResult.GrooveWindowResult_Cancel);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnWindowDestroyed([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow);
	}
	[ComVisible(false)]
	public delegate void DGrooveWindowListener2_OnWindowShow2EventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand"), In] GrooveWindowShowCommand i_ShowCommand);
	[ComVisible(false)]
	public delegate bool DGrooveWindowListener2_OnWindowClosing2EventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [In] bool i_CanCancel);
	[ComVisible(false)]
	public delegate void DGrooveWindowListener2_OnWindowClosed2EventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [ComAliasName("GrooveUIFramework.GrooveWindowResult"), In] GrooveWindowResult i_Result = GrooveWindowResult.GrooveWindowResult_Cancel);
	[ComVisible(false)]
	public delegate void DGrooveWindowListener2_OnWindowDestroyed2EventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow);
	[ComVisible(false)]
	public delegate void DGrooveWindowListener2_OnWindowActivatedEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [In] bool i_Active);
	[ComVisible(false)]
	public delegate void DGrooveWindowListener2_OnWindowMovedEventHandler([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [In] int i_XPosition, [In] int i_YPosition);
	/// <summary>
	/// Six DispIds: the first four mirror DGrooveWindowListener with a 2 suffix, and DispIds 5 and
	/// 6 add activation and move notices.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("1D719109-9BE3-11D5-9067-0050DACD1F80")]
	public interface DGrooveWindowListener2
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnWindowShow2([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [ComAliasName("GrooveUIFramework.GrooveWindowShowCommand"), In] GrooveWindowShowCommand i_ShowCommand);
		/// <summary>
		/// Adds i_CanCancel to the closing call; the bool result is returned as declared.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnWindowClosing2([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [In] bool i_CanCancel);
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnWindowClosed2([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [ComAliasName("GrooveUIFramework.GrooveWindowResult"), In] GrooveWindowResult i_Result = GrooveWindowResult.GrooveWindowResult_Cancel);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void OnWindowDestroyed2([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnWindowActivated([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [In] bool i_Active);
		/// <summary>
		/// Positions are plain ints, and no unit or coordinate space is stated here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void OnWindowMoved([MarshalAs(UnmanagedType.Interface), In] IGrooveWindow i_pIWindow, [In] int i_XPosition, [In] int i_YPosition);
	}
	/// <summary>
	/// Values are fixed at 0, 1 and 2, and any int cast to this type is accepted, so a switch over
	/// it should handle Indeterminate as well as the two plain states.
	/// </summary>
	[Guid("426EF375-F639-4BE3-BB71-2313970F8BF9")]
	public enum GrooveCheckState : int
	{
		GrooveCheckState_Unchecked = 0,
		GrooveCheckState_Checked = 1,
		GrooveCheckState_Indeterminate = 2
	}
	/// <summary>
	/// Mirrors OnModalWindowDisplayed with its single bool argument.
	/// </summary>
	[ComVisible(false)]
	public delegate void DGrooveWindowManagerListener_OnModalWindowDisplayedEventHandler([In] bool i_Value);
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("7F8AEEA3-40FA-44A6-BB10-012180A2BE99")]
	public interface DGrooveWindowManagerListener
	{
		/// <summary>
		/// i_Action crosses COM as the integer of GrooveWindowManagerAction, and i_Name arrives as
		/// a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnWindowListChange([ComAliasName("GrooveUIFramework.GrooveWindowManagerAction"), In] GrooveWindowManagerAction i_Action, [MarshalAs(UnmanagedType.BStr), In] string i_Name);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnModalWindowDisplayed([In] bool i_Value);
	}
	/// <summary>
	/// Two values, 0 and 1; an int from COM outside that range still casts to this type without
	/// error.
	/// </summary>
	[Guid("9C07253C-33CC-4162-90B6-15B601CAD198")]
	public enum GrooveDeviceIdleStateTransition : int
	{
		GrooveDeviceIdleStateTransition_EnterIdle = 0,
		GrooveDeviceIdleStateTransition_LeaveIdle = 1
	}
	/// <summary>
	/// Values are distinct powers of two, so they can be ORed into one mask. For example,
	/// Attributes | LastWriteTime | Size = 1 + 8 + 0x10 = 0x19 (25), and a bit is tested with (mask
	/// &amp; value) != 0. The type has no [Flags] attribute, so ToString on a combined value prints
	/// the number.
	/// </summary>
	[Guid("0B670011-98CF-11D3-8866-0080C7868F6F")]
	public enum GrooveFileInformation : int
	{
		GrooveFileInformation_Attributes = 1,
		GrooveFileInformation_CreationTime = 2,
		GrooveFileInformation_LastAccessTime = 4,
		GrooveFileInformation_LastWriteTime = 8,
		/// <summary>
		/// 0x10 is 16, the fifth bit.
		/// </summary>
		GrooveFileInformation_Size = 0x10
	}
}
