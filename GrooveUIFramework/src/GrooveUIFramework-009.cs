/*
 * Declares a managed-only delegate with the shape of a balloon-help close callback that takes an
 * integer cookie.
 */
namespace GrooveUIFramework {
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void IGrooveBalloonHelpSink_OnBalloonHelpCloseEventHandler([In] int i_Cookie);
}
