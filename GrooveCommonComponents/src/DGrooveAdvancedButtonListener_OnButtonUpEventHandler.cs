#pragma warning disable 108

#pragma warning restore 108

namespace GrooveCommonComponents
{
    using System.Runtime.InteropServices;
    
    
    // Description:	 This delegate is for the event associated with the DGrooveAdvancedButtonListener interface.
    // Signature:	Sub OnButtonUp(ByRef i_pICommand As GrooveUIFramework.IGrooveUICommand)
    // 
    // Parameters:	
    // i_pICommand	The UI Command associated with the button.
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void DGrooveAdvancedButtonListener_OnButtonUpEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] GrooveUIFramework.IGrooveUICommand i_pICommand);
}
