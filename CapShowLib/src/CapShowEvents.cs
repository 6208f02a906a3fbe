namespace CapShowLib
{

  using System.Runtime.InteropServices;

  /// <summary>
  /// The coclass interface: the type "new CapShow()" names, activated as CapShowClass.
  /// </summary>
  [ComImport]
  [Guid("7810E29B-C4A3-4952-8E3E-371895175B1F")]
  [CoClass(typeof(CapShowClass))]
  public interface CapShow : _DCapShow, _DCapShowEvents_Event
  {
  }

  /// <summary>
  /// The control's source dispinterface; the GUID is the one _DCapShowEvents_EventProvider.Init looks up.
  /// </summary>
  [ComImport]
  [Guid("75497521-7312-4C3E-876D-89495A25805C")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
  public interface _DCapShowEvents
  {
  }

  /// <summary>
  /// The managed event interface paired with _DCapShowEvents through its event provider.
  /// </summary>
  [ComEventInterface(typeof(_DCapShowEvents), typeof(_DCapShowEvents_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface _DCapShowEvents_Event
  {
  }
}
