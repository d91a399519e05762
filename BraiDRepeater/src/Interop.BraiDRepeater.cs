/*
 * Declares the COM-facing types of the BraiDRepeater control: several enums that each carry a
 * fixed GUID and explicit integer values, an interface with no members, and an event interface. A
 * class that implements the event interface receives the control's notifications through its
 * methods, mostly as string arguments.
 */
namespace BraiDRepeater
{
  
  
  /// <summary>
  /// GuidAttribute keeps this enum's COM identity the same from build to build. The explicit
  /// numbers set the integer each member marshals as, so reordering the members does not change any
  /// value.
  /// </summary>
  [System.Runtime.InteropServices.GuidAttribute("F1CF48FD-3764-459F-A257-7343AC38A9BC")]
  public enum TxBevelCut
  {
    bvNone = 0,
    bvLowered = 1,
    bvRaised = 2,
    bvSpace = 3,
  }
  
  
  [System.Runtime.InteropServices.GuidAttribute("EE92564F-C994-4CEA-A146-F5C28AB01A9B")]
  public enum TxBevelKind
  {
    bkNone = 0,
    bkTile = 1,
    bkSoft = 2,
    bkFlat = 3,
  }
  
  
  [System.Runtime.InteropServices.GuidAttribute("C2DD78E3-55C8-4FFA-98A1-43DD15AA1F08")]
  public enum TxComboBoxStyle
  {
    csDropDown = 0,
    csSimple = 1,
    csDropDownList = 2,
    csOwnerDrawFixed = 3,
    csOwnerDrawVariable = 4,
  }
  
  
  [System.Runtime.InteropServices.GuidAttribute("4A033932-D4AA-41CA-B660-8B02B73E07BB")]
  public enum TxDragMode
  {
    dmManual = 0,
    dmAutomatic = 1,
  }
  
  
  [System.Runtime.InteropServices.GuidAttribute("DF3553D8-3809-4144-85D5-DBBC9A991994")]
  public enum TxEditCharCase
  {
    ecNormal = 0,
    ecUpperCase = 1,
    ecLowerCase = 2,
  }
  
  
  [System.Runtime.InteropServices.GuidAttribute("23137268-ABDF-4C3A-80B6-D955AEAFB039")]
  public enum TxImeMode
  {
    /// <summary>
    /// Values run from 0 to 11 without gaps. A new member should take the next free number so that
    /// existing values stay unchanged.
    /// </summary>
    imDisable = 0,
    imClose = 1,
    imOpen = 2,
    imDontCare = 3,
    imSAlpha = 4,
    imAlpha = 5,
    imHira = 6,
    imSKata = 7,
    imKata = 8,
    imChinese = 9,
    imSHanguel = 10,
    imHanguel = 11,
  }


  /// <summary>
  /// The control's own interface. No caller uses a method or property of it, so it holds none; the device
  /// stand-in (stubs/BraiDRepeater) implements it.
  /// </summary>
  public interface IBraiDRepeaterX
  {
  }

  /// <summary>The events that the control raises, as the event multicaster of AxBraiDRepeater receives them.</summary>
  public interface IBraiDRepeaterXEvents
  {
    /// <summary>
    /// Arguments are bound by position, so an implementer must keep this exact parameter order and
    /// count.
    /// </summary>
    void a0OnDataFriends(string vFilter, string vLine, string vDate, string vOpr, string vDDD, string vPhone, string vName, string vCity, string vCountry, string vTimeInit, string vStatus);
    void a1OnHandShake(string remoteIP, string remotePort);
    void a2DetectPhone(string line, string tipo, string dDD, string phone);
    void a3OnFormatPhone(string line, string phoneFormat, bool dTMF, bool fSK);
    void a4OnKeyEvent(string line, string key);
    void a5OnFileRec(string line, string fileName, string duraction);
    /// <summary>
    /// ringCount is the only int argument among these events.
    /// </summary>
    void a6OnRing(string line, int ringCount);
    void a7OnAllEvents(string texto);
    void a8OnSTatusEvent(string line, string status);
    void a9OnIndexPhone(string line, string indexPhone);
    void a9OnIPMonitor(string iPLocal);
    void OnChange();
    void OnClick();
    void OnCloseUp();
    void OnDblClick();
    void OnDropDown();
    /// <summary>
    /// Because key is passed by ref, the caller sees whatever value a handler assigns to it after
    /// the call returns.
    /// </summary>
    void OnKeyPress(ref short key);
    void OnSelect();
  }
}
