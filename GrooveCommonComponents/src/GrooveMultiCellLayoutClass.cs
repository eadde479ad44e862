/*
 * Exposes a native COM multi-cell layout object to .NET. Every member is an extern stub whose body
 * the runtime supplies by forwarding the call to the COM object, so the class holds no fields and
 * checks no rule of its own. Controls are placed by name together with an IUnknown location
 * object, and that name is later the key for removal, relayout, state restore, lookup and balloon
 * help. The members without DispIds carry the IGrooveComponent lifecycle, which
 * GrooveScriptHostClass declares again. Any required order among these calls is kept, if at all,
 * by the native object and not by this wrapper.
 */
namespace GrooveCommonComponents {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid means that constructing the class creates the COM object registered
    /// under that CLSID. FCanCreate marks the class as creatable in the type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C78CB347-09AF-11D4-BDE4-0050DACD2017")]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class GrooveMultiCellLayoutClass : GrooveMultiCellLayout, GrooveUIFramework.IGrooveLayout, GrooveComponents.IGrooveComponent {
        
        /// <summary>
        /// i_Name is the key that the other name-based members take later. The location travels as
        /// a raw IUnknown pointer, so the compiler accepts any object here and does not check its
        /// kind.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddControlByName([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkControlLocation);
        
        /// <summary>
        /// Works like AddControlByName, but also hands over a component, marshaled as an
        /// IGrooveComponent interface pointer rather than as IUnknown.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddControlByComponent([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkControlLocation);
        
        /// <summary>
        /// Omitting i_Destroy passes true. C# compiles optional values into each call site, so
        /// callers built earlier keep the default they were built with.
        /// </summary>
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveControl([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] bool i_Destroy = true);
        
        /// <summary>
        /// Selects the target by an IUnknown cell object instead of by control name. i_Destroy
        /// defaults to true, as it does in RemoveControl.
        /// </summary>
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveCellContents([In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkCell, [In()] bool i_Destroy = true);
        
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DestroyControlSite([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        /// <summary>
        /// AdjustControlLayout picks the control by name and AdjustCellLayout picks it by cell
        /// object. Both take the size as an IUnknown; GrooveMultiCellLayoutControlInfoClass is one
        /// class that implements IGrooveMultiCellLayoutControlSize.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AdjustControlLayout([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkControlSize);
        
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AdjustCellLayout([In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkCell, [In()] [MarshalAs(UnmanagedType.IUnknown)] object i_pIUnkControlSize);
        
        /// <summary>
        /// The IGrooveLayoutState returned here has the same interface type that RestoreLayoutState
        /// accepts and that RestoreControlState accepts next to a name.
        /// </summary>
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GrooveUIFramework.IGrooveLayoutState GetLayoutState();
        
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreLayoutState([In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveLayoutState i_pILayoutState);
        
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreControlState([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.Interface)] GrooveUIFramework.IGrooveLayoutState i_pILayoutState);
        
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RevertToInitialState();
        
        /// <summary>
        /// The bool result comes back as the return value and the info object through an out
        /// IUnknown. OpenControlInfo, below, returns the object directly instead.
        /// </summary>
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool FindControlInfo([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [MarshalAs(UnmanagedType.IUnknown)] out object o_ppIUnkControlInfo);
        
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object OpenControlInfo([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsControlInLayout([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        [DispId(1610743822)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DisplayControlBalloonHelp([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name, [In()] [MarshalAs(UnmanagedType.BStr)] string i_Text, [In()] int i_Timeout);
        
        /// <summary>
        /// Takes only the name, so a balloon is addressed by control name and not by an id from
        /// DisplayControlBalloonHelp.
        /// </summary>
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HideControlBalloonHelp([In()] [MarshalAs(UnmanagedType.BStr)] string i_Name);
        
        /// <summary>
        /// From here to Terminate the members belong to GrooveComponents.IGrooveComponent and carry
        /// no DispId, so their calls go through that interface's vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGroovePropertyList i_pIPropertyList);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginComponentConnections();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConnectToComponent([In()] [MarshalAs(UnmanagedType.Interface)] GrooveComponents.IGrooveComponent i_pIComponent, [In()] int i_ConnectionID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndComponentConnections();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenName();
        
        /// <summary>
        /// Only a getter is declared, so the property is read-only from .NET. SpecialName marks it
        /// as the accessor, and the BSTR result is turned into a managed string.
        /// </summary>
        public virtual extern string BindableURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern string CanonicalURL
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [SpecialName]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PreUnconnectFromComponents();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnconnectFromComponents();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Terminate();
    }
}
