/*
 * Managed wrappers that let .NET code create and drive two COM objects, a view container and a
 * toolbar, along with enums whose values callers pass as plain integers. Each wrapper class is
 * ComImport with a fixed Guid, so constructing it asks COM for that class. Every extern
 * InternalCall member has no managed body: the runtime forwards the call to the COM object and
 * marshals strings as BSTRs, interfaces as interface pointers and objects as VARIANTs. Both
 * classes repeat the same component members, so a change to a shared interface has to be matched
 * in both. Events flow back through the source interfaces each class lists.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
	[ComImport, Guid("C78CB34A-09AF-11d4-BDE4-0050DACD2017"), ComSourceInterfaces("GrooveCommonComponents.DGrooveViewContainerLayoutUpdateListener\0GrooveCommonComponents.IGrooveViewContainerLayoutUpdateListener\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public partial class GrooveViewContainerClass : GrooveViewContainer, IGrooveViewContainer, DGrooveViewContainerLayoutUpdateListener_Event, GrooveComponents.IGrooveComponent, GrooveComponents.IGrooveUIComponent, GrooveComponents.IGroovePropertyProvider
	{
		/// <summary>
		/// The DispId values fix the dispatch identifiers used by late-bound callers and must match
		/// the object's type library; they are not contiguous, jumping from 0x6002000d to
		/// 0x60020010. FindVisibleComponentByName returns a bool and passes the component back
		/// through the out parameter as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
		public virtual extern bool FindVisibleComponentByName([In, MarshalAs(UnmanagedType.BStr)] string i_Name, [MarshalAs(UnmanagedType.Interface)] out GrooveComponents.IGrooveComponent o_ppIComponent);
		/// <summary>
		/// This string, like every BSTR argument here, is allocated by the marshaller for the call
		/// and released after it returns, so the COM side cannot keep the pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
		public virtual extern void SetBackgroundStyle([In, MarshalAs(UnmanagedType.BStr)] string i_Style);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
		public virtual extern void SetBackgroundImage([In, MarshalAs(UnmanagedType.BStr)] string i_ImageURL);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
		public virtual extern void SetBackgroundTransparent();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)]
		public virtual extern void SetFocus([In, MarshalAs(UnmanagedType.BStr)] string i_Name);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
		public virtual extern void SetDefaultFocus();

		/// <summary>
		/// From here on the members carry no DispId; they implement the GrooveComponents interfaces
		/// listed on the class and are reached through those interfaces' own layouts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginComponentConnections();
		/// <summary>
		/// i_ConnectionID is a plain int, so an enum value such as
		/// GrooveViewContainerConnectionID_GlueCode (1) must be cast before it is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectToComponent([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndComponentConnections();
		/// <summary>
		/// The returned BSTR is converted to a managed string and then freed by the marshaller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string OpenName();
		/// <summary>
		/// Extern properties: their get_ accessors keep the SpecialName and marshalling attributes.
		/// </summary>
		public virtual extern string BindableURL
		{
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string CanonicalURL
		{
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PreUnconnectFromComponents();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnconnectFromComponents();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Terminate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetUIProperties([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RevokeUIProperties();
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT passed by
		/// reference, so any COM-compatible value can be handed over together with an int
		/// connection ID of the same kind ConnectToComponent takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectToExternalObject([In, MarshalAs(UnmanagedType.Struct)] ref object i_pObject, [In] int i_ConnectionID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnconnectFromExternalObjects();
		/// <summary>
		/// The four ints are passed unchanged to the COM object; nothing is converted or checked on
		/// the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] int i_Message, [In] int i_wParam, [In] int i_lParam, [In] int i_KeyModifiers);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddProperties([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
		/// <summary>
		/// FindProperty takes a key and a property list, returns a bool and writes o_pValue as a
		/// VARIANT, which arrives as a boxed managed value or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool FindProperty([In, MarshalAs(UnmanagedType.BStr)] string i_Key, [In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList, [MarshalAs(UnmanagedType.Struct)] out object o_pValue);
	}

	[ComImport, ComSourceInterfaces("GrooveUIFramework.DGrooveUICommandContainerListener, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0GrooveUIFramework.IGrooveUICommandContainerListener, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0GrooveUIFramework.DGrooveUICommandContainerListener2, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0GrooveUIFramework.IGrooveUICommandContainerListener2, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0\0"), Guid("D39C2081-F470-11d3-A18B-0050DABAF06C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public partial class GrooveToolBarClass : GrooveToolBar, IGrooveToolBar, DGrooveUICommandContainerListener_Event, GrooveUIFramework.IGrooveUICommandContainer, GrooveComponents.IGrooveComponent, GrooveComponents.IGrooveUIComponent, DGrooveUICommandContainerListener2_Event
	{
		/// <summary>
		/// i_Pos is an int position. InsertUICommand returns the new command as an interface
		/// pointer, while InsertUICommandContainer returns a container of the same interface type
		/// this class implements, so containers can nest.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GrooveUIFramework.IGrooveUICommand InsertUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GrooveUIFramework.IGrooveUICommandContainer InsertUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InsertSeparator([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool UICommandExists([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
		/// <summary>
		/// The Find members return a bool plus an out interface, the Open members return the
		/// interface directly, and the Exists members return only the bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool FindUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out GrooveUIFramework.IGrooveUICommand o_ppICommand);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GrooveUIFramework.IGrooveUICommand OpenUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool UICommandContainerExists([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool FindUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out GrooveUIFramework.IGrooveUICommandContainer o_ppIContainer);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GrooveUIFramework.IGrooveUICommandContainer OpenUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetUICommandPosition([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllUICommands();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSeparator([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
		/// <summary>
		/// i_FireEvent is an optional parameter, so a C# call that omits it has false compiled in
		/// at the call site; changing this default later would not change callers that are already
		/// compiled.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSelection([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] bool i_FireEvent = false);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetNumberOfUICommands();
		/// <summary>
		/// i_Deep defaults to false in the same way; the result is returned as a GrooveMiscServices
		/// enumerator interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GrooveMiscServices.IGrooveBSTREnum OpenUICommandURLEnum([In] bool i_Deep = false);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayTooltip([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In, MarshalAs(UnmanagedType.BStr)] string i_Tooltip);
		/// <summary>
		/// The four ints give the edges of a rectangle as left, top, right and bottom, so a
		/// 100-by-50 area at (10, 20) is passed as 10, 20, 110, 70.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowUICommandsWithResult([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom, [MarshalAs(UnmanagedType.Interface)] out GrooveUIFramework.IGrooveUICommand o_ppISelectedCommand);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowUICommands([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GrooveUIFramework.IGrooveUICommand OpenUICommandResult();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoDefaultCommand();
		
		/// <summary>
		/// Each accessor is its own InternalCall, so reading and then writing the property makes
		/// two separate COM calls, and the setter marshals the new value as a BSTR.
		/// </summary>
		public virtual extern string CommandURL
		{
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// These bool properties use the default COM interop marshalling for bool, which is
		/// VARIANT_BOOL rather than a 4-byte Win32 BOOL.
		/// </summary>
		public virtual extern bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
			[param: In]
			set;
		}
		public virtual extern bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
			[param: In]
			set;
		}
		public virtual extern bool AcceptFocus
		{
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
			get;
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
			[param: In]
			set;
		}
		
		/// <summary>
		/// The lifecycle members below repeat GrooveViewContainerClass's set with identical
		/// signatures, since both classes implement IGrooveComponent and IGrooveUIComponent. This
		/// class does not implement IGroovePropertyProvider, so it has no AddProperties or
		/// FindProperty.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginComponentConnections();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectToComponent([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndComponentConnections();
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string OpenName();
		public virtual extern string BindableURL
		{
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string CanonicalURL
		{
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PreUnconnectFromComponents();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnconnectFromComponents();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Terminate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetUIProperties([In, MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RevokeUIProperties();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectToExternalObject([In, MarshalAs(UnmanagedType.Struct)] ref object i_pObject, [In] int i_ConnectionID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnconnectFromExternalObjects();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] int i_Message, [In] int i_wParam, [In] int i_lParam, [In] int i_KeyModifiers);
	}

	/// <summary>
	/// The insert orders run First=1, Last=2, Root=3 and Sort=4 with no zero member, so
	/// default(GrooveTreeCtrlInsertOrder) is 0 and matches none of them.
	/// </summary>
	[Guid("A560AE55-E815-460E-8015-495A7E927FE5")]
	public enum GrooveTreeCtrlInsertOrder
	{
		GrooveTreeCtrlInsertOrder_First = 1,
		GrooveTreeCtrlInsertOrder_Last = 2,
		GrooveTreeCtrlInsertOrder_Root = 3,
		GrooveTreeCtrlInsertOrder_Sort = 4
	}

	/// <summary>
	/// Only the first member is set and the rest count up, giving Collapse=1, Expand=2 and
	/// Toggle=3. These are the same values as GrooveTreeCtrlExpandOrder, but the two are distinct
	/// types and need a cast to convert.
	/// </summary>
	[Guid("8DDA7762-3DAC-11d5-BE23-0050DACD2017")]
	public enum GrooveTreeViewExpandOrder
	{
		GrooveTreeViewExpandOrder_Collapse = 1,
		GrooveTreeViewExpandOrder_Expand,
		GrooveTreeViewExpandOrder_Toggle
	}

	[Guid("572AE180-D030-11d4-982E-0001023F8CC3")]
	public enum GrooveTreeCtrlExpandOrder
	{
		GrooveTreeCtrlExpandOrder_Collapse = 1,
		GrooveTreeCtrlExpandOrder_Expand,
		GrooveTreeCtrlExpandOrder_Toggle
	}

	/// <summary>
	/// Counting up from First=1 gives NextSibling=5 and SortWithExplorerCollation=6. The first four
	/// values line up with GrooveTreeCtrlInsertOrder; the view enum has two more.
	/// </summary>
	[Guid("BA15C180-3E3A-11d5-BE23-0050DACD2017")]
	public enum GrooveTreeViewInsertOrder
	{
		GrooveTreeViewInsertOrder_First = 1,
		GrooveTreeViewInsertOrder_Last,
		GrooveTreeViewInsertOrder_Root,
		GrooveTreeViewInsertOrder_Sort,
		GrooveTreeViewInsertOrder_NextSibling,
		GrooveTreeViewInsertOrder_SortWithExplorerCollation
	}

	/// <summary>
	/// Root starts at 0 and the rest count up to PreviousVisible=7, matching
	/// GrooveTreeCtrlItemRelationship for 0 through 7. The control enum also has Drophilite=8 and
	/// Caret=9, which this enum has no members for.
	/// </summary>
	[Guid("8DDA7763-3DAC-11d5-BE23-0050DACD2017")]
	public enum GrooveTreeViewItemRelationship
	{
		GrooveTreeViewItemRelationship_Root = 0,
		GrooveTreeViewItemRelationship_Next,
		GrooveTreeViewItemRelationship_Previous,
		GrooveTreeViewItemRelationship_Parent,
		GrooveTreeViewItemRelationship_Child,
		GrooveTreeViewItemRelationship_FirstVisible,
		GrooveTreeViewItemRelationship_NextVisible,
		GrooveTreeViewItemRelationship_PreviousVisible
	}

	[Guid("51F0F0C0-D035-11d4-982E-0001023F8CC3")]
	public enum GrooveTreeCtrlItemRelationship
	{
		GrooveTreeCtrlItemRelationship_Root = 0,
		GrooveTreeCtrlItemRelationship_Next = 1,
		GrooveTreeCtrlItemRelationship_Previous = 2,
		GrooveTreeCtrlItemRelationship_Parent = 3,
		GrooveTreeCtrlItemRelationship_Child = 4,
		GrooveTreeCtrlItemRelationship_FirstVisible = 5,
		GrooveTreeCtrlItemRelationship_NextVisible = 6,
		GrooveTreeCtrlItemRelationship_PreviousVisible = 7,
		GrooveTreeCtrlItemRelationship_Drophilite = 8,
		GrooveTreeCtrlItemRelationship_Caret = 9
	}

	/// <summary>
	/// Alphabetical is 1 and ExplorerCollation counts up to 2, so a zero value matches neither
	/// member.
	/// </summary>
	[Guid("0E119421-0554-482D-AE91-3E799E6EE2F9")]
	public enum GrooveTreeViewSortOrder
	{
		GrooveTreeViewSortOrder_Alphabetical = 1,
		GrooveTreeViewSortOrder_ExplorerCollation
	}

	/// <summary>
	/// Layout is 0 and GlueCode counts up to 1; because Layout is 0,
	/// default(GrooveViewContainerConnectionID) is Layout.
	/// </summary>
	[Guid("B0F08EE4-AC1B-11d3-B6FA-0050046861E3")]
	public enum GrooveViewContainerConnectionID
	{
		GrooveViewContainerConnectionID_Layout = 0,
		GrooveViewContainerConnectionID_GlueCode
	}
}
