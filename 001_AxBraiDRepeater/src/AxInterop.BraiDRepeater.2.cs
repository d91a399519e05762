namespace AxBraiDRepeater
{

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
        
        public virtual void a6OnRing(string line, int ringCount)
        {
            IBraiDRepeaterXEvents_a6OnRingEvent e = new IBraiDRepeaterXEvents_a6OnRingEvent(line, ringCount);
            this.parent.RaiseOna6OnRing(this.parent, e);
        }
        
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
            IBraiDRepeaterXEvents_OnKeyPressEvent e = new IBraiDRepeaterXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            // Copies the handler's value back into the ref argument after the handlers have run.
            // Without it, a change a handler makes to e.key would be lost and the caller would
            // keep the original key.
            key = e.key;
        }
        
        public virtual void OnSelect()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnSelect(this.parent, e);
        }
    }
}
