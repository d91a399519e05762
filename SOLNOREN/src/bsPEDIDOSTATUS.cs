/*
 * Maps a PEDIDOSTATUS row onto Tab: Open loads it by IDSTATUSPEDIDO, and Save writes DESCRICAO and
 * INATIVO, either inserting and placing the returned key in Tab or updating the row whose key Tab
 * holds.
 */
using Draberix.Sql_Assistant;
using System;

namespace SOLNOREN
{
    public class bsPEDIDOSTATUS : mdlCrud
    {
        public bsPEDIDOSTATUS(Draberix.Database.DatabaseConnection adb, SqlAssistant asa)
            : base(adb, asa)
        {
        }

        private PEDIDOSTATUS _Tab = new PEDIDOSTATUS();
        public PEDIDOSTATUS Tab
        {
            get
            {
                return _Tab;
            }
            set
            {
                _Tab = value;
            }
        }

        /// <summary>
        /// No matching row leaves Tab as it was; unlike Save, this method catches nothing.
        /// </summary>
        public override void Open(int ID)
        {

            System.Data.DataSet ds = base.db.AsDataset(@" Select * from PEDIDOSTATUS where IDSTATUSPEDIDO = " + ID);

            if ((ds.Tables.Count != 0) && (ds.Tables[0].Rows.Count != 0))
            {
                _Tab.IDSTATUSPEDIDO = Draberix.Class.ConvertValue.ToInt("IDSTATUSPEDIDO", ds);
                _Tab.DESCRICAO = Draberix.Class.ConvertValue.ToString("DESCRICAO", ds);
                _Tab.INATIVO = Draberix.Class.ConvertValue.ToBool("INATIVO", ds);

            }
        }

        public void Assign(bsPEDIDOSTATUS bs)
        {
            _Tab.Assign(bs.Tab);
        }
        /// <summary>
        /// The key column is never sent as a field, so an update cannot change it.
        /// </summary>
        public override bool Save(Draberix.Sql_Assistant.enmCrud tp)
        {
            try
            {
                base.sa.Clear();
                base.sa.Table = "PEDIDOSTATUS";
                base.sa.AddField("DESCRICAO", _Tab.DESCRICAO);
                base.sa.AddField("INATIVO", _Tab.INATIVO);

                if (tp == enmCrud.Insert)
                {
                    int n;
                    bool resp = false;
                    resp = base.sa.Insert(out n, "IDSTATUSPEDIDO");
                    // Tab takes the value Insert returns in n, whether or not the insert
                    // succeeded.
                    Tab.IDSTATUSPEDIDO = n;
                    return resp;
                }
                return base.sa.Update(" where IDSTATUSPEDIDO = " + _Tab.IDSTATUSPEDIDO.ToString());
            }
            catch (Exception erro)
            {
                Global.le.Save("Houve um erro ao tentar escrever no banco de dados", erro);
                return false;
            }
        }
        
    }
}
