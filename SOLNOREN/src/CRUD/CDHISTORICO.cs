/*
 * Reads and writes one row of the HISTORICO table through the mdlCrud base. HISTORICO is a plain
 * holder for the row's columns. bsHISTORICO keeps one in Tab: Open fills it from the row whose
 * IDHISTORICO matches. Save copies Tab's fields into the assistant and then either inserts,
 * storing the generated key back into Tab, or updates the row with the current IDHISTORICO.
 */
using System;
using System.Data;
using Draberix.Sql_Assistant;
using Draberix.Database;
using Draberix.Class;

namespace SOLNOREN.CRUD
{
    namespace CDHISTORICO
    {
        #region Classe para armazenar a tabela
        public class HISTORICO
        {

            /// <summary>
            /// MODULO and OBS start as empty strings rather than null; the numeric and date fields
            /// keep their type defaults.
            /// </summary>
            public HISTORICO()
            {
                this.MODULO = "";
                this.OBS = "";

            }


            public int IDHISTORICO { get; set; }
            public DateTime DHINCLUSAO { get; set; }
            public int CODUSUARIO { get; set; }
            public string MODULO { get; set; }
            public string OBS { get; set; }

            /// <summary>
            /// Copies every field, including the key, so this object then stands for the same row
            /// as tb.
            /// </summary>
            public void Assign(HISTORICO tb)
            {
                this.IDHISTORICO = tb.IDHISTORICO;
                this.DHINCLUSAO = tb.DHINCLUSAO;
                this.CODUSUARIO = tb.CODUSUARIO;
                this.MODULO = tb.MODULO;
                this.OBS = tb.OBS;
            }
        }
        #endregion

        #region Classe para tranferir a tabela entre os objetos p/bs de ACESSO
        public class bsHISTORICO : mdlCrud
        {
            public bsHISTORICO(DatabaseConnection adb, SqlAssistant asa)
                : base(adb, asa)
            { Tab = new HISTORICO(); }

            public HISTORICO Tab { get; set; }

            public override void Open(int id)
            {//abre para que possa dalvar um novo registro ou alterar o existente
                // The id is an int, so its text in the where clause is only digits.
                DataSet ds = db.AsDataset(" Select * from HISTORICO where IDHISTORICO = " + id.ToString());
                // When no row matches, Tab is left as it was, so a missing id keeps the
                // constructor defaults or the values from an earlier Open.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Tab.IDHISTORICO = ConvertValue.ToInt("IDHISTORICO", ds);
                    Tab.DHINCLUSAO = ConvertValue.ToDateTime("DHINCLUSAO", ds);
                    Tab.CODUSUARIO = ConvertValue.ToInt("CODUSUARIO", ds);
                    Tab.MODULO = ConvertValue.ToString("MODULO", ds);
                    Tab.OBS = ConvertValue.ToString("OBS", ds);
                }
            }

            public void Assign(bsHISTORICO bs) { this.Tab.Assign(bs.Tab); }

            public override bool Save(enmCrud tp)
            {
                // IDHISTORICO is never added as a field. On insert its value comes back from
                // Insert, and on update it appears only in the where clause.
                sa.Clear();
                sa.Table = "HISTORICO";
                sa.AddField("DHINCLUSAO", enmTypeDateField.DATETIME, Tab.DHINCLUSAO);
                sa.AddField("CODUSUARIO", Tab.CODUSUARIO);
                sa.AddField("MODULO", Tab.MODULO);
                sa.AddField("OBS", Tab.OBS);

                bool retorno = false;
                if (tp == enmCrud.Insert) //se for um novo registro
                {
                    int gen;
                    // The generated key is copied into Tab, so a later Save with Update targets
                    // the row just inserted.
                    retorno = sa.Insert(out gen, "IDHISTORICO");
                    this.Tab.IDHISTORICO = gen;
                }
                else //se for uma alteração
                    retorno = sa.Update(" where IDHISTORICO = " + Tab.IDHISTORICO.ToString());
                // True only when the chosen Insert or Update call reports success.
                return retorno;
                
            }

        #endregion

        }

    }
}
