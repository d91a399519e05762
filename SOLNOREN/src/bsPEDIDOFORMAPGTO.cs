/*
 * Loads and writes one PEDIDOFORMAPGTO row through the mdlCrud base. Open fills the Tab record
 * from the row whose IDPEDIDOFORMAPGTO equals the given key. Save sends every Tab field to the
 * SqlAssistant, as an insert or as an update keyed on Tab.IDPEDIDOFORMAPGTO. Assign copies another
 * instance's record into this one, and CodPedidoFormaPgto reports the key produced by the last
 * Save.
 */
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace SOLNOREN
{
    public class bsPEDIDOFORMAPGTO : mdlCrud
    {
        /// <summary>
        /// Set only by Save: the key returned by an insert, or 0 after an update.
        /// </summary>
        private int _CodPedidoFormaPgto;
        private PEDIDOFORMAPGTO _Tab = new PEDIDOFORMAPGTO();

        public bsPEDIDOFORMAPGTO(DatabaseConnection adb, SqlAssistant asa) : base(adb, asa) { }

        public PEDIDOFORMAPGTO Tab
        {
            get { return _Tab; }
            set { _Tab = value; }
        }

        public int CodPedidoFormaPgto
        {
            get
            {
                return _CodPedidoFormaPgto;
            }
        }

        public override void Open(int ID)
        {
            // When no row matches, Tab keeps whatever values it held before the call.
            var ds = base.db.AsDataset(" Select * from PEDIDOFORMAPGTO where IDPEDIDOFORMAPGTO = " + ID);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    _Tab.IDPEDIDOFORMAPGTO = ConvertValue.ToInt("IDPEDIDOFORMAPGTO", ds);
                    _Tab.CODPEDIDO = ConvertValue.ToInt("CODPEDIDO", ds);
                    _Tab.CODFORMA = ConvertValue.ToInt("CODFORMA", ds);
                    _Tab.CODCOND = ConvertValue.ToInt("CODCOND", ds);
                    _Tab.VLRFORMAPGTO = ConvertValue.ToDecimal("VLRFORMAPGTO", ds);
                    _Tab.CODADMINISTRADORA = ConvertValue.ToInt("CODADMINISTRADORA", ds);
                    _Tab.VLRFORMAPGTO_USER = ConvertValue.ToDecimal("VLRFORMAPGTO_USER", ds);
                }
            }
        }

        public void Assign(bsPEDIDOFORMAPGTO bs)
        {
            _Tab.Assign(bs.Tab);
        }

        public override bool Save(enmCrud tp)
        {
            int id = 0;
            // Clearing first drops any table and fields that an earlier statement left on the
            // SqlAssistant, so only this row's fields are sent.
            sa.Clear();
            sa.Table = "PEDIDOFORMAPGTO";
            sa.AddField("IDPEDIDOFORMAPGTO", _Tab.IDPEDIDOFORMAPGTO);
            sa.AddField("CODPEDIDO", _Tab.CODPEDIDO);
            sa.AddField("CODFORMA", _Tab.CODFORMA);
            sa.AddField("CODCOND", _Tab.CODCOND);
            sa.AddField("VLRFORMAPGTO", _Tab.VLRFORMAPGTO);
            sa.AddField("CODADMINISTRADORA", _Tab.CODADMINISTRADORA);
            sa.AddField("VLRFORMAPGTO_USER", _Tab.VLRFORMAPGTO_USER);

            bool desfecho = false;
            if (tp == enmCrud.Insert)
            {
                desfecho = sa.Insert(out id, "IDPEDIDOFORMAPGTO");
            }
            else
            {
                desfecho = sa.Update(" where IDPEDIDOFORMAPGTO = " + _Tab.IDPEDIDOFORMAPGTO);
            }
            // Because id is only filled by Insert, an update leaves CodPedidoFormaPgto at 0 even
            // when it succeeds.
            _CodPedidoFormaPgto = id;
            return desfecho;
        }
    }
}
