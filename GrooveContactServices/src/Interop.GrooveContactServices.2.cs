/*
 * Declares managed views of COM interfaces for contact data (entry lists, contact URL info,
 * delivery records with addresses and labels, e-mail entries, explanatory URLs, identification and
 * names), plus two event handler delegate types. The runtime binds each interface to a native
 * object by its Guid and sends each call through that object's function table in declaration
 * order, so none of these declarations carries managed code. Objects pass between them as
 * interface pointers: a delivery returns address and label enumerators, an enumerator returns
 * e-mails or labels, and an identification returns a name. Strings cross as BSTRs, which the
 * marshaler allocates, copies and frees.
 */
namespace GrooveContactServices {
    /// <summary>
    /// ComImport makes a cast from a COM object to this interface go through QueryInterface with
    /// the Guid below, so the Guid must match the native interface identifier or the cast throws
    /// InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("79B947F3-DB50-11D4-B8E9-0050DACD1F75")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveContactStoreEntryList {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the native call is thrown as an exception,
        /// and the declared return value is the native out-retval pointer wrapped in a runtime
        /// callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGrooveContactStoreEntryEnum CreateEnum();
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of any exported type library; a handler gets the
    /// contact store as an interface, the contact URL marshaled from a BSTR, and the i_NewIsHidden
    /// flag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGrooveContactStoreListener_OnIsHiddenChangedEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGrooveContactStore i_pContactStore, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ContactURL, [System.Runtime.InteropServices.In] bool i_NewIsHidden);

    /// <summary>
    /// Same shape as the handler above; only the last argument, i_NewIsRead, differs, so code that
    /// subscribes to both can share the store and URL handling.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IGrooveContactStoreListener_OnIsReadChangedEventHandler([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGrooveContactStore i_pContactStore, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ContactURL, [System.Runtime.InteropServices.In] bool i_NewIsRead);

    /// <summary>
    /// Only getters are declared, so CreatedBy and LastModifiedBy can be read but not set through
    /// this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4C0AC802-EF55-4EDA-92E3-D0697D4D915F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveContactURLInfo {
        /// <summary>
        /// The DispId is repeated on the getter because the accessor is what becomes the native
        /// method; the BSTR it returns is copied into a managed string and then freed by the
        /// marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        string CreatedBy {
            [System.Runtime.InteropServices.DispId(0x60020000)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Early-bound calls find members by slot position, not by name, so inserting, removing or
        /// reordering members here sends every later call to the wrong native function; DispIds
        /// only steer late-bound IDispatch calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        string LastModifiedBy {
            [System.Runtime.InteropServices.DispId(0x60020001)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Addresses and labels are handled in parallel: add, find by delivery type, open an
    /// enumerator, remove. The find methods take a GrooveDeliveryTypes value, while IGrooveLabel
    /// reports its delivery type as a plain int, so comparisons need a cast.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("686EB0D8-CA81-11D2-A5EC-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveDelivery {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        void AddAddress([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGrooveAddress i_pIAddress);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020001)]
        void AddLabel([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGrooveLabel i_pILabel);
        /// <summary>
        /// The bool and the out pointer both come from one native call; a null native pointer
        /// marshals to null, so check o_ppIAddress before use. ComAliasName only records the type
        /// library alias and does not change how the enum is marshaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020002)]
        bool FindAddress([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("GrooveContactServices.GrooveDeliveryTypes")] GrooveDeliveryTypes i_DeliveryType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IGrooveAddress o_ppIAddress);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020003)]
        bool FindLabel([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("GrooveContactServices.GrooveDeliveryTypes")] GrooveDeliveryTypes i_DeliveryType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IGrooveLabel o_ppILabel);
        /// <summary>
        /// The enumerator comes back as a runtime callable wrapper that keeps its native reference
        /// until the wrapper is collected or released with Marshal.ReleaseComObject, which matters
        /// when many are opened in a loop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020004)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGrooveAddressEnum OpenAddress();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020005)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGrooveLabelEnum OpenLabel();
        /// <summary>
        /// The argument is marshaled as an interface pointer, so the native side receives an object
        /// reference, not a copy of the address contents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020006)]
        void RemoveAddress([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGrooveAddress i_pIAddress);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020007)]
        void RemoveLabel([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGrooveLabel i_pILabel);
    }

    /// <summary>
    /// Pairs a type code with an e-mail string through separate Open and Set methods; the type
    /// travels as a raw int, so any enum mapping is up to the caller.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("686EB0D9-CA81-11D2-A5EC-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveEmail {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        int OpenEmailType();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenEmail();
        /// <summary>
        /// The int is passed by value with no managed range check, so any value reaches the native
        /// implementation unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020002)]
        void SetEmailType([System.Runtime.InteropServices.In] int i_EmailType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020003)]
        void SetEmail([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Email);
    }

    /// <summary>
    /// Unlike IGrooveLabelEnum, this enumerator also declares Reset alongside HasMore and OpenNext.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("686EB0DA-CA81-11D2-A5EC-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveEmailEnum {
        /// <summary>
        /// The bool return uses the COM default marshaling, VARIANT_BOOL, where any nonzero native
        /// value becomes true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        bool HasMore();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGrooveEmail OpenNext();
        /// <summary>
        /// Reset must stay the third member, because slot position rather than the name selects the
        /// native method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020002)]
        void Reset();
    }

    /// <summary>
    /// Holds one URL string behind an OpenURL and SetURL pair; passing null to SetURL marshals as a
    /// null BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("686EB0DB-CA81-11D2-A5EC-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveExplanatory {
        /// <summary>
        /// The returned BSTR is copied into a managed string, so editing the result does not change
        /// the stored URL; use SetURL to write it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenURL();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020001)]
        void SetURL([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_URL);
    }

    /// <summary>
    /// Keeps the full name, a structured IGrooveName and a nickname as separate values; these
    /// declarations link none of the setters to one another.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("686EB0DE-CA81-11D2-A5EC-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveIdentification {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenFullName();
        /// <summary>
        /// Returns an interface pointer, so changes made through the returned name go to that
        /// native object; SetName is the declared way to pass a name object in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGrooveName OpenName();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020002)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenNickname();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020003)]
        void SetFullName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_FullName);
        /// <summary>
        /// The name is passed as an interface pointer, so the native side receives the object
        /// reference rather than its string parts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020004)]
        void SetName([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IGrooveName i_pIName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020005)]
        void SetNickname([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Nickname);
    }

    /// <summary>
    /// Pairs a delivery type code with label text; the type is a raw int here, in contrast to the
    /// GrooveDeliveryTypes parameter of IGrooveDelivery.FindLabel.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("686EB0E1-CA81-11D2-A5EC-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveLabel {
        /// <summary>
        /// Cast the returned int to GrooveDeliveryTypes to compare it with the values that
        /// FindLabel and FindAddress take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        int OpenDeliveryType();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenLabel();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020002)]
        void SetDeliveryType([System.Runtime.InteropServices.In] int i_DeliveryType);
        /// <summary>
        /// The label text is passed as a BSTR, and null marshals as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020003)]
        void SetLabel([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_pILabel);
    }

    /// <summary>
    /// Declares no Reset; a fresh enumerator from IGrooveDelivery.OpenLabel is the only restart
    /// these declarations offer.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("686EB0E2-CA81-11D2-A5EC-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveLabelEnum {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        bool HasMore();
        /// <summary>
        /// The label comes back as a runtime callable wrapper; a null native pointer arrives as
        /// null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IGrooveLabel OpenNext();
    }

    /// <summary>
    /// Covers five name parts (family, given, other, prefix, suffix), each with an Open getter and
    /// a Set method; all getters come first in slot order, then the setters in the same part order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("686EB0E3-CA81-11D2-A5EC-00105A0D058F")]
    [System.Runtime.InteropServices.TypeLibType(4160)]
    public interface IGrooveName {
        /// <summary>
        /// Returns a managed copy of the native BSTR; changing that string does not alter the
        /// stored value, so use SetFamily to write it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020000)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenFamily();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020001)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenGiven();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020002)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenOther();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020003)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenPrefix();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020004)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenSuffix();
        /// <summary>
        /// Setters return void, so a native failure can only show up as an exception raised from
        /// the HRESULT, not as a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020005)]
        void SetFamily([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Family);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020006)]
        void SetGiven([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Given);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020007)]
        void SetOther([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Other);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020008)]
        void SetPrefix([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Prefix);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60020009)]
        void SetSuffix([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Suffix);
    }
}
