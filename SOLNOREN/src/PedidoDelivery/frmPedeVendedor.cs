/*
 * A dialog that asks for a salesperson code, looks it up by joining CDVENDEDORES with
 * CDCOLABORADORES, and shows the matching name. A lookup can start in three ways: a code passed to
 * the constructor and looked up on Load, a typed code checked on Enter or on leaving the field, or
 * the search button, which opens a list. All three go through pesquisaVendedor. On confirm,
 * vendedorAtivo checks the code again against the database before it is stored in
 * ID.CentralObject.
 */
using System;
using System.Windows.Forms;
using Draberix.Models;
using System.Data;
using System.Data.SqlClient;
using Draberix.Solus;
using Draberix.Class;

namespace SOLNOREN.PedidoDelivery
{
    public class frmPedeVendedor : mdlBaseEdit
    {
        protected System.Windows.Forms.Label lblLabelFormaPgto;
        protected System.Windows.Forms.Button btnPesqVendedor;
        protected System.Windows.Forms.Label lblDescrVendedor;
        public Draberix.Controls.kcmTextBox txtCodVendedor;

        /// <summary>
        /// Code given to the first constructor. A value of 0 means none was given, and Load then
        /// starts with an empty field.
        /// </summary>
        int cod = 0;

        #region Construtor padrão
            private System.ComponentModel.IContainer components = null;

            public frmPedeVendedor(int cod)
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
                this.cod = cod;
            }

            public frmPedeVendedor()
            {
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();
            }

            protected override void Dispose( bool disposing )
            {
                if( disposing )
                {
                    if(components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose( disposing );
            }
            #region Windows Form Designer generated code
            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.lblDescrVendedor = new System.Windows.Forms.Label();
                this.btnPesqVendedor = new System.Windows.Forms.Button();
                this.lblLabelFormaPgto = new System.Windows.Forms.Label();
                this.txtCodVendedor = new Draberix.Controls.kcmTextBox(this.components);
                this.tbGeneral.SuspendLayout();
                this.tcEdit.SuspendLayout();
                this.SuspendLayout();
                // 
                // tbGeneral
                // 
                this.tbGeneral.Controls.Add(this.lblDescrVendedor);
                this.tbGeneral.Controls.Add(this.btnPesqVendedor);
                this.tbGeneral.Controls.Add(this.lblLabelFormaPgto);
                this.tbGeneral.Controls.Add(this.txtCodVendedor);
                this.tbGeneral.Size = new System.Drawing.Size(603, 53);
                // 
                // tcEdit
                // 
                this.tcEdit.Size = new System.Drawing.Size(611, 79);
                this.tcEdit.TabIndex = 0;
                // 
                // btnCancelar
                // 
                this.btnCancelar.Location = new System.Drawing.Point(529, 95);
                this.btnCancelar.TabIndex = 2;
                // 
                // btnConfirmar
                // 
                this.btnConfirmar.Location = new System.Drawing.Point(433, 95);
                this.btnConfirmar.TabIndex = 1;
                // 
                // lblDescrVendedor
                // 
                this.lblDescrVendedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.lblDescrVendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblDescrVendedor.Location = new System.Drawing.Point(138, 17);
                this.lblDescrVendedor.Name = "lblDescrVendedor";
                this.lblDescrVendedor.Size = new System.Drawing.Size(457, 14);
                this.lblDescrVendedor.TabIndex = 3;
                // 
                // btnPesqVendedor
                // 
                this.btnPesqVendedor.ForeColor = System.Drawing.Color.Transparent;
                this.btnPesqVendedor.Image = global::SOLNOREN.Properties.Resources.lupa;
                this.btnPesqVendedor.Location = new System.Drawing.Point(102, 13);
                this.btnPesqVendedor.Name = "btnPesqVendedor";
                this.btnPesqVendedor.Size = new System.Drawing.Size(32, 23);
                this.btnPesqVendedor.TabIndex = 2;
                this.btnPesqVendedor.Click += new System.EventHandler(this.btnPesqVendedor_Click);
                // 
                // lblLabelFormaPgto
                // 
                this.lblLabelFormaPgto.AutoSize = true;
                this.lblLabelFormaPgto.Location = new System.Drawing.Point(6, 17);
                this.lblLabelFormaPgto.Name = "lblLabelFormaPgto";
                this.lblLabelFormaPgto.Size = new System.Drawing.Size(53, 13);
                this.lblLabelFormaPgto.TabIndex = 0;
                this.lblLabelFormaPgto.Text = "Vendedor";
                // 
                // txtCodVendedor
                // 
                this.txtCodVendedor.AsDateTime = new System.DateTime(2009, 8, 5, 8, 38, 21, 15);
                this.txtCodVendedor.AsDecimal = new decimal(new int[] {
                0,
                0,
                0,
                0});
                this.txtCodVendedor.AutoFormat = false;
                this.txtCodVendedor.AutoSelectNextControl = false;
                this.txtCodVendedor.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.ForceUpperCase;
                this.txtCodVendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                this.txtCodVendedor.DestacaValorNegativo = false;
                this.txtCodVendedor.Location = new System.Drawing.Point(65, 14);
                this.txtCodVendedor.MaxLength = 5;
                this.txtCodVendedor.Name = "txtCodVendedor";
                this.txtCodVendedor.SelectedColor = System.Drawing.SystemColors.Info;
                this.txtCodVendedor.Size = new System.Drawing.Size(37, 20);
                this.txtCodVendedor.TabIndex = 1;
                this.txtCodVendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtCodVendedor.UnSelectedColor = System.Drawing.SystemColors.Window;
                this.txtCodVendedor.TextChanged += new System.EventHandler(this.txtCodVendedor_TextChanged);
                this.txtCodVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodVendedor_KeyDown);
                this.txtCodVendedor.Leave += new System.EventHandler(this.txtCodVendedor_Leave);
                // 
                // frmPedeVendedor
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.ClientSize = new System.Drawing.Size(626, 126);
                this.Name = "frmPedeVendedor";
                this.Text = "Identificação do vendedor";
                this.Load += new System.EventHandler(this.frmPedeVendedor_Load);
                this.tbGeneral.ResumeLayout(false);
                this.tbGeneral.PerformLayout();
                this.tcEdit.ResumeLayout(false);
                this.ResumeLayout(false);
    
            }
            #endregion
        #endregion

        

        /// <summary>
        /// A cod of 0 first opens a search list limited to rows with V.INATIVO = 'N', and the
        /// picked ID becomes the code. If the list is cancelled, cod stays 0 and the method returns
        /// false without a query. A nonzero code is fetched with the same join plus a WHERE clause.
        /// Returns true only when a row is found and it is not marked inactive.
        /// </summary>
        private bool pesquisaVendedor(int cod)
        {
        string sql = " SELECT V.CODVENDEDOR,C.NOME,V.INATIVO AS VEND_INATIVO,C.INATIVO AS COLAB_INATIVO FROM CDVENDEDORES V " +
                     " INNER JOIN CDCOLABORADORES C " +
                     " ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES ";


        if (cod == 0)
        { 
            
        Draberix.Forms.AdvancedQuery aq = new Draberix.Forms.AdvancedQuery(Global.db, "frmPedeVendedor_New", "Pesquisa de Vendedores");

        aq.Sql = sql;

        aq.AditionalFilter = " V.INATIVO = 'N' ";
        aq.AddColumn("Cód. Vendedor", "CODVENDEDOR", 90);
        aq.AddColumn("Nome", "NOME", 200);

        

        if (aq.Confirmed())
            { 
              cod = aq.ID.ToInt();

            }
        }
            // This check also runs after the search list, so a picked code goes through the same
            // lookup and inactive test as a typed one.
            if (cod != 0)
            {

                DataSet dsVendedor;
                dsVendedor = Global.db.AsDataset( sql + " WHERE CODVENDEDOR = " + cod.ToString());

                if (dsVendedor.Tables.Count > 0 && dsVendedor.Tables[0].Rows.Count > 0)
                {
                    this.txtCodVendedor.AsInt = ConvertValue.ToInt("CODVENDEDOR", dsVendedor);
                    this.lblDescrVendedor.Text = ConvertValue.ToString("NOME", dsVendedor);

                    // Only the salesperson's own VEND_INATIVO flag decides here; COLAB_INATIVO is
                    // selected but not read. An inactive hit clears both the field and the name.
                    if (ConvertValue.ToBool("VEND_INATIVO", dsVendedor) == true)
                    {
                        Draberix.Dialog.Msg.Information("Vendedor inativo. Favor verificar!");
                        this.txtCodVendedor.Clear();
                        this.lblDescrVendedor.Text = "";
                    }
                    else
                        return true;

                }

                else
                {
                    // A missing code leaves the field as typed, so the user can correct it.
                    Draberix.Dialog.Msg.Information("Vendedor inexistente. Favor verificar!");
                }

            }

            return false;
        
        }


        /// <summary>
        /// The active check is repeated with a fresh query at confirm time, so it does not depend
        /// on what the name label currently shows.
        /// </summary>
        public override void ToConfirm()
        {
            // A code of 0, or one without an active salesperson, means no salesperson was chosen,
            // and the dialog stays open.
            if (txtCodVendedor.AsInt == 0 || !vendedorAtivo(txtCodVendedor.AsInt))
            {
                Draberix.Dialog.Msg.Information("É necessário escolher um vendedor!");
                return;
            }

            ID.CentralObject = txtCodVendedor.AsInt;
            base.ToConfirm();
        }

        private void txtCodVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {

                // A code of 0 here opens the search list, because pesquisaVendedor treats 0 as a
                // request to search.
                if (pesquisaVendedor(txtCodVendedor.AsInt) == true)
                {
                    // Focus moves to the confirm button only after an active salesperson was
                    // found.
                    this.btnConfirmar.Select();

                }
            }
        }

        private void txtCodVendedor_Leave(object sender, EventArgs e)
        {
            // An empty or 0 field skips the lookup, so tabbing away does not open the search list.
            if (txtCodVendedor.AsInt != 0)
            { 
                  
                  pesquisaVendedor(txtCodVendedor.AsInt);
            }
            
        
        }

        private void txtCodVendedor_TextChanged(object sender, EventArgs e)
        {
            // Any edit blanks the name until another lookup fills it in.
            lblDescrVendedor.Text = "";
        }

        private void btnPesqVendedor_Click(object sender, EventArgs e)
        {
            // Passing 0 always takes the search-list path.
            if (pesquisaVendedor(0) == true)
            {

                this.btnConfirmar.Select();

            }

        }

        private void frmPedeVendedor_Load(object sender, EventArgs e)
        {
            // A code from the constructor is looked up at once; otherwise the field starts empty.
            if (this.cod != 0)
            {
                pesquisaVendedor(this.cod);

            }
            else
                    this.txtCodVendedor.Text = "";

                    // This line is outside the else, so focus goes to the code field in both
                    // cases.
                    this.txtCodVendedor.Select();

        }


        /// <summary>
        /// Returns true when a row exists for the code and its VEND_INATIVO flag is false; no row
        /// gives false. Unlike pesquisaVendedor, it shows no messages and does not touch the
        /// controls.
        /// </summary>
        public bool vendedorAtivo(int cod)
        {
        
            string sql = " SELECT V.CODVENDEDOR,C.NOME,V.INATIVO AS VEND_INATIVO,C.IDCDCOLABORADORES,C.INATIVO AS COLAB_INATIVO FROM CDVENDEDORES V " +
                    " INNER JOIN CDCOLABORADORES C " +
                    " ON C.IDCDCOLABORADORES = V.IDCDCOLABORADORES "+
                    " WHERE V.CODVENDEDOR = " + cod.ToString()
                    ;

            DataSet dsVendedor;
            dsVendedor = Global.db.AsDataset(sql);


                if (dsVendedor.Tables.Count > 0 && dsVendedor.Tables[0].Rows.Count > 0)
                {
                    if (ConvertValue.ToBool("VEND_INATIVO", dsVendedor) == true)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }

                }
                else
                {
                    return false;
                }
           
        }

    }
}
