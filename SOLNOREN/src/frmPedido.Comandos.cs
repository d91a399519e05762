using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Sql_Assistant;

namespace SOLNOREN
{
    /// <summary>
    /// The part of the order screen that its shortcuts and buttons call: a template order (F7), a proposal (F5),
    /// the deliverer (F2), the technical information (Insert), the order types, the receivables that an edit
    /// replaces, the stock check on confirming, and the proposal saved with its validity.
    /// </summary>
    public partial class frmPedido : mdlBaseEdit
    {
        /// <summary>Adds the items of a template order (STATUS 'MD') chosen in frmVinculaModelo.</summary>
        private void VinculaModelo()
        {
            if (txtCodCliente.Text == "")
            {
                Msg.Information("Informe o cliente antes de vincular um modelo!");
                txtCodCliente.Select();
                return;
            }
            frmVinculaModelo f = new frmVinculaModelo(idOrigem);
            if (!f.Confirmed() || f.DadosModelos == null)
                return;
            adicionaDadosItens(f.DadosModelos);
        }

        /// <summary>Adds the items picked from the customer's open proposals; they are closed when the order is saved.</summary>
        private void importarProposta()
        {
            if (txtCodCliente.Text == "" || _tipoGravar == enmTipoGravar.ClasseProposta)
                return;
            frmImportarProposta f = new frmImportarProposta(txtCodCliente.AsInt);
            if (f.BsProposta.listaPropostas == null)
            {
                Msg.Information("Não existem propostas em aberto para este cliente!");
                return;
            }
            if (!f.Confirmed())
                return;
            _bsProposta = f.BsProposta;
            _bsPedido.isImportacao = true;
            codPropostaImportada.AddRange(_bsProposta.CodPropostasImportadas);
            if (txtObservacoes.Text == "" && !string.IsNullOrEmpty(f.ObservacaoGeral))
                txtObservacoes.Text = f.ObservacaoGeral;
            adicionaDadosItens(_bsProposta.listaItensImportar.Cast<DadosItens>());
        }

        /// <summary>Each item goes through AdicionarItem, without its dialog, as the last orders' items do.</summary>
        private void adicionaDadosItens(IEnumerable<DadosItens> itens)
        {
            _modoRapido = true;
            try
            {
                foreach (DadosItens item in itens)
                {
                    setarObjProduto(item.CodBarra, item._objProd);
                    dadosItens = item;
                    AdicionarItem();
                }
            }
            finally
            {
                dadosItens = null;
                _modoRapido = chkModoRapido.Checked;
            }
        }

        /// <summary>The deliverer of an order to be delivered, asked with his password.</summary>
        private void addEntregador()
        {
            if (!chkEntregar.Checked)
                return;
            int cod = _bsPedido.Tab.IDENTREGADOR;
            if (FNC.retornaEntregador(ref cod))
                _bsPedido.Tab.IDENTREGADOR = cod;
            mostraNomeEntregador();
        }

        private void mostraNomeEntregador()
        {
            lblEntregador.Text = _bsPedido.Tab.IDENTREGADOR > 0
                ? Global.db.SQL("SELECT DESCRICAO FROM CDENTREGADORES WHERE IDENTREGADOR = " + _bsPedido.Tab.IDENTREGADOR).ToString()
                : "";
        }

        /// <summary>The product's technical information; confirming it adds the product to the order.</summary>
        private void mostraInfoTecnica(string codBarra)
        {
            frmInfoTecnica f = new frmInfoTecnica(idOrigem);
            f.CodBarras = codBarra ?? "";
            if (f.Confirmed() && !string.IsNullOrEmpty(f.CodBarras))
            {
                txtCodBarra.Text = f.CodBarras;
                rotinaAddProd();
            }
        }

        /// <summary>
        /// Fills templates with the order types (CDTEMPLATEPEDIDO) and the combo with their names, inactive ones
        /// only when mostrarInativos (an order being changed may have one), and "&lt;NENHUM&gt;" last.
        /// </summary>
        private void encontraCadTemplate(bool mostrarInativos)
        {
            templates = new List<global::CDTEMPLATEPEDIDO>();
            DataSet ds = Global.db.AsDataset("SELECT CODTEMPLATE, NOMETEMPLATE, BAIXAESTOQUE, LANCAFINANCEIRO, INATIVO FROM CDTEMPLATEPEDIDO ORDER BY CODTEMPLATE");
            cmbTipo.Items.Clear();
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                var t = new global::CDTEMPLATEPEDIDO
                {
                    CODTEMPLATE = ConvertValue.ToInt("CODTEMPLATE", i, ds),
                    NOMETEMPLATE = ConvertValue.ToString("NOMETEMPLATE", i, ds),
                    BAIXAESTOQUE = ConvertValue.ToBool("BAIXAESTOQUE", i, ds),
                    LANCAFINANCEIRO = ConvertValue.ToBool("LANCAFINANCEIRO", i, ds),
                    INATIVO = ConvertValue.ToBool("INATIVO", i, ds)
                };
                templates.Add(t);
                if (mostrarInativos || !t.INATIVO)
                    cmbTipo.Items.Add(t.NOMETEMPLATE);
            }
            cmbTipo.Items.Add("<NENHUM>");
            grpTipo.Visible = templates.Count > 0;
        }

        /// <summary>The position in templates of the type chosen in the combo (-1 for none).</summary>
        private int getRealIdxTemplate()
        {
            return templates.FindIndex(t => t.NOMETEMPLATE == cmbTipo.Text);
        }

        /// <summary>
        /// The receivables that confirming a changed order deletes and posts again, as "order|IDLANCFIN|title|value".
        /// Not allowed when one of them was already paid, or when the user does not confirm.
        /// </summary>
        private bool permiteAlterarBoleto(out string[] boletos)
        {
            boletos = new string[0];
            if (StatusForm != enmStatusForm.statCad_Edit)
                return true;
            int codPedido = ConvertValue.ToInt(ID.CentralObject);
            DataSet ds = Global.db.AsDataset("SELECT IDLANCFIN, NRTITULO, VLRTITULO, VLRPAGO FROM LANC_FIN WHERE IDLANCTELAS = 'P' AND TIPOTRANS = 'C' AND IDREF = " + codPedido + " ORDER BY IDLANCFIN");
            int n = ds.Tables[0].Rows.Count;
            if (n == 0)
                return true;
            for (int i = 0; i < n; i++)
                if (ConvertValue.ToDecimal("VLRPAGO", i, ds) > 0)
                {
                    Msg.Warning("O título " + ConvertValue.ToString("NRTITULO", i, ds) + " deste pedido já foi pago!\nO pedido não pode ser alterado.");
                    return false;
                }
            if (!Msg.Question("Os " + n + " título(s) a receber deste pedido serão excluídos e lançados novamente.\nDeseja continuar?"))
                return false;
            boletos = new string[n];
            for (int i = 0; i < n; i++)
                boletos[i] = codPedido + "|" + ConvertValue.ToString("IDLANCFIN", i, ds) + "|" + ConvertValue.ToString("NRTITULO", i, ds)
                             + "|" + ConvertValue.ToDecimal("VLRTITULO", i, ds).ToString("#,##0.00");
            return true;
        }

        /// <summary>
        /// Each product's quantity in the order against its stock; a changed order whose stock was already taken
        /// is checked only for what it adds. A shortage needs the administrator's password.
        /// </summary>
        private bool validaEstoque()
        {
            var salvos = new Dictionary<string, decimal>();
            if (StatusForm == enmStatusForm.statCad_Edit && Global.par.Vendas.PedidoAlteraEstoque)
            {
                DataSet ds = Global.db.AsDataset("SELECT CODBARRA, SUM(QTDE) AS QTDE FROM PEDIDOITEM WHERE CODPEDIDO = " + _bsPedido.Tab.CODPEDIDO + " GROUP BY CODBARRA");
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    salvos[ConvertValue.ToString("CODBARRA", i, ds)] = ConvertValue.ToDecimal("QTDE", i, ds);
            }
            FindProd fp = new FindProd(Global.db, Global.dbu);
            foreach (var item in _bsPedido.PedidoItens.GroupBy(i => i.Tab.CODBARRA))
            {
                salvos.TryGetValue(item.Key, out decimal anterior);
                decimal qtde = item.Sum(i => i.Tab.QTDE) - anterior;
                Prod p = new Prod();
                fp.BuscaProduto(ref p, item.Key, Global.par.Vendas.IdCdTipoEstoque);
                if (qtde > 0 && qtde > p.Estoque)
                {
                    Msg.Information("ESTOQUE INSUFICIENTE\n" + item.Key + " => " + p.Descricao +
                                    "\n\nEstoque atual: " + p.Estoque.ToString("#,##0.0000") +
                                    "\nQtde no pedido: " + qtde.ToString("#,##0.0000") +
                                    "\n\nÉ necessário a senha de administrador para confirmar o pedido.");
                    if (!new LoginAdm(Global.db, Global.dbu).Show())
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the screen as a proposal (PROPOSTA and PROPOSTAITEM), with the validity asked in frmDataValidade.
        /// </summary>
        private bool gravarProposta()
        {
            frmDataValidade f = new frmDataValidade();
            if (!f.Confirmed())
                return false;
            dataValidade = f.Dtvalidade;
            bsPROPOSTA proposta = new bsPROPOSTA(Global.db, new SqlAssistant(Global.db), cod.ToString());
            proposta.Tab.CODPROPOSTA = cod;
            proposta.Tab.DTEMISSAO = txtDataEmissao.AsDateTime;
            proposta.Tab.DTVALIDADE = dataValidade;
            proposta.Tab.CODCLI = txtCodCliente.AsInt;
            proposta.Tab.VLRTOTAL = _bsPedido.TotalPedido;
            proposta.Tab.PERDESC = txtPercDesconto.AsDecimal;
            proposta.Tab.VLRDESC = txtValorDesconto.AsDecimal;
            proposta.Tab.PERACRES = txtPercAcrescimo.AsDecimal;
            proposta.Tab.VLRACRES = txtValorAcrescimo.AsDecimal;
            proposta.Tab.OBS = txtObservacoes.Text;
            proposta.Tab.STATUS = enmStatusPedido.AB.ToString();
            proposta.Tab.CODUSUARIO = Usr.Codigo;
            proposta.Tab.NOMECOMPT = Environment.MachineName;
            proposta.Tab.IDPEDPROPORIGEM = _bsPedido.defineOrigem();
            proposta.Tab.CODTABPRECO = Global.TabelaDePreco.codigo;
            if (!proposta.Save(enmCrud.Insert))
            {
                Msg.Warning("Ocorreu um erro ao tentar gravar esta proposta no banco de dados!");
                return false;
            }
            foreach (bsPEDIDOITEM item in _bsPedido.PedidoItens)
            {
                bsPROPOSTAITEM pi = new bsPROPOSTAITEM(Global.db, new SqlAssistant(Global.db));
                pi.Tab.CODPROPOSTA = cod;
                pi.Tab.CODBARRA = item.Tab.CODBARRA;
                pi.Tab.CODPROD = item.Tab.CODPROD;
                pi.Tab.CODGENERO = item.Tab.CODGENERO;
                pi.Tab.CODGRUPO = item.Tab.CODGRUPO;
                pi.Tab.CODSUBGRUPO = item.Tab.CODSUBGRUPO;
                pi.Tab.DESCRICAO = item.Tab.DESCRICAO;
                pi.Tab.UNIDADE = item.Tab.UNIDADE;
                pi.Tab.QTDE = item.Tab.QTDE;
                pi.Tab.PRECOCUST = item.Tab.PRECOCUST;
                pi.Tab.PRECOVEND = item.Tab.PRECOVEND;
                pi.Tab.PRECOVENDORIG = item.Tab.PRECOVENDORIG;
                pi.Tab.TOTALITEM = item.Tab.TOTALITEM;
                pi.Tab.OBS = item.Tab.OBS;
                pi.Tab.STATUS = enmStatusPedido.AB.ToString();
                pi.Tab.BAIXADO = "N";
                pi.Tab.PERDESC = item.Tab.PERDESC;
                pi.Tab.VLRDESC = item.Tab.VLRDESC;
                pi.Tab.PERACRES = item.Tab.PERACRES;
                pi.Tab.VLRACRES = item.Tab.VLRACRES;
                pi.Tab.CODVENDEDOR = item.Tab.CODVENDEDOR;
                pi.Save(enmCrud.Insert);
            }
            ID.CentralObject = cod;
            return true;
        }
    }
}
