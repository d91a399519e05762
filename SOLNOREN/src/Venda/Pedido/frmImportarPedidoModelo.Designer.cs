using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLNOREN.Venda.Pedido 
{
	public class frmImportarPedidoModelo : mdlBaseEdit 
	{

		private Label label1;
		private kcmListview lstItens;
		private Label label2;
		private kcmListview lstPedido;
		private System.ComponentModel.IContainer components = null;

		public frmImportarPedidoModelo ()
		{
			InitializeComponent();
		}

		//Método que executa um SELECT no Banco de Dados
		private System.Data.DataSet PesquisaPedidosModelo()
		{
			try 
			{
				return Global.db.AsDataset("SELECT P.CODPEDIDO, P.DTEMISSAO, P.OBS, P.VLRTOTAL" +
										   " FROM PEDIDO P" +
										   " WHERE P.STATUS = 'MD'" +
										   " ORDER BY P.CODPEDIDO DESC ");
			}
			catch (Exception ex) 
			{
				Global.le.Save (ex);
				return null;
			}
		}

		private System.Data.DataSet PesquisaItensPedidosModelo(int aCodPedido)
		{
			try 
			{
				return Global.db.AsDataset("SELECT CODBARRA, DESCRICAO, QTDE, PRECOVEND, TOTALITEM, OBS" +
						 				   " FROM PEDIDOITEM" +
						 				   " WHERE CODPEDIDO = "+ aCodPedido.ToString());
			}
			catch (Exception ex) 
			{
				Global.le.Save (ex);
				return null;
			}
		}

		//Método para preencher os pedidos modelos
		private void PreenchePedidosModelos()
		{
			try 
			{
				lstPedido.Clear();
				lstPedido.AddColumn("Código", "P.CODPEDIDO", 60, "", System.Windows.Forms.HorizontalAlignment.Right);
				lstPedido.AddColumn("Emissão", "P.DTEMISSAO", 80, "", System.Windows.Forms.HorizontalAlignment.Center);
				lstPedido.AddColumn("Obs", "P.OBS", 380, "", System.Windows.Forms.HorizontalAlignment.Left);
				lstPedido.AddColumn("Vlr. Total", "P.VLRTOTAL", 150, VDA.fnc.RetMascara(Global.par.Geral.DigitsValor), System.Windows.Forms.HorizontalAlignment.Right);
				
				var ds = PesquisaPedidosModelo();
				if ((ds == null || ds.Tables.Count == 0) || (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 0)) 
				{
					this.ToCancel();
					Msg.Warning("Não há pedidos modelos cadastrados. Favor verificar!");
					return;
				}
		 
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
					{
						string[] lstvItem = new string[4];
						lstvItem[0] = ConvertValue.ToInt("CODPEDIDO", i, ds).ToString();
						lstvItem[1] = ConvertValue.ToDateTime("DTEMISSAO", i, ds).ToString("dd/MM/yyyy");
						lstvItem[2] = ConvertValue.ToString("OBS", i, ds);
						lstvItem[3] = ConvertValue.ToDecimal("VLRTOTAL", i, ds).ToString("#,##0.00");

						lstPedido.AddItems(lstvItem);	
					}
				}

				if (lstPedido.Items.Count > 0)
				{
					lstPedido.Select();
					lstPedido.Items[0].Focused = true;
					lstPedido.Items[0].Selected = true;
				}
			}
			catch (Exception ex) 
			{
				Global.le.Save (ex);
			}	
		//Fim do Método PreenchePedidosModelos()
		}

		private void PreencheItensPedidosModelos(int aCodPedido)
		{
			try 
            {
				lstItens.Clear ();
				lstItens.AddColumn ("Cod. Barra", "CODBARRA", 120, "", System.Windows.Forms.HorizontalAlignment.Left);
				lstItens.AddColumn ("Descrição", "DESCRICAO", 230, "", System.Windows.Forms.HorizontalAlignment.Left);
				lstItens.AddColumn ("Qtde", "QTDE", 120, VDA.fnc.RetMascara (Global.par.Geral.DigitsQtde), System.Windows.Forms.HorizontalAlignment.Right);
				lstItens.AddColumn ("Preço Venda", "PRECOVEND", 120, VDA.fnc.RetMascara (Global.par.Geral.DigitsPrecoVenda), System.Windows.Forms.HorizontalAlignment.Right);
				lstItens.AddColumn ("Total Item", "TOTALITEM", 120, VDA.fnc.RetMascara (Global.par.Geral.DigitsValor), System.Windows.Forms.HorizontalAlignment.Right);
				lstItens.AddColumn ("Obs", "OBS", 200, "", System.Windows.Forms.HorizontalAlignment.Left);

				lstItens.AddItems (PesquisaItensPedidosModelo (aCodPedido));
			}
			catch (Exception ex) 
			{
				Global.le.Save (ex);
			}
		}

		//Evento que é executado quando o usuário abrir a tela
		private void frmImportarPedidoModelo_Load(object sender, EventArgs e)
		{
			PreenchePedidosModelos ();
		}

		//Evento que é executado ao trocar o foco, ou selecionar outro pedido na tela
		private void lstPedido_SelectedIndexChanged(object sender, EventArgs e)
		{
			try 
			{
				if (lstPedido.SelectedItems.Count > 0)
				{
					PreencheItensPedidosModelos (ConvertValue.ToInt (lstPedido.SelectedItems [0].Text));
				}
			}
			catch (Exception ex) 
			{
				Global.le.Save (ex);
			}
		}

		public override void ToConfirm()
		{
			try 
			{
				ID.CentralObject = ConvertValue.ToInt (lstPedido.SelectedItems [0].Text);
			}
			catch (Exception ex) 
			{
				ID.CentralObject = 0;
				Global.le.Save (ex);
			}

			base.ToConfirm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.lstPedido = new Draberix.Controls.kcmListview();
            this.label2 = new System.Windows.Forms.Label();
            this.lstItens = new Draberix.Controls.kcmListview();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.lstItens);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.lstPedido);
            this.tbGeneral.Controls.Add(this.label1);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(715, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Pedidos modelo";
            // 
            // lstPedido
            // 
            this.lstPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstPedido.FullRowSelect = true;
            this.lstPedido.HideSelection = false;
            this.lstPedido.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstPedido.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstPedido.Location = new System.Drawing.Point(3, 16);
            this.lstPedido.Name = "lstPedido";
            this.lstPedido.OwnerDraw = true;
            this.lstPedido.Size = new System.Drawing.Size(715, 146);
            this.lstPedido.TabIndex = 2;
            this.lstPedido.UseCompatibleStateImageBehavior = false;
            this.lstPedido.SelectedIndexChanged += new System.EventHandler(this.lstPedido_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(3, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(715, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Itens do pedido modelo";
            // 
            // lstItens
            // 
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.lstItens.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.lstItens.Location = new System.Drawing.Point(3, 175);
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(715, 272);
            this.lstItens.TabIndex = 4;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            // 
            // frmImportarPedidoModelo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Name = "frmImportarPedidoModelo";
            this.Text = "Importar pedido modelo";
            this.Load += new System.EventHandler(this.frmImportarPedidoModelo_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
