// Stand-in for the framework's caller-ID loader (Draberix.Bina): the plug-in that it loads is the caller-ID
// stand-in IT_ABS.DLL_BINA.
using IT_ABS;

namespace Draberix.Bina
{
    public class IT_OBJBINA
    {
        public class DLLBINA
        {
            /// <summary>The loaded caller-ID device; null until carregarBina, or when loading fails.</summary>
            public DLL_BINA IT_BINA;

            /// <summary>Loads the caller-ID plug-in named by the setting ItBina; no name, no device.</summary>
            public void carregarBina(string pluginName)
            {
                IT_BINA = string.IsNullOrWhiteSpace(pluginName) ? null : new DLL_BINA();
            }
        }
    }
}
