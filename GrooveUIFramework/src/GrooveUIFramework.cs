#pragma warning disable CS1591

namespace GrooveUIFramework
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComVisible(false) leaves this delegate out of what the assembly exposes to COM, so only
    /// managed code can see it. It takes no parameters and returns void, so a handler bound to it
    /// learns only that the event fired. It receives no file names, counts or results, and it
    /// cannot pass anything back to whoever raised it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IGrooveDropTargetEvents_OnDropFileEndEventHandler();
    
    /// <summary>
    /// Interface IGrooveFontDescriptor
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("37F819D1-82B6-11D5-BE35-0050DACD2017")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveFontDescriptor
    {
        
        // Get/Set the font typeface, ie. Arial, Verdana, Times, etc.
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Typeface
        {
            // The getter repeats the property's DispId, so late-bound callers and callers using
            // the interface slot reach the same member. InternalCall means no managed code runs;
            // the call goes to the COM object behind the runtime callable wrapper. The marshaler
            // turns the returned BSTR into a managed string and frees the BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // In marks the value as flowing only into the COM object, so nothing is copied back
            // after the call. The managed string becomes a temporary BSTR for the length of the
            // call. No managed code checks that the typeface name is installed or even non-empty;
            // whatever is passed reaches the COM object as given.
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // The size of the font.
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        int Size
        {
            // Size has no MarshalAs because a 32-bit int crosses COM unchanged. Its id,
            // 1610743810, is two above Typeface's 1610743808, and each later property keeps that
            // step of two up to RGBColor at 1610743820, with Clone at 1610743822. The methods of
            // IGrooveForm instead climb by one from the same starting id.
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The int travels by value with In, so the setter cannot change the caller's variable.
            // Neither a unit nor an accepted range for Size is given, and no managed code clamps
            // it, so a zero or negative size reaches the COM object exactly as passed.
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        // True if the font is bold, false otherwise.
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        bool Bold
        {
            // No MarshalAs sits on this bool, so the interop marshaler applies its default for COM
            // interface members, VARIANT_BOOL. Under that default true travels as -1 and false as
            // 0. On the way back the getter turns any nonzero value into true.
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter uses the same VARIANT_BOOL conversion in the other direction. Bold,
            // Italic, Underline and Strikethrough all declare bool the same way, so every one of
            // their accessors converts identically. Changing one of them to int, or giving it a
            // different MarshalAs, would alter what crosses the boundary for that member alone.
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        // True if the font is italic, false otherwise.
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        bool Italic
        {
            // Both accessors carry the property's DispId. An IDispatch caller picks the getter or
            // the setter by the invoke kind it passes with that one id, not by a separate id, so
            // the two values here must stay equal.
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Setting Italic changes only that one flag; Bold, Underline and the rest are separate
            // members with their own ids. A caller that changes several styles therefore makes one
            // cross-boundary call per property, and the order among those calls is not constrained
            // by anything shown here.
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        // True if the font is underlined, false otherwise.
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        bool Underline
        {
            // Reading a flag does not require having set it first. The value comes from the COM
            // object's state on every read, because the getter keeps no managed cache, so two
            // reads with a set in between can differ.
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter takes the bool as In and returns void, so the call itself cannot show
            // whether the COM object stored the value as given. Reading Underline afterwards is
            // the way to see what was kept.
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        // True if the font is strike-through, false otherwise.
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool Strikethrough
        {
            // None of these members has PreserveSig, so a failing HRESULT from the COM object is
            // rethrown by the runtime as a managed exception instead of being returned. The bool
            // returned here is the retval, not a status code, so errors show up only as
            // exceptions.
            [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // This setter is a property put with one In argument and no result. A failure
            // therefore reaches the caller only through the exception path, and the managed side
            // has nothing to roll back.
            [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        // The RGB encoded string color for the font; for example 'FF0000' for red.
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        string RGBColor
        {
            // RGBColor comes back as text, not a number, so callers who need a numeric color parse
            // it themselves. For example, 'FF0000' splits into red FF (255), green 00 (0) and blue
            // 00 (0).
            [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter passes the string through as a BSTR with no managed parsing. A value with
            // a leading '#', lowercase digits or the wrong length is neither normalized nor
            // rejected here; only the COM object decides what it accepts.
            [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        // Returns a new instance of IGrooveFontDescriptor that is a copy of this one.
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveFontDescriptor Clone();
    }
    
    /// <summary>
    /// Interface IGrooveForm
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A9181BE1-A913-11D3-80CD-00500487878E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveForm
    {
        
        // Close this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        
        // Finds the component delegate of this form. The component delegate must already exist.
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindDelegateComponent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out GrooveComponents.IGrooveComponent o_ppIDelegateComponent);
        
        // Opens the active form of this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveForm OpenActiveForm();
        
        // Indicates whether the default view of this form exists.
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DefaultViewExists();
        
        // Finds the default view component of this form. The component already exists as the result of opening the form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindDefaultView([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out GrooveComponents.IGrooveComponent o_ppIDefaultView);
        
        // Presents this form as a dialog box only. After closing, the default view (if any exists) is returned.
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveComponents.IGrooveComponent OpenDefaultView();
        
        // Presents this form as a dialog box only. After closing, the delegate component (if any exists) is returned.
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveComponents.IGrooveComponent OpenDelegateComponent();
        
        // Presents the encapsulated tool of this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object OpenTool();
        
        // Creates the external connections of this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateExternalConnections([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveMiscServices.IGrooveStringUnknownEnum i_pIComponentEnum, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveConnectionProvider i_pIConnectionProvider);
        
        // Destroys the external connections of this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DestroyExternalConnections([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveConnectionProvider i_pIConnectionProvider, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveMiscServices.IGrooveStringUnknownEnum i_pIComponentEnum);
        
        // Finds the help info provider of this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindHelpInfoProvider([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out GrooveComponents.IGrooveHelpInfo o_ppIHelpInfoProvider);
        
        // Opens the help info provider of this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveComponents.IGrooveHelpInfo OpenHelpInfoProvider();
        
        // Indicates if a help info provider exists in this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool InfoProviderExists();
        
        // Creates a form by name.
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveForm CreateFormByName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Name);
        
        // Returns the display name for this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OpenDisplayName();
        
        // Indicates if there is a 'delegate' (view) component provided with this form.
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DoesDelegateComponentExist();
    }
    
    /// <summary>
    /// Interface IGrooveIdleHandler
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2ACCD3C1-9C5A-11D3-80CC-00500487878E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveIdleHandler
    {
        
        // This method is called whenever the host app is idle.
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnIdle([System.Runtime.InteropServices.InAttribute()] int i_IdleCounter);
    }
    
    /// <summary>
    /// Interface IGrooveIdleManager
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2399E39-8176-404E-A76A-56C1E62F40BD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveIdleManager
    {
        
        // Adds an idle handler.
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveIdleHandler i_pIIdleHandler);
        
        // Removes an idle handler.
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveHandler([System.Runtime.InteropServices.InAttribute()] int i_Cookie);
        
        // If the environment deems it is an idle message return true.
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsIdleMessage([System.Runtime.InteropServices.InAttribute()] ref int i_pMSG);
        
        // This method is called whenever the host app is idle.
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OnIdle([System.Runtime.InteropServices.InAttribute()] int i_IdleCounter);
        
        // Do the environmental approppriate idle processing.
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoIdleProcessing();
    }
    
    /// <summary>
    /// Interface IGrooveObjectRegistry
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DB16A782-9E9F-11D3-80CC-00500487878E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveObjectRegistry
    {
        
        // Finds the named source.
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindSource([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ConnectionName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out GrooveUIFramework.IGrooveRegisteredSource o_pISource);
        
        // Registers a root source in the passed in source.
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RegisterSource([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveRegisteredSource i_pISource);
        
        // Unregisters the designated source.
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterSource([System.Runtime.InteropServices.InAttribute()] int i_Cookie);
    }
    
    /// <summary>
    /// Interface IGrooveRegisteredSource
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DB16A783-9E9F-11D3-80CC-00500487878E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveRegisteredSource
    {
        
        // Finds the named source.
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindSource([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_ConnectionName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out GrooveUIFramework.IGrooveRegisteredSource o_pISource);
        
        // Set the connection name for this sink.
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSinkName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string i_Name);
    }
    
    /// <summary>
    /// Interface IGrooveToolUIInstance
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FDBDD360-71E2-11D3-A4D9-00C04F68ACCA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGrooveToolUIInstance
    {
        
        // Opens the tool of this tool UI instance.
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object OpenTool();
        
        // Opens the default 'view' of the tool UI.
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveComponents.IGrooveComponent OpenDefaultView();
        
        // Opens the default component of this tool UI instance.
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveComponents.IGrooveComponent OpenDefaultComponent();
        
        // Finds the default component of this tool.
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindDefaultComponent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out GrooveComponents.IGrooveComponent o_ppIDefaultComponent);
        
        // Opens the active instance of this tool UI instance.
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        GrooveUIFramework.IGrooveToolUIInstance OpenActiveToolUIInstance();
    }
}
#pragma warning restore CS1591
