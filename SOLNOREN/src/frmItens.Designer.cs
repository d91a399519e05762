namespace SOLNOREN
{
	partial class frmItens
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItens));
			this.lblPegarPeso = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.txtObs = new Draberix.Controls.kcmTextBox(this.components);
			this.txtValorDesconto = new Draberix.Controls.kcmTextBox(this.components);
			this.txtPercDesconto = new Draberix.Controls.kcmTextBox(this.components);
			this.label20 = new System.Windows.Forms.Label();
			this.txtValorAcrescimo = new Draberix.Controls.kcmTextBox(this.components);
			this.label24 = new System.Windows.Forms.Label();
			this.lblTotalItem = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.txtPercAcrescimo = new Draberix.Controls.kcmTextBox(this.components);
			this.label23 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.lblSubTotal = new System.Windows.Forms.Label();
			this.txtPrecoVenda = new Draberix.Controls.kcmTextBox(this.components);
			this.label19 = new System.Windows.Forms.Label();
			this.lblPrecoVenda = new System.Windows.Forms.Label();
			this.txtQuantidade = new Draberix.Controls.kcmTextBox(this.components);
			this.label17 = new System.Windows.Forms.Label();
			this.lblNomeVendedor = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txtCodVendedor = new Draberix.Controls.kcmTextBox(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.lblSubGrupo = new System.Windows.Forms.Label();
			this.lblGrupo = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblGenero = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblCodBarra = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblUnidade = new System.Windows.Forms.Label();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblEstoque = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblContagem = new System.Windows.Forms.Label();
			this.lblReceita = new System.Windows.Forms.Label();
			this.txtReceita = new Draberix.Controls.kcmTextBox(this.components);
			this.lblNumSerie = new System.Windows.Forms.Label();
			this.txtNumSerie = new Draberix.Controls.kcmTextBox(this.components);
			this.lblExigeReceita = new System.Windows.Forms.Label();
			this.lblExigeNrSerie = new System.Windows.Forms.Label();
			this.lblDescricaoTabPreco = new System.Windows.Forms.Label();
			this.lblIdTabPreco = new System.Windows.Forms.Label();
			this.txtCodTablePreco = new Draberix.Controls.kcmTextBox(this.components);
			this.lblPromocao = new System.Windows.Forms.Label();
			this.btnTabPreco = new System.Windows.Forms.Button();
			this.btnPegarPeso = new System.Windows.Forms.Button();
			this.btnPesqVendedor = new System.Windows.Forms.Button();
			this.lblDescPrCusto = new System.Windows.Forms.Label();
			this.lblPrCusto = new System.Windows.Forms.Label();
			this.lblDescPrMargem = new System.Windows.Forms.Label();
			this.lblPrMargem = new System.Windows.Forms.Label();
			this.tbGeneral.SuspendLayout();
			this.tcEdit.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbGeneral
			// 
			this.tbGeneral.Controls.Add(this.lblDescPrMargem);
			this.tbGeneral.Controls.Add(this.lblPrMargem);
			this.tbGeneral.Controls.Add(this.lblDescPrCusto);
			this.tbGeneral.Controls.Add(this.lblPrCusto);
			this.tbGeneral.Controls.Add(this.lblPromocao);
			this.tbGeneral.Controls.Add(this.lblDescricaoTabPreco);
			this.tbGeneral.Controls.Add(this.btnTabPreco);
			this.tbGeneral.Controls.Add(this.lblIdTabPreco);
			this.tbGeneral.Controls.Add(this.txtCodTablePreco);
			this.tbGeneral.Controls.Add(this.lblExigeNrSerie);
			this.tbGeneral.Controls.Add(this.lblExigeReceita);
			this.tbGeneral.Controls.Add(this.txtNumSerie);
			this.tbGeneral.Controls.Add(this.lblNumSerie);
			this.tbGeneral.Controls.Add(this.txtReceita);
			this.tbGeneral.Controls.Add(this.lblReceita);
			this.tbGeneral.Controls.Add(this.lblContagem);
			this.tbGeneral.Controls.Add(this.label5);
			this.tbGeneral.Controls.Add(this.label4);
			this.tbGeneral.Controls.Add(this.lblSubGrupo);
			this.tbGeneral.Controls.Add(this.lblGrupo);
			this.tbGeneral.Controls.Add(this.label1);
			this.tbGeneral.Controls.Add(this.lblGenero);
			this.tbGeneral.Controls.Add(this.label2);
			this.tbGeneral.Controls.Add(this.label11);
			this.tbGeneral.Controls.Add(this.label12);
			this.tbGeneral.Controls.Add(this.label10);
			this.tbGeneral.Controls.Add(this.lblCodBarra);
			this.tbGeneral.Controls.Add(this.label9);
			this.tbGeneral.Controls.Add(this.lblUnidade);
			this.tbGeneral.Controls.Add(this.lblDescricao);
			this.tbGeneral.Controls.Add(this.lblEstoque);
			this.tbGeneral.Controls.Add(this.label7);
			this.tbGeneral.Controls.Add(this.label6);
			this.tbGeneral.Controls.Add(this.txtObs);
			this.tbGeneral.Controls.Add(this.label24);
			this.tbGeneral.Controls.Add(this.lblTotalItem);
			this.tbGeneral.Controls.Add(this.label25);
			this.tbGeneral.Controls.Add(this.groupBox3);
			this.tbGeneral.Controls.Add(this.groupBox6);
			this.tbGeneral.Controls.Add(this.btnPegarPeso);
			this.tbGeneral.Controls.Add(this.lblSubTotal);
			this.tbGeneral.Controls.Add(this.txtPrecoVenda);
			this.tbGeneral.Controls.Add(this.label19);
			this.tbGeneral.Controls.Add(this.lblPrecoVenda);
			this.tbGeneral.Controls.Add(this.txtQuantidade);
			this.tbGeneral.Controls.Add(this.label17);
			this.tbGeneral.Controls.Add(this.lblNomeVendedor);
			this.tbGeneral.Controls.Add(this.btnPesqVendedor);
			this.tbGeneral.Controls.Add(this.label15);
			this.tbGeneral.Controls.Add(this.txtCodVendedor);
			this.tbGeneral.Size = new System.Drawing.Size(433, 459);
			this.tbGeneral.Text = "Itens";
			// 
			// tcEdit
			// 
			this.tcEdit.Size = new System.Drawing.Size(441, 485);
			this.tcEdit.TabIndex = 0;
			// 
			// btnCancelar
			// 
			this.btnCancelar.Location = new System.Drawing.Point(355, 496);
			this.btnCancelar.TabIndex = 3;
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Location = new System.Drawing.Point(261, 496);
			this.btnConfirmar.TabIndex = 2;
			// 
			// lblPegarPeso
			// 
			this.lblPegarPeso.AutoSize = true;
			this.lblPegarPeso.Location = new System.Drawing.Point(16, 501);
			this.lblPegarPeso.Name = "lblPegarPeso";
			this.lblPegarPeso.Size = new System.Drawing.Size(197, 13);
			this.lblPegarPeso.TabIndex = 1;
			this.lblPegarPeso.Text = "Digite <F7> para pegar peso na balança";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(39, 48);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(21, 13);
			this.label22.TabIndex = 2;
			this.label22.Text = "R$";
			// 
			// txtObs
			// 
			this.txtObs.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 477);
			this.txtObs.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtObs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtObs.DestacaValorNegativo = false;
			this.txtObs.Location = new System.Drawing.Point(61, 240);
			this.txtObs.MaxLength = 400;
			this.txtObs.Multiline = true;
			this.txtObs.Name = "txtObs";
			this.txtObs.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtObs.Size = new System.Drawing.Size(362, 40);
			this.txtObs.TabIndex = 17;
			this.txtObs.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtObs.TextChanged += new System.EventHandler(this.txtObs_TextChanged);
			this.txtObs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtObs_KeyPress);
			// 
			// txtValorDesconto
			// 
			this.txtValorDesconto.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 497);
			this.txtValorDesconto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtValorDesconto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
			this.txtValorDesconto.DestacaValorNegativo = false;
			this.txtValorDesconto.ForeColor = System.Drawing.Color.Black;
			this.txtValorDesconto.Location = new System.Drawing.Point(66, 45);
			this.txtValorDesconto.Name = "txtValorDesconto";
			this.txtValorDesconto.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtValorDesconto.Size = new System.Drawing.Size(100, 20);
			this.txtValorDesconto.TabIndex = 3;
			this.txtValorDesconto.Text = "0,00";
			this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValorDesconto.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtValorDesconto.Leave += new System.EventHandler(this.txtValorDesconto_Leave);
			// 
			// txtPercDesconto
			// 
			this.txtPercDesconto.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 501);
			this.txtPercDesconto.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtPercDesconto.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
			this.txtPercDesconto.DestacaValorNegativo = false;
			this.txtPercDesconto.ForeColor = System.Drawing.Color.Black;
			this.txtPercDesconto.Location = new System.Drawing.Point(66, 19);
			this.txtPercDesconto.Name = "txtPercDesconto";
			this.txtPercDesconto.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtPercDesconto.Size = new System.Drawing.Size(100, 20);
			this.txtPercDesconto.TabIndex = 1;
			this.txtPercDesconto.Text = "0,00";
			this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPercDesconto.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtPercDesconto.Leave += new System.EventHandler(this.txtPercDesconto_Leave);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(40, 48);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(21, 13);
			this.label20.TabIndex = 2;
			this.label20.Text = "R$";
			// 
			// txtValorAcrescimo
			// 
			this.txtValorAcrescimo.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 487);
			this.txtValorAcrescimo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtValorAcrescimo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
			this.txtValorAcrescimo.DestacaValorNegativo = false;
			this.txtValorAcrescimo.ForeColor = System.Drawing.Color.Black;
			this.txtValorAcrescimo.Location = new System.Drawing.Point(67, 45);
			this.txtValorAcrescimo.Name = "txtValorAcrescimo";
			this.txtValorAcrescimo.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtValorAcrescimo.Size = new System.Drawing.Size(100, 20);
			this.txtValorAcrescimo.TabIndex = 3;
			this.txtValorAcrescimo.Text = "0,00";
			this.txtValorAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtValorAcrescimo.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtValorAcrescimo.Leave += new System.EventHandler(this.txtValorAcrescimo_Leave);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(17, 241);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(26, 13);
			this.label24.TabIndex = 16;
			this.label24.Text = "Obs";
			// 
			// lblTotalItem
			// 
			this.lblTotalItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotalItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalItem.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblTotalItem.Location = new System.Drawing.Point(293, 212);
			this.lblTotalItem.Name = "lblTotalItem";
			this.lblTotalItem.Size = new System.Drawing.Size(130, 20);
			this.lblTotalItem.TabIndex = 15;
			this.lblTotalItem.Text = "0,00";
			this.lblTotalItem.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(18, 217);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(262, 13);
			this.label25.TabIndex = 14;
			this.label25.Text = "Valor total do item......................................";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(40, 23);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(21, 13);
			this.label21.TabIndex = 0;
			this.label21.Text = "  %";
			// 
			// txtPercAcrescimo
			// 
			this.txtPercAcrescimo.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 491);
			this.txtPercAcrescimo.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtPercAcrescimo.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
			this.txtPercAcrescimo.DestacaValorNegativo = false;
			this.txtPercAcrescimo.ForeColor = System.Drawing.Color.Black;
			this.txtPercAcrescimo.Location = new System.Drawing.Point(67, 19);
			this.txtPercAcrescimo.Name = "txtPercAcrescimo";
			this.txtPercAcrescimo.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtPercAcrescimo.Size = new System.Drawing.Size(100, 20);
			this.txtPercAcrescimo.TabIndex = 1;
			this.txtPercAcrescimo.Text = "0,00";
			this.txtPercAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPercAcrescimo.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtPercAcrescimo.Leave += new System.EventHandler(this.txtPercAcrescimo_Leave);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(39, 24);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(21, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "  %";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.txtValorAcrescimo);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.txtPercAcrescimo);
			this.groupBox3.Location = new System.Drawing.Point(223, 130);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(200, 73);
			this.groupBox3.TabIndex = 13;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Ac";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label22);
			this.groupBox6.Controls.Add(this.txtValorDesconto);
			this.groupBox6.Controls.Add(this.label23);
			this.groupBox6.Controls.Add(this.txtPercDesconto);
			this.groupBox6.Location = new System.Drawing.Point(19, 130);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(198, 73);
			this.groupBox6.TabIndex = 12;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Dc";
			// 
			// lblSubTotal
			// 
			this.lblSubTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSubTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubTotal.ForeColor = System.Drawing.Color.Teal;
			this.lblSubTotal.Location = new System.Drawing.Point(290, 103);
			this.lblSubTotal.Name = "lblSubTotal";
			this.lblSubTotal.Size = new System.Drawing.Size(133, 20);
			this.lblSubTotal.TabIndex = 11;
			this.lblSubTotal.Text = "0,00";
			this.lblSubTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtPrecoVenda
			// 
			this.txtPrecoVenda.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 509);
			this.txtPrecoVenda.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			this.txtPrecoVenda.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
			this.txtPrecoVenda.DestacaValorNegativo = false;
			this.txtPrecoVenda.ForeColor = System.Drawing.Color.Black;
			this.txtPrecoVenda.Location = new System.Drawing.Point(347, 75);
			this.txtPrecoVenda.Name = "txtPrecoVenda";
			this.txtPrecoVenda.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtPrecoVenda.Size = new System.Drawing.Size(76, 20);
			this.txtPrecoVenda.TabIndex = 9;
			this.txtPrecoVenda.Text = "0,00";
			this.txtPrecoVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrecoVenda.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtPrecoVenda.Leave += new System.EventHandler(this.txtPrecoVenda_Leave);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new System.Drawing.Point(19, 108);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(266, 13);
			this.label19.TabIndex = 10;
			this.label19.Text = "SubTotal....................................................";
			// 
			// lblPrecoVenda
			// 
			this.lblPrecoVenda.AutoSize = true;
			this.lblPrecoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrecoVenda.Location = new System.Drawing.Point(288, 79);
			this.lblPrecoVenda.Name = "lblPrecoVenda";
			this.lblPrecoVenda.Size = new System.Drawing.Size(54, 13);
			this.lblPrecoVenda.TabIndex = 8;
			this.lblPrecoVenda.Text = "Pr. Venda";
			// 
			// txtQuantidade
			// 
			this.txtQuantidade.AmountOfDecimals = 3;
			this.txtQuantidade.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 515);
			this.txtQuantidade.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            196608});
			this.txtQuantidade.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
			this.txtQuantidade.DestacaValorNegativo = false;
			this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
			this.txtQuantidade.Location = new System.Drawing.Point(85, 75);
			this.txtQuantidade.Name = "txtQuantidade";
			this.txtQuantidade.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtQuantidade.Size = new System.Drawing.Size(76, 20);
			this.txtQuantidade.TabIndex = 6;
			this.txtQuantidade.Text = "0,000";
			this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtQuantidade.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtQuantidade.Leave += new System.EventHandler(this.txtQuantidade_Leave);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(17, 79);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(62, 13);
			this.label17.TabIndex = 5;
			this.label17.Text = "Quantidade";
			// 
			// lblNomeVendedor
			// 
			this.lblNomeVendedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNomeVendedor.Location = new System.Drawing.Point(185, 9);
			this.lblNomeVendedor.Name = "lblNomeVendedor";
			this.lblNomeVendedor.Size = new System.Drawing.Size(241, 18);
			this.lblNomeVendedor.TabIndex = 3;
			this.lblNomeVendedor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(17, 12);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(53, 13);
			this.label15.TabIndex = 0;
			this.label15.Text = "Vendedor";
			// 
			// txtCodVendedor
			// 
			this.txtCodVendedor.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 524);
			this.txtCodVendedor.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtCodVendedor.AutoFormat = false;
			this.txtCodVendedor.AutoSelectNextControl = false;
			this.txtCodVendedor.DestacaValorNegativo = false;
			this.txtCodVendedor.Location = new System.Drawing.Point(106, 8);
			this.txtCodVendedor.MaxLength = 5;
			this.txtCodVendedor.Name = "txtCodVendedor";
			this.txtCodVendedor.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtCodVendedor.Size = new System.Drawing.Size(38, 20);
			this.txtCodVendedor.TabIndex = 1;
			this.txtCodVendedor.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtCodVendedor.TextChanged += new System.EventHandler(this.txtCodVendedor_TextChanged);
			this.txtCodVendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodVendedor_KeyDown);
			this.txtCodVendedor.Leave += new System.EventHandler(this.txtCodVendedor_Leave);
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(15, 32);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(412, 2);
			this.label6.TabIndex = 4;
			// 
			// lblSubGrupo
			// 
			this.lblSubGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubGrupo.ForeColor = System.Drawing.Color.DimGray;
			this.lblSubGrupo.Location = new System.Drawing.Point(87, 422);
			this.lblSubGrupo.Name = "lblSubGrupo";
			this.lblSubGrupo.Size = new System.Drawing.Size(339, 15);
			this.lblSubGrupo.TabIndex = 36;
			this.lblSubGrupo.Text = "1 KG";
			this.lblSubGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblGrupo
			// 
			this.lblGrupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGrupo.ForeColor = System.Drawing.Color.DimGray;
			this.lblGrupo.Location = new System.Drawing.Point(276, 402);
			this.lblGrupo.Name = "lblGrupo";
			this.lblGrupo.Size = new System.Drawing.Size(139, 15);
			this.lblGrupo.TabIndex = 34;
			this.lblGrupo.Text = "AÇUCAR REFINADO";
			this.lblGrupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.DimGray;
			this.label1.Location = new System.Drawing.Point(16, 335);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 13);
			this.label1.TabIndex = 25;
			this.label1.Text = "Cód. Barra";
			// 
			// lblGenero
			// 
			this.lblGenero.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGenero.ForeColor = System.Drawing.Color.DimGray;
			this.lblGenero.Location = new System.Drawing.Point(87, 402);
			this.lblGenero.Name = "lblGenero";
			this.lblGenero.Size = new System.Drawing.Size(115, 15);
			this.lblGenero.TabIndex = 32;
			this.lblGenero.Text = "SACARIA";
			this.lblGenero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.Color.DimGray;
			this.label2.Location = new System.Drawing.Point(16, 381);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "Unidade";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.ForeColor = System.Drawing.Color.DimGray;
			this.label11.Location = new System.Drawing.Point(16, 423);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 13);
			this.label11.TabIndex = 35;
			this.label11.Text = "Subgrupo";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.DimGray;
			this.label10.Location = new System.Drawing.Point(215, 402);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(36, 13);
			this.label10.TabIndex = 33;
			this.label10.Text = "Grupo";
			// 
			// lblCodBarra
			// 
			this.lblCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCodBarra.ForeColor = System.Drawing.Color.DimGray;
			this.lblCodBarra.Location = new System.Drawing.Point(87, 334);
			this.lblCodBarra.Name = "lblCodBarra";
			this.lblCodBarra.Size = new System.Drawing.Size(115, 15);
			this.lblCodBarra.TabIndex = 26;
			this.lblCodBarra.Text = "7891023102310231023";
			this.lblCodBarra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.DimGray;
			this.label9.Location = new System.Drawing.Point(16, 403);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(42, 13);
			this.label9.TabIndex = 31;
			this.label9.Text = "Gênero";
			// 
			// lblUnidade
			// 
			this.lblUnidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUnidade.ForeColor = System.Drawing.Color.DimGray;
			this.lblUnidade.Location = new System.Drawing.Point(87, 380);
			this.lblUnidade.Name = "lblUnidade";
			this.lblUnidade.Size = new System.Drawing.Size(63, 15);
			this.lblUnidade.TabIndex = 30;
			this.lblUnidade.Text = "KG";
			this.lblUnidade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDescricao
			// 
			this.lblDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescricao.ForeColor = System.Drawing.Color.DimGray;
			this.lblDescricao.Location = new System.Drawing.Point(87, 358);
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Size = new System.Drawing.Size(339, 15);
			this.lblDescricao.TabIndex = 28;
			this.lblDescricao.Text = "AÇUCAR REFINADO UNIÃO 1KG";
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = System.Drawing.Color.DimGray;
			this.label7.Location = new System.Drawing.Point(16, 359);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 13);
			this.label7.TabIndex = 27;
			this.label7.Text = "Descrição";
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(108, 321);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(319, 2);
			this.label5.TabIndex = 24;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(16, 316);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(91, 13);
			this.label4.TabIndex = 23;
			this.label4.Text = "Dados Produto";
			// 
			// lblEstoque
			// 
			this.lblEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEstoque.ForeColor = System.Drawing.Color.DimGray;
			this.lblEstoque.Location = new System.Drawing.Point(337, 334);
			this.lblEstoque.Name = "lblEstoque";
			this.lblEstoque.Size = new System.Drawing.Size(71, 15);
			this.lblEstoque.TabIndex = 38;
			this.lblEstoque.Text = "1234567890";
			this.lblEstoque.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.ForeColor = System.Drawing.Color.DimGray;
			this.label12.Location = new System.Drawing.Point(276, 334);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(46, 13);
			this.label12.TabIndex = 37;
			this.label12.Text = "Estoque";
			// 
			// lblContagem
			// 
			this.lblContagem.AutoSize = true;
			this.lblContagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblContagem.Location = new System.Drawing.Point(17, 266);
			this.lblContagem.Name = "lblContagem";
			this.lblContagem.Size = new System.Drawing.Size(29, 12);
			this.lblContagem.TabIndex = 18;
			this.lblContagem.Text = "label3";
			// 
			// lblReceita
			// 
			this.lblReceita.AutoSize = true;
			this.lblReceita.Location = new System.Drawing.Point(16, 292);
			this.lblReceita.Name = "lblReceita";
			this.lblReceita.Size = new System.Drawing.Size(44, 13);
			this.lblReceita.TabIndex = 19;
			this.lblReceita.Text = "Receita";
			// 
			// txtReceita
			// 
			this.txtReceita.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 441);
			this.txtReceita.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtReceita.AutoFormat = false;
			this.txtReceita.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtReceita.DestacaValorNegativo = false;
			this.txtReceita.Location = new System.Drawing.Point(61, 288);
			this.txtReceita.MaxLength = 20;
			this.txtReceita.Name = "txtReceita";
			this.txtReceita.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtReceita.Size = new System.Drawing.Size(144, 20);
			this.txtReceita.TabIndex = 20;
			this.txtReceita.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// lblNumSerie
			// 
			this.lblNumSerie.AutoSize = true;
			this.lblNumSerie.Location = new System.Drawing.Point(212, 292);
			this.lblNumSerie.Name = "lblNumSerie";
			this.lblNumSerie.Size = new System.Drawing.Size(59, 13);
			this.lblNumSerie.TabIndex = 21;
			this.lblNumSerie.Text = "Núm. Série";
			// 
			// txtNumSerie
			// 
			this.txtNumSerie.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 437);
			this.txtNumSerie.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtNumSerie.AutoFormat = false;
			this.txtNumSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNumSerie.DestacaValorNegativo = false;
			this.txtNumSerie.Location = new System.Drawing.Point(279, 289);
			this.txtNumSerie.MaxLength = 20;
			this.txtNumSerie.Name = "txtNumSerie";
			this.txtNumSerie.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtNumSerie.Size = new System.Drawing.Size(144, 20);
			this.txtNumSerie.TabIndex = 22;
			this.txtNumSerie.UnSelectedColor = System.Drawing.SystemColors.Window;
			// 
			// lblExigeReceita
			// 
			this.lblExigeReceita.AutoSize = true;
			this.lblExigeReceita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExigeReceita.ForeColor = System.Drawing.Color.Red;
			this.lblExigeReceita.Location = new System.Drawing.Point(58, 441);
			this.lblExigeReceita.Name = "lblExigeReceita";
			this.lblExigeReceita.Size = new System.Drawing.Size(84, 13);
			this.lblExigeReceita.TabIndex = 39;
			this.lblExigeReceita.Text = "Pede Receita";
			// 
			// lblExigeNrSerie
			// 
			this.lblExigeNrSerie.AutoSize = true;
			this.lblExigeNrSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblExigeNrSerie.ForeColor = System.Drawing.Color.Red;
			this.lblExigeNrSerie.Location = new System.Drawing.Point(277, 441);
			this.lblExigeNrSerie.Name = "lblExigeNrSerie";
			this.lblExigeNrSerie.Size = new System.Drawing.Size(90, 13);
			this.lblExigeNrSerie.TabIndex = 40;
			this.lblExigeNrSerie.Text = "Pede Nr. Serie";
			// 
			// lblDescricaoTabPreco
			// 
			this.lblDescricaoTabPreco.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDescricaoTabPreco.Location = new System.Drawing.Point(185, 40);
			this.lblDescricaoTabPreco.Name = "lblDescricaoTabPreco";
			this.lblDescricaoTabPreco.Size = new System.Drawing.Size(241, 18);
			this.lblDescricaoTabPreco.TabIndex = 44;
			this.lblDescricaoTabPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblDescricaoTabPreco.Visible = false;
			// 
			// lblIdTabPreco
			// 
			this.lblIdTabPreco.AutoSize = true;
			this.lblIdTabPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIdTabPreco.Location = new System.Drawing.Point(17, 42);
			this.lblIdTabPreco.Name = "lblIdTabPreco";
			this.lblIdTabPreco.Size = new System.Drawing.Size(86, 13);
			this.lblIdTabPreco.TabIndex = 41;
			this.lblIdTabPreco.Text = "Tabela de Preço";
			this.lblIdTabPreco.Visible = false;
			// 
			// txtCodTablePreco
			// 
			this.txtCodTablePreco.AsDateTime = new System.DateTime(2019, 8, 28, 10, 12, 26, 430);
			this.txtCodTablePreco.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtCodTablePreco.AutoFormat = false;
			this.txtCodTablePreco.AutoSelectNextControl = false;
			this.txtCodTablePreco.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.NaoPermiteSinalDecimal;
			this.txtCodTablePreco.DestacaValorNegativo = false;
			this.txtCodTablePreco.Location = new System.Drawing.Point(106, 38);
			this.txtCodTablePreco.MaxLength = 5;
			this.txtCodTablePreco.Name = "txtCodTablePreco";
			this.txtCodTablePreco.SelectedColor = System.Drawing.SystemColors.Info;
			this.txtCodTablePreco.Size = new System.Drawing.Size(38, 20);
			this.txtCodTablePreco.TabIndex = 42;
			this.txtCodTablePreco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCodTablePreco.UnSelectedColor = System.Drawing.SystemColors.Window;
			this.txtCodTablePreco.Visible = false;
			this.txtCodTablePreco.TextChanged += new System.EventHandler(this.txtCodTablePreco_TextChanged);
			this.txtCodTablePreco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodTablePreco_KeyDown);
			this.txtCodTablePreco.Leave += new System.EventHandler(this.txtCodTablePreco_Leave);
			// 
			// lblPromocao
			// 
			this.lblPromocao.AutoSize = true;
			this.lblPromocao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPromocao.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblPromocao.Location = new System.Drawing.Point(368, 58);
			this.lblPromocao.Name = "lblPromocao";
			this.lblPromocao.Size = new System.Drawing.Size(55, 13);
			this.lblPromocao.TabIndex = 45;
			this.lblPromocao.Text = "Promoção";
			this.lblPromocao.Visible = false;
			// 
			// btnTabPreco
			// 
			this.btnTabPreco.Image = global::SOLNOREN.Properties.Resources.lupa;
			this.btnTabPreco.Location = new System.Drawing.Point(147, 37);
			this.btnTabPreco.Name = "btnTabPreco";
			this.btnTabPreco.Size = new System.Drawing.Size(32, 23);
			this.btnTabPreco.TabIndex = 43;
			this.btnTabPreco.UseVisualStyleBackColor = true;
			this.btnTabPreco.Visible = false;
			this.btnTabPreco.Click += new System.EventHandler(this.btnTabPreco_Click);
			// 
			// btnPegarPeso
			// 
			this.btnPegarPeso.Image = global::SOLNOREN.Properties.Resources.build;
			this.btnPegarPeso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPegarPeso.Location = new System.Drawing.Point(163, 74);
			this.btnPegarPeso.Name = "btnPegarPeso";
			this.btnPegarPeso.Size = new System.Drawing.Size(115, 23);
			this.btnPegarPeso.TabIndex = 7;
			this.btnPegarPeso.Text = "Pegar Peso F7";
			this.btnPegarPeso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPegarPeso.UseVisualStyleBackColor = true;
			this.btnPegarPeso.Click += new System.EventHandler(this.btnPegarPeso_Click);
			// 
			// btnPesqVendedor
			// 
			this.btnPesqVendedor.Image = global::SOLNOREN.Properties.Resources.lupa;
			this.btnPesqVendedor.Location = new System.Drawing.Point(147, 7);
			this.btnPesqVendedor.Name = "btnPesqVendedor";
			this.btnPesqVendedor.Size = new System.Drawing.Size(32, 23);
			this.btnPesqVendedor.TabIndex = 2;
			this.btnPesqVendedor.UseVisualStyleBackColor = true;
			this.btnPesqVendedor.Click += new System.EventHandler(this.btnPesqVendedor_Click);
			// 
			// lblDescPrCusto
			// 
			this.lblDescPrCusto.AutoSize = true;
			this.lblDescPrCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescPrCusto.ForeColor = System.Drawing.Color.DimGray;
			this.lblDescPrCusto.Location = new System.Drawing.Point(144, 381);
			this.lblDescPrCusto.Name = "lblDescPrCusto";
			this.lblDescPrCusto.Size = new System.Drawing.Size(50, 13);
			this.lblDescPrCusto.TabIndex = 46;
			this.lblDescPrCusto.Text = "Pr. Custo";
			// 
			// lblPrCusto
			// 
			this.lblPrCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrCusto.ForeColor = System.Drawing.Color.DimGray;
			this.lblPrCusto.Location = new System.Drawing.Point(215, 380);
			this.lblPrCusto.Name = "lblPrCusto";
			this.lblPrCusto.Size = new System.Drawing.Size(63, 15);
			this.lblPrCusto.TabIndex = 47;
			this.lblPrCusto.Text = "0,00";
			this.lblPrCusto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDescPrMargem
			// 
			this.lblDescPrMargem.AutoSize = true;
			this.lblDescPrMargem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescPrMargem.ForeColor = System.Drawing.Color.DimGray;
			this.lblDescPrMargem.Location = new System.Drawing.Point(277, 382);
			this.lblDescPrMargem.Name = "lblDescPrMargem";
			this.lblDescPrMargem.Size = new System.Drawing.Size(45, 13);
			this.lblDescPrMargem.TabIndex = 48;
			this.lblDescPrMargem.Text = "Margem";
			// 
			// lblPrMargem
			// 
			this.lblPrMargem.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrMargem.ForeColor = System.Drawing.Color.DimGray;
			this.lblPrMargem.Location = new System.Drawing.Point(337, 381);
			this.lblPrMargem.Name = "lblPrMargem";
			this.lblPrMargem.Size = new System.Drawing.Size(63, 15);
			this.lblPrMargem.TabIndex = 49;
			this.lblPrMargem.Text = "0,0000";
			this.lblPrMargem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmItens
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(458, 525);
			this.Controls.Add(this.lblPegarPeso);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmItens";
			this.Text = "Inclusão de Itens";
			this.Load += new System.EventHandler(this.frmItens_Load);
			this.Controls.SetChildIndex(this.lblPegarPeso, 0);
			this.Controls.SetChildIndex(this.btnCancelar, 0);
			this.Controls.SetChildIndex(this.btnConfirmar, 0);
			this.Controls.SetChildIndex(this.tcEdit, 0);
			this.tbGeneral.ResumeLayout(false);
			this.tbGeneral.PerformLayout();
			this.tcEdit.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		protected System.Windows.Forms.Label lblPegarPeso;
		private System.Windows.Forms.Label label6;
		protected System.Windows.Forms.Label label24;
		protected System.Windows.Forms.Label lblTotalItem;
		protected System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label20;
		private Draberix.Controls.kcmTextBox txtValorAcrescimo;
		private System.Windows.Forms.Label label21;
		private Draberix.Controls.kcmTextBox txtPercAcrescimo;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button btnPegarPeso;
		protected System.Windows.Forms.Label lblSubTotal;
		protected System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label lblPrecoVenda;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblNomeVendedor;
		private System.Windows.Forms.Button btnPesqVendedor;
		private System.Windows.Forms.Label label15;
		private Draberix.Controls.kcmTextBox txtCodVendedor;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblSubGrupo;
		private System.Windows.Forms.Label lblGrupo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblGenero;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblCodBarra;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblUnidade;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblEstoque;
		private System.Windows.Forms.Label lblContagem;
		private Draberix.Controls.kcmTextBox txtNumSerie;
		private System.Windows.Forms.Label lblNumSerie;
		private Draberix.Controls.kcmTextBox txtReceita;
		private System.Windows.Forms.Label lblReceita;
		private System.Windows.Forms.Label lblExigeNrSerie;
		private System.Windows.Forms.Label lblExigeReceita;
		private System.Windows.Forms.Label lblDescricaoTabPreco;
		private System.Windows.Forms.Button btnTabPreco;
		private System.Windows.Forms.Label lblIdTabPreco;
		private Draberix.Controls.kcmTextBox txtCodTablePreco;
		public Draberix.Controls.kcmTextBox txtQuantidade;
		public Draberix.Controls.kcmTextBox txtValorDesconto;
		public Draberix.Controls.kcmTextBox txtPercDesconto;
		public Draberix.Controls.kcmTextBox txtPrecoVenda;
		public Draberix.Controls.kcmTextBox txtObs;
		private System.Windows.Forms.Label lblPromocao;
		private System.Windows.Forms.Label lblDescPrMargem;
		private System.Windows.Forms.Label lblPrMargem;
		private System.Windows.Forms.Label lblDescPrCusto;
		private System.Windows.Forms.Label lblPrCusto;
	}
}
