/*
 * Declares managed views of three COM interfaces so that managed code can call into an unmanaged
 * UI layer. One interface hands out an active form and an active tool UI instance. One is a
 * command object that carries state, text, an image and a listener. The third is a container that
 * inserts, finds, removes, enumerates and shows commands keyed by URL strings. Every member is an
 * InternalCall with runtime-supplied code, and no method uses PreserveSig, so a failing HRESULT
 * surfaces as an exception and each declared return type stands for the COM retval parameter.
 */
namespace GrooveUIFramework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must match the interface identifier that the unmanaged side implements. The members
    /// must stay in this order, because a ComImport interface is laid out as a vtable in
    /// declaration order, and inserting or moving one member shifts every later slot.
    /// TypeLibType(0x1040) combines the Dual and Dispatchable flags, which is why each member also
    /// carries a DispId.
    /// </summary>
    [Guid("FDBDD361-71E2-11D3-A4D9-00C04F68ACCA"), ComImport, TypeLibType(0x1040)]
    public interface IGrooveToolUIInstanceContainer
    {
        /// <summary>
        /// The interface pointer that comes back is wrapped by the runtime in a callable wrapper,
        /// so the caller receives a managed reference rather than a raw pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        IGrooveForm OpenActiveForm();
        /// <summary>
        /// The parameter is marked [In], so the callee gets the interface pointer but nothing is
        /// marshalled back. Renaming this method changes nothing for vtable calls, but reordering
        /// it does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void TEMPHACK_SetForm([In, MarshalAs(UnmanagedType.Interface)] IGrooveForm i_pIParentForm);
        /// <summary>
        /// Mirrors the form pair above for tool UI instances: this getter takes the third slot and
        /// the setter below takes the fourth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGrooveToolUIInstance OpenActiveToolUIInstance();
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TEMPHACK_SetToolUIInstance([In, MarshalAs(UnmanagedType.Interface)] IGrooveToolUIInstance i_pIParentToolUIInstance);
    }

    /// <summary>
    /// Each property declares get before set, and the runtime gives each accessor its own vtable
    /// slot in that order, so one DispId spans two slots. Read-write properties advance the DispId
    /// by two.
    /// </summary>
    [TypeLibType(0x1040), Guid("57135AA8-76C4-410B-A5E0-06581C49B292"), ComImport]
    public interface IGrooveUICommand
    {
        [DispId(0x60020000)]
        bool Enabled { 
            [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get; 
            [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set; }
        [DispId(0x60020002)]
        bool Default { 
            [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get; 
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
            [param: In]
            set; }
        [DispId(0x60020004)]
        bool RadioCheck { 
            [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get; 
            [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set; }
        /// <summary>
        /// ComAliasName records the type library's alias for the enum in metadata; the value itself
        /// marshals as the enum's underlying type.
        /// </summary>
        [DispId(0x60020006), ComAliasName("GrooveUIFramework.GrooveCheckState")]
        GrooveCheckState CheckState { 
            [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: ComAliasName("GrooveUIFramework.GrooveCheckState")]
            get; 
            [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, ComAliasName("GrooveUIFramework.GrooveCheckState")]
            set; }
        /// <summary>
        /// Only a getter is declared, so assigning State does not compile. This is why ID follows
        /// at 0x60020009 instead of skipping one.
        /// </summary>
        [DispId(0x60020008)]
        int State { [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020009)]
        int ID { [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// The string properties marshal as BSTRs in both directions, and a null managed string
        /// crosses as a null BSTR.
        /// </summary>
        [DispId(0x6002000b)]
        string CommandURL { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)] get; [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6002000d)]
        string Label { [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6002000f)]
        string Mnemonic { [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020011)]
        string Tooltip { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A C# property setter cannot take a ref value, so UserData is declared as two
        /// special-name methods. The setter comes first and owns the earlier slot, so swapping the
        /// two declarations would swap which unmanaged function each call reaches.
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the value must be convertible
        /// to one.
        /// </summary>
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_UserData([In, MarshalAs(UnmanagedType.Struct)] ref object o_pValue);
        /// <summary>
        /// Returns the stored VARIANT converted to a managed object; its runtime type follows the
        /// VARIANT type that comes back.
        /// </summary>
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_UserData();
        /// <summary>
        /// Setting Listener passes an interface pointer in, and reading it returns one wrapped for
        /// managed use.
        /// </summary>
        [DispId(0x60020015)]
        IGrooveUICommandListener Listener { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60020017)]
        bool DisplayLabel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017)] get; [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x60020019)]
        bool DisplayImage { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)] get; [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x6002001b)]
        bool AcceptFocus { [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// All five arguments are inputs. GetImage below has matching names in the same order,
        /// delivered through out parameters.
        /// </summary>
        [DispId(0x6002001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetImage([In, MarshalAs(UnmanagedType.BStr)] string i_ImageURL, [In, MarshalAs(UnmanagedType.BStr)] string i_ImageMaskURL, [In] int i_Offset, [In] int i_Width, [In] int i_Height);
        /// <summary>
        /// The callee writes every out parameter, and the BSTRs are converted to managed strings on
        /// return.
        /// </summary>
        [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetImage([MarshalAs(UnmanagedType.BStr)] out string o_pImageURL, [MarshalAs(UnmanagedType.BStr)] out string o_pImageMaskURL, out int o_pOffset, out int o_pWidth, out int o_pHeight);
    }

    /// <summary>
    /// Command lookups come in three shapes. Exists methods return only a bool. Find methods report
    /// through a bool plus an out interface. Open methods return the interface directly. As with
    /// the other interfaces, the member order fixes the vtable slots.
    /// </summary>
    [ComImport, Guid("5C124176-92FF-44F7-885C-DA2ED9C88955"), TypeLibType(0x1040)]
    public interface IGrooveUICommandContainer
    {
        /// <summary>
        /// Takes the URL and an integer position and returns the inserted command as a wrapped
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGrooveUICommand InsertUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);
        /// <summary>
        /// Returns the same container type, so nested containers can be built by repeated calls on
        /// each result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        IGrooveUICommandContainer InsertUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        void InsertSeparator([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] int i_Pos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        bool UICommandExists([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        /// <summary>
        /// There are two results: the bool return value and the command in the out parameter. What
        /// the out reference holds when the bool is false is decided by the unmanaged side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        bool FindUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommand o_ppICommand);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGrooveUICommand OpenUICommand([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        bool UICommandContainerExists([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        bool FindUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommandContainer o_ppIContainer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGrooveUICommandContainer OpenUICommandContainer([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        /// <summary>
        /// Returns the position as a plain int for the given URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        int GetUICommandPosition([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        void RemoveUICommand([MarshalAs(UnmanagedType.BStr), In] string i_URL);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        void RemoveUICommandContainer([MarshalAs(UnmanagedType.BStr), In] string i_URL);
        /// <summary>
        /// Takes no arguments and returns nothing; the container's contents are cleared on the
        /// unmanaged side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        void RemoveAllUICommands();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        void RemoveSeparator([In, MarshalAs(UnmanagedType.BStr)] string i_URL);
        /// <summary>
        /// C# fills default values in at the call site at compile time, so a caller that omits
        /// i_FireEvent always passes false across the interop boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000e)]
        void SetSelection([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [In] bool i_FireEvent = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)]
        int GetNumberOfUICommands();
        /// <summary>
        /// i_Deep defaults to false in the same way. The enumerator returned yields BSTR URLs
        /// through an interface from GrooveMiscServices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GrooveMiscServices.IGrooveBSTREnum OpenUICommandURLEnum([In] bool i_Deep = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        void DisplayTooltip([In, MarshalAs(UnmanagedType.BStr)] string i_URL, [MarshalAs(UnmanagedType.BStr), In] string i_Tooltip);
        /// <summary>
        /// Takes a rectangle as four ints in left, top, right, bottom order. Besides the bool, the
        /// selected command comes back through the out parameter. ShowUICommands below takes the
        /// same rectangle without it, and OpenUICommandResult returns a command on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        bool ShowUICommandsWithResult([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom, [MarshalAs(UnmanagedType.Interface)] out IGrooveUICommand o_ppISelectedCommand);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        bool ShowUICommands([In] int i_Left, [In] int i_Top, [In] int i_Right, [In] int i_Bottom);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        IGrooveUICommand OpenUICommandResult();
        /// <summary>
        /// Returns only a bool; no command reference is handed back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        bool DoDefaultCommand();
        [DispId(0x60020016)]
        string CommandURL { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DispId -514 is the standard dispatch identifier for the stock Enabled property, outside
        /// the 0x6002xxxx range used elsewhere. Visible below also uses an id outside that range.
        /// </summary>
        [DispId(-514)]
        bool Enabled { [DispId(-514), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-514)] [param: In] set; }
        [DispId(0x8001000)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8001000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8001000)] [param: In] set; }
        /// <summary>
        /// This AcceptFocus is 0x6002001c, while the command's AcceptFocus is 0x6002001b. DispIds
        /// are scoped per interface, so the two do not clash.
        /// </summary>
        [DispId(0x6002001c)]
        bool AcceptFocus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001c)] [param: In] set; }
    }
}
