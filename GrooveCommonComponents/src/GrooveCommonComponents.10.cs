/*
 * Declares managed views of three unmanaged COM interfaces: a header control with editable items,
 * an image display control, and a list of icon images. Managed code calls these members through a
 * runtime callable wrapper. Each member carries a DispId so it can also be reached by dispatch,
 * and strings cross the boundary as BSTRs. Nothing here holds state; all behaviour lives in the
 * COM objects behind these interfaces.
 */
namespace GrooveCommonComponents
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// IGrooveHeader Interface
  /// </summary>
  [ComImport]
  [Guid("14442571-2292-11D4-818D-0050DA5F0829")]
  [TypeLibType(0x1040)]
  public interface IGrooveHeader
  {
    /// <summary>
    /// Member order inside a ComImport interface sets the vtable slots, so reordering or inserting
    /// members here would send calls to the wrong native method.
    /// </summary>
    [DispId(0x60020002)]
    void SetIcons([In, MarshalAs(UnmanagedType.BStr)] string i_ImageURL, [In, MarshalAs(UnmanagedType.BStr)] string i_ImageMaskURL, [In] int i_Offset, [In] int i_Width, [In] int i_Height);

    /// <summary>
    /// Item positions are 16-bit shorts throughout this interface, so no index or width outside
    /// -32768 to 32767 can be passed or returned.
    /// </summary>
    [DispId(0x60020003)]
    void DeleteItem([In] short i_Item);

    [DispId(0x60020004)]
    short GetItemCount();

    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(0x60020005)]
    string GetItemText([In] short i_Item);

    [DispId(0x60020006)]
    short GetItemWidth([In] short i_Item);

    /// <summary>
    /// A caller who omits the icon argument gets GrooveIconIndex_Null. That default is written into
    /// the caller's compiled code, so changing it here affects only code compiled afterwards.
    /// </summary>
    [DispId(0x60020007)]
    void InsertItem([In] short i_Index, [In, MarshalAs(UnmanagedType.BStr)] string i_Text, [In] short i_Width, [In, ComAliasName("GrooveCommonComponents.GrooveIconIndex")] GrooveIconIndex i_IconIndex = GrooveIconIndex.GrooveIconIndex_Null);

    [DispId(0x60020008)]
    void SetItemText([In] short i_Item, [In, MarshalAs(UnmanagedType.BStr)] string i_Text);

    [DispId(0x60020009)]
    void SetItemWidth([In] short i_Item, [In] short i_Width);

    [DispId(0x6002000A)]
    void SetItemIcon([In] short i_Item, [In, ComAliasName("GrooveCommonComponents.GrooveIconIndex")] GrooveIconIndex i_IconIndex);
  }

  /// <summary>
  /// IGrooveImage Interface
  /// </summary>
  [ComImport]
  [TypeLibType(0x1040)]
  [Guid("2CB12FB3-3B83-11D3-9756-00104B9B172F")]
  public interface IGrooveImage
  {
    /// <summary>
    /// The stream is passed as a COM interface pointer. The URL travels beside it as a separate
    /// BSTR argument.
    /// </summary>
    [DispId(0x60020000)]
    void DisplayFromStream([In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveByteInputStream i_pIByteInputStream, [In, MarshalAs(UnmanagedType.BStr)] string i_URL);
  }

  /// <summary>
  /// IGrooveImage2 Interface
  /// </summary>
  [ComImport]
  [Guid("63ECB5D0-7F71-11D5-BE35-0050DACD2017")]
  [TypeLibType(0x1040)]
  public interface IGrooveImage2
  {
    /// <summary>
    /// This is a separate interface with its own Guid, so an object must be queried for
    /// IGrooveImage2 on its own even though this method repeats IGrooveImage's signature and
    /// DispId.
    /// </summary>
    [DispId(0x60020000)]
    void DisplayFromStream([In, MarshalAs(UnmanagedType.Interface)] GrooveMiscServices.IGrooveByteInputStream i_pIByteInputStream, [In, MarshalAs(UnmanagedType.BStr)] string i_URL);

    /// <summary>
    /// The getter and setter share one DispId, so dispatch callers tell them apart by property-get
    /// versus property-put rather than by ID.
    /// </summary>
    [DispId(0x60020001)]
    string ImageURL
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(0x60020001)]
      get;
      [DispId(0x60020001)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(0x60020003)]
    string TextWhenEmpty
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(0x60020003)]
      get;
      [DispId(0x60020003)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(0x60020005)]
    [ComAliasName("GrooveCommonComponents.GrooveImageScalingType")]
    GrooveImageScalingType Scaling
    {
      [return: ComAliasName("GrooveCommonComponents.GrooveImageScalingType")]
      [DispId(0x60020005)]
      get;
      [DispId(0x60020005)]
      [param: In, ComAliasName("GrooveCommonComponents.GrooveImageScalingType")]
      set;
    }

    [DispId(0x60020007)]
    string AcceptedFileTypes
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(0x60020007)]
      get;
      [DispId(0x60020007)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(0x60020009)]
    string LaunchURL
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(0x60020009)]
      get;
      [DispId(0x60020009)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(0x6002000B)]
    string Tooltip
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(0x6002000B)]
      get;
      [DispId(0x6002000B)]
      [param: In, MarshalAs(UnmanagedType.BStr)]
      set;
    }

    /// <summary>
    /// Only the URL is required. Omitted arguments become an empty mask URL and zero offsets and
    /// sizes at the call site, for example SetImage(url) sends url, "", 0, 0, 0, 0.
    /// </summary>
    [DispId(0x6002000D)]
    void SetImage([In, MarshalAs(UnmanagedType.BStr)] string i_ImageURL, [In, MarshalAs(UnmanagedType.BStr)] string i_ImageMaskURL = "", [In] int i_XOffset = 0, [In] int i_YOffset = 0, [In] int i_Width = 0, [In] int i_Height = 0);
  }

  /// <summary>
  /// IGrooveImageList Interface
  /// </summary>
  [ComImport]
  [Guid("DBE41B38-BD8B-42F0-A99A-02429A6F87E6")]
  [TypeLibType(0x1040)]
  [ComConversionLoss]
  public interface IGrooveImageList
  {
    [DispId(0x60020002)]
    int AddImageByResourceFile([In, MarshalAs(UnmanagedType.BStr)] string i_ResourceFile);

    [DispId(0x60020003)]
    int AddImageByResourceFileID([In, MarshalAs(UnmanagedType.BStr)] string i_ResourceFile, [In] int i_ResourceID);

    [DispId(0x60020004)]
    int AddImageByResourceFileIndex([In, MarshalAs(UnmanagedType.BStr)] string i_ResourceFile, [In] int i_ResourceIndex);

    [DispId(0x60020005)]
    void RemoveImage([In] int i_Index);

    /// <summary>
    /// The icon handle arrives as a raw IntPtr, which the garbage collector does not track, so its
    /// lifetime is outside the runtime's control.
    /// </summary>
    [return: ComAliasName("GrooveCommonComponents.wireHICON")]
    [DispId(0x60020006)]
    System.IntPtr OpenLargeImage([In] int i_Index);

    [DispId(0x60020007)]
    [return: ComAliasName("GrooveCommonComponents.wireHICON")]
    System.IntPtr OpenSmallImage([In] int i_Index);

    [DispId(0x60020008)]
    int GetImageCount();
  }
}
