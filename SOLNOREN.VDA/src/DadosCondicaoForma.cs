/*
 * Holds the flags and the two selected codes for a condition and form choice: MostrarAssistente,
 * Direto, CodForma and CodCond, all readable and writable through properties.
 */
using System;

namespace SOLNOREN.VDA
{
    public class DadosCondicaoForma
    {
        private Boolean _MostraAssistente = true;

        private Boolean _Direto = false;

        /// <summary>
        /// Neither constructor sets CodForma or CodCond, so both stay 0 until a caller assigns
        /// them.
        /// </summary>
        private Int32 _CodForma = 0;
        
        private Int32 _CodCond = 0;

        public DadosCondicaoForma(Boolean aMostrarAssistente, Boolean aDireto)
        {
            _MostraAssistente = aMostrarAssistente;
            _Direto = aDireto;
        }

        /// <summary>
        /// With this overload Direto is always false, the same as the field's default.
        /// </summary>
        public DadosCondicaoForma(Boolean aMostrarAssistente)
        {
            _MostraAssistente = aMostrarAssistente;
            _Direto = false;
           
        }

        public Boolean MostrarAssistente { get { return _MostraAssistente; } set { _MostraAssistente = value; } }

        public Boolean Direto { get { return _Direto; } set { _Direto = value; } }

        public Int32 CodForma { get { return _CodForma; } set { _CodForma = value; } }

        public Int32 CodCond { get { return _CodCond; } set { _CodCond = value; } }
    }
}
