/*
 * Keeps two caller-ID options in the local config and shows them as checkboxes. On load, the boxes
 * are enabled or disabled by the sales parameter UsaIdentificadorChamada. When that parameter is
 * on, missing keys are created and both boxes are then read back from the config. On confirm, both
 * values are written and saved, again only while the parameter is on. criaChaves must run before
 * the two reads, so each key already holds a value when it is read.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Solus;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Controls;

namespace SOLNOREN
{
    /// <summary>
    /// Caller-ID options, kept in the local config keys ExibirFormIdentificacao and AtivarBina.
    /// </summary>
    public class frmConfigIdentificacaoChamada : mdlBaseEdit
    {
        #region Objetos
        /// <summary>
        /// Bound to the AtivarBina config key.
        /// </summary>
        private System.Windows.Forms.CheckBox chkIniciarPedidoAtivado;
        /// <summary>
        /// Bound to the ExibirFormIdentificacao config key.
        /// </summary>
        private System.Windows.Forms.CheckBox chkFormIdChamada;

        #endregion

        public frmConfigIdentificacaoChamada()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only absent keys (null Value) are written. At load the checkboxes still hold their
        /// designer default of checked, so new keys start as true.
        /// </summary>
        private void criaChaves()
        {
            if (Global.Config.Key("ExibirFormIdentificacao").Value == null)
            {
                Global.Config.EditKey("ExibirFormIdentificacao", chkFormIdChamada.Checked);
            }
            if (Global.Config.Key("AtivarBina").Value == null)
            {
                Global.Config.EditKey("AtivarBina", chkIniciarPedidoAtivado.Checked);
            }
            
            // Saves even when no key was added.
            Global.Config.Save(true);
        }

        /// <summary>
        /// Overwrites both keys from the current checkbox states, whether or not they changed, and
        /// saves them in one call.
        /// </summary>
        private void gravaChaves()
        {
            Global.Config.EditKey("ExibirFormIdentificacao", chkFormIdChamada.Checked);
            Global.Config.EditKey("AtivarBina", chkIniciarPedidoAtivado.Checked);

            Global.Config.Save(true);
        }

        public override void ToConfirm()
        {

            // Without caller ID in use, confirming closes without writing. The checkboxes are
            // disabled in that case.
            if (Global.par.Vendas.UsaIdentificadorChamada)
            {
                gravaChaves();
            }
            base.ToConfirm();
        }
              
        private void frmConfigIdentificacaoChamada_Load(object sender, EventArgs e)
        {
            // Runs before the key check, so the controls reflect the parameter even when no keys
            // are created.
            habilitarComponentes();
            if (Global.par.Vendas.UsaIdentificadorChamada)
            {
                criaChaves();
                // Replaces the designer default with the stored value, which criaChaves has just
                // ensured is present.
                chkFormIdChamada.Checked = Global.Config.Key("ExibirFormIdentificacao").ToBool();
                chkIniciarPedidoAtivado.Checked = Global.Config.Key("AtivarBina").ToBool();
            }
           
        }


        /// <summary>
        /// With the parameter off, both boxes stay at their designer default of checked and cannot
        /// be changed.
        /// </summary>
        private void habilitarComponentes()
        {
            chkFormIdChamada.Enabled = Global.par.Vendas.UsaIdentificadorChamada;
            chkIniciarPedidoAtivado.Enabled = Global.par.Vendas.UsaIdentificadorChamada;
        }
        #region Windows
        /// <summary>
        /// Clean up any resources being used.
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

        #region kernelcode

        #region Designer generated code
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.chkIniciarPedidoAtivado = new System.Windows.Forms.CheckBox();
            this.chkFormIdChamada = new System.Windows.Forms.CheckBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.chkFormIdChamada);
            this.tbGeneral.Controls.Add(this.chkIniciarPedidoAtivado);
            this.tbGeneral.Size = new System.Drawing.Size(322, 140);
            // 
            // tcEdit
            // 
            this.tcEdit.Size = new System.Drawing.Size(330, 166);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(243, 181);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(149, 181);
            // 
            // chkIniciarPedidoAtivado
            // 
            this.chkIniciarPedidoAtivado.AutoSize = true;
            this.chkIniciarPedidoAtivado.Checked = true;
            this.chkIniciarPedidoAtivado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIniciarPedidoAtivado.Location = new System.Drawing.Point(14, 23);
            this.chkIniciarPedidoAtivado.Name = "chkIniciarPedidoAtivado";
            this.chkIniciarPedidoAtivado.Size = new System.Drawing.Size(213, 17);
            this.chkIniciarPedidoAtivado.TabIndex = 0;
            this.chkIniciarPedidoAtivado.Text = "Iniciar Pedido com Identificador Ativado";
            this.chkIniciarPedidoAtivado.UseVisualStyleBackColor = true;
            // 
            // chkFormIdChamada
            // 
            this.chkFormIdChamada.AutoSize = true;
            this.chkFormIdChamada.Checked = true;
            this.chkFormIdChamada.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFormIdChamada.Location = new System.Drawing.Point(14, 58);
            this.chkFormIdChamada.Name = "chkFormIdChamada";
            this.chkFormIdChamada.Size = new System.Drawing.Size(229, 17);
            this.chkFormIdChamada.TabIndex = 1;
            this.chkFormIdChamada.Text = "Exibir Formulário de Identificação Chamada";
            this.chkFormIdChamada.UseVisualStyleBackColor = true;
            // 
            // frmConfigIdentificacaoChamada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 210);
            this.Name = "frmConfigIdentificacaoChamada";
            this.Text = "Configurar Identificação Chamada";
            this.Load += new System.EventHandler(this.frmConfigIdentificacaoChamada_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
        #endregion
    }
}
