/*
 * Extends the contact-list engine interface with a property-list lookup by contact URL, checks for
 * adding, deleting and updating contacts, and read or unread marks on contacts. A managed caller
 * holding this interface can use the base members and the new ones through one wrapper. A
 * ComImport interface does not inherit its base's vtable slots. For that reason every base member
 * is declared again here first, in the same order, with `new` to hide the base declaration.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using GrooveContactServices;
using GrooveMiscServices;
using GrooveComponents;

namespace GrooveCommonComponents
{
    [Guid("AF5EFAF1-1EDD-11D5-81B5-0050DA5F0829")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IGrooveContactStoreContactListEngine2 :
        IGrooveContactStoreContactListEngine
    {
        /// <summary>
        /// These redeclarations must keep the base order and dispatch ids; adding, dropping or
        /// reordering one shifts every later vtable slot, so calls would land on the wrong native
        /// method.
        /// </summary>
        [DispId(0x60020000)]
        new void AddMultiple([MarshalAs(UnmanagedType.Interface), In] IGrooveContactEnum i_pContactEnum, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
        [DispId(0x60020001)]
        new void DeleteMultiple([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGrooveContactEnum CreateEnum();
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGrooveContact Open([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL);
        [DispId(0x60020004)]
        new Boolean Find([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL, [MarshalAs(UnmanagedType.Interface)] out IGrooveContact o_ppContact);
        [DispId(0x60020005)]
        new void AddMultipleContacts([MarshalAs(UnmanagedType.Interface), In] IGrooveContactEnum i_pContactEnum, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
        [DispId(0x60020006)]
        new void DeleteMultipleContacts([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);
        [DispId(0x60020007)]
        new Boolean FindContact([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL, [MarshalAs(UnmanagedType.Interface)] out IGrooveContact o_ppContact);
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGrooveContact OpenContact([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL);
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IGrooveContactEnum OpenContactEnum();
        [DispId(0x6002000a)]
        new void UpdateContact([MarshalAs(UnmanagedType.Interface), In] IGrooveContact i_pContact, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string i_SessionName);

        /// <summary>
        /// IndexerName exposes the indexer as PropertyList to COM and to other languages, while C#
        /// callers write engine[contactUrl] and go through the getter to get the property list for
        /// that URL.
        /// </summary>
        [IndexerName("PropertyList")]
        [DispId(0x6002000b)]
        IGroovePropertyList this[[MarshalAs(UnmanagedType.BStr), In] string i_ContactURL] { [DispId(0x6002000b)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60030000)]
        Boolean CanAddContacts();
        /// <summary>
        /// CanDeleteContacts takes the same IGrooveBSTREnum type of URL enumeration that
        /// DeleteMultipleContacts accepts.
        /// </summary>
        [DispId(0x60030001)]
        Boolean CanDeleteContacts([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum);
        [DispId(0x60030002)]
        Boolean CanUpdateContact([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL);
        [DispId(0x60030003)]
        Boolean IsContactMarkedRead([MarshalAs(UnmanagedType.BStr), In] string i_ContactURL);
        /// <summary>
        /// One Boolean flag chooses the mark in both the all-contacts call and the listed-URLs
        /// call.
        /// </summary>
        [DispId(0x60030004)]
        void MarkAllContactsReadOrUnread([In] Boolean i_Read);
        [DispId(0x60030005)]
        void MarkMultipleContactsReadOrUnread([MarshalAs(UnmanagedType.Interface), In] IGrooveBSTREnum i_pContactURLEnum, [In] Boolean i_Read);
    }
}
