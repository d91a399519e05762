/*
 * Lets the user pick a stored order whose STATUS is 'MD', either by typing its code or through a
 * search grid, and shows its description. It also loads that order's PEDIDOITEM rows into
 * ListaModelos. On confirm, each loaded row is resolved to a product through FindProd and becomes
 * a DadosItens entry in DadosModelos. The model code is copied to CodPedidoModelo. The caller's
 * idOrigem is forwarded to every product lookup, and _objProd is shared, overwritten by each
 * lookup in both the search and confirm paths.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Data;

#endregion

namespace SOLNOREN
{
    
    public class frmVinculaModelo : mdlBaseEdit
    {
        public int CodPedidoModelo { get; set; }
        public List<DadosItens> DadosModelos
        {
            get { return _DadosModelos; }
            set { _DadosModelos = value; }
        }
        /// <summary>
        /// Order business object; PesquisaModelo sets its CodVendedor from the product found for
        /// the selected model.
        /// </summary>
        bsPEDIDO bs = new bsPEDIDO(Global.db, Global.sqlAst);

        /// <summary>
        /// Reassigned by every setarProduto call, so it only ever reflects the most recent lookup.
        /// </summary>
        private Draberix.Solus.Prod _objProd;
        private DadosItens dadosItens;
        private System.Collections.Generic.List<DadosItens> _DadosModelos;
        
        private int idOrigem;
        /// <summary>
        /// One PEDIDOITEM row of the model; the constructor stores the PERDESC and PERACRES columns
        /// in VlrDesconto and VlrAcrescrimo as read.
        /// </summary>
        public class cls_ModelosPedidoItem
        {
            private string _CODBARRA;
            private int _CODVENDEDOR;
            private decimal _QUANTIDADE;
            private decimal _VLRVENDA;
            private decimal _VlrDesconto;
            private decimal _VlrAcrescrimo;
            public string CODBARRA
            {
                get { return _CODBARRA; }
                set { _CODBARRA = value; }
            }
            public int CODVENDEDOR
            {
                get { return _CODVENDEDOR; }
                set { _CODVENDEDOR = value; }
            }
            public decimal QUANTIDADE
            {
                get { return _QUANTIDADE; }
                set { _QUANTIDADE = value; }
            }
            public decimal VLRVENDA
            {
                get { return _VLRVENDA; }
                set { _VLRVENDA = value; }
            }
            public decimal VlrDesconto
            {
                get { return _VlrDesconto; }
                set { _VlrDesconto = value; }
            }
            public decimal VlrAcrescrimo
            {
                get { return _VlrAcrescrimo; }
                set { _VlrAcrescrimo = value; }
            }


            public cls_ModelosPedidoItem() 
            { }
            public cls_ModelosPedidoItem(string CODBARRA, int CODVENDEDOR, decimal QUANTIDADE, decimal VLRVENDA, decimal VlrDesconto, decimal vlrAcrescimo)
            {
                _CODBARRA = CODBARRA;
                _CODVENDEDOR = CODVENDEDOR;
                _QUANTIDADE = QUANTIDADE;
                _VLRVENDA = VLRVENDA;
                _VlrDesconto = VlrDesconto;
                _VlrAcrescrimo = vlrAcrescimo;
            }
        }
        /// <summary>
        /// Filled by PreecheModelos and read by RetornaValores; it stays empty until a model has
        /// been found.
        /// </summary>
        private System.Collections.Generic.List<cls_ModelosPedidoItem> ListaModelos = new System.Collections.Generic.List<cls_ModelosPedidoItem>();

        public frmVinculaModelo(int idOrigem)
        {
            InitializeComponent();
            this.idOrigem = idOrigem;
        }

        /// <summary>
        /// Builds DadosModelos and CodPedidoModelo before the base confirmation runs, so they are
        /// populated by the time it proceeds.
        /// </summary>
        public override void ToConfirm()
        {
            RetornaValores();
            base.ToConfirm();
        }

        /// <summary>
        /// Cod 0 opens the search grid first; if the grid is cancelled Cod stays 0 and nothing else
        /// happens. A nonzero code is checked against the 'MD' query before anything is filled.
        /// </summary>
        private void PesquisaModelo(int Cod)
        {
            string sql = @"SELECT CODPEDIDO, DESCRICAO_MODELO, OBS, VLRTOTAL FROM PEDIDO WHERE STATUS = 'MD'";

            if (Cod == 0)
            {
                using (AdvancedQuery f = new AdvancedQuery(Global.db, "CODPEDIDO", "PEDIDO"))
                {
                    f.Sql = sql;//Consulta Padrão
                    f.AddColumn("Código", "CODPEDIDO", 80);
                    f.AddColumn("Descrição", "DESCRICAO_MODELO", 400);
                    f.AddColumn("Obs", "OBS", 300);
                    f.AddColumn("Valor", "VLRTOTAL", 80);
                    
                    if (f.Confirmed())
                    {
                        Cod = f.ID.ToInt();
                    }
                }
            }
            if (Cod != 0)
            {
                // The code is appended to the base query, so a code that exists but is not a model
                // returns no rows and takes the warning branch.
                System.Data.DataSet ds = Global.db.AsDataset(sql + " AND CODPEDIDO = " + Cod.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtCodModelo.Text = Cod.ToString();
                    lblDescricaoModelo.Text = Draberix.Class.ConvertValue.ToString("DESCRICAO_MODELO", ds);

                    // Takes one CODBARRA from the model's items only to find a product whose
                    // CodVendedor is copied into bs.
                    string codBarra = Global.db.SQL("SELECT CODBARRA FROM PEDIDOITEM WHERE CODPEDIDO = " + Cod.ToString()).ToString();

                    setarProduto(codBarra);

                    bs.CodVendedor = _objProd.CodVendedor;

                    // Loads the items after the product lookup, so ListaModelos is replaced
                    // whenever a model is accepted.
                    PesquisaModeloItem(Cod);
                    //Select Botao Salvar
                    btnConfirmar.Select();
                }
                else
                {
                    Msg.Warning("Não existe um modelo com código. Favor verificar!");
                    txtCodModelo.Clear();
                }
            }
        }

        /// <summary>
        /// Replaces _objProd with a fresh instance that BuscaProduto fills through the ref
        /// parameter; callers read the result from the field.
        /// </summary>
        private void setarProduto(string codBarra) 
        {
            _objProd = new Draberix.Solus.Prod();
            FindProd findProd = new FindProd(Global.db, Global.dbu, idOrigem, Global.par.Geral.TipoImpRemota);
            findProd.BuscaProduto(ref _objProd, codBarra);
        }

        /// <summary>
        /// Rebuilds the list on every call. Example: three model rows where one barcode resolves to
        /// an empty CodBarra yield two DadosItens. CodPedidoModelo is set only when at least one
        /// item is added.
        /// </summary>
        private void RetornaValores() 
        {
            DadosModelos = new List<DadosItens>();

            for (int i = 0; i < ListaModelos.Count; i++)
            {
                setarProduto(ListaModelos[i].CODBARRA);

                //Caso não encontro o produto não adiciona o item no modelo
                if(_objProd.CodBarra != "")
                {
                    // The vendor, quantity, price and percentage columns come from the stored row,
                    // while the product object and barcode come from the fresh lookup.
                    dadosItens = new DadosItens(ListaModelos[i].CODVENDEDOR, _objProd, _objProd.CodBarra, ListaModelos[i].QUANTIDADE,
                                                ListaModelos[i].VLRVENDA, ListaModelos[i].VlrDesconto, ListaModelos[i].VlrAcrescrimo);
                    CodPedidoModelo = txtCodModelo.AsInt;
                    DadosModelos.Add(dadosItens);
                }                
            }
        }

        private void PesquisaModeloItem(int cod)
        {
            System.Data.DataSet ds =
                Global.db.AsDataset(@"SELECT DESCRICAO, 
                                             CODBARRA, 
                                             QTDE, 
                                             PRECOVEND,
                                             PERDESC,
                                             PERACRES,
                                             CODVENDEDOR
                                             FROM PEDIDOITEM 
                                             WHERE CODPEDIDO = " + cod.ToString());
            PreecheModelos(ds);
        }

        /// <summary>
        /// Clears first, so repeated loads of the same model replace the rows instead of appending
        /// them. If an exception occurs, the handler keeps the message in a local variable and rows
        /// added before it stay in the list.
        /// </summary>
        private void PreecheModelos(System.Data.DataSet ds)
        {
            try
            {
                ListaModelos.Clear();

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ListaModelos.Add(new cls_ModelosPedidoItem(ConvertValue.ToString("CODBARRA", i, ds), ConvertValue.ToInt("CODVENDEDOR", i, ds), ConvertValue.ToDecimal("QTDE", i, ds), ConvertValue.ToDecimal("PRECOVEND", i, ds), ConvertValue.ToDecimal("PERDESC", i, ds), ConvertValue.ToDecimal("PERACRES", i, ds)));
                }
            }
            catch (Exception ex)
            {
                String erro = ex.Message;
            }
        }


        private void frmVinculaModelo_Load(object sender, EventArgs e)
        {

            txtCodModelo.Select();
        }

        /// <summary>
        /// An empty box does nothing; otherwise the typed code goes through the same validation as
        /// a search pick.
        /// </summary>
        private void txtCodModelo_Leave(object sender, EventArgs e)
        {
            if (txtCodModelo.Text != "")
            {
                PesquisaModelo(txtCodModelo.AsInt);
                // Runs after PesquisaModelo, which has already loaded the items for a valid model;
                // since PreecheModelos clears first, the list ends with one copy of the rows.
                PesquisaModeloItem(txtCodModelo.AsInt);
            }
        }

        /// <summary>
        /// Passing 0 forces the search grid regardless of what is typed.
        /// </summary>
        private void btnVinculoModelo_Click(object sender, EventArgs e)
        {
            PesquisaModelo(0);
        }



        #region Código gerado pelo Visual Studio .NET

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes designer components when disposing is true, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the code box, search button and description label on the inherited tbGeneral tab
        /// and wires the Leave, Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnVinculoModelo = new System.Windows.Forms.Button();
            this.txtCodModelo = new Draberix.Controls.kcmTextBox(this.components);
            this.lblDescricaoModelo = new System.Windows.Forms.Label();
            this.lblCod = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lblCod);
            this.tbGeneral.Controls.Add(this.lblDescricaoModelo);
            this.tbGeneral.Controls.Add(this.txtCodModelo);
            this.tbGeneral.Controls.Add(this.btnVinculoModelo);
            this.tbGeneral.Size = new System.Drawing.Size(468, 73);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(12, 5);
            this.tcEdit.Size = new System.Drawing.Size(476, 99);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(390, 110);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(294, 110);
            this.btnConfirmar.TabIndex = 1;
            // 
            // btnVinculoModelo
            // 
            this.btnVinculoModelo.Image = global::SOLNOREN.Properties.Resources.lupa;
            this.btnVinculoModelo.Location = new System.Drawing.Point(156, 28);
            this.btnVinculoModelo.Name = "btnVinculoModelo";
            this.btnVinculoModelo.Size = new System.Drawing.Size(31, 22);
            this.btnVinculoModelo.TabIndex = 2;
            this.btnVinculoModelo.UseVisualStyleBackColor = true;
            this.btnVinculoModelo.Click += new System.EventHandler(this.btnVinculoModelo_Click);
            // 
            // txtCodModelo
            // 
            this.txtCodModelo.AsDateTime = new System.DateTime(2009, 2, 25, 8, 13, 14, 906);
            this.txtCodModelo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCodModelo.Location = new System.Drawing.Point(100, 30);
            this.txtCodModelo.Name = "txtCodModelo";
            this.txtCodModelo.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodModelo.Size = new System.Drawing.Size(50, 20);
            this.txtCodModelo.TabIndex = 1;
            this.txtCodModelo.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodModelo.Leave += new System.EventHandler(this.txtCodModelo_Leave);
            // 
            // lblDescricaoModelo
            // 
            this.lblDescricaoModelo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescricaoModelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricaoModelo.Location = new System.Drawing.Point(193, 30);
            this.lblDescricaoModelo.Name = "lblDescricaoModelo";
            this.lblDescricaoModelo.Size = new System.Drawing.Size(254, 20);
            this.lblDescricaoModelo.TabIndex = 3;
            this.lblDescricaoModelo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCod
            // 
            this.lblCod.AutoSize = true;
            this.lblCod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCod.Location = new System.Drawing.Point(20, 33);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(74, 13);
            this.lblCod.TabIndex = 0;
            this.lblCod.Text = "Cód.Modelo";
            // 
            // frmVinculaModelo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 141);
            this.Name = "frmVinculaModelo";
            this.Text = "Vincula Modelo";
            this.Load += new System.EventHandler(this.frmVinculaModelo_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Button btnVinculoModelo;
        private kcmTextBox txtCodModelo;
        private Label lblDescricaoModelo;
        private Label lblCod;
    }
}
