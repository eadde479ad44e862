/*
 * Exposes a COM image list as a .NET class that can be created with new, because it is marked
 * ComImport and FCanCreate. Every method is extern and forwarded by the runtime to the COM object,
 * and the class declares no fields, so any image state lives on the COM side. The three add
 * methods take a resource file string, two of them with an extra ID or index int, and each returns
 * an int. Remove, the two Open methods and GetImageCount then work from int indexes or return a
 * count.
 */
using GrooveCommonComponents;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrooveCommonComponents
{
    [ComConversionLoss]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("925805B7-9F60-47E5-8039-3890818094F2")]
    [ComImport]
    public class GrooveImageListClass : GrooveImageList, IGrooveImageList
    {
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int AddImageByResourceFile([In][MarshalAs(UnmanagedType.BStr)] string i_ResourceFile);
        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int AddImageByResourceFileID([In][MarshalAs(UnmanagedType.BStr)] string i_ResourceFile, [In] int i_ResourceID);
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int AddImageByResourceFileIndex([In][MarshalAs(UnmanagedType.BStr)] string i_ResourceFile, [In] int i_ResourceIndex);
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RemoveImage([In] int i_Index);
        /// <summary>
        /// The icon comes back as a raw IntPtr under the wireHICON alias, so the garbage collector
        /// neither tracks nor frees it.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("GrooveCommonComponents.wireHICON")]
        public virtual extern IntPtr OpenLargeImage([In] int i_Index);
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: ComAliasName("GrooveCommonComponents.wireHICON")]
        public virtual extern IntPtr OpenSmallImage([In] int i_Index);
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetImageCount();
    }
}
