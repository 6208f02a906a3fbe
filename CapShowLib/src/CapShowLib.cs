/*
 * Declares managed bindings to a COM object so .NET code can create it and call it through
 * IDispatch. CapShowClass names the object by its class GUID, and _DCapShow lists the callable
 * members. Every call on the class is forwarded by the runtime to the native object using the
 * DispId on that member, so each DispId in the class must match the one on the same member in
 * _DCapShow. _DCapShowEvents_SinkHelper holds an integer cookie that starts at zero.
 */
namespace CapShowLib
{

  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ComImport means that constructing this class makes the runtime create the COM object
  /// registered under this GUID, with no managed body behind the members. The ComSourceInterfaces
  /// string lists event interfaces separated by nulls and ends with a double null.
  /// ClassInterfaceType.None means no extra class interface is generated, so callers reach the
  /// members only through the interfaces listed below.
  /// </summary>
  [ComImport]
  [Guid("4EBA70BF-5B54-454D-A7DA-60AE5C554558")]
  [ComSourceInterfaces("CapShowLib._DCapShowEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  public class CapShowClass :
    _DCapShow,
    CapShow,
    _DCapShowEvents_Event
  {
    /// <summary>
    /// DispId -552 is the standard OLE dispatch id for a control's about box.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void AboutBox();

    /// <summary>
    /// The extern InternalCall members have no managed code; the runtime routes each call to the
    /// COM object by its DispId.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Start();

    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Pause(bool bPause);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void End();

    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void Clear();

    /// <summary>
    /// Short parameters are 16-bit, so values must lie in -32768..32767; larger ints will not
    /// convert without a cast that may wrap them.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetSpeed(short iSpeed);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetCanScroll(bool bCanScroll);

    /// <summary>
    /// The managed string is marshaled to a BSTR for the call, and the bool result comes back
    /// through the COM boolean type.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern bool SetShowText([MarshalAs(UnmanagedType.BStr)] string strText);

    /// <summary>
    /// OLE_COLOR packs colours as 0x00BBGGRR, so pure red is 0x000000FF and pure blue is
    /// 0x00FF0000.
    /// </summary>
    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetFontColor([ComAliasName("stdole.OLE_COLOR")] uint colFontColor);

    [DispId(12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetSpeedStep(short iSpeedStep);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void DownScroll(short iScrollHight);

    [DispId(14)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void UpScroll(short iScrollHight);

    /// <summary>
    /// Both arguments travel in one dispatch call; the file name is passed as a BSTR and the flag
    /// as a COM boolean.
    /// </summary>
    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern bool SetTextFileName([MarshalAs(UnmanagedType.BStr)] string lpstFileName, bool bUTF8);

    [DispId(16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetBackgroundColor([ComAliasName("stdole.OLE_COLOR")] uint colBkColor);

    /// <summary>
    /// The returned BSTR is converted to a managed string and the native copy is released by the
    /// marshaler.
    /// </summary>
    [DispId(17)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetMachineID();

    [DispId(18)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern bool GetPauseState();

    [DispId(19)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetEndPauseState(bool bEndPause);

    [DispId(20)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetMouseMoveCanPasue(bool bPause);

    [DispId(21)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern short GetBitmapHeight();

    [DispId(22)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern short GetControlHeight();

    [DispId(23)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern short GetBitmapLocation();

    [DispId(24)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    public virtual extern void SetBitmapLocation(short iLocation);
  }

  /// <summary>
  /// FHidden keeps this type out of type-library browsers, and ClassInterfaceType.None again
  /// suppresses a generated class interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DCapShowEvents_SinkHelper : _DCapShowEvents
  {
    /// <summary>
    /// Public so code outside the class can read and write it; the constructor sets it to zero.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Internal, so only code inside this assembly can construct the sink.
    /// </summary>
    internal _DCapShowEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
    }
  }


  /// <summary>
  /// InterfaceIsIDispatch means calls go through IDispatch::Invoke by DispId rather than through
  /// vtable slots, so the member order here does not have to match the native layout, but the
  /// DispIds do.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [Guid("7810E29B-C4A3-4952-8E3E-371895175B1F")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _DCapShow
  {
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void AboutBox();

    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Start();

    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Pause(bool bPause);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void End();

    [DispId(7)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Clear();

    [DispId(8)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetSpeed(short iSpeed);

    [DispId(9)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetCanScroll(bool bCanScroll);

    /// <summary>
    /// Same marshaling as the class member: a BSTR goes in and a COM boolean comes back.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool SetShowText([MarshalAs(UnmanagedType.BStr)] string strText);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetFontColor([ComAliasName("stdole.OLE_COLOR")] uint colFontColor);

    [DispId(12)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetSpeedStep(short iSpeedStep);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void DownScroll(short iScrollHight);

    [DispId(14)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void UpScroll(short iScrollHight);

    [DispId(15)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool SetTextFileName([MarshalAs(UnmanagedType.BStr)] string lpstFileName, bool bUTF8);

    [DispId(16)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetBackgroundColor([ComAliasName("stdole.OLE_COLOR")] uint colBkColor);

    [DispId(17)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetMachineID();

    [DispId(18)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    bool GetPauseState();

    [DispId(19)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetEndPauseState(bool bEndPause);

    [DispId(20)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetMouseMoveCanPasue(bool bPause);

    [DispId(21)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    short GetBitmapHeight();

    [DispId(22)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    short GetControlHeight();

    [DispId(23)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    short GetBitmapLocation();

    /// <summary>
    /// The last dispatch id, 24; a member added to either type needs the same new DispId in both.
    /// </summary>
    [DispId(24)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void SetBitmapLocation(short iLocation);
  }


}
