/*
 * Edits one order item in a dialog and writes the result into the bsPEDIDOITEM that callers reach
 * through Item. frmItens_Load uses StatusForm to choose a loader: CarregaDados for a new line,
 * CarregaDadosAlteracao for a saved one. verificaTipoDesconto decides which discount and surcharge
 * boxes can be edited. Each leave handler, and ToConfirm, works through calcularTotalItem
 * (quantity and price in, subtotal and total out of _bsItem) and calcularDescAcres (percentages
 * and amounts in, adjusted values out), then preencherControles shows the cached results. Price
 * cuts and discounts above the allowed limits need an administrator login. ToConfirm reaches
 * base.ToConfirm only after faltaPreencher passes and preencheBsItem has copied product, seller,
 * quantity and totals into _bsItem.Tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Draberix.Class;
using Draberix.Forms;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Controls;
using Solus = Draberix.Solus;

namespace SOLNOREN
{
	public partial class frmItens : mdlBaseEdit
	{
		#region DECLARAÇÕES

		//Structs
		public Solus.Structs.stcTabPreco TabPreco = new Solus.Structs.stcTabPreco();

		//Armazena informações de desconto e acrescimo do pedido

		private bsPEDIDOITEM _bsItem = new bsPEDIDOITEM(Global.db, Global.sqlAst);
		/// <summary>
		/// pesquisaInformacoesItem copies exigeReceita and exigeNrSerie from the product flags, and
		/// they decide whether the prescription and serial fields are shown. isModelo, set by the
		/// four-argument constructor, makes preencheBsItem write STATUS "MD" instead of "AB".
		/// </summary>
		private bool exigeReceita = false, exigeNrSerie = false, isModelo = false;
		private string _codBarra;
		/// <summary>
		/// The product being sold. It must be set, through the four-argument constructor or
		/// ObjProd, before the form loads, because the loaders and price routines read it directly.
		/// </summary>
		private Solus.Prod _objProd;
		private string descricaoGenero, descricaoGrupo, descricaoSubGrupo;
		/// <summary>
		/// calcularTotalItem keeps _qtdeProduto equal to the item quantity rounded to DigitsQtde.
		/// ultimoValorDescontoPermitido is the largest discount amount an administrator has already
		/// approved, so a later discount up to that amount is not questioned again.
		/// </summary>
		private decimal _qtdeProduto, ultimoValorDescontoPermitido;
		/// <summary>
		/// Chooses the branch taken by ToConfirm and by the quantity and price leave handlers. The
		/// discount and surcharge leave handlers can switch it to PorPreco.
		/// </summary>
		private Solus.Data.enmTipoDesconto _tipoDesconto;
		private Solus.Data.enmTipoDoPedido tipoPedido;
		/// <summary>
		/// calcularTotalItem and calcularDescAcres cache the subtotal and total of _bsItem here,
		/// and preencherControles formats them into the two total labels.
		/// </summary>
		private decimal valorSubTotal, valorItem;

		//Armazena dsc e acr informados pelo usuario em variaveis temporárias
		public decimal percDesconto = 0;
		/// <summary>
		/// Holds the amounts last accepted by calcularDescAcres or igualaValores.
		/// preencherControles writes them back into the boxes, so a recalculation overwrites
		/// whatever the user typed.
		/// </summary>
		private decimal valorDesconto = 0;
		public decimal percAcrescimo = 0;
		private decimal valorAcrescimo = 0;

		/// <summary>
		/// Percentage limit set by the caller. alteracaoPrecoPermitida compares it with the price
		/// cut expressed as a percentage, and calcularDescMaximo hands it to _bsItem for that
		/// object's own check.
		/// </summary>
		public decimal descontoMaximoPermitido = 0;

		/// <summary>
		/// Passed to FindProd when reajustarPreco reloads the product for another price table.
		/// </summary>
		private int idOrigem;
		/// <summary>
		/// In Automatico mode this stays true once the user agrees to clear the header discount and
		/// surcharge, so later changes do not ask again. A caller can preset it through
		/// ZeraDescAcres.
		/// </summary>
		private bool zeraDescAcres = false;
		/// <summary>
		/// Baselines for change detection. An ultimaQuantidade of zero or less means no baseline
		/// yet, and ToConfirm and the quantity leave handler then replace it with the current
		/// quantity.
		/// </summary>
		private decimal ultimaQuantidade, ultimoPreco;

		#region PROPERTIES
		public bool permiteFracionamento { get; set; }
		/// <summary>
		/// ToConfirm fills this from the seller box just before preencheBsItem copies it into
		/// CODVENDEDOR.
		/// </summary>
		public int codVendedor { get; set; }
		public decimal precoVenda { get; set; }
		public bool IsModelo { get; set; }
		/// <summary>
		/// On load, ExibeAcrescimo shows or hides the surcharge group box according to this flag.
		/// </summary>
		public bool VisibleAcres { get; set; }
		#endregion

		#endregion

		#region CONSTRUTOR

		/// <summary>
		/// This constructor leaves _objProd unset and does not call prepararComponentes. For a new
		/// line, the decimal places and the visibility of the price-table and cost controls then
		/// keep their designer values.
		/// </summary>
		public frmItens(int idOrigem)
		{
			InitializeComponent();
			this.idOrigem = idOrigem;
		}

		/// <summary>
		/// prepararComponentes runs right after InitializeComponent because it configures the boxes
		/// the designer has just created.
		/// </summary>
		public frmItens(string oCodBarra, Solus.Prod oObjProd, Boolean isModelo, int idOrigem)
		{
			InitializeComponent();
			this._objProd = oObjProd;
			this.isModelo = isModelo;
			prepararComponentes();
			this.idOrigem = idOrigem;
		}
		#endregion

		#region PROPRIEDADES

		public string CodBarra
		{
			get { return this._codBarra; }
			set { this._codBarra = value; }
		}

		/// <summary>
		/// The item being edited. A caller editing a saved line can replace it before the form
		/// loads, and reads it back after confirmation.
		/// </summary>
		public bsPEDIDOITEM Item
		{
			get { return this._bsItem; }
			set { this._bsItem = value; }
		}

		public Solus.Prod ObjProd
		{
			get { return this._objProd; }
			set { this._objProd = value; }
		}

		/// <summary>
		/// A caller can preset the quantity for a new line; CarregaDados turns 0 into 1.
		/// preencheBsItem uses this value as the quantity it stores.
		/// </summary>
		public decimal QtdeProduto
		{
			get { return this._qtdeProduto; }
			set { this._qtdeProduto = value; }
		}
		public Solus.Data.enmTipoDesconto TipoDesconto
		{
			get { return this._tipoDesconto; }
			set { this._tipoDesconto = value; }
		}
		public bool ZeraDescAcres
		{
			get { return this.zeraDescAcres; }
			set { this.zeraDescAcres = value; }
		}
		public Solus.Data.enmTipoDoPedido TipoPedido
		{
			get { return this.tipoPedido; }
			set { this.tipoPedido = value; }
		}
		#endregion

		#region MÉTODOS

		/// <summary>
		/// Confirmation runs in a fixed order. faltaPreencher checks required fields,
		/// alteracaoPrecoPermitida may ask for a password because of the price, and
		/// rotinaValorDesconto re-checks the discount. Only then is the branch for the current
		/// TipoDesconto taken.
		/// </summary>
		public override void ToConfirm()
		{
			bool zeraDescontoAcrescimo = false;

			if (!faltaPreencher())
			{
				// The && stops early, so the discount is checked only after the price is accepted.
				// If either check returns false the dialog stays open, showing nothing beyond
				// those routines' own messages.
				if (this.alteracaoPrecoPermitida(out zeraDescontoAcrescimo) && this.rotinaValorDesconto())
				{
					// With no baseline yet, the current quantity becomes the baseline, so no
					// quantity change is detected.
					if (this.ultimaQuantidade <= 0)
						this.ultimaQuantidade = txtQuantidade.AsDecimal;

					// Every branch ends the same way: recompute, set codVendedor, copy the form
					// into _bsItem with preencheBsItem(true), then call base.ToConfirm.
					switch (TipoDesconto)
					{
						case Solus.Data.enmTipoDesconto.Automatico:
							// The quantity question comes first. If the user answers no, or the
							// quantity did not change, the price question below may still be
							// asked, so at most two questions appear.
							if (this.ultimaQuantidade != txtQuantidade.AsDecimal && !this.zeraDescAcres)
								this.zeraDescAcres = Msg.Question("Alterar a quantidade deste item fará com que o desconto e/ou o acréscimo da capa sejam zerados.\nTem certeza que deseja alterar este item ?");
                            if (this.ultimoPreco != txtPrecoVenda.AsDecimal && !this.zeraDescAcres)
                                this.zeraDescAcres = Msg.Question("Alterar o preço deste item fará com que o desconto e/ou o acréscimo da capa sejam zerados.\nTem certeza que deseja alterar este item ?");

                            // The surcharge and discount are cleared and the totals redone before
                            // the final check, because the cancel routines rewrite the boxes and
                            // the caches.
                            if (this.zeraDescAcres)
                            {
                                this.cancelarAcrescimo();
                                this.cancelarDesconto();

                                this.calcularTotalItem();
                                this.preencherControles();

                                // faltaPreencher runs again because the boxes were just rewritten,
                                // and it can reset the quantity to 1 or fill in a suggested price.
                                if (!faltaPreencher())
                                {
                                    this.calcularTotalItem();
                                    this.calcularDescAcres();
                                    this.codVendedor = txtCodVendedor.AsInt;

                                    preencheBsItem(true);
                                    base.ToConfirm();
                                }
                            }
                            else
                            {
                                // The user declined. The quantity and the price are restored and
                                // the dialog stays open.
                                if (this.ultimaQuantidade != txtQuantidade.AsDecimal || this.ultimoPreco != txtPrecoVenda.AsDecimal)
                                {
                                    txtQuantidade.AsDecimal = this.ultimaQuantidade;
                                    txtPrecoVenda.AsDecimal = this.ultimoPreco;
                                    this.txtQuantidade.Select();
                                }
                                else
                                {
                                    // Nothing changed and nothing was cleared, so the line is
                                    // confirmed with its discount and surcharge kept.
                                    if (!faltaPreencher())
                                    {
                                        this.calcularTotalItem();
                                        this.calcularDescAcres();
                                        this.codVendedor = txtCodVendedor.AsInt;

                                        preencheBsItem(true); //o presente form altera as informações do _bsItem, assim o controle salva esse item passando a informação para o controle-pai 
                                        base.ToConfirm();
                                    }
                                }
                            }

							break;
						// In PorPreco mode a new quantity clears the discount and surcharge, which
						// were worked out for the old quantity. rotinaPrecoVenda then re-checks a
						// reduced price against the limit.
						case Solus.Data.enmTipoDesconto.PorPreco:
							if (this.ultimaQuantidade != txtQuantidade.AsDecimal)
							{
								this.cancelarDesconto();
								this.cancelarAcrescimo();

								this.calcularTotalItem();
								this.calcularDescAcres();

								this.preencherControles();
								this.rotinaPrecoVenda();
							}
							if (!faltaPreencher())
							{
								this.calcularTotalItem();
								this.calcularDescAcres();
								this.codVendedor = txtCodVendedor.AsInt;

								preencheBsItem(true);
								base.ToConfirm();
							}
							break;
						// OutlookStyle keeps the discount and surcharge but always recomputes them
						// and re-checks the price before confirming.
						case Solus.Data.enmTipoDesconto.OutlookStyle:
							this.calcularTotalItem();
							this.calcularDescAcres();

							this.preencherControles();
							this.rotinaPrecoVenda();
							if (!faltaPreencher())
							{
								this.calcularTotalItem();
								this.calcularDescAcres();
								this.codVendedor = txtCodVendedor.AsInt;

								preencheBsItem(true);
								base.ToConfirm();
							}
							break;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when something is missing. All missing items go into one warning, but only
		/// the first one found gets focus, because of the msg == "" tests. Example: quantity 0 and
		/// seller empty selects the quantity box and sets it to 1; the warning lists both and the
		/// seller box is not focused.
		/// </summary>
		private bool faltaPreencher()
		{
			String msg = "";

			// An empty or zero quantity is replaced with 1 before the warning, so the user only
			// has to confirm again.
			if (txtQuantidade.Text == "" || txtQuantidade.AsDecimal == 0)
			{
				if (msg == "")
				{
					this.txtQuantidade.Select();
					txtQuantidade.Text = "";
					txtQuantidade.AsDecimal = 1; 
				}
				msg += "Uma quantidade válida!\n";
			}

			// Only an empty price counts as missing; a price of 0 passes this check.
			if (txtPrecoVenda.Text == "")
			{
				if (msg == "")
				{
					txtPrecoVenda.Text = "";
					// Suggests the product price as a default. This is filled in only when the
					// quantity was not missing too.
					txtPrecoVenda.AsDecimal = _objProd.VlrVenda;
					this.txtPrecoVenda.Select();
					
				}
				msg += "Um preço de venda válido!\n";
			}

			// This only checks that the seller box has text. Whether the seller exists is settled
			// by pesquisaVendedor.
			if (txtCodVendedor.Text == "")
			{
				if (msg == "")
					this.txtCodVendedor.Select();
				msg += "Um código de vendedor válido!\n";
			}

			// A serial number is required only for products that ask for one. The prescription box
			// is not checked here.
			if (exigeNrSerie && txtNumSerie.Text == "")
			{
				if (msg == "")
					this.txtNumSerie.Select();
				msg += "Um número de série!\n";
			}


			if (msg != "")
				Msg.Warning("Falta preencher:\n" + msg);

			return msg != "";
		}

		/// <summary>
		/// FNC.contaCaracteres returns the counter text and sets the colour through the ref
		/// argument, which starts as black.
		/// </summary>
		private void contaCaracteres(int oMaxLenght, int totalDigitado, Control oControle)
		{
			Color cor = Color.Black;

			oControle.Text = FNC.contaCaracteres(oMaxLenght, totalDigitado, ref cor);
			oControle.ForeColor = cor;
		}

		/// <summary>
		/// Loads a saved item into the boxes using the stored PRECOVEND as it is. Unlike
		/// CarregaDadosAlteracao, it does not set ultimaQuantidade or ultimoPreco.
		/// </summary>
		private void carregaValoresAlteracao()
		{
			prepararComponentes();
			// A stored quantity of 0 is shown as 1.
			txtQuantidade.AsDecimal = _bsItem.Tab.QTDE == 0 ? 1 : _bsItem.Tab.QTDE;

			txtPrecoVenda.AsDecimal = _bsItem.Tab.PRECOVEND;

			this.txtPercDesconto.AsDecimal = _bsItem.Tab.PERDESC;
			txtValorDesconto.AsDecimal = _bsItem.Tab.VLRDESC;

			txtPercAcrescimo.AsDecimal = _bsItem.Tab.PERACRES;
			txtValorAcrescimo.AsDecimal = _bsItem.Tab.VLRACRES;

			this.txtCodTablePreco.AsInt = _bsItem.Tab.CODTABPRECO;

			// The price table is looked up again only when a code was saved. pesquisaTabelaPreco
			// can change the price through reajustarPreco.
			if (this.txtCodTablePreco.AsInt > 0)
				this.pesquisaTabelaPreco(this.txtCodTablePreco.AsInt);

			// Prescription and serial are restored only when the product requires them, which is
			// when their boxes are visible.
			if (this.exigeReceita)
			{
				txtReceita.Text = _bsItem.Tab.RECEITA;
				lblExigeReceita.Visible = true;
			}
			if (this.exigeNrSerie)
			{
				txtNumSerie.Text = _bsItem.Tab.NRSERIE;
				lblExigeNrSerie.Visible = true;
			}
		}

        /// <summary>
        /// Writes the cached values into the boxes and labels. Percentages are rounded to
        /// DigitsPercentual and amounts to 2 places; amounts get group separators and two decimals.
        /// A failure is only logged, so the boxes can keep older values.
        /// </summary>
        private void preencherControles()
        {
            try
            {
                txtPercDesconto.Text = FNC.tratarDigitos(this.percDesconto, Global.par.Geral.DigitsPercentual).ToString();
                txtValorDesconto.Text = FNC.tratarDigitos(this.valorDesconto, 2).ToString("#,##0.00");

                txtPercAcrescimo.Text = FNC.tratarDigitos(this.percAcrescimo, Global.par.Geral.DigitsPercentual).ToString();
                txtValorAcrescimo.Text = FNC.tratarDigitos(this.valorAcrescimo, 2).ToString("#,##0.00");

                lblSubTotal.Text = FNC.tratarDigitos(valorSubTotal, 2).ToString();
                lblTotalItem.Text = FNC.tratarDigitos(valorItem, 2).ToString();
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao preencher os componentes!", ex);
            }
            
        }

		/// <summary>
		/// Loader for a new line; in Alterando mode it delegates to carregaValoresAlteracao.
		/// pesquisaInformacoesItem runs first so the requirement flags and the group descriptions
		/// are ready before the labels are filled.
		/// </summary>
		private void CarregaDados()
		{
			pesquisaInformacoesItem();

			if (_bsItem.Tab.CODVENDEDOR != 0)
				pesquisaVendedor(_bsItem.Tab.CODVENDEDOR, false);

			// For serial-number products the quantity box is disabled and the weighing button
			// hidden. The F7 hint label follows only the weighing flag.
			txtQuantidade.Enabled = !_objProd.Flags.PedeNrSerie;
			btnPegarPeso.Visible = _objProd.Flags.PegarPeso && !_objProd.Flags.PedeNrSerie;
			lblPegarPeso.Visible = _objProd.Flags.PegarPeso;
			lblCodBarra.Text = _objProd.CodBarra;
			lblDescricao.Text = _objProd.Descricao;
			lblUnidade.Text = _objProd.Unidade;
            lblPrCusto.Text = _objProd.Custo.ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoCusto));
            lblPrMargem.Text = _objProd.MargemBruta.ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual));
			lblEstoque.Text = _objProd.Estoque.ToString();

			lblGrupo.Text = descricaoGrupo;
			lblGenero.Text = descricaoGenero;
			lblSubGrupo.Text = descricaoSubGrupo;

			lblReceita.Visible = exigeReceita;
			txtReceita.Visible = exigeReceita;
			lblNumSerie.Visible = exigeNrSerie;
			txtNumSerie.Visible = exigeNrSerie;

			lblExigeNrSerie.Visible = exigeNrSerie;
			lblExigeReceita.Visible = exigeReceita;

			txtObs.Text = _bsItem.Tab.OBS;

			contaCaracteres(txtObs.MaxLength, txtObs.Text.Length, lblContagem);

			// The price label turns red when the product has no price above zero.
			lblPrecoVenda.ForeColor = _objProd.VlrVenda <= 0 ? Color.Red : Color.Black;

			lblPromocao.Visible = _objProd.Flags.EmPromocao;

			if (this.StatusForm == enmStatusForm.Incluindo)
			{
				// The global price table wins over this item's TabPreco. Looking it up can change
				// _objProd.VlrVenda, which the price box takes a few lines below.
				if (Global.TabelaDePreco.codigo > 0)
					pesquisaTabelaPreco(Global.TabelaDePreco.codigo);
				else
					if (TabPreco.codigo > 0)
						pesquisaTabelaPreco(TabPreco.codigo);

				decimal valor;

				// A preset quantity of 0 means 1.
				if (_qtdeProduto == 0)
					valor = 1;
				else
					valor = _qtdeProduto;

				txtQuantidade.AsDecimal = valor;
				txtPrecoVenda.AsDecimal = _objProd.VlrVenda;
				// Baseline for price-change detection, as CarregaDadosAlteracao sets it for a saved line.
				ultimoPreco = txtPrecoVenda.AsDecimal;

			}
			else
				if (this.StatusForm == enmStatusForm.Alterando)
				{
					this.carregaValoresAlteracao();
				}

			// calcularTotalItem must come first because calcularDescAcres reads the valorSubTotal
			// and _qtdeProduto it sets. preencherControles then shows the results.
			calcularTotalItem();
			calcularDescAcres();
			preencherControles();

			// Focus goes to the first enabled box among quantity and price, and otherwise to the
			// notes box.
			if (txtQuantidade.Enabled)
				this.txtQuantidade.Select();
			else
				if (txtPrecoVenda.Enabled)
					this.txtPrecoVenda.Select();
				else
					this.txtObs.Select();
		}

		/// <summary>
		/// Loader for a saved line. It fills the product labels as CarregaDados does, then rebuilds
		/// quantity and unit price from the stored item, sets the change baselines and shows the
		/// stored totals without recalculating them.
		/// </summary>
		private void CarregaDadosAlteracao()
		{
			pesquisaInformacoesItem();

			if (_bsItem.Tab.CODVENDEDOR != 0)
				pesquisaVendedor(_bsItem.Tab.CODVENDEDOR, false);

			txtQuantidade.Enabled = !_objProd.Flags.PedeNrSerie;
			btnPegarPeso.Visible = _objProd.Flags.PegarPeso && !_objProd.Flags.PedeNrSerie;
			lblPegarPeso.Visible = _objProd.Flags.PegarPeso;
			lblCodBarra.Text = _objProd.CodBarra;
			lblDescricao.Text = _objProd.Descricao;
			lblUnidade.Text = _objProd.Unidade;
            lblPrCusto.Text = _objProd.Custo.ToString(FNC.formataMascara(Global.par.Geral.DigitsPrecoCusto));
            lblPrMargem.Text = _objProd.MargemBruta.ToString(FNC.formataMascara(Global.par.Geral.DigitsPercentual));
			lblEstoque.Text = _objProd.Estoque.ToString();

			lblGrupo.Text = descricaoGrupo;
			lblGenero.Text = descricaoGenero;
			lblSubGrupo.Text = descricaoSubGrupo;

			lblReceita.Visible = exigeReceita;
			txtReceita.Visible = exigeReceita;
			lblNumSerie.Visible = exigeNrSerie;
			txtNumSerie.Visible = exigeNrSerie;

			lblExigeNrSerie.Visible = exigeNrSerie;
			lblExigeReceita.Visible = exigeReceita;

			txtObs.Text = _bsItem.Tab.OBS;

			contaCaracteres(txtObs.MaxLength, txtObs.Text.Length, lblContagem);

			lblPrecoVenda.ForeColor = _objProd.VlrVenda <= 0 ? Color.Red : Color.Black;

			// Decimal places are set before any value is assigned, so the values are shown with
			// the configured precision.
			prepararComponentes();
			txtQuantidade.AsDecimal = _bsItem.Tab.QTDE == 0 ? 1 : _bsItem.Tab.QTDE;
			// Baseline for detecting quantity edits in ToConfirm and in the quantity leave
			// handler.
			ultimaQuantidade = _bsItem.Tab.QTDE == 0 ? 1 : _bsItem.Tab.QTDE;

			// Rebuilds the unit price before discount and surcharge from the saved total. Example:
			// TOTALITEM 90, VLRDESC 10, VLRACRES 0, QTDE 2 gives (90 + 10 - 0) / 2 = 50. A stored
			// QTDE of 0 counts as 1, as in the quantity box above.
			decimal  precoUnitTemp = (_bsItem.Tab.TOTALITEM + _bsItem.Tab.VLRDESC - _bsItem.Tab.VLRACRES) / ultimaQuantidade;
			// Discount and surcharge per unit. Example: VLRDESC 10 with quantity 2 gives 5.
			decimal vlrDescTemp = _bsItem.Tab.VLRDESC > 0 ? _bsItem.Tab.VLRDESC / ultimaQuantidade : 0;
			decimal vlrAcressTemp = _bsItem.Tab.VLRACRES > 0 ? _bsItem.Tab.VLRACRES / ultimaQuantidade : 0;
            // The stored PRECOVEND is net of discount and surcharge. Example: PRECOVEND 45,
            // per-unit discount 5 and a modified price give 45 + 5 - 0 = 50 in the box. Without
            // the modified or complement flags, the original product price is shown instead.
            decimal precoCalculado = (vlrDescTemp > 0 || vlrAcressTemp > 0 || _bsItem.Tab.PRECOVENDMODIFICADO || _bsItem.Tab.PRECOCOMCOMPLEMENTO) ? _bsItem.Tab.PRECOVEND : _bsItem.Tab.PRECOVENDORIG;

            if (_bsItem.Tab.PRECOVENDMODIFICADO || _bsItem.Tab.PRECOCOMCOMPLEMENTO)
            {
                txtPrecoVenda.AsDecimal = precoCalculado + vlrDescTemp - vlrAcressTemp;
            }
            else
            {
                txtPrecoVenda.AsDecimal = _bsItem.Tab.PRECOVENDORIG;
            }
			// Baseline used to detect price edits in Automatico mode: the price shown above. The
			// price leave handler and ToConfirm compare against it to decide whether to ask about
			// clearing the header discount and surcharge.
			ultimoPreco = txtPrecoVenda.AsDecimal;
			// The item holds the price shown, as the order screens set it for a new line, so a price
			// left as it was asks for no password.
			_bsItem.PrecoVendaItem = ultimoPreco;

			this.txtPercDesconto.AsDecimal = _bsItem.Tab.PERDESC;
			txtValorDesconto.AsDecimal = _bsItem.Tab.VLRDESC;

			txtPercAcrescimo.AsDecimal = _bsItem.Tab.PERACRES;
			txtValorAcrescimo.AsDecimal = _bsItem.Tab.VLRACRES;

			this.txtCodTablePreco.AsInt = _bsItem.Tab.CODTABPRECO;

			// The subtotal uses the stored QTDE directly, while the stored total is shown as saved
			// instead of being recomputed.
			this.lblSubTotal.Text = FNC.tratarDigitos(this.txtPrecoVenda.AsDecimal * _bsItem.Tab.QTDE, 2).ToString();
			this.lblTotalItem.Text = FNC.tratarDigitos(_bsItem.Tab.TOTALITEM, 2).ToString();

			if (this.txtCodTablePreco.AsInt > 0)
				this.pesquisaTabelaPreco(this.txtCodTablePreco.AsInt);

			if (this.exigeReceita)
			{
				txtReceita.Text = _bsItem.Tab.RECEITA;
				lblExigeReceita.Visible = true;
			}
			if (this.exigeNrSerie)
			{
				txtNumSerie.Text = _bsItem.Tab.NRSERIE;
				lblExigeNrSerie.Visible = true;
			}

			// valorSubTotal is read back from the label, so it carries the 2-place rounding.
			// _qtdeProduto is synced to the box for later calculations.
			valorSubTotal = ConvertValue.ToDecimal(lblSubTotal.Text);
			_qtdeProduto = txtQuantidade.AsDecimal;
		}

		/// <summary>
		/// Applies the general parameters. Decimal places come from the settings, the price-table
		/// controls appear only when UsaTabPrecos is on, and the cost and margin labels only when
		/// Mostra_Custo is on.
		/// </summary>
		private void prepararComponentes()
		{
			try
			{
				try
				{
					this.txtPrecoVenda.AmountOfDecimals = Global.par.Geral.DigitsPrecoVenda;
					this.txtPercDesconto.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
					this.txtValorDesconto.AmountOfDecimals = 2;

					this.txtPercAcrescimo.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
					this.txtValorAcrescimo.AmountOfDecimals = 2;

					this.txtCodTablePreco.Visible = Global.par.Vendas.UsaTabPrecos;
					btnTabPreco.Visible = Global.par.Vendas.UsaTabPrecos;
					lblDescricaoTabPreco.Visible = Global.par.Vendas.UsaTabPrecos;
					lblIdTabPreco.Visible = Global.par.Vendas.UsaTabPrecos;
					
					this.lblPrCusto.Visible = Global.par.Vendas.Mostra_Custo;
					this.lblDescPrCusto.Visible = Global.par.Vendas.Mostra_Custo;
					this.lblPrMargem.Visible = Global.par.Vendas.Mostra_Custo;
					this.lblDescPrMargem.Visible = Global.par.Vendas.Mostra_Custo;
				}
				catch (Exception exc)
				{
					string erro = exc.ToString();
				}
			}
            catch (Exception ex)
            {
                Global.le.Save("Falha ao preparar os componentes da tela do item de pedido!", ex);
            }

		}

		/// <summary>
		/// Re-checks the price after a quantity or price change. A negative price is replaced by
		/// the product price. Only when no percentage discount or surcharge is set does it run
		/// calcularDescMaximo; a refusal restores the product price and clears the discount.
		/// </summary>
		private void rotinaPrecoVenda()
		{
			try
			{

				if (this.txtPrecoVenda.AsDecimal < 0)
				this.txtPrecoVenda.AsDecimal = this.ObjProd.VlrVenda;

				if (this.txtPercDesconto.AsDecimal == 0 && this.txtPercAcrescimo.AsDecimal == 0)
				{

					if (!this.calcularDescMaximo())
					{
						this.txtPrecoVenda.AsDecimal = this.ObjProd.VlrVenda;
						this.cancelarDesconto();
					}
					calcularTotalItem();

					// DESCONTOLIBERADO only ever rises: it keeps the highest percentage accepted
					// on this item.
					if (this.txtPercDesconto.AsDecimal > _bsItem.Tab.DESCONTOLIBERADO)
						_bsItem.Tab.DESCONTOLIBERADO = this.txtPercDesconto.AsDecimal;
				}
			}
			catch (Exception exc)
			{
				Msg.Error("Ocorreu um erro ao executar as rotinas do preço de vendas!\nUm log de erro será gerado!");
				Global.le.Save("Ocorreu um erro ao executar as rotinas do preco de venda!" + "\nSrc: " + exc.Source, exc);
			}
		}

		/// <summary>
		/// A zero percentage clears the discount. A percentage that differs from the one in _bsItem
		/// is recomputed, and the price from before the recalculation is restored if the limit
		/// check refuses it.
		/// </summary>
		private void rotinaPercDesconto()
		{
			try
			{
				if (this.txtPercDesconto.AsDecimal == 0)
					cancelarDesconto();

				if (this.txtPercDesconto.AsDecimal != _bsItem.PercDesconto)
				{
					this.percDesconto = this.txtPercDesconto.AsDecimal;
					decimal precoTemp = this.txtPrecoVenda.AsDecimal;
					recuperaVlrVendaOriginal(Solus.Data.enmTipoAlteracaoPreco.Desconto);
					this.calcularDescAcres();

					if (!this.calcularDescMaximo())
					{
						this.txtPrecoVenda.AsDecimal = precoTemp;
						cancelarDesconto();
						return;
					}
					this.preencherControles();
					igualaValores();

					if (this.txtPercDesconto.AsDecimal > _bsItem.Tab.DESCONTOLIBERADO)
						_bsItem.Tab.DESCONTOLIBERADO = this.txtPercDesconto.AsDecimal;
				}
			}
			catch (Exception exc)
			{
				Msg.Error("Ocorreu um erro ao executar as rotinas do Percentual de Desconto!" + "\nUm log de erro foi gerado!");
				Global.le.Save("Ocorreu uma erro ao executar as rotinas do Percentual de Desconto!", exc);
			}
		}

		/// <summary>
		/// Copies the accepted amounts from the boxes into _bsItem and into the caches. It is
		/// called only after a limit check has passed.
		/// </summary>
		private void igualaValores()
		{
			_bsItem.VlrDesconto = this.txtValorDesconto.AsDecimal;
			_bsItem.VlrAcres = this.txtValorAcrescimo.AsDecimal;
			valorDesconto = _bsItem.VlrDesconto;
			valorAcrescimo = _bsItem.VlrAcres;


		}

		/// <summary>
		/// Returns false when the discount is refused or an error occurs. The price is saved first
		/// because recuperaVlrVendaOriginal may reset it to the product price, and a refusal puts
		/// it back.
		/// </summary>
		private bool rotinaValorDesconto()
		{
			try
			{
				decimal precoTemp = this.txtPrecoVenda.AsDecimal;

				recuperaVlrVendaOriginal(Solus.Data.enmTipoAlteracaoPreco.Desconto);
				this.calcularDescAcres();

				if (!this.calcularDescMaximo())
				{
					this.txtPrecoVenda.AsDecimal = precoTemp;
					cancelarDesconto();
					return false;
				}

				this.preencherControles();
				igualaValores();
				
				if (this.txtPercDesconto.AsDecimal > _bsItem.Tab.DESCONTOLIBERADO)
					_bsItem.Tab.DESCONTOLIBERADO = this.txtPercDesconto.AsDecimal;
				

				return true;
			}
			catch (Exception e)
			{
				Msg.Error("Ocorreu um erro ao executar a rotina do Valor de Desconto!\nUm log de erro foi gerado!");
				Global.le.Save("Ocorreu um erro ao executar a rotina do Valor de Desconto!\n", e);
				return false;
			}
		}

		/// <summary>
		/// Recomputes after a new surcharge percentage. No limit check applies to surcharges. A
		/// zero percentage clears the surcharge first.
		/// </summary>
		private void rotinaPercAcrescimo()
		{
			try
			{
				if (this.txtPercAcrescimo.AsDecimal == 0)
				{
					cancelarAcrescimo();
				}
				if (this.txtPercAcrescimo.AsDecimal != _bsItem.PercAcres)
				{

					recuperaVlrVendaOriginal(Solus.Data.enmTipoAlteracaoPreco.Acrescimo);
					this.percAcrescimo = this.txtPercAcrescimo.AsDecimal; //armazena o valor da porcentagem informada pelo usuario
					this.calcularDescAcres(); //método usa as variáveis temporárias

					this.preencherControles();
				}
			}
			catch (Exception exc)
			{
				Msg.Error("Ocorreu um erro ao executar a rotina do Percentual de Acréscimo!\nUm log de erro foi gerado!");
				Global.le.Save("Ocorreu um erro ao executar a rotina do Percentual de Acréscimo!\n", exc);
			}
		}

		/// <summary>
		/// Recomputes after a surcharge amount is entered and stores the result through
		/// igualaValores. As with the percentage, no limit is checked.
		/// </summary>
		private void rotinaValorAcrescimo()
		{
			try
			{
				recuperaVlrVendaOriginal(Solus.Data.enmTipoAlteracaoPreco.Acrescimo);
				this.calcularDescAcres(); //método usa as variáveis temporárias

				this.preencherControles();
				igualaValores();
				
				
			}
			catch (Exception exc)
			{
				Msg.Error("Ocorreu um erro ao executar a rotina de Valor de Acréscimo!\nUm log de erro foi gerado!");
				Global.le.Save("Ocorreu um erro ao executar a rotina de Valor de Acréscimo!\n", exc);
			}
		}

		/// <summary>
		/// For a quantity box set to whole numbers only, drops everything from the first comma and
		/// removes minus signs. Example: "12,5" becomes "12" and "-3" becomes "3". A leading comma
		/// is at index 0, so it is not cut, and Replace removes it instead: ",5" becomes "5".
		/// </summary>
		private void ValidaTexto()
		{
			if (txtQuantidade.Text != "" && txtQuantidade.AutoTypeValue == enmAutoTypeValue.NaoPermiteSinalDecimal)
			{
				if (txtQuantidade.Text.IndexOf(',') > 0)
					txtQuantidade.Text = txtQuantidade.Text.Remove(txtQuantidade.Text.IndexOf(','));

				txtQuantidade.Text = txtQuantidade.Text.Replace(",", "").Replace("-", "");
			}
		}

		/// <summary>
		/// KeyPreview is on, so F7 weighs the item from any box. The key is still passed to the
		/// base afterwards.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch (keyData)
			{
				case Keys.F7:
					this.PegarPeso();
					break;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Sets which discount and surcharge boxes can be edited. It runs only on load, so later
		/// changes to TipoDesconto in the leave handlers do not change which boxes are enabled.
		/// </summary>
		private void verificaTipoDesconto()
		{
			switch (this.TipoDesconto)
			{
				case Solus.Data.enmTipoDesconto.Automatico:
					this.txtPercDesconto.Enabled = false;
					this.txtValorDesconto.Enabled = false;
					this.txtPercAcrescimo.Enabled = false;
					this.txtValorAcrescimo.Enabled = false;
					break;
				case Solus.Data.enmTipoDesconto.OutlookStyle:
					this.txtPercDesconto.Enabled = true;
					this.txtValorDesconto.Enabled = true;
					this.txtPercAcrescimo.Enabled = true;
					this.txtValorAcrescimo.Enabled = true;
					break;
				case Solus.Data.enmTipoDesconto.PorPreco:
					if (this.tipoPedido == Solus.Data.enmTipoDoPedido.Orcamento)
					{
						this.txtPercDesconto.Enabled = true;
						this.txtValorDesconto.Enabled = true;
						this.txtPercAcrescimo.Enabled = false;
						this.txtValorAcrescimo.Enabled = false;
					}
					else
					{
						this.txtPercDesconto.Enabled = true;
						this.txtValorDesconto.Enabled = true;
						this.txtPercAcrescimo.Enabled = true;
						this.txtValorAcrescimo.Enabled = true;
					}
					break;
			}
		}

		#region Métodos que lidam com o desconto e o acréscimo

		/// <summary>
		/// Discount and surcharge are not applied on top of an already changed price. If the price
		/// differs from the product price, no complement pricing applies, and a matching discount
		/// or surcharge is entered, the price goes back to the product price and a warning follows.
		/// Example: product 10, typed price 9 and a 5% discount set the price back to 10, and the
		/// 5% applies to 10.
		/// </summary>
		private void recuperaVlrVendaOriginal(Solus.Data.enmTipoAlteracaoPreco tipoAlteracao)
		{
			if (this.txtPrecoVenda.AsDecimal != this.ObjProd.VlrVenda && !_bsItem.Tab.PRECOCOMCOMPLEMENTO)
			{
				string tipoAlteracaoTxt = (tipoAlteracao == Solus.Data.enmTipoAlteracaoPreco.Acrescimo ? "acréscimo" : "desconto");


				String msg = "Não é permitida a aplicação de " + tipoAlteracaoTxt + " sobre o preço de venda que já tenha sofrido alteração." +
																"\n" +
																"Será aplicado o " + tipoAlteracaoTxt + " sobre o preço de venda original do produto.";

				bool mostrarMsg = false; ;

				switch (tipoAlteracao)
				{
					case Solus.Data.enmTipoAlteracaoPreco.Desconto:
						if (this.txtValorDesconto.AsDecimal != 0 || this.txtPercDesconto.AsDecimal != 0)
						{
							this.txtPrecoVenda.AsDecimal = this.ObjProd.VlrVenda;
							mostrarMsg = true;
						}
						break;
					case Solus.Data.enmTipoAlteracaoPreco.Acrescimo:
						if (this.txtValorAcrescimo.AsDecimal != 0 || this.txtPercAcrescimo.AsDecimal != 0)
						{
							this.txtPrecoVenda.AsDecimal = this.ObjProd.VlrVenda;
							mostrarMsg = true;
						}
						break;
				}

				// Totals are recalculated whenever the price differs, even when nothing was reset.
				this.calcularTotalItem();

                if (mostrarMsg)
				    Msg.Warning(msg);
			}
		}

        /// <summary>
        /// With pesquisaSenha on and the password parameter set, FNC.retornaVendedor may replace
        /// the code through ref. The box and name are cleared first, so a failed lookup leaves both
        /// empty.
        /// </summary>
        private void pesquisaVendedor(int oCodVendedor, bool pesquisaSenha)
        {
            try
            {
                if (Global.par.Vendas.PedidoPedeSenhaVendedor && pesquisaSenha)
                    FNC.retornaVendedor(ref oCodVendedor);
                txtCodVendedor.Clear();
                lblNomeVendedor.Text = "";

                String sql = " SELECT V.CODVENDEDOR,C.NOME,V.INATIVO AS VEND_INATIVO,C.IDCDCOLABORADORES,C.INATIVO AS COLAB_INATIVO" +
                             " FROM CDVENDEDORES V " +
                             " INNER JOIN CDCOLABORADORES C " +
                             " ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES";

                // Code 0 opens the seller search dialog, but not when sellers are chosen by
                // password.
                if (oCodVendedor == 0 && !Global.par.Vendas.PedidoPedeSenhaVendedor)
                {
                    AdvancedQuery qAdvanced = new AdvancedQuery(Global.db, "VENDEDOR", "CONSULTAR VENDEDOR");
                    qAdvanced.Sql = sql;
                    qAdvanced.AddColumn("Cód. Vendedor", "CODVENDEDOR", 100);
                    qAdvanced.AddColumn("Nome", "NOME", 550);

                    if (qAdvanced.Confirmed())
                        oCodVendedor = qAdvanced.ID.ToInt();
                }

                DataSet ds = Global.db.AsDataset(sql + " WHERE CODVENDEDOR = " + oCodVendedor.ToString());

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Setting the code fires TextChanged, which blanks the name label, so the name
                    // must be written after the code.
                    txtCodVendedor.Text = ConvertValue.ToString("CODVENDEDOR", ds);
                    lblNomeVendedor.Text = ConvertValue.ToString("NOME", ds);

                    // An inactive seller or collaborator keeps the name shown but loses the code,
                    // so faltaPreencher will ask for a seller.
                    if (ConvertValue.ToBool("VEND_INATIVO", ds) || ConvertValue.ToBool("COLAB_INATIVO", ds))
                    {
                        Msg.Information("Vendedor inativo!");
                        txtCodVendedor.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Falha ao realizar a pesquisa de vendedor!", ex);
            }
        }

        /// <summary>
        /// Copies the form state and the product into _bsItem.Tab for saving. objProd gets its own
        /// Prod filled through Assign, not the form's reference.
        /// </summary>
        public void preencheBsItem(Boolean pegarObsDoTxt = true)
		{
			_bsItem.objProd = new Solus.Prod();

			_bsItem.objProd.Assign(this._objProd);

			//esse if pega os valores de desconto e acscréscimos informados pelo usuario
			if (percDesconto > 0 || percAcrescimo > 0)
			{
				// With a percentage discount or surcharge still set, the subtotal is rebuilt from
				// unit price times QtdeProduto and calcularDescAcres runs again, so the amounts
				// match the final quantity.
				valorSubTotal = FNC.tratarDigitos(_bsItem.PrecoVendaItem * this.QtdeProduto, 2);
				txtPercDesconto.AsDecimal = this.percDesconto;
				txtPercAcrescimo.AsDecimal = this.percAcrescimo;
				calcularDescAcres();
			}

			_bsItem.Tab.CODBARRA = _objProd.CodBarra;
			_bsItem.Tab.CODPROD = _objProd.CodProd;
			_bsItem.Tab.CODGENERO = _objProd.CodGenero;
			_bsItem.Tab.CODGRUPO = _objProd.CodGrupo;
			_bsItem.Tab.CODSUBGRUPO = _objProd.CodSubGrupo;

			// With pegarObsDoTxt false, the note comes from the product instead of the box.
			_bsItem.Tab.OBS = pegarObsDoTxt ? txtObs.Text : _objProd.Obs;
			_bsItem.Tab.PRECOCUST = _objProd.Custo;
			_bsItem.Tab.PRECOVENDORIG = _objProd.VlrVenda;

			if (isModelo)
				_bsItem.Tab.STATUS = "MD";
			else
				_bsItem.Tab.STATUS = "AB";

			_bsItem.Tab.DESCRICAO = _objProd.Descricao;
			_bsItem.Tab.UNIDADE = _objProd.Unidade;

			_bsItem.Tab.CODVENDEDOR = this.codVendedor;
			_bsItem.Tab.NOMEVENDEDOR = this.lblNomeVendedor.Text;

			// The stored quantity is rounded to DigitsQtde.
			_bsItem.Tab.QTDE = FNC.tratarDigitos(this.QtdeProduto, Global.par.Geral.DigitsQtde);

			_bsItem.Tab.DIFEREICMS = _objProd.Flags.DifereICMS;

			_bsItem.Tab.PERDESC = this._bsItem.PercDesconto;
			_bsItem.Tab.VLRDESC = this._bsItem.VlrDesconto;

			_bsItem.Tab.PERACRES = this._bsItem.PercAcres;
			_bsItem.Tab.VLRACRES = this._bsItem.VlrAcres;

			// Gross total minus discount plus surcharge. Unless truncation is set, the gross part
			// is rounded to DigitsPrecoVenda with banker's rounding. Example: 3.335 × 1 at 2
			// digits gives 3.34, and a 0.34 discount leaves 3.00.
			_bsItem.Tab.TOTALITEM = ((Global.par.Vendas.Truncar_Vlr_Prod ? _bsItem.PrecoVendaItem * this.QtdeProduto : Math.Round((_bsItem.PrecoVendaItem * this._qtdeProduto), Global.par.Geral.DigitsPrecoVenda, MidpointRounding.ToEven)) - _bsItem.VlrDesconto)
									+ this._bsItem.VlrAcres;

			// PRECOVEND is the net unit price, such as 90 / 2 = 45. On the ToConfirm path
			// faltaPreencher has already ensured the quantity is not zero.
			_bsItem.Tab.PRECOVEND = _bsItem.Tab.TOTALITEM / _bsItem.Tab.QTDE;
			// Marks a price that differs from the original product price set in calcularDescAcres,
			// unless complement pricing applies. CarregaDadosAlteracao relies on this flag to
			// rebuild the shown price.
			_bsItem.Tab.PRECOVENDMODIFICADO = _bsItem.PrecoVendaItem != _bsItem.VlrOriginalProduto && !_bsItem.Tab.PRECOCOMCOMPLEMENTO;
			_bsItem.Tab.NRSERIE = txtNumSerie.Text;
			_bsItem.Tab.RECEITA = txtReceita.Text;

			_bsItem.Tab.PONTOS = _objProd.Pontos;
			_bsItem.Tab.DESCONTOLIBERADO = _bsItem.Tab.DESCONTOLIBERADO;


			// The item's own price table wins, then the global one. If neither is set, CODTABPRECO
			// keeps its previous value.
			if (TabPreco.codigo > 0)
				_bsItem.Tab.CODTABPRECO = TabPreco.codigo;
			else
				if (Global.TabelaDePreco.codigo > 0)
					_bsItem.Tab.CODTABPRECO = Global.TabelaDePreco.codigo;
		}

		/// <summary>
		/// Variant that takes product, seller and quantity from a DadosItens instead of the form.
		/// Unlike the other overload it stores the gross unit price in PRECOVEND, does not round
		/// the total, sets MONTAGEM false and takes DESCONTOLIBERADO from ODescontoMaximoPermitido.
		/// </summary>
		public void preencheBsItem(DadosItens item)
		{
			//esse if pega os valores de desconto e acscréscimos informados pelo usuario
			if (percDesconto > 0 || percAcrescimo > 0)
			{
				// Same re-sync as the other overload, so percentage-based amounts follow
				// QtdeProduto.
				valorSubTotal = FNC.tratarDigitos(_bsItem.PrecoVendaItem * this.QtdeProduto, 2);
				txtPercDesconto.AsDecimal = this.percDesconto;
				txtPercAcrescimo.AsDecimal = this.percAcrescimo;
				calcularDescAcres();
			}

			_bsItem.Tab.CODBARRA = item._objProd.CodBarra;
			_bsItem.Tab.CODPROD = item._objProd.CodProd;
			_bsItem.Tab.CODGENERO = item._objProd.CodGenero;
			_bsItem.Tab.CODGRUPO = item._objProd.CodGrupo;
			_bsItem.Tab.CODSUBGRUPO = item._objProd.CodSubGrupo;
			_bsItem.Tab.MONTAGEM = false;
			_bsItem.Tab.OBS = txtObs.Text;
			_bsItem.Tab.PRECOCUST = item._objProd.Custo;
			_bsItem.Tab.PRECOVENDORIG = item._objProd.VlrVenda;

			if (isModelo)
				_bsItem.Tab.STATUS = "MD";
			else
				_bsItem.Tab.STATUS = "AB";

			_bsItem.Tab.DESCRICAO = item._objProd.Descricao;
			_bsItem.Tab.UNIDADE = item._objProd.Unidade;


			_bsItem.Tab.CODVENDEDOR = item.CodVendedor;
			_bsItem.Tab.NOMEVENDEDOR = this.lblNomeVendedor.Text;

			_bsItem.Tab.QTDE = item.Quantidade;

			_bsItem.Tab.PRECOVEND = _bsItem.PrecoVendaItem;

			_bsItem.Tab.DIFEREICMS = item._objProd.Flags.DifereICMS;

			_bsItem.Tab.PERDESC = this._bsItem.PercDesconto;
			_bsItem.Tab.VLRDESC = this._bsItem.VlrDesconto;

			_bsItem.Tab.PERACRES = this._bsItem.PercAcres;
			_bsItem.Tab.VLRACRES = this._bsItem.VlrAcres;

			// Total without rounding: gross price times the DadosItens quantity, minus discount,
			// plus surcharge.
			_bsItem.Tab.TOTALITEM = (_bsItem.PrecoVendaItem * item.Quantidade - _bsItem.VlrDesconto) + _bsItem.VlrAcres;
			_bsItem.Tab.NRSERIE = txtNumSerie.Text;
			_bsItem.Tab.RECEITA = txtReceita.Text;

			_bsItem.Tab.PONTOS = item._objProd.Pontos;
			_bsItem.Tab.DESCONTOLIBERADO = _bsItem.ODescontoMaximoPermitido;


			if (TabPreco.codigo > 0)
				_bsItem.Tab.CODTABPRECO = TabPreco.codigo;
			else
				if (Global.TabelaDePreco.codigo > 0)
					_bsItem.Tab.CODTABPRECO = Global.TabelaDePreco.codigo;
		}

		/// <summary>
		/// Loads the genre, group and subgroup descriptions and the requirement flags. The flags
		/// are set after the three queries, so a failed query blanks the descriptions and leaves
		/// the flags as they were.
		/// </summary>
		private void pesquisaInformacoesItem()
		{
			try
			{
				if (_objProd != null)
				{
					this.descricaoGenero = Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + _objProd.CodGenero.ToString()).ToString();
					this.descricaoGrupo = Global.db.SQL("SELECT GRUPO FROM CDGRUPOS WHERE CODGRUPO = " + _objProd.CodGrupo.ToString() + " AND CODGENERO = " + _objProd.CodGenero.ToString()
											).ToString();
					this.descricaoSubGrupo = Global.db.SQL("SELECT DESCRICAO FROM CDSUBGRUPOS WHERE CODSUBGRUPO = " + _objProd.CodSubGrupo.ToString()
										+ " AND CODGENERO = " + _objProd.CodGenero.ToString() + " AND CODGRUPO = " + _objProd.CodGrupo.ToString()).ToString();

					this.exigeNrSerie = _objProd.Flags.PedeNrSerie;
					this.exigeReceita = _objProd.Flags.PedeReceita;
				}
			}
			catch (Exception ex)
			{
				this.descricaoGenero = "";
				this.descricaoGrupo = "";
				this.descricaoSubGrupo = "";
				Msg.Error("Houve uma falha ao tentar pesquisar as informações do produto!\nUm log de erro foi gerado!");
				Global.le.Save("Falha ao pesquisar as informações do produto", ex);
			}
		}

		/// <summary>
		/// Complement lines follow the item quantity and are recomputed before the item itself.
		/// _bsItem then works out subtotal and total from quantity and price, and both values are
		/// cached and shown rounded to 2 places.
		/// </summary>
		private void calcularTotalItem()
		{
			try
			{
				foreach (Solus.Data.bsPEDIDOITEMCOMPLEMENTO pic in _bsItem.Tab.PEDIDOITEMCOMPLEMENTOS)
                {
                    pic.Tab.QUANTIDADE = this.txtQuantidade.AsDecimal;
					pic.CalculaTotal();
				}
				this._bsItem.QuantidadeItem = txtQuantidade.AsDecimal;
				this._bsItem.PrecoVendaItem = txtPrecoVenda.AsDecimal;
				this._bsItem.calcularTotais();

				this.valorSubTotal = FNC.tratarDigitos(_bsItem.SubTotalItem, 2);
				this.valorItem = FNC.tratarDigitos(_bsItem.TotalItem, 2);
				this._qtdeProduto = FNC.tratarDigitos(_bsItem.QuantidadeItem, Global.par.Geral.DigitsQtde);

				lblSubTotal.Text = FNC.tratarDigitos(_bsItem.SubTotalItem, 2).ToString();
				lblTotalItem.Text = FNC.tratarDigitos(_bsItem.TotalItem, 2).ToString();

			}
            catch (Exception ex)
            {
                Msg.Error("Ocorreu uma falha ao calcular o total do item.\nUm log de erro será gerado!");
                Global.le.Save("Formulário de Itens: Falha ao executar os cálculos totais:", ex);
                // After a failure the quantity falls back to 1.
                txtQuantidade.AsDecimal = 1;
            }
		}

		/// <summary>
		/// Efetua os cáculos de desconto e acréscimo a partir dos percentuais informados
		/// </summary>
		private void calcularDescAcres()
		{
			try
			{
				// All inputs are loaded into _bsItem before the calculation. VlrOriginalProduto
				// gets the product price, which preencheBsItem later uses for PRECOVENDMODIFICADO.
				this._bsItem.SubTotalItem = this.valorSubTotal;
				this._bsItem.QuantidadeItem = this._qtdeProduto;
				this._bsItem.PercDesconto = this.txtPercDesconto.AsDecimal;
				this._bsItem.VlrDesconto = this.txtValorDesconto.AsDecimal;
				this._bsItem.PercAcres = this.txtPercAcrescimo.AsDecimal;
				this._bsItem.VlrAcres = this.txtValorAcrescimo.AsDecimal;
				this._bsItem.VlrProduto = this.txtPrecoVenda.AsDecimal;
				this._bsItem.VlrOriginalProduto = this.ObjProd.VlrVenda;

				this._bsItem.calcularDescAcresItem(Global.par.Vendas.Truncar_Vlr_Prod);

				this.valorSubTotal = this._bsItem.SubTotalItem;
				this._qtdeProduto = this._bsItem.QuantidadeItem;

				this.percDesconto = this._bsItem.PercDesconto;

				// A negative discount result clears the discount and returns before the caches are
				// updated, so valorDesconto and the rest keep their previous values.
				if (this._bsItem.VlrDesconto < 0)
				{
					Msg.Information("O valor do desconto não pode ser menor do que zero!");
					this.cancelarDesconto();
					return;
				}

				this.valorDesconto = this._bsItem.VlrDesconto;

				this.percAcrescimo = this._bsItem.PercAcres;
				this.valorAcrescimo = this._bsItem.VlrAcres;

				this.valorItem = this._bsItem.TotalItem;
			}
            catch (Exception ex)
            {
                Msg.Error("Ocorreu um erro ao tentar calcular o desconto e acréscimo!\nUm log de erro foi gerado!");
                Global.le.Save("Falha ao calcular o desconto e acréscimo!", ex);
            }
			
		}

		/// <summary>
		/// Returns false to refuse the discount. A zero discount skips the limit test, because
		/// price cuts on their own are checked in alteracaoPrecoPermitida. Example: product 10,
		/// price 9 and a discount of 5 give 5 + 1 = 6. If that exceeds the last approved amount and
		/// _bsItem rejects it, an administrator login is needed, and on success 6 becomes the new
		/// approved amount.
		/// </summary>
		private bool calcularDescMaximo()
		{
			try
			{
				if (valorDesconto > _bsItem.SubTotalItem)
				{
					Msg.Information("O valor do desconto não pode ser menor do que zero!");
					return false;
				}

				Decimal descPrecoVenda = this.txtPrecoVenda.AsDecimal >= this.ObjProd.VlrVenda ? 0 : this.ObjProd.VlrVenda - this.txtPrecoVenda.AsDecimal;

				Decimal descComAlteracaoPreco = valorDesconto + descPrecoVenda;

				if (descComAlteracaoPreco > ultimoValorDescontoPermitido && valorDesconto != 0)
				{
					this._bsItem.VlrDesconto = valorDesconto;
					this._bsItem.ODescontoMaximoPermitido = this.descontoMaximoPermitido;
					if (!this._bsItem.calcularDescMaximo())
					{
						Msg.Warning("O valor é maior do que o desconto máximo permitido.\nInforme uma senha de administrador para prosseguir!");
						Solus.LoginAdm zf = new Solus.LoginAdm(Global.db, Global.dbu);
						if (!zf.Show())
							return false;
						this.ultimoValorDescontoPermitido = descComAlteracaoPreco;
                        return true;
					}
				}
				return true;
			}
            catch (Exception ex)
            {
                Msg.Error("Ocorreu um erro ao calcular o desconto máximo permitido!" + "\nUm log de erro foi gerado!");
                Global.le.Save("Ocorreu uma falha ao tentar calcular o desconto máximo permitido!", ex);
                return false;
            }
		}

		/// <summary>
		/// Zeros the discount in _bsItem and in both boxes, then recomputes in the usual order:
		/// totals, discount and surcharge, display.
		/// </summary>
		private void cancelarDesconto()
		{
			try
			{
				this._bsItem.PercDesconto = 0;
				this._bsItem.VlrDesconto = 0;

				this.txtPercDesconto.AsDecimal = 0;
				this.txtValorDesconto.AsDecimal = 0;

				this.calcularTotalItem();
				this.calcularDescAcres();
				this.preencherControles();
			}
			catch (Exception exc)
			{
				Msg.Error("Ocorreu uma falha ao cancelar o desconto no item!\nUm log de erro foi gerado!");
				Global.le.Save("Ocorreu uma falha ao cancelar o desconto!\n", exc);
			}
		}

		/// <summary>
		/// Same as cancelarDesconto, for the surcharge.
		/// </summary>
		private void cancelarAcrescimo()
		{
			try
			{
				this._bsItem.PercAcres = 0;
				this._bsItem.VlrAcres = 0;

				this.txtPercAcrescimo.AsDecimal = 0;
				this.txtValorAcrescimo.AsDecimal = 0;

				this.calcularTotalItem();
				this.calcularDescAcres();
				this.preencherControles();
			}
			catch (Exception exc)
			{
				Msg.Error("Ocorreu uma falaha ao cancelar o acréscimo!\nUm log de erro foi gerado!");
				Global.le.Save("Ocorreu uma falha ao cancelar o acréscimo!\n", exc);
			}
		}

		#endregion

		/// <summary>
		/// Works only when the weighing parameter is on and the product is weighed. A positive
		/// weight becomes the quantity, the totals are redone and focus moves to the price. A
		/// negative result shows a message.
		/// </summary>
		private void PegarPeso()
		{
			try
			{
				if (Global.par.Vendas.PedidoInstalaBalanca && _objProd.Flags.PegarPeso)
				{
					decimal qtdePeso = 0;
					this._qtdeProduto = 0;

					qtdePeso = this._bsItem.pegarPeso(_objProd.CodBarra, this.txtQuantidade.AsDecimal);

					if (qtdePeso > 0)
					{
						txtQuantidade.AsDecimal = qtdePeso;
						calcularTotalItem();
						txtPrecoVenda.Select();
					}
					else
						if (qtdePeso == 0)
							txtQuantidade.AsDecimal = this._qtdeProduto;
						else
							Msg.Information("Não foi possível verificar o peso do produto!");

				}
			}
			catch (Exception ex)
			{
				Msg.Error("Ocorreu um erro ao executar a função de pesar!\nUm Log de erro será gerado!");
				Global.le.Save("Falha ao executar a função pesar no formulário de itens!\nSrc:" + ex.Source, ex);
			}
		}

		/// <summary>
		/// Code 0 opens a search among active tables. A code that is found fills the box and
		/// description and adjusts the price; an unknown code warns and clears the box; cancelling
		/// the search clears and focuses it.
		/// </summary>
		private void pesquisaTabelaPreco(int cod)
		{
			try
			{
				String sql = "SELECT * FROM CDTABPRECOS WHERE INATIVO = 'N' ";

				if (cod == 0)
				{
					AdvancedQuery qAdvanced = new AdvancedQuery(Global.db, "TABPRECO", "FINDTABPRECO");
					qAdvanced.Sql = sql;
					qAdvanced.Table = "CDTABPRECOS";
					qAdvanced.AddColumn("Cód.Tabela", "CODTABPRECO", 100);
					qAdvanced.AddColumn("Descrição", "DESCRICAO", 300);
					qAdvanced.AddColumn("% Desconto", "PERCDESC", 100, HorizontalAlignment.Right);
					qAdvanced.AddColumn("% Acrescimo", "PERCACRES", 100, HorizontalAlignment.Right);

					if (qAdvanced.Confirmed())
						cod = qAdvanced.ID.ToInt();
				}
				if (cod != 0)
				{
					DataSet ds = Global.db.AsDataset(sql + " AND CODTABPRECO = '" + cod.ToString() + "'");
					if (ds.Tables[0].Rows.Count > 0)
					{
						this.txtCodTablePreco.AsInt = ConvertValue.ToInt("CODTABPRECO", ds);
						this.lblDescricaoTabPreco.Text = ConvertValue.ToString("DESCRICAO", ds);
						this.reajustarPreco();
					}
					else
					{
						Msg.Warning("Não existe uma tabela de preço com este código!");
						this.txtCodTablePreco.Clear();
					}

				}
				else
				{
					this.txtCodTablePreco.Clear();
					this.txtCodTablePreco.Select();
				}

			}
			catch (Exception exc)
			{
				Msg.Error("Ocorreu uma falha ao realizar esta pesquisa!\nUm log de erro será gerado!");
				Global.le.Save("Ocorreu uma exceção ao pesquisar a tabela de preço no formulário de item!" + "\nSrc: " + exc.Source, exc);
			}
		}

		/// <summary>
		/// Acts only when the chosen table differs from the global one. The product is reloaded by
		/// barcode under the chosen table, and the adjusted price goes into both _objProd.VlrVenda
		/// and the box, so later comparisons with the product price use it.
		/// </summary>
		private void reajustarPreco()
		{
			try
			{
				if (this.txtCodTablePreco.AsInt != Global.TabelaDePreco.codigo)
				{
					FNC.defineTabelaPreco(this.txtCodTablePreco.AsInt);
					Solus.Prod oProd = new Solus.Prod();

					Solus.FindProd f = new Solus.FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
					f.BuscaProduto(ref oProd, (_objProd as Solus.ProdSerialized).CodBarra);

					_objProd.VlrVenda = FNC.reajustePreco((oProd as Solus.ProdSerialized).VlrVenda);

					this.txtPrecoVenda.AsDecimal = _objProd.VlrVenda;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Returns false to refuse a price. The out flag is true when the price differs from the
		/// one last pushed into _bsItem. A changed price may need a password. A price at or above
		/// the product price is accepted; a lower one is compared with the limits.
		/// </summary>
		private Boolean alteracaoPrecoPermitida(out Boolean zeraDescontoAcrescimo)
		{
			try
			{
				zeraDescontoAcrescimo = false;

				if (this.txtPrecoVenda.AsDecimal != this._bsItem.PrecoVendaItem)
					zeraDescontoAcrescimo = true;

				if (this.txtPrecoVenda.AsDecimal != this._bsItem.PrecoVendaItem && Global.par.Vendas.ExigirSenhaAdmAlterarPrecoVenda)
				{
					Solus.LoginAdm zf = new Solus.LoginAdm(Global.db, Global.dbu);
					if (!zf.Show())
					{
						this.txtPrecoVenda.AsDecimal = this._bsItem.PrecoVendaItem;
						return false;
					}
				}

				if (this.txtPrecoVenda.AsDecimal >= this._objProd.VlrVenda)
					return true;

				Decimal vlrComZF = this._objProd.VlrVenda - this.txtPrecoVenda.AsDecimal;
				// Example: product 20, price 17 gives a cut of 3, which is 15%. Only when 3
				// exceeds the last approved amount and 15 exceeds descontoMaximoPermitido is an
				// administrator login required.
				Decimal descPerc = (vlrComZF * 100) / this._objProd.VlrVenda;
				if (vlrComZF > ultimoValorDescontoPermitido && descPerc > descontoMaximoPermitido)
				{
					Msg.Warning("O valor é maior do que o desconto máximo permitido.\nInforme uma senha de administrador para prosseguir!");
					Solus.LoginAdm zf = new Solus.LoginAdm(Global.db, Global.dbu);
					if (!zf.Show())
					{
						this.txtPrecoVenda.AsDecimal = this._objProd.VlrVenda;
						return false;
					}

					// Even with approval, a cut equal to or larger than the product price, meaning
					// a price of zero or less, is rejected and the product price restored.
					if (vlrComZF >= this._objProd.VlrVenda)
					{
						Msg.Information("O valor do desconto no preço de venda não pode ser maior ou igual ao valor unitário original do item!"
							+ "\nValor Original unitário    = R$ " + _objProd.VlrVenda.ToString()
							+ "\nDesconto no preço unitário = R$ " + vlrComZF.ToString());

						this.txtPrecoVenda.AsDecimal = this._objProd.VlrVenda;
						return false;
					}
					this.ultimoValorDescontoPermitido = vlrComZF;
					return true;
				}
				return true;

			}
            catch (Exception ex)
            {
                Msg.Error("Ocorreu uma falha ao calcular o desconto atribuído ao preço de venda do item.\nUm log de erro será gerado!");
                Global.le.Save("Formulário de Itens: Falha ao executar o cálculo de prço mínimo:", ex);
                zeraDescontoAcrescimo = false;
                return false;
            }

		}

		#endregion

		#region EVENTOS

		/// <summary>
		/// Quantity decimals are set before any loader assigns a value. The price box is editable
		/// only when the complement list exists and is empty, so an item priced by complements
		/// keeps its price locked.
		/// </summary>
		private void frmItens_Load(object sender, EventArgs e)
		{
			this.txtQuantidade.AmountOfDecimals = Global.par.Geral.DigitsQtde;
			txtPrecoVenda.Enabled = _bsItem.Tab.PEDIDOITEMCOMPLEMENTOS != null && !_bsItem.Tab.PEDIDOITEMCOMPLEMENTOS.Any();
			
			if (this.StatusForm == enmStatusForm.Incluindo)
			{
				this.verificaTipoDesconto();
				CarregaDados();
				
				this.ExibeAcrescimo();
			}
			else
				if (this.StatusForm == enmStatusForm.Alterando)
				{
					this.verificaTipoDesconto();
					this.CarregaDadosAlteracao();
                    this.ExibeAcrescimo();
				}
		}

		private void ExibeAcrescimo()
		{
			this.groupBox3.Visible = this.VisibleAcres;
		}

		/// <summary>
		/// Looks up the seller only when the code is not zero and the name is empty. Because any
		/// edit blanks the name, an edited code is always looked up here.
		/// </summary>
		private void txtCodVendedor_Leave(object sender, EventArgs e)
		{
			if (txtCodVendedor.AsInt != 0)
			{
				if (lblNomeVendedor.Text == "")
					this.pesquisaVendedor(txtCodVendedor.AsInt, true);
			}
		}

		/// <summary>
		/// Enter runs the lookup with the password step, and moves to the quantity when a code is
		/// left in the box.
		/// </summary>
		private void txtCodVendedor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				pesquisaVendedor(txtCodVendedor.AsInt, true);

				if (txtCodVendedor.Text != "")
					this.txtQuantidade.Select();
			}
		}

		/// <summary>
		/// A quantity of zero or less becomes 1. In Automatico mode, declining the question
		/// restores the previous quantity. In PorPreco mode a new quantity becomes the baseline and
		/// clears the discount and surcharge.
		/// </summary>
		private void txtQuantidade_Leave(object sender, EventArgs e)
		{
			if (txtQuantidade.AsDecimal <= 0)
				txtQuantidade.AsDecimal = 1;

			if (this.ultimaQuantidade <= 0)
				this.ultimaQuantidade = txtQuantidade.AsDecimal;

			switch (TipoDesconto)
			{
				case Solus.Data.enmTipoDesconto.Automatico:
					if (this.ultimaQuantidade != txtQuantidade.AsDecimal && !this.zeraDescAcres)
						this.zeraDescAcres = Msg.Question("Alterar a quantidade deste item fará com que o desconto e/ou o acréscimo da capa sejam zerados.\nTem certeza que deseja alterar este item ?");

					if (this.zeraDescAcres)
					{
						this.cancelarAcrescimo();
						this.cancelarDesconto();

						this.calcularTotalItem();
						this.preencherControles();
					}
					else
					{
						txtQuantidade.AsDecimal = this.ultimaQuantidade;
					}
					break;
				case Solus.Data.enmTipoDesconto.PorPreco:
					if (this.ultimaQuantidade != txtQuantidade.AsDecimal)
					{
						this.ultimaQuantidade = txtQuantidade.AsDecimal;
						this.cancelarDesconto();
						this.cancelarAcrescimo();

						this.calcularTotalItem();
						this.calcularDescAcres();
						this.preencherControles();
						this.rotinaPrecoVenda();
					}
					break;
				case Solus.Data.enmTipoDesconto.OutlookStyle:
					this.calcularTotalItem();
					this.calcularDescAcres();
					this.preencherControles();
					this.rotinaPrecoVenda();
					break;
			}


		}

		private void txtPrecoVenda_Leave(object sender, EventArgs e)
		{
			bool zeraDescontoAcrescimo = false;

			// When the price is refused, alteracaoPrecoPermitida has already put a price back, so
			// the handler stops here.
			if (!this.alteracaoPrecoPermitida(out zeraDescontoAcrescimo))
				return;

			switch (TipoDesconto)
			{
				case Solus.Data.enmTipoDesconto.Automatico:
					if (this.ultimoPreco != txtPrecoVenda.AsDecimal && !this.zeraDescAcres)
						this.zeraDescAcres = Msg.Question("Alterar o valor de venda deste item fará com que o desconto e/ou o acréscimo da capa sejam zerados.\nTem certeza que deseja alterar este item ?");

					if (this.zeraDescAcres)
					{
						this.cancelarAcrescimo();
						this.cancelarDesconto();

						this.calcularTotalItem();
						this.preencherControles();

						this.rotinaPrecoVenda();
					}
					else
					{
						txtPrecoVenda.AsDecimal = this.ultimoPreco;
					}
					break;
				// PorPreco acts only on a real change, and clears the discount and surcharge only
				// when the out flag shows the price differs from the one in _bsItem.
				case Solus.Data.enmTipoDesconto.PorPreco:
					if (this.ultimoPreco != txtPrecoVenda.AsDecimal)
					{
						if (zeraDescontoAcrescimo)
						{
							this.cancelarDesconto();
							this.cancelarAcrescimo();
						}

						this.calcularTotalItem();
						this.calcularDescAcres();
						this.preencherControles();
						this.rotinaPrecoVenda();
					}
					break;
				case Solus.Data.enmTipoDesconto.OutlookStyle:
					if (zeraDescontoAcrescimo)
					{
						this.cancelarDesconto();
						this.cancelarAcrescimo();
					}
					this.calcularTotalItem();
					this.calcularDescAcres();
					this.preencherControles();
					this.rotinaPrecoVenda();
					break;
			}
		}

		/// <summary>
		/// A new nonzero percentage on a promoted product needs an administrator login, and a
		/// refusal sets it to 0. Either way the amount box is zeroed so the percentage drives
		/// rotinaValorDesconto.
		/// </summary>
		private void txtPercDesconto_Leave(object sender, EventArgs e)
		{
			if (txtPercDesconto.AsDecimal != 0 && txtPercDesconto.AsDecimal != _bsItem.PercDesconto && this._objProd.Flags.EmPromocao)
			{
				Msg.Information("Este item está em promoção, portanto é necessário uma senha de administrador para realizar o desconto.");
				Solus.LoginAdm zf = new Solus.LoginAdm(Global.db, Global.dbu);
				if (!zf.Show())
				{
					txtPercDesconto.AsDecimal = 0;
				}
				else
				{
					TipoDesconto = Solus.Data.enmTipoDesconto.PorPreco;
				}
			}
			else
				TipoDesconto = Solus.Data.enmTipoDesconto.PorPreco;

			txtValorDesconto.AsDecimal = 0;

            rotinaValorDesconto();
			
		}

		/// <summary>
		/// Mirror of the percentage handler: here the percentage is zeroed so the typed amount
		/// drives the recalculation.
		/// </summary>
		private void txtValorDesconto_Leave(object sender, EventArgs e)
		{
			if (txtValorDesconto.AsDecimal != 0 && txtValorDesconto.AsDecimal != _bsItem.VlrDesconto && this._objProd.Flags.EmPromocao)
			{
				Msg.Information("Este item está em promoção, portanto é necessário uma senha de administrador para realizar o desconto.");
				Solus.LoginAdm zf = new Solus.LoginAdm(Global.db, Global.dbu);
				if (!zf.Show())
				{
					txtValorDesconto.AsDecimal = 0;
				}
				else
				{
					TipoDesconto = Solus.Data.enmTipoDesconto.PorPreco;
				}
			}
			else
				TipoDesconto = Solus.Data.enmTipoDesconto.PorPreco;

			txtPercDesconto.AsDecimal = 0;

			rotinaValorDesconto();
		}

		/// <summary>
		/// A zero percentage also zeros the amount; otherwise the mode becomes PorPreco. Surcharges
		/// need no promotion password.
		/// </summary>
		private void txtPercAcrescimo_Leave(object sender, EventArgs e)
		{
			if(txtPercAcrescimo.AsDecimal == 0)
			{
				txtValorAcrescimo.AsDecimal = 0;
			}
			else
			{
				TipoDesconto = Solus.Data.enmTipoDesconto.PorPreco;
			}

			rotinaValorAcrescimo();
		}

		private void txtValorAcrescimo_Leave(object sender, EventArgs e)
		{
            // An amount that differs from _bsItem clears the percentage so the amount drives the
            // recalculation. An unchanged amount only switches the mode to OutlookStyle.
            if (this._bsItem.VlrAcres != txtValorAcrescimo.AsDecimal)
            {
				if (txtValorAcrescimo.AsDecimal != _bsItem.VlrAcres || txtValorAcrescimo.AsDecimal == 0)
				{
					txtPercAcrescimo.AsDecimal = 0;
				}
				else
				{
					TipoDesconto = Solus.Data.enmTipoDesconto.PorPreco;
				}

				rotinaValorAcrescimo();
			}
            else
            {
                //esse caso ocorre quando vai na copia.
                this.TipoDesconto = Solus.Data.enmTipoDesconto.OutlookStyle;
            }
		}

		private void txtCodVendedor_TextChanged(object sender, EventArgs e)
		{
			// Blanking the name marks the code as not yet looked up, which txtCodVendedor_Leave
			// uses.
			lblNomeVendedor.Text = "";
		}

		private void txtObs_TextChanged(object sender, EventArgs e)
		{
			contaCaracteres(txtObs.MaxLength, txtObs.Text.Length, lblContagem);
		}

		/// <summary>
		/// Code 0 opens the search dialog, unless sellers are chosen by password.
		/// </summary>
		private void btnPesqVendedor_Click(object sender, EventArgs e)
		{
			pesquisaVendedor(0, true);
		}

		private void txtObs_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void btnPegarPeso_Click(object sender, EventArgs e)
		{
			PegarPeso();
		}

		/// <summary>
		/// A nonzero code looks up the table. Zero calls reajustarPreco, which reprices only when 0
		/// differs from the global table code.
		/// </summary>
		private void txtCodTablePreco_Leave(object sender, EventArgs e)
		{
			if (((kcmTextBox)sender).AsInt != 0)
			{
				this.pesquisaTabelaPreco(txtCodTablePreco.AsInt);
			}
			else
			{
				this.reajustarPreco();
			}
		}

		private void btnTabPreco_Click(object sender, EventArgs e)
		{
			this.pesquisaTabelaPreco(0);
		}

		private void txtCodTablePreco_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData must equal Return exactly, so Enter with a modifier key does not start the
			// lookup.
			if (e.KeyData == Keys.Return)
			{
				this.pesquisaTabelaPreco(txtCodTablePreco.AsInt);

				if (txtCodTablePreco.Text != "")
					this.txtQuantidade.Select();
			}
		}

		private void txtCodTablePreco_TextChanged(object sender, EventArgs e)
		{
			this.lblDescricaoTabPreco.Text = "";
		}

		#endregion
	}
}
