/*
 * Defines argument classes that each carry one notification's values as public fields, plus one
 * delegate type per class whose handler receives a sender and an instance of the matching class.
 * Code that raises a notification builds an argument object through its constructor and then
 * invokes a delegate of the paired type. Each constructor copies every parameter into the field of
 * the same name, with no checking or conversion, so null or empty strings pass through unchanged.
 * Most values are strings; ringCount is an int, dTMF and fSK are bools, and key is a short.
 */
namespace AxBraiDRepeater
{
  #region EVENTOS
  /// <summary>
  /// The eleven string parameters are positional and all of one type. A caller that swaps two of
  /// them, such as vDDD and vPhone, still compiles and stores each value in the wrong field without
  /// any error.
  /// </summary>
  public class IBraiDRepeaterXEvents_a0OnDataFriendsEvent
  {

    /// <summary>
    /// Fields are public and not readonly, so a handler may overwrite them. A multicast delegate
    /// passes the same instance to each subscriber in turn, so later handlers see earlier changes.
    /// </summary>
    public string vFilter;

    public string vLine;

    public string vDate;

    public string vOpr;

    public string vDDD;

    public string vPhone;

    public string vName;

    public string vCity;

    public string vCountry;

    public string vTimeInit;

    public string vStatus;


    public IBraiDRepeaterXEvents_a0OnDataFriendsEvent(string vFilter, string vLine, string vDate, string vOpr, string vDDD, string vPhone, string vName, string vCity, string vCountry, string vTimeInit, string vStatus)
    {
      // The this prefix is required because each parameter shares its field's name. Without it,
      // the assignment would write the parameter to itself and leave the field null.
      this.vFilter = vFilter;
      this.vLine = vLine;
      this.vDate = vDate;
      this.vOpr = vOpr;
      this.vDDD = vDDD;
      this.vPhone = vPhone;
      this.vName = vName;
      this.vCity = vCity;
      this.vCountry = vCountry;
      this.vTimeInit = vTimeInit;
      this.vStatus = vStatus;
    }
  }

  public class IBraiDRepeaterXEvents_a1OnHandShakeEvent
  {

    public string remoteIP;

    public string remotePort;


    public IBraiDRepeaterXEvents_a1OnHandShakeEvent(string remoteIP, string remotePort)
    {
      this.remoteIP = remoteIP;
      this.remotePort = remotePort;
    }
  }

  public class IBraiDRepeaterXEvents_a2DetectPhoneEvent
  {

    public string line;

    public string tipo;

    public string dDD;

    public string phone;


    public IBraiDRepeaterXEvents_a2DetectPhoneEvent(string line, string tipo, string dDD, string phone)
    {
      this.line = line;
      this.tipo = tipo;
      this.dDD = dDD;
      this.phone = phone;
    }
  }

  public class IBraiDRepeaterXEvents_a3OnFormatPhoneEvent
  {

    public string line;

    public string phoneFormat;

    /// <summary>
    /// dTMF and fSK are independent bools, so both may be true, or both false, at once; nothing
    /// here ties them together.
    /// </summary>
    public bool dTMF;

    public bool fSK;


    public IBraiDRepeaterXEvents_a3OnFormatPhoneEvent(string line, string phoneFormat, bool dTMF, bool fSK)
    {
      this.line = line;
      this.phoneFormat = phoneFormat;
      this.dTMF = dTMF;
      this.fSK = fSK;
    }
  }

  public class IBraiDRepeaterXEvents_a4OnKeyEventEvent
  {

    public string line;

    public string key;


    public IBraiDRepeaterXEvents_a4OnKeyEventEvent(string line, string key)
    {
      this.line = line;
      this.key = key;
    }
  }

  public class IBraiDRepeaterXEvents_a5OnFileRecEvent
  {

    public string line;

    public string fileName;

    public string duraction;


    public IBraiDRepeaterXEvents_a5OnFileRecEvent(string line, string fileName, string duraction)
    {
      this.line = line;
      this.fileName = fileName;
      this.duraction = duraction;
    }
  }

  public class IBraiDRepeaterXEvents_a6OnRingEvent
  {

    public string line;

    /// <summary>
    /// ringCount has no range check, so a zero or negative count is stored as given.
    /// </summary>
    public int ringCount;


    public IBraiDRepeaterXEvents_a6OnRingEvent(string line, int ringCount)
    {
      this.line = line;
      this.ringCount = ringCount;
    }
  }

  public class IBraiDRepeaterXEvents_a7OnAllEventsEvent
  {

    public string texto;


    public IBraiDRepeaterXEvents_a7OnAllEventsEvent(string texto)
    {
      this.texto = texto;
    }
  }

  public class IBraiDRepeaterXEvents_a8OnSTatusEventEvent
  {

    public string line;

    public string status;


    public IBraiDRepeaterXEvents_a8OnSTatusEventEvent(string line, string status)
    {
      this.line = line;
      this.status = status;
    }
  }

  public class IBraiDRepeaterXEvents_a9OnIndexPhoneEvent
  {

    public string line;

    public string indexPhone;


    public IBraiDRepeaterXEvents_a9OnIndexPhoneEvent(string line, string indexPhone)
    {
      this.line = line;
      this.indexPhone = indexPhone;
    }
  }

  /// <summary>
  /// Shares the a9 prefix with IBraiDRepeaterXEvents_a9OnIndexPhoneEvent but is a separate type
  /// with its own delegate, so a handler for one cannot be attached where the other is expected.
  /// </summary>
  public class IBraiDRepeaterXEvents_a9OnIPMonitorEvent
  {

    public string iPLocal;


    public IBraiDRepeaterXEvents_a9OnIPMonitorEvent(string iPLocal)
    {
      this.iPLocal = iPLocal;
    }
  }

  /// <summary>
  /// Unlike the other classes, this one carries a short rather than a string, and its name has no
  /// a-number prefix.
  /// </summary>
  public class IBraiDRepeaterXEvents_OnKeyPressEvent
  {

    public short key;


    public IBraiDRepeaterXEvents_OnKeyPressEvent(short key)
    {
      this.key = key;
    }
  }

  /// <summary>
  /// Each delegate returns void, so a handler can pass results back to the raiser only by writing
  /// the argument's public fields.
  /// </summary>
  public delegate void IBraiDRepeaterXEvents_OnKeyPressEventHandler(object sender, IBraiDRepeaterXEvents_OnKeyPressEvent e);

  public delegate void IBraiDRepeaterXEvents_a0OnDataFriendsEventHandler(object sender, IBraiDRepeaterXEvents_a0OnDataFriendsEvent e);

  public delegate void IBraiDRepeaterXEvents_a1OnHandShakeEventHandler(object sender, IBraiDRepeaterXEvents_a1OnHandShakeEvent e);

  public delegate void IBraiDRepeaterXEvents_a2DetectPhoneEventHandler(object sender, IBraiDRepeaterXEvents_a2DetectPhoneEvent e);

  public delegate void IBraiDRepeaterXEvents_a3OnFormatPhoneEventHandler(object sender, IBraiDRepeaterXEvents_a3OnFormatPhoneEvent e);

  public delegate void IBraiDRepeaterXEvents_a4OnKeyEventEventHandler(object sender, IBraiDRepeaterXEvents_a4OnKeyEventEvent e);

  public delegate void IBraiDRepeaterXEvents_a5OnFileRecEventHandler(object sender, IBraiDRepeaterXEvents_a5OnFileRecEvent e);

  public delegate void IBraiDRepeaterXEvents_a6OnRingEventHandler(object sender, IBraiDRepeaterXEvents_a6OnRingEvent e);

  public delegate void IBraiDRepeaterXEvents_a7OnAllEventsEventHandler(object sender, IBraiDRepeaterXEvents_a7OnAllEventsEvent e);

  public delegate void IBraiDRepeaterXEvents_a8OnSTatusEventEventHandler(object sender, IBraiDRepeaterXEvents_a8OnSTatusEventEvent e);

  public delegate void IBraiDRepeaterXEvents_a9OnIPMonitorEventHandler(object sender, IBraiDRepeaterXEvents_a9OnIPMonitorEvent e);

  public delegate void IBraiDRepeaterXEvents_a9OnIndexPhoneEventHandler(object sender, IBraiDRepeaterXEvents_a9OnIndexPhoneEvent e);
  #endregion

}
