/*
 * Edits, views and saves a sales quote as header plus item rows on a form that inherits most
 * controls and the item list from its base. On load, the form title and mode come from StatusForm,
 * and in edit or view mode CarregaValoresAlteracao fills PedidoProposta and the shared arrItens
 * list from PROPOSTA and PROPOSTAITEM. Saving goes through Confirmar: it runs the base checks,
 * writes the header with GravarProposta, hands the resulting code to the items, writes each item
 * with GravarItens, and only then calls base.ToConfirm. The validation overrides add the validity
 * date to the base rules for required fields and dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Models;
using Draberix.Controls;
using SOLNOREN.VDA;

namespace SOLNOREN.Proposta
{
    /// <summary>
    /// Quote form built on the shared order/quote base. It adds the validity date and the status
    /// label, and it reads and writes PROPOSTA and PROPOSTAITEM.
    /// </summary>
    public class mdfCadProposta : mdfBasePedidoProposta
    {
        /// <summary>
        /// Set once by the constructor from its argument.
        /// </summary>
        private int idOrigem;
        protected System.Windows.Forms.Button btnPesqDtValidade;
        protected Draberix.Controls.kcmTextBox txtDtValidade;
        protected System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Shows the STATUS column of a loaded quote; for a new quote it keeps the text set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label lblStatus;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// InitializeComponent runs first so the designer controls exist before the form is used.
        /// </summary>
        public mdfCadProposta(int idOrigem)
        {            
            InitializeComponent();
            this.idOrigem = idOrigem;
        }

        /// <summary>
        /// Loads a stored quote in two queries, header then items, and copies each column into the
        /// model, so later saves work from PedidoProposta and arrItens rather than from the row.
        /// </summary>
        public override void CarregaValoresAlteracao(int aCodPedido)
        {
            //Carrega as informações iniciais da proposta...
            base.CarregaValoresAlteracao(aCodPedido);

            // Code 0 is a new quote, so only the base load runs.
            if (aCodPedido == 0) return;

            // The code is joined straight into the SQL text, so it must be the integer code of an
            // existing quote.
            DataSet ds = Global.db.AsDataset("SELECT * FROM PROPOSTA WHERE CODPROPOSTA = " + aCodPedido, "PROPOSTA");

            // If no row is found, the model keeps what the base load set and no items are added.
            if (ds != null)
                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The overloads without a row index read the header dataset, which this
                        // query limits to one code.
                        PedidoProposta.CodPedidoProposta = ConvertValue.ToInt("CODPROPOSTA", ds);
                        PedidoProposta.DtEmissao = ConvertValue.ToDateTime("DTEMISSAO", ds);
                        PedidoProposta.DtValidade = ConvertValue.ToDateTime("DTVALIDADE", ds);
                        PedidoProposta.CodCli = ConvertValue.ToInt("CODCLI", ds);
                        PedidoProposta.CodForma = ConvertValue.ToInt("CODFORMA", ds);
                        PedidoProposta.CodCond = ConvertValue.ToInt("CODCOND", ds);
                        PedidoProposta.CodUsuario = ConvertValue.ToInt("CODUSUARIO", ds);
                        PedidoProposta.IdPedPropOrigem = ConvertValue.ToInt("IDPEDPROPORIGEM", ds);
                        // Importacao is always blank for a quote, both here and in
                        // PreencheVariaveis.
                        PedidoProposta.Importacao = "";
                        PedidoProposta.NomeCompt = ConvertValue.ToString("NOMECOMPT", ds);
                        PedidoProposta.Obs = ConvertValue.ToString("OBS", ds);
                        PedidoProposta.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", ds);
                        PedidoProposta.PercDesconto = ConvertValue.ToDecimal("PERDESC", ds);
                        PedidoProposta.Status = ConvertValue.ToString("STATUS", ds);
                        PedidoProposta.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", ds);
                        PedidoProposta.VlrDesconto = ConvertValue.ToDecimal("VLRDESC", ds);
                        PedidoProposta.VlrTotal = ConvertValue.ToDecimal("VLRTOTAL", ds);
                        // The price table is stored as a code and turned back into an object here;
                        // GravarProposta later reads TabPreco.codigo, so this must not be left
                        // null.
                        PedidoProposta.TabPreco = fnc.SelectTabPreco(Global.db, ConvertValue.ToInt("CODTABPRECO", ds));

                        // The raw status code is shown unchanged, with no translation to text.
                        lblStatus.Text = ConvertValue.ToString("STATUS", ds);
                        
                        // The loaded total is truncated only when the sales parameter is on. Item
                        // totals below follow the same rule.
                        if(Global.par.Vendas.Truncar_Vlr_Prod)
                            PedidoProposta.VlrTotal = Global.TruncarValor(PedidoProposta.VlrTotal);

                        // Items are fetched only when the header row exists, so an unknown code
                        // yields neither header values nor items.
                        DataSet dsItens = Global.db.AsDataset("SELECT * FROM PROPOSTAITEM WHERE CODPROPOSTA = " + aCodPedido, "PROPOSTAITEM");                        

                        if (dsItens != null)
                            if (dsItens.Tables.Count > 0)
                                if (dsItens.Tables[0].Rows.Count > 0)
                                {
                                    // i is the row index passed to the row-aware ConvertValue
                                    // overloads below.
                                    for (int i = 0; i <= dsItens.Tables[0].Rows.Count - 1; i++)
                                    {                                        
                                        // Each item gets both database handles, the same pair
                                        // GravarItens later uses to write it.
                                        cls_PedidoPropostaItem p = new cls_PedidoPropostaItem(Global.db, Global.dbu);

                                        p.CodBarra = ConvertValue.ToString("CODBARRA", i, dsItens);
                                        p.CodPedidoPropostaItem = ConvertValue.ToInt("CODPROPOSTAITEM", i, dsItens);                                        
                                        p.CodPedidoProposta = ConvertValue.ToInt("CODPROPOSTA", i, dsItens);
                                        p.CodGenero = ConvertValue.ToInt("CODGENERO", i, dsItens);
                                        p.CodGrupo = ConvertValue.ToInt("CODGRUPO", i, dsItens);
                                        p.CodSubGrupo = ConvertValue.ToInt("CODSUBGRUPO", i, dsItens);
                                        p.CodVendedor =  ConvertValue.ToInt("CODVENDEDOR", i, dsItens);
                                        p.Custo = ConvertValue.ToDecimal("PRECOCUST", i, dsItens);
                                        p.Descricao = ConvertValue.ToString("DESCRICAO", i, dsItens);
                                        // Stock comes from the product table at load time, not
                                        // from the quote, with one query per item.
                                        p.EstoqueAtual = Global.db.SQL("SELECT ESTOATU FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(p.CodBarra)).ToDecimal();
                                        p.Obs = ConvertValue.ToString("OBS", i, dsItens);
                                        p.PercAcrescimo = ConvertValue.ToDecimal("PERACRES", i, dsItens);
                                        p.PrecoVend = ConvertValue.ToDecimal("PRECOVEND", i, dsItens);
                                        p.PrecoVendOrig = ConvertValue.ToDecimal("PRECOVENDORIG", i, dsItens);
                                        p.Qtde = ConvertValue.ToDecimal("QTDE", i, dsItens);
                                        // Loaded items are marked "A" so GravarItens updates them
                                        // instead of inserting them.
                                        p.QtdeAnterior = 0;
                                        p.Status = "A";
                                        p.Unidade = ConvertValue.ToString("UNIDADE", i, dsItens);
                                        p.TotalItem = ConvertValue.ToDecimal("TOTALITEM", i, dsItens);
                                        p.VlrAcrescimo = ConvertValue.ToDecimal("VLRACRES", i, dsItens);
                                        // Only the unit discount value is loaded; the unit
                                        // discount percentage is not read from PERDESC here.
                                        p.Desconto.VlrDescUnitario = ConvertValue.ToDecimal("VLRDESC", i, dsItens);
                                        // A header surcharge percentage takes precedence. Header
                                        // 5% with item 2% gives "G", header 0 with item 2% gives
                                        // "I", and both 0 give "N".
                                        p.TipoAcrescimo = (PedidoProposta.PercAcrescimo != 0 ? "G" : (p.PercAcrescimo != 0 ? "I" : "N"));

                                        if (Global.par.Vendas.Truncar_Vlr_Prod)
                                            p.TotalItem = Global.TruncarValor(p.TotalItem);

                                        // Loaded items are appended to the shared list that the
                                        // base form shows and GravarItens walks in order.
                                        arrItens.Add(p);
                                    }
                                }

                        // Runs only after the header and every item are in the model.
                        CarregaControlesAlteracao();
                        // Set after CarregaControlesAlteracao so the field shows the stored
                        // validity date.
                        txtDtValidade.AsDateTime = PedidoProposta.DtValidade;
                    }
        }

        /// <summary>
        /// Fills the model from the controls; the base does the shared fields and this override
        /// adds the quote-only ones.
        /// </summary>
        public override void PreencheVariaveis()
        {
            base.PreencheVariaveis();
            
            // Cleared on every fill, so the header insert never stores a value for it.
            PedidoProposta.Importacao = "";
            // On save, the validity date comes from the text box and overrides the value loaded
            // from the row.
            PedidoProposta.DtValidade = txtDtValidade.AsDateTime;
        }

        /// <summary>
        /// Writes the header row and reports the code it was saved under, retrying the whole
        /// build-and-write step when a write returns false.
        /// </summary>
        private bool GravarProposta(out int aCodProposta)
        {
            // An out parameter must be assigned before any return; on failure the caller ignores
            // it.
            aCodProposta = 0;

            int i = 0;
            
            // Up to 100 attempts. The post-increment leaves i at the number of the attempt that
            // succeeded (1 for a first-try success). It leaves i at 101 once all 100 attempts
            // fail, and the check after the loop relies on that.
            while (i++ < 100)
            {
                // Called inside the loop so each attempt reads the header values from the controls
                // again.
                PreencheVariaveis();

                // Stays false when StatusForm is neither Incluir nor Alterar, because then no
                // write runs and every attempt counts as failed.
                bool blnRetorno = false;

                // A new assistant on each attempt starts with an empty field list, so fields from
                // a failed attempt are not added twice.
                SqlAssistant sa = new SqlAssistant(Global.db, "PROPOSTA");

                if (StatusForm == enmStatusForm.Incluir)
                {
                    sa.AddField("DTEMISSAO", enmTypeDateField.Date, Draberix.Class.ConvertValue.ToDateTime(PedidoProposta.DtEmissao));
                    sa.AddField("DTVALIDADE", enmTypeDateField.Date, Draberix.Class.ConvertValue.ToDateTime(PedidoProposta.DtValidade));
                    sa.AddField("CODCLI", PedidoProposta.CodCli);
                    sa.AddField("CODFORMA", PedidoProposta.CodForma);
                    sa.AddField("CODCOND", PedidoProposta.CodCond);
                    sa.AddField("VLRTOTAL", PedidoProposta.VlrTotal);
                    sa.AddField("PERDESC", PedidoProposta.PercDesconto);
                    sa.AddField("PERACRES", PedidoProposta.PercAcrescimo);
                    sa.AddField("VLRDESC", PedidoProposta.VlrDesconto);
                    sa.AddField("VLRACRES", PedidoProposta.VlrAcrescimo);
                    sa.AddField("OBS", PedidoProposta.Obs);
                    sa.AddField("STATUS", PedidoProposta.Status);
                    sa.AddField("CODUSUARIO", PedidoProposta.CodUsuario);
                    sa.AddField("NOMECOMPT", PedidoProposta.NomeCompt);
                    sa.AddField("IDPEDPROPORIGEM", PedidoProposta.IdPedPropOrigem);
                    // Requires TabPreco to be set; CarregaValoresAlteracao sets it for loaded
                    // quotes.
                    sa.AddField("CODTABPRECO", PedidoProposta.TabPreco.codigo);
                }
                else if (StatusForm == enmStatusForm.Alterar) 
                {
                    // An edit rewrites only these columns. Issue date, client, status and origin
                    // keep their stored values.
                    sa.AddField("CODFORMA", PedidoProposta.CodForma);
                    sa.AddField("CODCOND", PedidoProposta.CodCond);
                    sa.AddField("DTVALIDADE", enmTypeDateField.Date, Draberix.Class.ConvertValue.ToDateTime(PedidoProposta.DtValidade));
                    sa.AddField("VLRTOTAL", PedidoProposta.VlrTotal);
                    sa.AddField("PERDESC", PedidoProposta.PercDesconto);
                    sa.AddField("PERACRES", PedidoProposta.PercAcrescimo);
                    sa.AddField("VLRDESC", PedidoProposta.VlrDesconto);
                    sa.AddField("VLRACRES", PedidoProposta.VlrAcrescimo);
                    sa.AddField("OBS", PedidoProposta.Obs);
                    sa.AddField("CODUSUARIO", PedidoProposta.CodUsuario);
                    sa.AddField("NOMECOMPT", PedidoProposta.NomeCompt);
                    sa.AddField("CODTABPRECO", PedidoProposta.TabPreco.codigo);
                }

                if (StatusForm == enmStatusForm.Incluir)
                {
                    // Insert returns the generated CODPROPOSTA through the out parameter.
                    blnRetorno = sa.Insert(out aCodProposta, "CODPROPOSTA");
                }
                else if (StatusForm == enmStatusForm.Alterar)
                {
                    // Updates the row whose code was loaded into the model, not the code shown in
                    // lblCodigo.
                    blnRetorno = sa.Update("WHERE CODPROPOSTA = " + PedidoProposta.CodPedidoProposta);
                    // Editing keeps the existing code, so the header code never changes after the
                    // first save.
                    aCodProposta = PedidoProposta.CodPedidoProposta;
                }

                // The first successful write ends the retries.
                if (blnRetorno)
                    break;
            }

            // i is 101 only when every attempt failed. Any value up to 100 means a write succeeded
            // and aCodProposta holds the saved code.
            if (i <= 100)
            {
                // On success, the saved code goes to the model, to PedidoPropostaModificada and to
                // ID.CentralObject.
                PedidoProposta.CodPedidoProposta = aCodProposta;
                // Records the saved code in the field the Load handler clears after an edit load.
                PedidoPropostaModificada = aCodProposta;
                ID.CentralObject = aCodProposta;
            }
            else return false;            

            return true;
        }

        /// <summary>
        /// Writes every item in arrItens by its Status: "N" inserts, "A" updates, "I" deletes, and
        /// any other value never succeeds. The first item that uses up its attempts stops the walk
        /// and returns false; items written before it are not undone here.
        /// </summary>
        private bool GravarItens()
        {
            // Shared by every item and reset to 0 before each one.
            int i = 0;

            foreach (cls_PedidoPropostaItem pi in this.arrItens)
            {
                i = 0;

                // Each item gets at most 101 attempts, because i is tested at 0 through 100 before
                // it is incremented. When all attempts fail, i ends at 102 and the save stops there.
                while (i++ <= 100)
                {
                    // New items take a fresh generator value on every attempt, so a retried insert
                    // never reuses the key of a failed one.
                    pi.CodPedidoPropostaItem = pi.Status == "N" ? Global.dbu.GeneratorID("PROPOSTAITEM", "CODPROPOSTAITEM", enmTypeGenerator.Next) : pi.CodPedidoPropostaItem;

                    bool blnRetorno = false;

                    // Rebuilt on each attempt, so a retry never carries fields from the failed
                    // one.
                    SqlAssistant sa = new SqlAssistant(Global.db, "PROPOSTAITEM");

                    // A new item writes every column, including the generated key and the header
                    // code set by AtualizaCodCapa_Itens.
                    if (pi.Status == "N")
                    {
                        sa.AddField("CODPROPOSTAITEM", pi.CodPedidoPropostaItem);
                        sa.AddField("CODPROPOSTA", pi.CodPedidoProposta);
                        sa.AddField("CODBARRA", pi.CodBarra);
                        sa.AddField("CODPROD", pi.CodProd);
                        sa.AddField("CODGENERO", pi.CodGenero);
                        sa.AddField("CODGRUPO", pi.CodGrupo);
                        sa.AddField("CODSUBGRUPO", pi.CodSubGrupo);
                        sa.AddField("DESCRICAO", pi.Descricao);
                        sa.AddField("QTDE", pi.Qtde);
                        sa.AddField("PRECOCUST", pi.Custo);
                        sa.AddField("PRECOVEND", pi.PrecoVend);
                        sa.AddField("TOTALITEM", pi.TotalItem);
                        sa.AddField("OBS", pi.Obs);
                        sa.AddField("PERDESC", pi.Desconto.PercDescUnitario);
                        sa.AddField("VLRDESC", pi.Desconto.VlrDescUnitario);
                        sa.AddField("PERACRES", pi.PercAcrescimo);
                        sa.AddField("VLRACRES", pi.VlrAcrescimo);
                        sa.AddField("UNIDADE", pi.Unidade);
                        sa.AddField("CODVENDEDOR", pi.CodVendedor);
                        // New items always start with nothing received and BAIXADO = 'N', which is
                        // the only state the "I" delete below can remove.
                        sa.AddField("QTDERECEBIDA", 0);
                        sa.AddField("BAIXADO", "N");
                        sa.AddField("PRECOVENDORIG", pi.PrecoVendOrig);
                    }
                    else if (pi.Status == "A")
                    {
                        // An update rewrites only quantity, price, totals, discount, surcharge,
                        // note and seller; product and header links keep their stored values.
                        sa.AddField("QTDE", pi.Qtde);
                        sa.AddField("PRECOVEND", pi.PrecoVend);
                        sa.AddField("TOTALITEM", pi.TotalItem);
                        sa.AddField("OBS", pi.Obs);
                        sa.AddField("PERDESC", pi.Desconto.PercDescUnitario);
                        sa.AddField("VLRDESC", pi.Desconto.VlrDescUnitario);
                        sa.AddField("PERACRES", pi.PercAcrescimo);
                        sa.AddField("VLRACRES", pi.VlrAcrescimo);
                        sa.AddField("CODVENDEDOR", pi.CodVendedor);
                    }

                    if (pi.Status == "N")
                    {
                        // The key is already in the field list, so the plain Insert is used and no
                        // generated code is read back.
                        blnRetorno = sa.Insert();
                    }
                    else if (pi.Status == "A")
                    {
                        blnRetorno = sa.Update("WHERE CODPROPOSTAITEM = " + pi.CodPedidoPropostaItem);
                    }
                    else if (pi.Status == "I")
                    {
                        // Deletes only rows still marked BAIXADO = 'N'. Any other row matches
                        // nothing here.
                        blnRetorno = sa.Delete("WHERE CODPROPOSTAITEM = " + pi.CodPedidoPropostaItem + " AND BAIXADO = 'N' ");
                    }

                    if (blnRetorno)
                        break;
                }
                // Only the exhausted case leaves i above 101. A success on the first try leaves i
                // at 1, and one on the last try leaves it at 101.
                if (i > 101) return false;
            }
            return true;
        }

        /// <summary>
        /// Extends the base date check with the validity date, which is read from the text boxes,
        /// not from the model.
        /// </summary>
        protected override bool VerificaDataValidade()
        {
            bool blnRetorno = base.VerificaDataValidade();

            // A blank field keeps the base result. ControlesPreenchidos reports the blank
            // separately.
            if (txtDtValidade.Text.Trim() != "")
            {
                try
                {
                    // The issue date is parsed from the label text; if either text fails to
                    // convert, the catch makes the check fail.
                    DateTime d1 = Draberix.Class.ConvertValue.ToDateTime(lblDtEmissao.Text.Trim());
                    DateTime d2 = Draberix.Class.ConvertValue.ToDateTime(txtDtValidade.Text.Trim());

                    // A validity date on the same day as the issue date passes. When the field is
                    // filled, this comparison replaces the base result. An unparsable date gives
                    // false.
                    blnRetorno = (d2 >= d1);
                }
                catch
                {
                    blnRetorno = false;
                }
            }

            return blnRetorno;
        }

        /// <summary>
        /// The validity date is required in addition to every field the base requires.
        /// </summary>
        protected override bool ControlesPreenchidos()
        {
            return (base.ControlesPreenchidos() && txtDtValidade.Text.Trim() != String.Empty);
        }

        /// <summary>
        /// Adds the validity date line only when it is blank, after the base list of missing
        /// fields.
        /// </summary>
        protected override string MensagemControlesBranco()
        {
            if(txtDtValidade.Text.Trim() == String.Empty)
                return base.MensagemControlesBranco() + "- Data de validade\n";

            return base.MensagemControlesBranco();
        }

        /// <summary>
        /// Always appends the validity rule to the base message, whichever date failed.
        /// </summary>
        protected override string MensagemDataValidadeErrada()
        {
            return base.MensagemDataValidadeErrada() + "- A data de validade tem de ser maior ou igual à data de emissão.\n";
        }

        /// <summary>
        /// Confirming the form runs the full quote save in Confirmar.
        /// </summary>
        public override void ToConfirm()
        {
            // Confirmar ends by calling base.ToConfirm, so this override must not call the base as
            // well or it would run twice.
            Confirmar();            
        }

        /// <summary>
        /// The save order is header, then header code to the items, then items, then the base
        /// confirmation; each step runs only when the one before it succeeded.
        /// </summary>
        public override void Confirmar()
        {
            int codProposta = 0;

            // blnPodeGravar is read right after this call, and the save depends on it.
            base.Confirmar();

            if (blnPodeGravar)
            {
                // A false result means all 100 header attempts failed, so nothing is passed to the
                // items.
                if (GravarProposta(out codProposta))
                {
                    // The header is written first because its code is known only after that. The
                    // code is passed to the items before GravarItens runs, and new items store it
                    // as CODPROPOSTA.
                    AtualizaCodCapa_Itens(codProposta);

                    // Runs only when the header and item writes succeeded.
                    if (GravarItens())
                        base.ToConfirm();
                    else
                        Draberix.Dialog.Msg.Warning("Não foi possível gravar os itens da proposta!");
                }
                else
                {
                    // The header failed, so GravarItens is never called and no item rows are
                    // written.
                    Draberix.Dialog.Msg.Warning("Não foi possível gravar a proposta!");
                }
            }
        }

        /// <summary>
        /// Sets the form up for its mode; edit and view modes load the quote chosen through ID, and
        /// blnCarregando is cleared only at the end.
        /// </summary>
        private void mdfCadProposta_Load(object sender, EventArgs e)
        {
            //proposta
            strPedidoProposta = "a proposta";                        

            //Limpa o código do cliente após o load
            txtCodCliente.Text = "";

            // Display only; the header insert takes its code from Insert's out parameter, not from
            // this label.
            lblCodigo.Text = Global.dbu.GeneratorID("PROPOSTA", "CODPROPOSTA").ToString();

            // Include mode loads nothing, so the model and item list keep what the base set up.
            if (StatusForm == enmStatusForm.Incluir)
            {
                this.Text = "Incluir Proposta";
            }
            else if (StatusForm == enmStatusForm.Alterar)
            {
                this.Text = "Alterar Proposta";
                // The code of the quote to open is read from ID.
                PedidoPropostaModificada = ID.ToInt();
                CarregaValoresAlteracao(PedidoPropostaModificada);
                // Cleared after loading in edit mode. GravarProposta sets it again with the saved
                // code. In view mode it keeps the loaded code.
                PedidoPropostaModificada = 0;
            }

            // A separate if rather than else-if, tested after the edit branch; view mode loads the
            // same way as edit but keeps PedidoPropostaModificada.
            if (StatusForm == enmStatusForm.Consultar)
            {
                this.Text = "Consulta de Proposta";
                PedidoPropostaModificada = ID.ToInt();
                CarregaValoresAlteracao(PedidoPropostaModificada);

                // View mode is read-only: both tabs and the confirm button are disabled.
                tbGeneral.Enabled = false;
                tbItens.Enabled = false;
                btnConfirmar.Enabled = false;
                btnConfirmar.Visible = false;
                btnCancelar.Text = "Sair F4";
            }

            // Cleared only after any load has finished, so it stays set while the loaded values
            // are put into the controls.
            this.blnCarregando = false;

            // Focus starts on the validity date in every mode.
            txtDtValidade.Select();
        }

        /// <summary>
        /// Opens the date picker starting from the current field value and writes the chosen date
        /// back into the field.
        /// </summary>
        private void btnPesqDtValidade_Click(object sender, EventArgs e)
        {
            txtDtValidade.AsDateTime = DateWizard.SelectDate(txtDtValidade.AsDateTime);

            // Focus moves to the client code only when a date ended up in the field.
            if (txtDtValidade.Text != "")
                txtCodCliente.Select();
        }

        /// <summary>
        /// Enter moves through the form: it fills the validity date first, then goes on to the next
        /// field for the mode.
        /// </summary>
        private void txtDtValidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Handled stops the default Enter handling. An empty field opens the date picker.
                // A filled field moves focus to the client code when including and to the discount
                // percentage when editing.
                e.Handled = true;                

                if (txtDtValidade.Text == "")
                    btnPesqDtValidade_Click(sender, new EventArgs());
                else
                {
                    // In view mode Enter only stops the default handling, because no branch here
                    // matches Consultar.
                    if (StatusForm == enmStatusForm.Incluir)
                        txtCodCliente.Select();

                    else if (StatusForm == enmStatusForm.Alterar)
                        txtPercDesconto.Select();
                }
            }
        }

        /// <summary>
        /// Disposes the component container made in InitializeComponent before the base dispose
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Moves and renumbers controls inherited from the base, adds the validity date box, its
        /// picker button and the status labels to the general tab, and wires the Load, Click and
        /// KeyDown handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            Draberix.Class.GenerateKey generateKey2 = new Draberix.Class.GenerateKey();
            Draberix.Class.MaskName maskName2 = new Draberix.Class.MaskName();
            Draberix.Class.MaskType maskType2 = new Draberix.Class.MaskType();
            this.components = new System.ComponentModel.Container();
            this.btnPesqDtValidade = new System.Windows.Forms.Button();
            this.txtDtValidade = new Draberix.Controls.kcmTextBox(this.components);
            this.label77 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tbItens.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 362);
            // 
            // txtObs
            // 
            this.txtObs.AsDateTime = new System.DateTime(2010, 5, 13, 7, 45, 5, 612);
            this.txtObs.TabIndex = 22;
            this.txtObs.Text = "";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 330);
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Location = new System.Drawing.Point(395, 362);
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2010, 5, 13, 7, 45, 5, 782);
            this.txtCodBarra.DefaultKeyAction = Draberix.Controls.enmKeyAction.ToUpper;
            // 
            // label6
            // 
            this.label6.TabIndex = 0;
            // 
            // lstVendedores
            // 
            this.lstVendedores.TabIndex = 1;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Size = new System.Drawing.Size(2, 15);
            this.lblCodigo.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(134, 16);
            // 
            // label8
            // 
            this.label8.TabIndex = 9;
            // 
            // btnConsultarCliente
            // 
            this.btnConsultarCliente.TabIndex = 14;
            // 
            // lblSubstituicao
            // 
            this.lblSubstituicao.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.TabIndex = 18;
            // 
            // label13
            // 
            this.label13.TabIndex = 21;
            // 
            // txtCodCliente
            // 
            this.txtCodCliente.AsDateTime = new System.DateTime(2010, 5, 13, 7, 45, 5, 875);
            this.txtCodCliente.DefaultKeyAction = Draberix.Controls.enmKeyAction.Integer;
            this.txtCodCliente.TabIndex = 10;
            // 
            // btnPesqCodCliente
            // 
            this.btnPesqCodCliente.TabIndex = 11;
            // 
            // lblRazaoSocial
            // 
            this.lblRazaoSocial.TabIndex = 13;
            // 
            // txtVlrDesconto
            // 
            this.txtVlrDesconto.AsDateTime = new System.DateTime(2010, 5, 13, 7, 45, 5, 891);
            this.txtVlrDesconto.TabIndex = 17;
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.AsDateTime = new System.DateTime(2010, 5, 13, 7, 45, 5, 906);
            this.txtPercDesconto.TabIndex = 16;
            // 
            // txtVlrAcrescimo
            // 
            this.txtVlrAcrescimo.AsDateTime = new System.DateTime(2010, 5, 13, 7, 45, 5, 906);
            this.txtVlrAcrescimo.TabIndex = 20;
            // 
            // txtPercAcrescimo
            // 
            this.txtPercAcrescimo.AsDateTime = new System.DateTime(2010, 5, 13, 7, 45, 5, 922);
            this.txtPercAcrescimo.TabIndex = 19;
            // 
            // btnCriaCliente
            // 
            this.btnCriaCliente.TabIndex = 12;
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.Location = new System.Drawing.Point(196, 16);
            // 
            // lblOrigem
            // 
            this.lblOrigem.Location = new System.Drawing.Point(512, 16);
            this.lblOrigem.Size = new System.Drawing.Size(0, 13);
            this.lblOrigem.TabIndex = 8;
            this.lblOrigem.Text = "";
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(459, 16);
            this.label117.TabIndex = 7;
            // 
            // lblCaracteresDigitados
            // 
            this.lblCaracteresDigitados.Size = new System.Drawing.Size(13, 13);
            this.lblCaracteresDigitados.Text = "0";
            // 
            // lblCaracteresDisponiveis
            // 
            this.lblCaracteresDisponiveis.Text = "400";
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblStatus);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.btnPesqDtValidade);
            this.tbGeneral.Controls.Add(this.txtDtValidade);
            this.tbGeneral.Controls.Add(this.label77);
            this.tbGeneral.Controls.SetChildIndex(this.label5, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblCaracteresDigitados, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label7, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblMaximoDigitar, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label9, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblCaracteresDisponiveis, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label3, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblCodigo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label4, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label8, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblRazaoSocial, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnPesqCodCliente, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtCodCliente, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnConsultarCliente, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblSubstituicao, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtPercDesconto, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtVlrDesconto, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label12, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtPercAcrescimo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtVlrAcrescimo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label13, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtObs, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnCriaCliente, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label6, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lstVendedores, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblDtEmissao, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label117, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblOrigem, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label77, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtDtValidade, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnPesqDtValidade, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label11, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblStatus, 0);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(598, 356);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(502, 356);
            // 
            // btnPesqDtValidade
            // 
            this.btnPesqDtValidade.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPesqDtValidade.Location = new System.Drawing.Point(410, 13);
            this.btnPesqDtValidade.Name = "btnPesqDtValidade";
            this.btnPesqDtValidade.Size = new System.Drawing.Size(28, 20);
            this.btnPesqDtValidade.TabIndex = 6;
            this.btnPesqDtValidade.Text = "...";
            this.btnPesqDtValidade.Click += new System.EventHandler(this.btnPesqDtValidade_Click);
            // 
            // txtDtValidade
            // 
            this.txtDtValidade.AsDateTime = new System.DateTime(2010, 5, 13, 7, 45, 6, 15);
            this.txtDtValidade.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDtValidade.AutoSelectNextControl = false;
            this.txtDtValidade.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Data;
            this.txtDtValidade.DefaultKeyAction = Draberix.Controls.enmKeyAction.Date;
            this.txtDtValidade.DestacaValorNegativo = false;
            generateKey2.DaysAdd = 30;
            generateKey2.DaysRemove = 30;
            generateKey2.EnableGenerateKey = false;
            generateKey2.EnableGenerateRange = false;
            generateKey2.EnableSaveLog = false;
            generateKey2.EnableSaveLogInLocalHost = false;
            this.txtDtValidade.GenerateKey = generateKey2;
            this.txtDtValidade.Location = new System.Drawing.Point(338, 13);
            this.txtDtValidade.MaxLength = 10;
            this.txtDtValidade.Name = "txtDtValidade";
            maskName2.AutoReplaceMask = true;
            maskName2.Name = null;
            maskName2.UseTextMask = false;
            this.txtDtValidade.NameMask = maskName2;
            maskType2.AutoRemove = false;
            maskType2.EditMask = "";
            maskType2.Type = Draberix.Class.TypeMask.None;
            this.txtDtValidade.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtDtValidade.Size = new System.Drawing.Size(72, 20);
            this.txtDtValidade.TabIndex = 5;
            this.txtDtValidade.Tag = "Admissão";
            this.txtDtValidade.TextMask = maskType2;
            this.txtDtValidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDtValidade.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtDtValidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDtValidade_KeyDown);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(287, 16);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(48, 13);
            this.label77.TabIndex = 4;
            this.label77.Text = "Validade";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(574, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 35;
            this.label11.Text = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(617, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(23, 13);
            this.lblStatus.TabIndex = 36;
            this.lblStatus.Text = "AB";
            // 
            // mdfCadProposta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(694, 385);
            this.Name = "mdfCadProposta";
            this.Text = "Proposta";
            this.Load += new System.EventHandler(this.mdfCadProposta_Load);
            this.tbItens.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            this.pnBotoes.PerformLayout();
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
