/*
 * Reads and writes single PROPOSTAITEM rows through the mdlCrud base, mapping the columns to and
 * from a CLSPROPOSTAITEM held in Tab. Open looks a row up by CODPROPOSTAITEM and copies its
 * columns into Tab. Save queues the same columns on the SqlAssistant before an insert or an update
 * keyed by that code. PEDIDOSTATUS is a separate plain holder for an order status, with an id, a
 * description and an inactive flag, which its Assign copies field by field.
 */
using System.Linq;
using Draberix.Sql_Assistant;
using System.Data;
using Draberix.Database;

namespace SOLNOREN
{
    public class bsPROPOSTAITEM : mdlCrud
	{
        /// <summary>
        /// Open writes into this existing object, so a reference taken from Tab earlier sees the
        /// loaded values, whereas the Tab setter replaces the object.
        /// </summary>
        CLSPROPOSTAITEM _Tab = new CLSPROPOSTAITEM();

        public bsPROPOSTAITEM(DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
		{
		}

         public CLSPROPOSTAITEM Tab
        {
            get { return _Tab; }
            set { _Tab = value; }
        }      

        public override void Open(int ID)
        {
            // When no row matches, _Tab is left as it was, so a missing id is not signalled to the
            // caller.
            DataSet ds = db.AsDataset(" Select * from PROPOSTAITEM where CODPROPOSTAITEM = " + ID.ToString());

            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                
                _Tab.CODPROPOSTAITEM = Draberix.Class.ConvertValue.ToInt("CODPROPOSTAITEM",ds);
                _Tab.CODPROPOSTA = Draberix.Class.ConvertValue.ToInt("CODPROPOSTA",ds);
                _Tab.CODBARRA = Draberix.Class.ConvertValue.ToString("CODBARRA",ds);
                _Tab.CODPROD = Draberix.Class.ConvertValue.ToInt("CODPROD",ds);
                _Tab.CODGENERO = Draberix.Class.ConvertValue.ToInt("CODGENERO",ds);
                _Tab.CODGRUPO = Draberix.Class.ConvertValue.ToInt("CODGRUPO",ds);
                _Tab.CODSUBGRUPO = Draberix.Class.ConvertValue.ToInt("CODSUBGRUPO",ds);
                _Tab.DESCRICAO = Draberix.Class.ConvertValue.ToString("DESCRICAO",ds);
                _Tab.QTDE = Draberix.Class.ConvertValue.ToDecimal("QTDE",ds);
                _Tab.PRECOCUST = Draberix.Class.ConvertValue.ToDecimal("PRECOCUST",ds);
                _Tab.PRECOVEND = Draberix.Class.ConvertValue.ToDecimal("PRECOVEND",ds);
                _Tab.TOTALITEM = Draberix.Class.ConvertValue.ToDecimal("TOTALITEM",ds);
                _Tab.OBS = Draberix.Class.ConvertValue.ToString("OBS",ds);
                _Tab.STATUS = Draberix.Class.ConvertValue.ToString("STATUS",ds);
                _Tab.PERDESC = Draberix.Class.ConvertValue.ToDecimal("PERDESC",ds);
                _Tab.VLRDESC = Draberix.Class.ConvertValue.ToDecimal("VLRDESC",ds);
                _Tab.PERACRES = Draberix.Class.ConvertValue.ToDecimal("PERACRES",ds);
                _Tab.VLRACRES = Draberix.Class.ConvertValue.ToDecimal("VLRACRES",ds);
                _Tab.UNIDADE = Draberix.Class.ConvertValue.ToString("UNIDADE",ds);
                _Tab.CODVENDEDOR = Draberix.Class.ConvertValue.ToInt("CODVENDEDOR",ds);
                _Tab.QTDERECEBIDA = Draberix.Class.ConvertValue.ToDecimal("QTDERECEBIDA",ds);
                _Tab.BAIXADO = Draberix.Class.ConvertValue.ToString("BAIXADO",ds);
                _Tab.PRECOVENDORIG = Draberix.Class.ConvertValue.ToDecimal("PRECOVENDORIG", ds);

            }

        }

        /// <summary>
        /// Delegates to CLSPROPOSTAITEM.Assign on this instance's own _Tab, so the source's Tab
        /// object is not shared.
        /// </summary>
        public void Assign(bsPROPOSTAITEM bs)
        {
            this._Tab.Assign(bs.Tab);
        }

        /// <summary>
        /// The field list mirrors Open column for column, including CODPROPOSTAITEM, which is also
        /// the key named for the insert and in the update filter.
        /// </summary>
        public override bool Save(enmCrud tp)
        {
            sa.Table = "PROPOSTAITEM";

            sa.AddField("CODPROPOSTAITEM", _Tab.CODPROPOSTAITEM);
            sa.AddField("CODPROPOSTA", _Tab.CODPROPOSTA);
            sa.AddField("CODBARRA", _Tab.CODBARRA);
            sa.AddField("CODPROD", _Tab.CODPROD);
            sa.AddField("CODGENERO", _Tab.CODGENERO);
            sa.AddField("CODGRUPO", _Tab.CODGRUPO);
            sa.AddField("CODSUBGRUPO", _Tab.CODSUBGRUPO);
            sa.AddField("DESCRICAO", _Tab.DESCRICAO);
            sa.AddField("QTDE", _Tab.QTDE);
            sa.AddField("PRECOCUST", _Tab.PRECOCUST);
            sa.AddField("PRECOVEND", _Tab.PRECOVEND);
            sa.AddField("TOTALITEM", _Tab.TOTALITEM);
            sa.AddField("OBS", _Tab.OBS);
            sa.AddField("STATUS", _Tab.STATUS);
            sa.AddField("PERDESC", _Tab.PERDESC);
            sa.AddField("VLRDESC", _Tab.VLRDESC);
            sa.AddField("PERACRES", _Tab.PERACRES);
            sa.AddField("VLRACRES", _Tab.VLRACRES);
            sa.AddField("UNIDADE", _Tab.UNIDADE);
            sa.AddField("CODVENDEDOR", _Tab.CODVENDEDOR);
            sa.AddField("QTDERECEBIDA", _Tab.QTDERECEBIDA);
            sa.AddField("BAIXADO", _Tab.BAIXADO);
            sa.AddField("PRECOVENDORIG", _Tab.PRECOVENDORIG);


            // Any enmCrud value other than cInsert updates the row whose CODPROPOSTAITEM equals
            // the one in _Tab.
            if (tp == enmCrud.cInsert)
                return sa.Insert("CODPROPOSTAITEM");
            else
                return sa.Update(" where CODPROPOSTAITEM = " + _Tab.CODPROPOSTAITEM.ToString());
        }

	}

    /// <summary>
    /// Plain order-status holder whose fields start at 0, an empty description and INATIVO false.
    /// </summary>
    public class PEDIDOSTATUS
    {
        private int _IDSTATUSPEDIDO = 0;
        private string _DESCRICAO = "";
        private bool _INATIVO = false;

        public int IDSTATUSPEDIDO
        {
            get { return this._IDSTATUSPEDIDO; }
            set { this._IDSTATUSPEDIDO = value; }
        }

        public string DESCRICAO
        {
            get { return this._DESCRICAO; }
            set { this._DESCRICAO = value; }
        }

        public bool INATIVO
        {
            get { return this._INATIVO; }
            set { this._INATIVO = value; }
        }

        /// <summary>
        /// Copies all three fields from tb; a null tb throws a NullReferenceException.
        /// </summary>
        public void Assign(PEDIDOSTATUS tb)
        {
            this.IDSTATUSPEDIDO = tb.IDSTATUSPEDIDO;
            this.DESCRICAO = tb.DESCRICAO;
            this.INATIVO = tb.INATIVO;
        }
    }
}
