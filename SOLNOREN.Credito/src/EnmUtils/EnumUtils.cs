using System;
using System.ComponentModel;

namespace SOLNOREN.EnmUtils
{
    /// <summary>
    /// Texts of enum members for display.
    /// </summary>
    public static class EnumUtils
    {
        /// <summary>
        /// The member's [Description] text, or its name when it has none.
        /// </summary>
        public static string stringValueOf(Enum value)
        {
            var campo = value.GetType().GetField(value.ToString());
            var atributos = campo == null ? null : (DescriptionAttribute[])campo.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return atributos != null && atributos.Length > 0 ? atributos[0].Description : value.ToString();
        }
    }
}
