/*
 * Pairs a plan code with its description. ToString returns the description, so a control that
 * shows items through ToString displays the text while the code stays on the object.
 */
using System;

namespace SOLNOREN.VDA
{
    public class clsPlano
    {
        public Int32 _codigo = 0;
        public String _descricao = "";

        public clsPlano(Int32 codigo, String descricao)
        {
            _codigo = codigo;
            _descricao = descricao;
        }

        public Int32 Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public override string ToString()
        {
            return Descricao;
        }
    }
}
