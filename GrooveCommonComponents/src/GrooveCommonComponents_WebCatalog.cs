/*
 * Declares COM interop types through which managed code drives native UI controls and receives
 * their callbacks. It has one flag enum for layout dimensions, imported interfaces, and delegates
 * that mirror the listener and sink callbacks. Each interface method has no managed body, so a
 * call through an interface on a runtime-callable wrapper is forwarded to the native object.
 * Casting that wrapper to an interface asks the object, through QueryInterface, for the
 * interface's Guid. Dual interfaces can also be called late-bound through their DispIds; the
 * IUnknown-only interfaces are reached only through their vtable, so member order must stay as
 * declared.
 */
namespace GrooveCommonComponents
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// X choices use bits in the low nibble and Y choices use bits in the next nibble, so a caller
	/// ORs one X value with one Y value. For example, XLeftWidth | YTopHeight = 2 | 32 = 34.
	/// </summary>
	[Guid("388C859F-76C0-11D4-80E6-00C04F682BA6")]
	public enum GrooveXYLayoutDimensionSpecification
	{
		GrooveXYLayoutDimensionSpecification_XLeftRight = 1,
		GrooveXYLayoutDimensionSpecification_XLeftWidth = 2,
		GrooveXYLayoutDimensionSpecification_XRightWidth = 4,
		/// <summary>
		/// ANDing with 15 isolates the X part. Tracing the example, 34 &amp; 15 = 2, which is
		/// XLeftWidth.
		/// </summary>
		GrooveXYLayoutDimensionSpecification_XMask = 15,
		GrooveXYLayoutDimensionSpecification_YTopBottom = 16,
		GrooveXYLayoutDimensionSpecification_YTopHeight = 32,
		GrooveXYLayoutDimensionSpecification_YBottomHeight = 64,
		/// <summary>
		/// ANDing with 240 isolates the Y part, so 34 &amp; 240 = 32, which is YTopHeight. The X
		/// and Y bits never overlap, so each part can be read without disturbing the other.
		/// </summary>
		GrooveXYLayoutDimensionSpecification_YMask = 240,
	}
	/// <summary>
	/// Dual interface, so each DispId must match the native type library; a changed id breaks
	/// late-bound callers even when vtable calls still work.
	/// </summary>
	[ComImport]
	[Guid("054387F3-DD11-4A25-851A-AB0BB4256C60")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IGrooveActiveXUIWrapper
	{
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void LoadControl([MarshalAs(UnmanagedType.BStr), In] string i_ProgID, [MarshalAs(UnmanagedType.BStr), In] string i_RuntimeLicense = "");
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void UnloadControl();
	}
	/// <summary>
	/// Native code calls back into this listener through the vtable alone, passing the command that
	/// triggered the event. Reordering these four methods would route callbacks to the wrong
	/// handler.
	/// </summary>
	[ComImport]
	[Guid("23A390C4-CB6A-47C0-8A89-2C92EAEBF813")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGrooveAdvancedButtonListener
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnEnterHover([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveUICommand i_pICommand);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnLeaveHover([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveUICommand i_pICommand);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnButtonDown([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveUICommand i_pICommand);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnButtonUp([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveUICommand i_pICommand);
	}
	/// <summary>
	/// Each of these delegates copies the signature of one listener method and is hidden from COM
	/// type export, so native code never sees them.
	/// </summary>
	[ComVisible(false)]
	public delegate void IGrooveAdvancedButtonListener_OnButtonDownEventHandler([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveUICommand i_pICommand);
	[ComVisible(false)]
	public delegate void IGrooveAdvancedButtonListener_OnButtonUpEventHandler([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveUICommand i_pICommand);
	[ComVisible(false)]
	public delegate void IGrooveAdvancedButtonListener_OnEnterHoverEventHandler([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveUICommand i_pICommand);
	[ComVisible(false)]
	public delegate void IGrooveAdvancedButtonListener_OnLeaveHoverEventHandler([MarshalAs(UnmanagedType.Interface), In] GrooveUIFramework.IGrooveUICommand i_pICommand);
	/// <summary>
	/// Single-callback sink reached only through its vtable. It receives the storage element whose
	/// change is being reported.
	/// </summary>
	[ComImport]
	[Guid("61CE1D63-C6CC-11D2-A5EC-00105A0D058F")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGrooveArtifactCommandSink
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void OnElementChange([MarshalAs(UnmanagedType.Interface), In] GrooveStorageMgr.IGrooveElement i_pIElement);
	}
	[ComVisible(false)]
	public delegate void IGrooveArtifactCommandSink_OnElementChangeEventHandler([MarshalAs(UnmanagedType.Interface), In] GrooveStorageMgr.IGrooveElement i_pIElement);
	/// <summary>
	/// The delta and the element are both passed in as interface pointers; the method returns
	/// nothing.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("A7923A51-C82A-11D2-A5EC-00105A0D058F")]
	public interface IGrooveArtifactEngine
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GenerateElementChangeCommand([MarshalAs(UnmanagedType.Interface), In] GrooveDynamicsMgr.IGrooveDelta i_pIDelta, [MarshalAs(UnmanagedType.Interface), In] GrooveStorageMgr.IGrooveElement i_pIElement);
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("A19697C2-7DA4-11D3-80C5-00500487878E")]
	public interface IGrooveButton
	{
		/// <summary>
		/// Negative dispatch ids are reserved for standard OLE members, so this id is fixed by that
		/// convention rather than by this interface's own numbering.
		/// </summary>
		[DispId(-551)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DoClick();
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void GetPreferredSize(out int o_pHeight, out int o_pWidth);
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DisplayTooltip([MarshalAs(UnmanagedType.BStr), In] string i_Tip);
	}
	/// <summary>
	/// The bool results are marshaled with the default COM interop rule for bool, which is
	/// VARIANT_BOOL in COM method signatures.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("AE505522-16CA-11D4-A18E-0050DABAF06C")]
	public interface IGrooveComboBox
	{
		[DispId(1610743823)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetSelectionIndex();
		[DispId(1610743824)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSelectionText();
		[DispId(1610743825)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool SetSelectionByIndex([In] int i_Index);
		[DispId(1610743826)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool SetSelectionByText([MarshalAs(UnmanagedType.BStr), In] string i_Text);
		/// <summary>
		/// The item data crosses as a VARIANT, so any value a VARIANT can hold comes back boxed as
		/// an object.
		/// </summary>
		[DispId(1610743827)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetItemData([In] int i_Index);
		/// <summary>
		/// The VARIANT is passed by reference but marked In only, so any change the native side
		/// makes to it is not copied back to the caller's variable.
		/// </summary>
		[DispId(1610743828)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool SetItemData([In] int i_Index, [In, MarshalAs(UnmanagedType.Struct)] ref object i_pData);
		[DispId(1610743829)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetItemText([In] int i_Index);
		[DispId(1610743830)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int AddItem([MarshalAs(UnmanagedType.BStr), In] string i_Item);
		[DispId(1610743831)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool RemoveItemByIndex([In] int i_Index);
		[DispId(1610743832)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool RemoveItemByText([MarshalAs(UnmanagedType.BStr), In] string i_Item);
		[DispId(1610743833)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int InsertItem([In] int i_Index, [MarshalAs(UnmanagedType.BStr), In] string i_Item);
		[DispId(1610743834)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ResetContent();
		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int FindString([In] int i_StartAfter, [MarshalAs(UnmanagedType.BStr), In] string i_String);
		[DispId(1610743836)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int FindStringExact([In] int i_StartAfter, [MarshalAs(UnmanagedType.BStr), In] string i_String);
		[DispId(1610743837)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int SelectString([In] int i_StartAfter, [MarshalAs(UnmanagedType.BStr), In] string i_String);
		/// <summary>
		/// Calling with no argument passes true.
		/// </summary>
		[DispId(1610743838)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void SetRedraw([In] bool i_Redraw = true);
		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Redraw();
	}
	/// <summary>
	/// Write-only, late-bindable holder for a connection object.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("698BA39F-99A1-47ED-B333-6789947AB41C")]
	public interface IGrooveConnectionProxy
	{
		/// <summary>
		/// There is no getter, so a value set here cannot be read back through this interface. The
		/// setter marshals its argument as a bare IUnknown, so any COM-callable object can be
		/// passed.
		/// </summary>
		[DispId(1610743808)]
		object ConnectionEntry
		{
			[DispId(1610743808)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.IUnknown), In]
			set;
		}
	}
}
