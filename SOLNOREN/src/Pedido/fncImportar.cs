/*
 * Fills list views for importing open sales proposals into an order, and keeps a working list of
 * the imported items. Open proposals for a client are those with status AB that still have at
 * least one item with BAIXADO = 'N'. The same query feeds both the proposal listing and the yes/no
 * check. The items of a chosen proposal are listed with their remaining quantity. Imported items
 * are held in clsPropostaImportada objects, where the proposal id and the item idInterno identify
 * a row for removal, and every removal redraws that list through AtualizaImportados.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SOLNOREN.VDA;
using Draberix.Controls;
using Draberix.Sql_Assistant;

namespace SOLNOREN.Pedido
{
    public class ImportarPropostaLib
    {
        /// <summary>
        /// Clears the list, then adds the columns and one line per proposal only when the query
        /// returns rows. The first code column has zero width, which keeps the code in each item
        /// while the second column displays it.
        /// </summary>
        public static void PesquisasPropostasAbertas(int aCodCliente, ref kcmListview List)
        {
            System.Data.DataSet aDs = RetornaPropostasAbertas(aCodCliente);
            //-- Limpar itens da listview --------------------------
            List.Clear();

            //-- Verifica se encontrou algum --> Sim
            if ((aDs.Tables.Count > 0) && (aDs.Tables[0].Rows.Count > 0))
            {
                List.AddColumn("Código", "CODPROPOSTA", 0);
                List.AddColumn("Código", "CODPROPOSTA", 50, string.Empty, HorizontalAlignment.Right);
                List.AddColumn("Emissão", "DTEMISSAO", 80, string.Empty, HorizontalAlignment.Center);
                List.AddColumn("Validade", "DTVALIDADE", 80, string.Empty, HorizontalAlignment.Center);
                List.AddColumn("Condição", "CODCOND", 115, string.Empty, HorizontalAlignment.Right);
                List.AddColumn("Forma pgto", "CODFORMA", 115, string.Empty, HorizontalAlignment.Right);
                List.AddColumn("Obs", "OBS", 150);
                List.AddColumn("Total", "VLRTOTAL", 100, fnc.RetMascara(Global.par.Geral.DigitsValor), HorizontalAlignment.Right);

                for (int i = 0; i <= aDs.Tables[0].Rows.Count - 1; i++)
                {
                    // Empty dates stay empty instead of being parsed. Condition and payment-form
                    // codes are replaced by their descriptions, which costs two extra queries per
                    // row.
                    List.AddItems(new[] { Draberix.Class.ConvertValue.ToString("CODPROPOSTA", i, aDs),
                                          Draberix.Class.ConvertValue.ToString("CODPROPOSTA", i, aDs),
                                          Draberix.Class.ConvertValue.ToString("DTEMISSAO", i, aDs) != string.Empty
                                              ? Draberix.Class.ConvertValue.ToDateTime(Draberix.Class.ConvertValue.ToString("DTEMISSAO", i, aDs)).ToString("dd/MM/yyyy")
                                              : string.Empty,
                                          Draberix.Class.ConvertValue.ToString("DTVALIDADE", i, aDs) != string.Empty
                                              ? Draberix.Class.ConvertValue.ToDateTime(Draberix.Class.ConvertValue.ToString("DTVALIDADE", i, aDs)).ToString("dd/MM/yyyy")
                                              : string.Empty,
                                          Global.db.SQL("SELECT DESCRICAO FROM CDCONDPGTO WHERE CODCOND = " + Draberix.Class.ConvertValue.ToInt("CODCOND", i, aDs).ToString()).ToString(),
                                          Global.db.SQL("SELECT DESCRICAO FROM CDFORMAPGTO WHERE CODFORMA = " + Draberix.Class.ConvertValue.ToInt("CODFORMA", i, aDs).ToString()).ToString(),
                                          Draberix.Class.ConvertValue.ToString("OBS", i, aDs),
                                          Draberix.Class.ConvertValue.ToString("VLRTOTAL", i, aDs) });
                }
            }
        }

        /// <summary>
        /// Runs the full proposal query just to learn whether it returned at least one row.
        /// </summary>
        public static bool ExistemPropostasAbertas(int aCodCliente)
        {
            System.Data.DataSet aDs = RetornaPropostasAbertas(aCodCliente);
            if ((aDs.Tables.Count > 0) && (aDs.Tables[0].Rows.Count > 0))
                return true;
            else
                return false;
        }

        public static System.Data.DataSet RetornaPropostasAbertas(int aCodCliente)
        {
            SqlAssistant Sql = new SqlAssistant(Global.db, "PROPOSTA P");
            // The correlated subquery keeps only proposals that still have an item with BAIXADO =
            // 'N'. So a proposal with status AB whose items are all settled is left out. Rows come
            // back ordered by proposal code.
            stcSelect Struct = new stcSelect
            {
                aFields = new Object[] { "P.CODPROPOSTA", "P.DTEMISSAO", "P.DTVALIDADE",
                                             "P.CODCOND", "P.CODFORMA", "P.OBS",
                                             "P.VLRTOTAL"},
                aWhere = "WHERE P.CODPROPOSTA IN (SELECT PI.CODPROPOSTA" +
                        " FROM PROPOSTAITEM PI " +
                        "WHERE PI.CODPROPOSTA = P.CODPROPOSTA AND PI.BAIXADO = 'N') AND " +
                        "P.STATUS = 'AB' AND P.CODCLI = " + aCodCliente.ToString(),
                aOrderBy = new object[] { "P.CODPROPOSTA" }
            };

            return Sql.Select(Struct);
        }

        public static void PesquisaItensProposta(int aCodProposta, ref kcmListview List)
        {
            System.Data.DataSet aDs = null;
            SqlAssistant Sql = new SqlAssistant(Global.db, "PROPOSTAITEM");
            // QTDE is returned as the remaining quantity: an item with QTDE 10 and QTDERECEBIDA 4
            // is listed as 6. Only items with BAIXADO = 'N' are read, and no ordering is applied.
            stcSelect Struct = new stcSelect
            {
                aFields = new object[] { "CODPROPOSTAITEM", "CODBARRA", "DESCRICAO", 
                                         "(QTDE - QTDERECEBIDA) AS QTDE", "PRECOVEND", "TOTALITEM" },
                aWhere = "WHERE CODPROPOSTA = " + aCodProposta.ToString() + " AND BAIXADO = 'N' "
            };
            aDs = Sql.Select(Struct);

            //-- Limpa o listview -------------------------
            List.Clear();

            //-- Verifica se encontrou algum --> Sim
            if ((aDs.Tables.Count > 0) && (aDs.Tables[0].Rows.Count > 0))
            {
                List.AddColumn("Código", "CODPROPOSTAITEM", 60, string.Empty, HorizontalAlignment.Right);
                List.AddColumn("Cód. Barra", "CODBARRA", 100);
                List.AddColumn("Descrição", "DESCRICAO", 250);
                // Quantity and price get their own digit masks, while the total keeps the
                // dataset's string form.
                List.AddColumn("Qtde", "QTDE", 80, fnc.RetMascara(Global.par.Geral.DigitsQtde), HorizontalAlignment.Right);
                List.AddColumn("Pr. Venda", "PRECOVEND", 90, fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda), HorizontalAlignment.Right);
                List.AddColumn("Total", "TOTALITEM", 100, string.Empty, HorizontalAlignment.Right);

                for (int i = 0; i <= aDs.Tables[0].Rows.Count - 1; i++)
                {
                    List.AddItems(new[] { Draberix.Class.ConvertValue.ToString("CODPROPOSTAITEM", i, aDs),
                                          Draberix.Class.ConvertValue.ToString("CODBARRA", i, aDs),
                                          Draberix.Class.ConvertValue.ToString("DESCRICAO", i, aDs),
                                          Draberix.Class.ConvertValue.ToString("QTDE", i, aDs),
                                          Draberix.Class.ConvertValue.ToString("PRECOVEND", i, aDs),
                                          Draberix.Class.ConvertValue.ToString("TOTALITEM", i, aDs)});
                }
            }
        }

        /// <summary>
        /// Unlike the other fillers, this one always rebuilds the columns, even for an empty list.
        /// Each item of each imported proposal becomes one line, in proposal order and then item
        /// order. A proposal with no items adds no line.
        /// </summary>
        public static void AtualizaImportados(System.Collections.Generic.List<clsPropostaImportada> aPropImp, ref kcmListview List)
        {
            //-- Limpar itens da listview --------------------------
            List.Clear();

            // These two zero-width columns carry the proposal id and the item idInterno that
            // RemoverItemImportado matches.
            List.AddColumn("id", "id", 0);
            List.AddColumn("idInterno", "idInterno", 0);
            List.AddColumn("Prop.", "CODPROPOSTA", 40, string.Empty, HorizontalAlignment.Right);
            List.AddColumn("Prop. Item", "CODPROPOSTAITEM", 60, string.Empty, HorizontalAlignment.Right);
            List.AddColumn("Cód. Barra", "CODBARRA", 100);
            List.AddColumn("Descrição", "DESCRICAO", 220);
            List.AddColumn("Qtde", "QTDE", 75, fnc.RetMascara(Global.par.Geral.DigitsQtde), HorizontalAlignment.Right);
            List.AddColumn("Pr. Venda", "PRECOVEND", 80, string.Empty, HorizontalAlignment.Right);
            List.AddColumn("Total", "TOTALITEM", 100, string.Empty, HorizontalAlignment.Right);

            // Lista todos os Itens importados nas propostas
            for (int i = 0; i <= aPropImp.Count - 1; i++)
            {
                for (int j = 0; j <= aPropImp[i].Itens.Count - 1; j++)
                {

                    // The values come from objects rather than a dataset, so each number is
                    // formatted here with the quantity, sale-price or value digit mask.
                    List.AddItems(new[] { aPropImp[i].id.ToString(), 
                                          aPropImp[i].Itens[j].idInterno.ToString(),  
                                          aPropImp[i].CodPedidoProposta.ToString(),
                                          aPropImp[i].Itens[j].CodPedidoPropostaItem.ToString(),
                                          aPropImp[i].Itens[j].CodBarra,
                                          aPropImp[i].Itens[j].Descricao,
                                          aPropImp[i].Itens[j].Qtde.ToString(fnc.RetMascara(Global.par.Geral.DigitsQtde)),
                                          aPropImp[i].Itens[j].PrecoVend.ToString(fnc.RetMascara(Global.par.Geral.DigitsPrecoVenda)),
                                          aPropImp[i].Itens[j].TotalItem.ToString(fnc.RetMascara(Global.par.Geral.DigitsValor)),
                                          });
                }
            }
        }

        /// <summary>
        /// Works only on the first proposal whose id equals aCodProp, then stops whether or not an
        /// item matched. If no proposal matches, nothing changes and the list is not redrawn.
        /// </summary>
        public static void RemoverItemImportado(ref System.Collections.Generic.List<clsPropostaImportada> aProp, int aCodProp, int aCodItem, ref kcmListview List)
        {
            bool Cancel = false;
            for (int i = 0; i <= aProp.Count - 1; i++)
            {
                if (aProp[i].id == aCodProp)
                {
                    if (aProp[i].Itens.Count > 0)
                    {
                        for (int j = 0; j <= aProp[i].Itens.Count - 1; j++)
                        {
                            if (aProp[i].Itens[j].idInterno == aCodItem)
                            {
                                // Removing the last item also removes its proposal. The break
                                // after the redraw ends the loop before it indexes the shortened
                                // lists.
                                aProp[i].Itens.Remove(aProp[i].Itens[j]);

                                if (aProp[i].Itens.Count == 0)
                                    aProp.Remove(aProp[i]);

                                AtualizaImportados(aProp, ref List);
                                break;
                            }
                        }
                        // This is set even when no item with aCodItem was found, so the outer loop
                        // ends at this proposal.
                        Cancel = true;
                    }
                    else
                    {
                        // A matching proposal that already has no items is removed outright.
                        aProp.Remove(aProp[i]);
                        AtualizaImportados(aProp, ref List);
                        Cancel = true;
                    }
                }

                if (Cancel == true)
                    break;
            }
        }


        /// <summary>
        /// Passing -1 only focuses the list control and selects no row.
        /// </summary>
        public static void SelecionarListview(ref kcmListview List)
        {
            ImportarPropostaLib.SelecionarListview(ref List, -1);
        }

        /// <summary>
        /// A row is focused and selected only when the list has items and Index is zero or more.
        /// </summary>
        public static void SelecionarListview(ref kcmListview List, int Index)
        {
            List.Select();  //Seleciona o componente no Tab Index

            if (List.Items.Count > 0) 
                if (Index >= 0)
                {
                    List.Items[Index].Focused = true;
                    List.Items[Index].Selected = true;
                }
        }

    }

    /// <summary>
    /// An imported proposal with its own working list of chosen items. RemoverItemImportado matches
    /// id, which also fills the hidden id column, while the inherited CodPedidoProposta fills the
    /// Prop. column.
    /// </summary>
    public class clsPropostaImportada : cls_PedidoProposta
    {
        public int id = 0;
        /// <summary>
        /// Starts as an empty list. RemoverItemImportado drops the whole proposal once its list
        /// becomes empty again.
        /// </summary>
        public System.Collections.Generic.List<cls_PedidoPropostaItem> Itens = new System.Collections.Generic.List<cls_PedidoPropostaItem>();
    }
}
