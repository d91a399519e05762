// Stand-in for the BraiDRepeater caller-ID control and its device: a caller hands it a detected call, and it
// raises the control's event a2DetectPhone on every event sink connected to it.
using System.Collections.Generic;

namespace BraiDRepeater
{
    public class BraiDRepeaterXClass : IBraiDRepeaterX
    {
        readonly List<IBraiDRepeaterXEvents> sinks = new List<IBraiDRepeaterXEvents>();

        /// <summary>Connects an event sink (as a COM connection point does).</summary>
        public void Advise(IBraiDRepeaterXEvents sink)
        {
            sinks.Add(sink);
        }

        public void Unadvise(IBraiDRepeaterXEvents sink)
        {
            sinks.Remove(sink);
        }

        /// <summary>A call is detected on a line: its type, area code (DDD) and number.</summary>
        public void DetectarChamada(string line, string tipo, string dDD, string phone)
        {
            foreach (var sink in sinks.ToArray()) sink.a2DetectPhone(line, tipo, dDD, phone);
        }
    }
}
