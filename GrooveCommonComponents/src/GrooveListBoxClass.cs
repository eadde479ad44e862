/*
 * Wraps a COM list-box component as a .NET class that can be created with new. Every member is
 * extern and forwarded by the runtime to the COM object, so item, selection and connection state
 * is kept there. ComSourceInterfaces lists two sink interfaces in one string: a null character
 * ends each name and a second one ends the list. DGrooveListBoxSink_Event is where managed
 * handlers attach to events. Besides item and selection methods, the class carries lifecycle
 * members grouped as initialize, begin/connect/end connections, and
 * pre-unconnect/unconnect/terminate; the wrapper itself enforces no order between them.
 */
using GrooveCommonComponents;
using GrooveComponents;
using GrooveMiscServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("GrooveCommonComponents.DGrooveListBoxSink\0GrooveCommonComponents.IGrooveListBoxSink\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E88A6D84-C48E-11D3-816B-0050DA5F0829")]
    [ComImport]
    public partial class GrooveListBoxClass : GrooveListBox, IGrooveListBox, DGrooveListBoxSink_Event, IGrooveComponent, IGrooveUIComponent
    {
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetSelectionIndex();
        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and then frees the native
        /// string, so callers have nothing to release.
        /// </summary>
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSelectionText();
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetSelectionCount();
        /// <summary>
        /// The enumerator arrives as a COM interface wrapped by the runtime. Its COM reference is
        /// dropped only when that wrapper is released with Marshal.ReleaseComObject or is
        /// collected.
        /// </summary>
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGrooveLongEnum OpenSelectionEnum();
        /// <summary>
        /// Each Set/Clear selection method reports its result as a bool from the COM object. A
        /// false result is not turned into an exception, so callers must check it themselves.
        /// </summary>
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SetSelectionByIndex([In] int i_Index);
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool ClearSelectionByIndex([In] int i_Index);
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SetSelectionByText([In][MarshalAs(UnmanagedType.BStr)] string i_Text);
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool ClearSelectionByText([In][MarshalAs(UnmanagedType.BStr)] string i_Text);
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool ClearAllSelections();
        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT, so the returned data can be any type
        /// a VARIANT carries, including null, numbers, strings and COM interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetItemData([In] int i_Index);
        /// <summary>
        /// The data is passed by ref, so C# callers must supply an object variable rather than a
        /// literal or a property. Because of [In], changes the COM side makes are not copied back.
        /// </summary>
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool SetItemData([In] int i_Index, [MarshalAs(UnmanagedType.Struct)][In] ref object i_pData);
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemText([In] int i_Index);
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int AddItem([In][MarshalAs(UnmanagedType.BStr)] string i_Item);
        /// <summary>
        /// Both the list and the separator travel as BSTRs, and the splitting happens in the COM
        /// object. Unlike AddItem, this method returns nothing, so callers get no count of added
        /// items.
        /// </summary>
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddMultipleItemsFromString([In][MarshalAs(UnmanagedType.BStr)] string i_List, [In][MarshalAs(UnmanagedType.BStr)] string i_Separator);
        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool RemoveItemByIndex([In] int i_Index);
        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool RemoveItemByText([In][MarshalAs(UnmanagedType.BStr)] string i_Item);
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int InsertItem([In] int i_Index, [In][MarshalAs(UnmanagedType.BStr)] string i_Item);
        [DispId(1610743836)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ResetContent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743837)]
        public virtual extern int FindString([In] int i_StartAfter, [In][MarshalAs(UnmanagedType.BStr)] string i_String);
        [DispId(1610743838)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int FindStringExact([In] int i_StartAfter, [In][MarshalAs(UnmanagedType.BStr)] string i_String);
        [DispId(1610743839)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int SelectString([In] int i_StartAfter, [In][MarshalAs(UnmanagedType.BStr)] string i_String);
        /// <summary>
        /// With the default of true, a call with no argument turns redraw on; callers must pass
        /// false explicitly to suspend it.
        /// </summary>
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetRedraw([In] bool i_Redraw = true);
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Redraw();
        /// <summary>
        /// Starts the lifecycle members. The property list is handed over as a COM interface
        /// pointer, and the COM object decides what it must contain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface)][In] IGroovePropertyList i_pIPropertyList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void BeginComponentConnections();
        /// <summary>
        /// Passes another component and an int connection ID. Nothing here stops a call outside the
        /// Begin/End pair, so keeping that order is up to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ConnectToComponent([MarshalAs(UnmanagedType.Interface)][In] IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EndComponentConnections();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();
        /// <summary>
        /// Read-only, because only a get accessor is declared; the BSTR marshalling sits on that
        /// accessor's return value.
        /// </summary>
        public virtual extern string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The teardown members add no checks of their own. Calling them twice, or before
        /// Initialize, is handled, if at all, by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PreUnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromComponents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Terminate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUIProperties([MarshalAs(UnmanagedType.Interface)][In] IGroovePropertyList i_pIPropertyList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RevokeUIProperties();
        /// <summary>
        /// The external object travels as a VARIANT by ref with [In]. The caller therefore needs an
        /// object variable and sees no changes written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ConnectToExternalObject([MarshalAs(UnmanagedType.Struct)][In] ref object i_pObject, [In] int i_ConnectionID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromExternalObjects();
        /// <summary>
        /// All four values are passed by value as 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] int i_Message, [In] int i_wParam, [In] int i_lParam, [In] int i_KeyModifiers);
    }
}
