/*
 * Declares managed wrappers for four COM classes (a table layout, its per-control cell and size
 * info, a header of items, and an image) so .NET code can create and call them through COM
 * interop. Every method and property is extern with InternalCall under ComImport, so no managed
 * body runs; the runtime forwards each call to the native object identified by the class Guid,
 * marshaling strings as BSTR and objects as IUnknown or interfaces as the attributes say.
 * ComSourceInterfaces names the event sink interfaces, separated by null characters, behind the
 * _Event interfaces. Warning 1591 for missing XML docs is disabled here and restored at the end.
 */
#pragma warning disable 1591

namespace GrooveCommonComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class GrooveHTMLTableLayoutClass
    /// implements the Class GrooveHTMLTableLayout
    /// in assembly Interop.GrooveCommonComponents
    /// </summary>
    [Guid("C78CB345-09AF-11D4-BDE4-0050DACD2017")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("GrooveUIFramework.DGrooveLayoutSink, Interop.GrooveUIFramework" +
        ", Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0GrooveUIFramework.IGro" +
        "oveLayoutSink, Interop.GrooveUIFramework, Version=1.0.0.0, Culture=neutral, Pub" +
        "licKeyToken=null\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class GrooveHTMLTableLayoutClass : GrooveHTMLTableLayout, GrooveUIFramework.IGrooveLayout, DGrooveLayoutSink_Event, GrooveComponents.IGrooveComponent
    {
        /// <summary>
        /// Method AddControlByName
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void AddControlByName([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkControlLocation);

        /// <summary>
        /// Method AddControlByComponent
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void AddControlByComponent([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkControlLocation);

        /// <summary>
        /// Method RemoveControl
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void RemoveControl([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] bool i_Destroy =true);

        /// <summary>
        /// Method RemoveCellContents
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void RemoveCellContents([In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkCell, [In()] bool i_Destroy =true);

        /// <summary>
        /// Method DestroyControlSite
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void DestroyControlSite([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);

        /// <summary>
        /// Method AdjustControlLayout
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void AdjustControlLayout([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkControlSize);

        /// <summary>
        /// Method AdjustCellLayout
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void AdjustCellLayout([In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkCell, [In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkControlSize);

        /// <summary>
        /// Method GetLayoutState
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveUIFramework.IGrooveLayoutState GetLayoutState();

        /// <summary>
        /// Method RestoreLayoutState
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void RestoreLayoutState([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveLayoutState i_pILayoutState);

        /// <summary>
        /// Method RestoreControlState
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void RestoreControlState([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveLayoutState i_pILayoutState);

        /// <summary>
        /// Method RevertToInitialState
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void RevertToInitialState();

        /// <summary>
        /// Method FindControlInfo
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern bool FindControlInfo([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [MarshalAs(UnmanagedType.IUnknown)] out object o_ppIUnkControlInfo);

        /// <summary>
        /// Method OpenControlInfo
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object OpenControlInfo([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);

        /// <summary>
        /// Method IsControlInLayout
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        public virtual extern bool IsControlInLayout([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);

        /// <summary>
        /// Method DisplayControlBalloonHelp
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern int DisplayControlBalloonHelp([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In()] int i_Timeout);

        /// <summary>
        /// Method HideControlBalloonHelp
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern void HideControlBalloonHelp([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);

        /// <summary>
        /// Method Initialize
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);

        /// <summary>
        /// Method BeginComponentConnections
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginComponentConnections();

        /// <summary>
        /// Method ConnectToComponent
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToComponent([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In()] int i_ConnectionID);

        /// <summary>
        /// Method EndComponentConnections
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EndComponentConnections();

        /// <summary>
        /// Method OpenName
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();

        /// <summary>
        /// Property get_BindableURL
        /// </summary>
        public virtual extern string BindableURL { [SpecialName()] [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get ; }

        /// <summary>
        /// Property get_CanonicalURL
        /// </summary>
        public virtual extern string CanonicalURL { [SpecialName()] [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get ; }

        /// <summary>
        /// Method PreUnconnectFromComponents
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PreUnconnectFromComponents();

        /// <summary>
        /// Method UnconnectFromComponents
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromComponents();

        /// <summary>
        /// Method Terminate
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
    }
    
    /// <summary>
    /// Class GrooveHTMLTableLayoutControlInfoClass
    /// implements the Class GrooveHTMLTableLayoutControlInfo
    /// in assembly Interop.GrooveCommonComponents
    /// </summary>
    [Guid("77EA66A0-0965-11D3-B6E3-0050046861E3")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GrooveHTMLTableLayoutControlInfoClass : GrooveHTMLTableLayoutControlInfo, IGrooveHTMLTableLayoutControlCell, IGrooveHTMLTableLayoutControlSize
    {
        /// <summary>
        /// Method SetCell
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern void SetCell([In()] int i_Row, [In()] int i_Col);

        /// <summary>
        /// Method GetCell
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void GetCell(out int o_pRow, out int o_pCol);

        /// <summary>
        /// Method SetHeight
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetHeight([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);

        /// <summary>
        /// Method GetHeight
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetHeight(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);

        /// <summary>
        /// Method SetWidth
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetWidth([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);

        /// <summary>
        /// Method GetWidth
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetWidth(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);

        /// <summary>
        /// Method SetLeftCellPadding
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetLeftCellPadding([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);

        /// <summary>
        /// Method GetLeftCellPadding
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetLeftCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);

        /// <summary>
        /// Method SetTopCellPadding
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetTopCellPadding([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);

        /// <summary>
        /// Method GetTopCellPadding
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetTopCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);

        /// <summary>
        /// Method SetRightCellPadding
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetRightCellPadding([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);

        /// <summary>
        /// Method GetRightCellPadding
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetRightCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);

        /// <summary>
        /// Method SetBottomCellPadding
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetBottomCellPadding([In()] int i_Value, [In()] [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] GrooveLayoutSizeType i_LayoutSizeType);

        /// <summary>
        /// Method GetBottomCellPadding
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetBottomCellPadding(out int o_pValue, [ComAliasName("GrooveCommonComponents.GrooveLayoutSizeType")] out GrooveLayoutSizeType o_pLayoutSizeType);
    }
    
    /// <summary>
    /// Class GrooveHeaderClass
    /// implements the Class GrooveHeader
    /// in assembly Interop.GrooveCommonComponents
    /// </summary>
    [Guid("14442574-2292-11D4-818D-0050DA5F0829")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("GrooveCommonComponents.DGrooveHeaderSink\0GrooveCommonComponents" +
        ".IGrooveHeaderSink\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class GrooveHeaderClass : GrooveHeader, IGrooveHeader, DGrooveHeaderSink_Event, GrooveComponents.IGrooveUIComponent, GrooveComponents.IGrooveComponent
    {
        /// <summary>
        /// Method SetIcons
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void SetIcons([In()] [MarshalAs(UnmanagedType.BStr)] string i_ImageURL, [In()] [MarshalAs(UnmanagedType.BStr)] string i_ImageMaskURL, [In()] int i_Offset, [In()] int i_Width, [In()] int i_Height);

        /// <summary>
        /// Method DeleteItem
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void DeleteItem([In()] short i_Item);

        /// <summary>
        /// Method GetItemCount
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern short GetItemCount();

        /// <summary>
        /// Method GetItemText
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemText([In()] short i_Item);

        /// <summary>
        /// Method GetItemWidth
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        public virtual extern short GetItemWidth([In()] short i_Item);

        /// <summary>
        /// Method InsertItem
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        public virtual extern void InsertItem([In()] short i_Index, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In()] short i_Width, [In()] [ComAliasName("GrooveCommonComponents.GrooveIconIndex")] GrooveIconIndex i_IconIndex =GrooveIconIndex.GrooveIconIndex_Null);

        /// <summary>
        /// Method SetItemText
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void SetItemText([In()] short i_Item, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Text);

        /// <summary>
        /// Method SetItemWidth
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void SetItemWidth([In()] short i_Item, [In()] short i_Width);

        /// <summary>
        /// Method SetItemIcon
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void SetItemIcon([In()] short i_Item, [In()] [ComAliasName("GrooveCommonComponents.GrooveIconIndex")] GrooveIconIndex i_IconIndex);

        /// <summary>
        /// Method SetUIProperties
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetUIProperties([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);

        /// <summary>
        /// Method RevokeUIProperties
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RevokeUIProperties();

        /// <summary>
        /// Method ConnectToExternalObject
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToExternalObject([In()] [MarshalAs(UnmanagedType.Struct)] ref object i_pObject, [In()] int i_ConnectionID);

        /// <summary>
        /// Method UnconnectFromExternalObjects
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromExternalObjects();

        /// <summary>
        /// Method TranslateAccelerator
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In()] int i_Message, [In()] int i_wParam, [In()] int i_lParam, [In()] int i_KeyModifiers);

        /// <summary>
        /// Method Initialize
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);

        /// <summary>
        /// Method BeginComponentConnections
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginComponentConnections();

        /// <summary>
        /// Method ConnectToComponent
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToComponent([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In()] int i_ConnectionID);

        /// <summary>
        /// Method EndComponentConnections
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EndComponentConnections();

        /// <summary>
        /// Method OpenName
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();

        /// <summary>
        /// Property get_BindableURL
        /// </summary>
        public virtual extern string BindableURL { [SpecialName()] [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get ; }

        /// <summary>
        /// Property get_CanonicalURL
        /// </summary>
        public virtual extern string CanonicalURL { [SpecialName()] [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get ; }

        /// <summary>
        /// Method PreUnconnectFromComponents
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PreUnconnectFromComponents();

        /// <summary>
        /// Method UnconnectFromComponents
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromComponents();

        /// <summary>
        /// Method Terminate
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
    }
    
    /// <summary>
    /// GrooveIconIndex
    /// </summary>
    [Guid("AB473702-630D-11D4-8134-0050DA63608C")]
    public enum GrooveIconIndex
    {
        
        /// <summary>
        /// The enum's only named value. It is the default for the icon argument of
        /// GrooveHeaderClass.InsertItem, so a caller that omits that argument passes -1. Because
        /// the enum's underlying type is int, the native header receives -1 as a plain integer. Any
        /// other icon index must be cast from an int, since no other members are declared.
        /// </summary>
        GrooveIconIndex_Null = -1,
    }
    
    /// <summary>
    /// Class GrooveImageClass
    /// implements the Class GrooveImage
    /// in assembly Interop.GrooveCommonComponents
    /// </summary>
    [Guid("2CB12FB4-3B83-11D3-9756-00104B9B172F")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("GrooveCommonComponents.DGrooveImageDropFileSink\0GrooveCommonCompon" +
        "ents.IGrooveImageDropFileSink\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class GrooveImageClass : GrooveImage, IGrooveImage, DGrooveImageDropFileSink_Event, GrooveComponents.IGrooveComponent
    {
        /// <summary>
        /// Method DisplayFromStream
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void DisplayFromStream([In()] [MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveByteInputStream i_pIByteInputStream, [In()] [MarshalAs(UnmanagedType.BStr)] string i_URL);

        /// <summary>
        /// Method Initialize
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);

        /// <summary>
        /// Method BeginComponentConnections
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginComponentConnections();

        /// <summary>
        /// Method ConnectToComponent
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ConnectToComponent([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In()] int i_ConnectionID);

        /// <summary>
        /// Method EndComponentConnections
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EndComponentConnections();

        /// <summary>
        /// Method OpenName
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();

        /// <summary>
        /// Property get_BindableURL
        /// </summary>
        public virtual extern string BindableURL { [SpecialName()] [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get ; }

        /// <summary>
        /// Property get_CanonicalURL
        /// </summary>
        public virtual extern string CanonicalURL { [SpecialName()] [MethodImplAttribute(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get ; }

        /// <summary>
        /// Method PreUnconnectFromComponents
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PreUnconnectFromComponents();

        /// <summary>
        /// Method UnconnectFromComponents
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnconnectFromComponents();

        /// <summary>
        /// Method Terminate
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
    }
}
#pragma warning restore 1591
