/*
 * Wraps a device object in a Windows Forms control and re-exposes the device's callbacks as
 * ordinary .NET events. The constructor creates the device object and one multicaster, then
 * registers that multicaster with Advise; Dispose(true) unregisters the same instance with
 * Unadvise. When the device invokes a callback on the multicaster, the multicaster packs the
 * arguments into an event object and calls the matching internal Raise method on its parent
 * control. That Raise method fires the control's public event only if a handler is attached. The
 * control and the multicaster hold references to each other: the control owns the multicaster, and
 * the multicaster keeps the control as its parent.
 */
namespace AxBraiDRepeater
{
    /// <summary>
    /// The BraiDRepeater caller-ID control. There is no COM here, and Mono can't host an ActiveX control in an
    /// AxHost, so it is a plain Control over the device stand-in BraiDRepeater.BraiDRepeaterXClass
    /// (stubs/BraiDRepeater): what the device raises reaches this control's events through the multicaster.
    /// </summary>
    public class AxBraiDRepeaterX : System.Windows.Forms.Control
    {
        /// <summary>
        /// The device object created in the constructor and returned by GetOcx. It stays advised
        /// with the multicaster from construction until Dispose(true).
        /// </summary>
        private BraiDRepeater.BraiDRepeaterXClass ocx;
        /// <summary>
        /// The one sink passed to both Advise and Unadvise. If this field were replaced after
        /// construction, Unadvise would receive a different object from the one that was advised.
        /// </summary>
        private AxBraiDRepeaterXEventMulticaster eventMulticaster;

        public AxBraiDRepeaterX()
        {
            // The device must exist before Advise is called on it. The multicaster is built with
            // this control so that its callbacks can reach the Raise methods below.
            this.ocx = new BraiDRepeater.BraiDRepeaterXClass();
            this.eventMulticaster = new AxBraiDRepeaterXEventMulticaster(this);
            // From here on, device callbacks reach the multicaster. Any callback raised before a
            // handler is attached finds a null event in its Raise method and goes nowhere.
            this.ocx.Advise(this.eventMulticaster);
        }

        /// <summary>The control's device object, as AxHost.GetOcx gives the ActiveX object.</summary>
        public object GetOcx()
        {
            // The device is returned typed as object, so callers cast it to BraiDRepeaterXClass
            // before calling device members.
            return this.ocx;
        }

        protected override void Dispose(bool disposing)
        {
            // Unregisters only on an explicit dispose; on the finalizer path (disposing false) the
            // device object is left alone. base.Dispose runs in both cases.
            if (disposing) this.ocx.Unadvise(this.eventMulticaster);
            base.Dispose(disposing);
        }

        /// <summary>
        /// One public event per device callback. The a-prefixed events carry an object holding that
        /// callback's arguments; the On-prefixed ones carry EventArgs or a key-press object.
        /// </summary>
        public event IBraiDRepeaterXEvents_a0OnDataFriendsEventHandler a0OnDataFriends;
        public event IBraiDRepeaterXEvents_a1OnHandShakeEventHandler a1OnHandShake;
        public event IBraiDRepeaterXEvents_a2DetectPhoneEventHandler a2DetectPhone;
        public event IBraiDRepeaterXEvents_a3OnFormatPhoneEventHandler a3OnFormatPhone;
        public event IBraiDRepeaterXEvents_a4OnKeyEventEventHandler a4OnKeyEvent;
        public event IBraiDRepeaterXEvents_a5OnFileRecEventHandler a5OnFileRec;
        public event IBraiDRepeaterXEvents_a6OnRingEventHandler a6OnRing;
        public event IBraiDRepeaterXEvents_a7OnAllEventsEventHandler a7OnAllEvents;
        public event IBraiDRepeaterXEvents_a8OnSTatusEventEventHandler a8OnSTatusEvent;
        public event IBraiDRepeaterXEvents_a9OnIndexPhoneEventHandler a9OnIndexPhone;
        public event IBraiDRepeaterXEvents_a9OnIPMonitorEventHandler a9OnIPMonitor;
        public event System.EventHandler OnChange;
        /// <summary>
        /// new is required because Control already declares protected OnClick and OnKeyPress
        /// methods of these names. Device clicks and key presses arrive only through these two
        /// events, not through Control's own Click or KeyPress events.
        /// </summary>
        public new event System.EventHandler OnClick;
        public event System.EventHandler OnCloseUp;
        public event System.EventHandler OnDblClick;
        public event System.EventHandler OnDropDown;
        public new event IBraiDRepeaterXEvents_OnKeyPressEventHandler OnKeyPress;
        public event System.EventHandler OnSelect;

        /// <summary>
        /// Each Raise method is internal so that code in this assembly, such as the multicaster,
        /// can fire it. It invokes the event only when a handler is attached; with none, the
        /// callback is dropped. sender is passed on unchanged, and the multicaster always supplies
        /// this control.
        /// </summary>
        internal void RaiseOna0OnDataFriends(object sender, IBraiDRepeaterXEvents_a0OnDataFriendsEvent e)
        {
            if (this.a0OnDataFriends != null) this.a0OnDataFriends(sender, e);
        }

        internal void RaiseOna1OnHandShake(object sender, IBraiDRepeaterXEvents_a1OnHandShakeEvent e)
        {
            if (this.a1OnHandShake != null) this.a1OnHandShake(sender, e);
        }

        internal void RaiseOna2DetectPhone(object sender, IBraiDRepeaterXEvents_a2DetectPhoneEvent e)
        {
            if (this.a2DetectPhone != null) this.a2DetectPhone(sender, e);
        }

        internal void RaiseOna3OnFormatPhone(object sender, IBraiDRepeaterXEvents_a3OnFormatPhoneEvent e)
        {
            if (this.a3OnFormatPhone != null) this.a3OnFormatPhone(sender, e);
        }

        internal void RaiseOna4OnKeyEvent(object sender, IBraiDRepeaterXEvents_a4OnKeyEventEvent e)
        {
            if (this.a4OnKeyEvent != null) this.a4OnKeyEvent(sender, e);
        }

        internal void RaiseOna5OnFileRec(object sender, IBraiDRepeaterXEvents_a5OnFileRecEvent e)
        {
            if (this.a5OnFileRec != null) this.a5OnFileRec(sender, e);
        }

        internal void RaiseOna6OnRing(object sender, IBraiDRepeaterXEvents_a6OnRingEvent e)
        {
            if (this.a6OnRing != null) this.a6OnRing(sender, e);
        }

        internal void RaiseOna7OnAllEvents(object sender, IBraiDRepeaterXEvents_a7OnAllEventsEvent e)
        {
            if (this.a7OnAllEvents != null) this.a7OnAllEvents(sender, e);
        }

        internal void RaiseOna8OnSTatusEvent(object sender, IBraiDRepeaterXEvents_a8OnSTatusEventEvent e)
        {
            if (this.a8OnSTatusEvent != null) this.a8OnSTatusEvent(sender, e);
        }

        internal void RaiseOna9OnIndexPhone(object sender, IBraiDRepeaterXEvents_a9OnIndexPhoneEvent e)
        {
            if (this.a9OnIndexPhone != null) this.a9OnIndexPhone(sender, e);
        }

        internal void RaiseOna9OnIPMonitor(object sender, IBraiDRepeaterXEvents_a9OnIPMonitorEvent e)
        {
            if (this.a9OnIPMonitor != null) this.a9OnIPMonitor(sender, e);
        }

        internal void RaiseOnOnChange(object sender, System.EventArgs e)
        {
            if (this.OnChange != null) this.OnChange(sender, e);
        }

        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if (this.OnClick != null) this.OnClick(sender, e);
        }

        internal void RaiseOnOnCloseUp(object sender, System.EventArgs e)
        {
            if (this.OnCloseUp != null) this.OnCloseUp(sender, e);
        }

        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if (this.OnDblClick != null) this.OnDblClick(sender, e);
        }

        internal void RaiseOnOnDropDown(object sender, System.EventArgs e)
        {
            if (this.OnDropDown != null) this.OnDropDown(sender, e);
        }

        /// <summary>
        /// Handlers get the same event object that the multicaster reads back after this call. With
        /// no handler attached, e.key keeps the value it was built with, so the multicaster writes
        /// the original key back.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IBraiDRepeaterXEvents_OnKeyPressEvent e)
        {
            if (this.OnKeyPress != null) this.OnKeyPress(sender, e);
        }

        internal void RaiseOnOnSelect(object sender, System.EventArgs e)
        {
            if (this.OnSelect != null) this.OnSelect(sender, e);
        }
    }


    /// <summary>
    /// With ClassInterfaceType.None, COM gets no class interface for this type. It is reached only
    /// through IBraiDRepeaterXEvents, the interface these callbacks implement.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBraiDRepeaterXEventMulticaster : BraiDRepeater.IBraiDRepeaterXEvents
    {
        
        /// <summary>
        /// Every callback passes this control as both target and sender, so handlers see the host
        /// control and not this multicaster. It must be non-null, because each method uses it
        /// without a check.
        /// </summary>
        private AxBraiDRepeaterX parent;
        
        /// <summary>
        /// The control passes itself here from its constructor, so parent is set before the
        /// multicaster is advised.
        /// </summary>
        public AxBraiDRepeaterXEventMulticaster(AxBraiDRepeaterX parent)
        {
            this.parent = parent;
        }
        
        public virtual void a0OnDataFriends(string vFilter, string vLine, string vDate, string vOpr, string vDDD, string vPhone, string vName, string vCity, string vCountry, string vTimeInit, string vStatus)
        {
            // Each callback wraps its arguments unchanged in a new event object per call. Nothing
            // is validated or converted here.
            IBraiDRepeaterXEvents_a0OnDataFriendsEvent e = new IBraiDRepeaterXEvents_a0OnDataFriendsEvent(vFilter, vLine, vDate, vOpr, vDDD, vPhone, vName, vCity, vCountry, vTimeInit, vStatus);
            this.parent.RaiseOna0OnDataFriends(this.parent, e);
        }
        
        /// <summary>
        /// remoteIP and remotePort arrive as strings and are forwarded without any parsing.
        /// </summary>
        public virtual void a1OnHandShake(string remoteIP, string remotePort)
        {
            IBraiDRepeaterXEvents_a1OnHandShakeEvent e = new IBraiDRepeaterXEvents_a1OnHandShakeEvent(remoteIP, remotePort);
            this.parent.RaiseOna1OnHandShake(this.parent, e);
        }
        
        public virtual void a2DetectPhone(string line, string tipo, string dDD, string phone)
        {
            IBraiDRepeaterXEvents_a2DetectPhoneEvent e = new IBraiDRepeaterXEvents_a2DetectPhoneEvent(line, tipo, dDD, phone);
            this.parent.RaiseOna2DetectPhone(this.parent, e);
        }
        
        /// <summary>
        /// dTMF and fSK are the only boolean arguments among these callbacks. Like all the others,
        /// they go straight into the event object.
        /// </summary>
        public virtual void a3OnFormatPhone(string line, string phoneFormat, bool dTMF, bool fSK)
        {
            IBraiDRepeaterXEvents_a3OnFormatPhoneEvent e = new IBraiDRepeaterXEvents_a3OnFormatPhoneEvent(line, phoneFormat, dTMF, fSK);
            this.parent.RaiseOna3OnFormatPhone(this.parent, e);
        }
        
        public virtual void a4OnKeyEvent(string line, string key)
        {
            IBraiDRepeaterXEvents_a4OnKeyEventEvent e = new IBraiDRepeaterXEvents_a4OnKeyEventEvent(line, key);
            this.parent.RaiseOna4OnKeyEvent(this.parent, e);
        }
        
        public virtual void a5OnFileRec(string line, string fileName, string duraction)
        {
            IBraiDRepeaterXEvents_a5OnFileRecEvent e = new IBraiDRepeaterXEvents_a5OnFileRecEvent(line, fileName, duraction);
            this.parent.RaiseOna5OnFileRec(this.parent, e);
        }
        
        /// <summary>
        /// ringCount is the only int argument among these callbacks and is passed on exactly as
        /// received.
        /// </summary>
        public virtual void a6OnRing(string line, int ringCount)
        {
            IBraiDRepeaterXEvents_a6OnRingEvent e = new IBraiDRepeaterXEvents_a6OnRingEvent(line, ringCount);
            this.parent.RaiseOna6OnRing(this.parent, e);
        }
        
        /// <summary>
        /// The single text argument is wrapped alone, so its handler gets one field to read.
        /// </summary>
        public virtual void a7OnAllEvents(string texto)
        {
            IBraiDRepeaterXEvents_a7OnAllEventsEvent e = new IBraiDRepeaterXEvents_a7OnAllEventsEvent(texto);
            this.parent.RaiseOna7OnAllEvents(this.parent, e);
        }
        
        public virtual void a8OnSTatusEvent(string line, string status)
        {
            IBraiDRepeaterXEvents_a8OnSTatusEventEvent e = new IBraiDRepeaterXEvents_a8OnSTatusEventEvent(line, status);
            this.parent.RaiseOna8OnSTatusEvent(this.parent, e);
        }
        
        public virtual void a9OnIndexPhone(string line, string indexPhone)
        {
            IBraiDRepeaterXEvents_a9OnIndexPhoneEvent e = new IBraiDRepeaterXEvents_a9OnIndexPhoneEvent(line, indexPhone);
            this.parent.RaiseOna9OnIndexPhone(this.parent, e);
        }
        
        /// <summary>
        /// a9OnIndexPhone and a9OnIPMonitor share the a9 prefix but are separate callbacks, each
        /// feeding its own event and Raise method.
        /// </summary>
        public virtual void a9OnIPMonitor(string iPLocal)
        {
            IBraiDRepeaterXEvents_a9OnIPMonitorEvent e = new IBraiDRepeaterXEvents_a9OnIPMonitorEvent(iPLocal);
            this.parent.RaiseOna9OnIPMonitor(this.parent, e);
        }
        
        public virtual void OnChange()
        {
            // Callbacks without arguments still pass a new EventArgs, never null.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnChange(this.parent, e);
        }
        
        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }
        
        public virtual void OnCloseUp()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnCloseUp(this.parent, e);
        }
        
        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }
        
        public virtual void OnDropDown()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDropDown(this.parent, e);
        }
        
        /// <summary>
        /// The key arrives by reference, so a value set by a handler can travel back to the caller.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            // The event object is built from the incoming key, so each handler first sees the
            // device's value plus any change made by a handler that ran before it.
            IBraiDRepeaterXEvents_OnKeyPressEvent e = new IBraiDRepeaterXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            // Copies the handler's value back into the ref argument after the handlers have run.
            // Without it, a change a handler makes to e.key would be lost and the caller would
            // keep the original key.
            key = e.key;
        }
        
        /// <summary>
        /// Like the other argument-less callbacks, this one ends in a Raise method that does
        /// nothing when no handler is attached.
        /// </summary>
        public virtual void OnSelect()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnSelect(this.parent, e);
        }
    }
}
