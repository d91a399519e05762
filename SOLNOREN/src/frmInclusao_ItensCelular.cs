/*
 * A Windows Forms item-entry dialog that extends frmInclusao_Itens with one extra button for
 * editing the item's phone data. Clicking it opens VDA.frmDados_Celular, preloaded with the
 * current P.DadosCelular values. Only when that dialog is confirmed are its five fields copied
 * back. The designer method re-indexes the inherited controls and places the new button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draberix.Controls;
using System.Drawing;
using Draberix.Models;
using Draberix.Security;
using System.Xml.Serialization;
using Draberix.Functions;
using Draberix.Class;

namespace SOLNOREN
{
    public class frmInclusao_ItensCelular : frmInclusao_Itens
    {
        private Button btnDadosCelular;
        private System.ComponentModel.IContainer components = null;
        
        public frmInclusao_ItensCelular()
        {
            InitializeComponent();
        }

        private void btnDadosCelular_Click(object sender, EventArgs e)
        {
            // The using block disposes the phone-data dialog once its result has been read.
            using (VDA.frmDados_Celular frm = new VDA.frmDados_Celular(Global.db, Global.dbu, P.DadosCelular.CodBarra, string.Empty))
            {
                frm.CarregaDados_Celular(P.DadosCelular.Celular, P.DadosCelular.Imei, P.DadosCelular.Iccid, P.DadosCelular.CodBarra, P.DadosCelular.Plano);

                // If the dialog is not confirmed, P.DadosCelular keeps its previous values.
                if (frm.Confirmed())
                {
                    P.DadosCelular.Celular = frm.Retorno.Celular;
                    P.DadosCelular.CodBarra = frm.Retorno.CodBarra;
                    P.DadosCelular.Iccid = frm.Retorno.Iccid;
                    P.DadosCelular.Imei = frm.Retorno.Imei;
                    P.DadosCelular.Plano = frm.Retorno.Plano;
                }
            }
        }
        #region     Finalização
        /// <summary>
        /// Releases the designer components first, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region "Windows Form Designer generated code"
        //This call is required by the Windows Form Designer.
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.btnDadosCelular = new System.Windows.Forms.Button();
            this.gbAcrescimo.SuspendLayout();
            this.gbDesconto.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEstoAtu
            // 
            this.lblEstoAtu.TabIndex = 5;
            this.lblEstoAtu.Text = "0";
            // 
            // label16
            // 
            this.label16.TabIndex = 4;
            // 
            // lblUnidade
            // 
            this.lblUnidade.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.TabIndex = 2;
            // 
            // lblSubGrupo
            // 
            this.lblSubGrupo.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.TabIndex = 12;
            // 
            // lblGrupo
            // 
            this.lblGrupo.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.TabIndex = 10;
            // 
            // lblGenero
            // 
            this.lblGenero.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.TabIndex = 8;
            // 
            // lblDescricao
            // 
            this.lblDescricao.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.TabIndex = 6;
            // 
            // lblCodBarra
            // 
            this.lblCodBarra.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.TabIndex = 0;
            // 
            // txtCodVendedor
            // 
            this.txtCodVendedor.AsDateTime = new System.DateTime(2007, 7, 3, 15, 21, 28, 656);
            this.txtCodVendedor.TabIndex = 15;
            // 
            // btnPesqCodVendedor
            // 
            this.btnPesqCodVendedor.TabIndex = 16;
            // 
            // lblDescricaoVendedor
            // 
            this.lblDescricaoVendedor.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.TabIndex = 14;
            // 
            // txtVlrPrecoVenda
            // 
            this.txtVlrPrecoVenda.AmountOfDecimals = 1;
            this.txtVlrPrecoVenda.AsDateTime = new System.DateTime(2007, 7, 3, 15, 21, 28, 703);
            this.txtVlrPrecoVenda.TabIndex = 21;
            this.txtVlrPrecoVenda.Text = "0,0";
            // 
            // label9
            // 
            this.label9.TabIndex = 20;
            // 
            // txtQtde
            // 
            this.txtQtde.AmountOfDecimals = 1;
            this.txtQtde.AsDateTime = new System.DateTime(2007, 7, 3, 15, 21, 28, 734);
            this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.vlQTD;
            this.txtQtde.TabIndex = 19;
            this.txtQtde.Text = "0";
            // 
            // label8
            // 
            this.label8.TabIndex = 18;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.TabIndex = 23;
            this.lblSubTotal.Text = "0";
            // 
            // label17
            // 
            this.label17.TabIndex = 22;
            // 
            // gbAcrescimo
            // 
            this.gbAcrescimo.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.TabIndex = 1;
            // 
            // txtVlrAcrescimo
            // 
            this.txtVlrAcrescimo.AmountOfDecimals = 1;
            this.txtVlrAcrescimo.AsDateTime = new System.DateTime(2007, 7, 3, 15, 21, 28, 812);
            this.txtVlrAcrescimo.TabIndex = 2;
            this.txtVlrAcrescimo.Text = "0,0";
            // 
            // txtPercAcrescimo
            // 
            this.txtPercAcrescimo.AmountOfDecimals = 1;
            this.txtPercAcrescimo.AsDateTime = new System.DateTime(2007, 7, 3, 15, 21, 28, 828);
            this.txtPercAcrescimo.TabIndex = 0;
            this.txtPercAcrescimo.Text = "0,0";
            // 
            // gbDesconto
            // 
            this.gbDesconto.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.TabIndex = 1;
            // 
            // txtVlrDesconto
            // 
            this.txtVlrDesconto.AmountOfDecimals = 1;
            this.txtVlrDesconto.AsDateTime = new System.DateTime(2007, 7, 3, 15, 21, 28, 875);
            this.txtVlrDesconto.TabIndex = 2;
            this.txtVlrDesconto.Text = "0,0";
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.AmountOfDecimals = 1;
            this.txtPercDesconto.AsDateTime = new System.DateTime(2007, 7, 3, 15, 21, 28, 890);
            this.txtPercDesconto.TabIndex = 0;
            this.txtPercDesconto.Text = "0,0";
            // 
            // lblTotalItem
            // 
            this.lblTotalItem.TabIndex = 27;
            this.lblTotalItem.Text = "0";
            // 
            // label14
            // 
            this.label14.TabIndex = 26;
            // 
            // txtObs
            // 
            this.txtObs.AsDateTime = new System.DateTime(2007, 7, 3, 15, 21, 28, 921);
            this.txtObs.TabIndex = 29;
            this.txtObs.Text = "";
            //
            // label15
            //
            this.label15.TabIndex = 28;
            //
            // label18
            //
            this.label18.Location = new System.Drawing.Point(12, 476);
            this.label18.TabIndex = 3;
            //
            // tbGeneral
            //
            this.tbGeneral.Controls.Add(this.btnDadosCelular);
            this.tbGeneral.Size = new System.Drawing.Size(440, 434);
            this.tbGeneral.Controls.SetChildIndex(this.label1, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblCodBarra, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label2, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblDescricao, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label3, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblGenero, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label4, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblGrupo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label5, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblSubGrupo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label6, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblUnidade, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label16, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblEstoAtu, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label7, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblDescricaoVendedor, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnPesqCodVendedor, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtCodVendedor, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label8, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtQtde, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label9, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtVlrPrecoVenda, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label17, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblSubTotal, 0);
            this.tbGeneral.Controls.SetChildIndex(this.gbDesconto, 0);
            this.tbGeneral.Controls.SetChildIndex(this.gbAcrescimo, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label14, 0);
            this.tbGeneral.Controls.SetChildIndex(this.lblTotalItem, 0);
            this.tbGeneral.Controls.SetChildIndex(this.label15, 0);
            this.tbGeneral.Controls.SetChildIndex(this.txtObs, 0);
            this.tbGeneral.Controls.SetChildIndex(this.btnDadosCelular, 0);

            this.tcEdit.Size = new System.Drawing.Size(448, 460);
            this.btnCancelar.Location = new System.Drawing.Point(367, 471);
            //
            // btnConfirmar
            //
            this.btnConfirmar.Location = new System.Drawing.Point(273, 471);
            // 
            // btnDadosCelular
            // 
            this.btnDadosCelular.Location = new System.Drawing.Point(237, 402);
            this.btnDadosCelular.Name = "btnDadosCelular";
            this.btnDadosCelular.Size = new System.Drawing.Size(190, 23);
            this.btnDadosCelular.TabIndex = 30;
            this.btnDadosCelular.Text = "Dados do celular";
            this.btnDadosCelular.UseVisualStyleBackColor = true;
            this.btnDadosCelular.Click += new System.EventHandler(this.btnDadosCelular_Click);
            // 
            // frmInclusao_ItensCelular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(462, 500);
            this.Name = "frmInclusao_ItensCelular";
            this.gbAcrescimo.ResumeLayout(false);
            this.gbAcrescimo.PerformLayout();
            this.gbDesconto.ResumeLayout(false);
            this.gbDesconto.PerformLayout();
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
