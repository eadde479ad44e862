#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;
    
    
    // This is the custom event source interface.
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("FB96295C-B101-4E79-ADFC-5D6F5E7294F8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface DGrooveAdvancedButtonListener
    {
        
        // Description:	This Event will be fired when a Mouse Enter event occurs over the Button control and after the tooltip interval has expired.
        // Signature:	Sub OnEnterHover (ByRef i_pICommand As GrooveUIFramework.IGrooveUICommand)
        // 
        // Parameters:	
        // i_pICommand	The UI Command associated with the button.
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnEnterHover([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
        
        // Description:	This Event will be fired when a Mouse Leave event occurs over the Button control and after the tooltip interval has expired.
        // Signature:	Sub OnLeaveHover (ByRef i_pICommand As GrooveUIFramework.IGrooveUICommand)
        // 
        // Parameters:	
        // i_pICommand	The UI Command associated with the button.
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnLeaveHover([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
        
        // Description:	This Event will be fired when a Mouse Down event occurs over the Button control.
        // Signature:	Sub OnButtonDown (ByRef i_pICommand As GrooveUIFramework.IGrooveUICommand)
        // 
        // Parameters:	
        // i_pICommand	The UI Command associated with the button.
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnButtonDown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
        
        // Description:	This Event will be fired when a Mouse Up event occurs over the Button control.
        // Signature:	Sub OnButtonUp (ByRef i_pICommand As GrooveUIFramework.IGrooveUICommand)
        // 
        // Parameters:	
        // i_pICommand	The UI Command associated with the button.
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.PreserveSig()]
        void OnButtonUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
    }
}
