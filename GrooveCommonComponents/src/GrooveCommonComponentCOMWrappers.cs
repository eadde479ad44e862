/*
 * Declares managed wrappers for two COM classes and one enumeration, so .NET code can create and
 * call native components through runtime interop. Both wrapper classes are ComImport, so
 * constructing one creates the COM object registered under its Guid. Every extern member is
 * bodiless: the runtime forwards each call to the matching COM interface method, marshaling
 * strings as BSTRs and most object parameters as interface pointers. Events travel the other way,
 * through the source interfaces named in ComSourceInterfaces, which the _Event interfaces expose
 * as .NET events. The contact list engine wrapper offers its contact operations both publicly and
 * through explicit IGrooveContactStoreContactListEngine2 implementations, while the edit wrapper
 * adds component and UI hooks.
 */
namespace GrooveCommonComponents {

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("8ECB4C68-F7D7-11D4-B8E9-0050DACD1F75")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces(
        "GrooveCommonComponents.DGrooveContactStoreContactListEngineSink\0" +
        "GrooveCommonComponents.IGrooveContactStoreContactListEngineSink\0" +
        "GrooveCommonComponents.DGrooveContactStoreContactListUnreadMarkListener\0" +
        "GrooveCommonComponents.IGrooveContactStoreContactListUnreadMarkListener\0\0")]
    public partial class GrooveContactStoreContactListEngineClass : 
        GrooveContactStoreContactListEngine, 
        IGrooveContactStoreContactListEngine, 
        IGrooveContactStoreContactListEngine2, 
        GrooveCommonComponents.DGrooveContactStoreContactListEngineSink_Event, 
        GrooveCommonComponents.DGrooveContactStoreContactListUnreadMarkListener_Event {
        
        /// <summary>
        /// The class's ComSourceInterfaces string lists four event interfaces, separated by null
        /// characters and ending with a double null. ClassInterfaceType.None means no class
        /// interface is generated, so callers reach the object only through the interfaces it
        /// implements. AddMultiple hands over a contact enumerator as an interface pointer. The
        /// session name is a C# optional parameter, so its default is written into each call site.
        /// The eleven public contact methods take consecutive dispatch ids in declaration order,
        /// from 1610743808 to 1610743818, which late-bound IDispatch callers use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743808)]
        public virtual extern void AddMultiple(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveContactServices.IGrooveContactEnum i_pContactEnum, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        /// <summary>
        /// Takes the contacts to remove as an enumerator of BSTR values, named as URLs, instead of
        /// contact objects, with the same session-name default as AddMultiple.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743809)]
        public virtual extern void DeleteMultiple(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, so the caller
        /// keeps a COM reference until that wrapper is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveContactServices.IGrooveContactEnum CreateEnum();
        
        /// <summary>
        /// No PreserveSig is applied, so a failing HRESULT from the COM object surfaces as an
        /// exception instead of a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveContactServices.IGrooveContact Open(
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_ContactURL);
        
        /// <summary>
        /// Reports the outcome as a bool and hands back the contact through the out parameter, so a
        /// caller can test for a contact instead of catching an exception. With [Out] only, nothing
        /// is marshaled inward for o_ppContact.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743812)]
        public virtual extern System.Boolean Find(
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_ContactURL, 
                        [Out] [MarshalAs(UnmanagedType.Interface)] 
                        out GrooveContactServices.IGrooveContact o_ppContact);
        
        /// <summary>
        /// Same signature as AddMultiple but with its own dispatch id, 1610743813, so late-bound
        /// callers reach it as a separate method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743813)]
        public virtual extern void AddMultipleContacts(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveContactServices.IGrooveContactEnum i_pContactEnum, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        /// <summary>
        /// Same shape as DeleteMultiple, with its own dispatch id, 1610743814.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743814)]
        public virtual extern void DeleteMultipleContacts(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        /// <summary>
        /// Same shape as Find, with dispatch id 1610743815.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743815)]
        public virtual extern System.Boolean FindContact(
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_ContactURL, 
                        [Out] [MarshalAs(UnmanagedType.Interface)] 
                        out GrooveContactServices.IGrooveContact o_ppContact);
        
        /// <summary>
        /// Same shape as Open, with dispatch id 1610743816.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveContactServices.IGrooveContact OpenContact(
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_ContactURL);
        
        /// <summary>
        /// Takes no arguments and returns an enumerator interface, with dispatch id 1610743817.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveContactServices.IGrooveContactEnum OpenContactEnum();
        
        /// <summary>
        /// Takes a contact object, not a URL, plus the optional session name. Its id, 1610743818,
        /// ends the consecutive run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743818)]
        public virtual extern void UpdateContact(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveContactServices.IGrooveContact i_pContact, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        /// <summary>
        /// Explicit implementations for IGrooveContactStoreContactListEngine2 begin here. A call
        /// through a reference typed as that interface lands on these declarations, not on the
        /// public virtual ones, and none of them carries its own DispIdAttribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void GrooveCommonComponents.IGrooveContactStoreContactListEngine2.AddMultiple(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveContactServices.IGrooveContactEnum i_pContactEnum, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void GrooveCommonComponents.IGrooveContactStoreContactListEngine2.DeleteMultiple(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern GrooveContactServices.IGrooveContactEnum GrooveCommonComponents.IGrooveContactStoreContactListEngine2.CreateEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern GrooveContactServices.IGrooveContact GrooveCommonComponents.IGrooveContactStoreContactListEngine2.Open([In] [MarshalAs(UnmanagedType.BStr)] string i_ContactURL);
        
        /// <summary>
        /// No [Out] attribute is given here, but the C# out keyword already makes o_ppContact an
        /// output-only parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool GrooveCommonComponents.IGrooveContactStoreContactListEngine2.Find([In] [MarshalAs(UnmanagedType.BStr)] string i_ContactURL, [MarshalAs(UnmanagedType.Interface)] out GrooveContactServices.IGrooveContact o_ppContact);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void GrooveCommonComponents.IGrooveContactStoreContactListEngine2.AddMultipleContacts(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveContactServices.IGrooveContactEnum i_pContactEnum, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void GrooveCommonComponents.IGrooveContactStoreContactListEngine2.DeleteMultipleContacts(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool GrooveCommonComponents.IGrooveContactStoreContactListEngine2.FindContact([In] [MarshalAs(UnmanagedType.BStr)] string i_ContactURL, [MarshalAs(UnmanagedType.Interface)] out GrooveContactServices.IGrooveContact o_ppContact);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern GrooveContactServices.IGrooveContact GrooveCommonComponents.IGrooveContactStoreContactListEngine2.OpenContact([In] [MarshalAs(UnmanagedType.BStr)] string i_ContactURL);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern GrooveContactServices.IGrooveContactEnum GrooveCommonComponents.IGrooveContactStoreContactListEngine2.OpenContactEnum();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void GrooveCommonComponents.IGrooveContactStoreContactListEngine2.UpdateContact(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveContactServices.IGrooveContact i_pContact, 
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_SessionName = "");
        
        /// <summary>
        /// The indexer is declared only as an explicit implementation, so it can be used only after
        /// a cast to IGrooveContactStoreContactListEngine2. Indexing with a contact URL returns a
        /// property list as an interface pointer.
        /// </summary>
        extern GrooveComponents.IGroovePropertyList GrooveCommonComponents.IGrooveContactStoreContactListEngine2.this[[In] [MarshalAs(UnmanagedType.BStr)] string i_ContactURL] {
            // Only a getter is declared, so the indexer is read-only from managed code.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This method and the checks after it carry no DispIdAttribute. Each returns a bool and
        /// takes no argument, a URL enumerator or a single URL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanAddContacts();
        
        /// <summary>
        /// Accepts the URL enumerator in the same form that DeleteMultiple takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanDeleteContacts(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanUpdateContact(
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_ContactURL);
        
        /// <summary>
        /// Queries the read mark of one contact, given by its URL as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsContactMarkedRead(
                        [In] [MarshalAs(UnmanagedType.BStr)] 
                        string i_ContactURL);
        
        /// <summary>
        /// i_Read is marshaled as a VARIANT_BOOL, the default for bool in COM interop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MarkAllContactsReadOrUnread(
                        [In] bool i_Read);
        
        /// <summary>
        /// Applies one read flag to every URL the enumerator yields, in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MarkMultipleContactsReadOrUnread(
                        [In] [MarshalAs(UnmanagedType.Interface)] 
                        GrooveMiscServices.IGrooveBSTREnum i_pContactURLEnum, 
                        [In] bool i_Read);
    }
    
    [ComImport]
    [ComSourceInterfacesAttribute("GrooveCommonComponents.DGrooveEditSink\0GrooveCommonComponents.IGrooveEditSink\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("bb3e1b92-ec89-11d2-b6d7-0050046861e3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class GrooveEditClass : GrooveCommonComponents.GrooveEdit, 
            IGrooveEdit, 
            DGrooveEditSink_Event, 
            GrooveComponents.IGrooveComponent, 
            GrooveComponents.IGrooveUIComponent {
        
        /// <summary>
        /// GrooveEditClass raises events through two source interfaces and also implements
        /// IGrooveComponent and IGrooveUIComponent. SetSelection passes its start and end character
        /// positions by value as 32-bit integers, under dispatch id 1610743827.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743827)]
        public virtual extern void SetSelection([In] int i_StartChar, [In] int i_EndChar);
        
        /// <summary>
        /// The component and UI members from here on carry no DispIdAttribute. Initialize receives
        /// a property list as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginComponentConnections();
        
        /// <summary>
        /// Takes the peer component as an interface pointer and an integer connection id by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToComponent([In] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In] int i_ConnectionID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndComponentConnections();
        
        /// <summary>
        /// The returned BSTR is copied into a managed string, and the marshaler then frees the
        /// native BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();
        
        /// <summary>
        /// The property itself has no body. Its getter carries InternalCall, SpecialName and the
        /// BSTR return marshaling, and with no setter the property is read-only.
        /// </summary>
        public virtual extern string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Follows the same read-only, BSTR-returning pattern as BindableURL.
        /// </summary>
        public virtual extern string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PreUnconnectFromComponents();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromComponents();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
        
        /// <summary>
        /// Takes a property list in the same form as Initialize. RevokeUIProperties, just below,
        /// takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUIProperties([In] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RevokeUIProperties();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT. Because it is passed by ref, the
        /// COM side receives a pointer to that VARIANT, and [In] limits the marshaling to the
        /// inbound direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToExternalObject([In] [MarshalAs(UnmanagedType.Struct)] ref object i_pObject, [In] int i_ConnectionID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromExternalObjects();
        
        /// <summary>
        /// Passes the message, its two parameters and the key modifiers by value, as four 32-bit
        /// integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] int i_Message, [In] int i_wParam, [In] int i_lParam, [In] int i_KeyModifiers);
    }
    
    /// <summary>
    /// The Guid gives the enumeration its type library identity. Its members are bit values that
    /// can be combined.
    /// </summary>
    [Guid("30f6e4cb-131e-435b-b90d-3bde7fc3f108")]
    public enum GrooveCreateNewObjectFlag {
        
        GrooveCreateNewObjectFlag_InProcess = 1,
        
        GrooveCreateNewObjectFlag_OutOfProcess = 2,
        
        /// <summary>
        /// Default is 1 | 2 = 3, so both bits are set and a test such as (flag &amp; InProcess) !=
        /// 0 succeeds for Default, as does the OutOfProcess test. Because a member with value 3
        /// exists, formatting 3 prints the Default name.
        /// </summary>
        GrooveCreateNewObjectFlag_Default = (GrooveCreateNewObjectFlag_InProcess | GrooveCreateNewObjectFlag_OutOfProcess),
    }
}
