/*
 * Windows form for choosing an order for a delivery record and showing its customer, issue date,
 * total and item lines. An order code reaches PesquisaPedido by typing it and pressing Enter or
 * leaving the box, by the search button's dialog, or from CodPedido when the form opens outside
 * insert mode. The lookup fills the public properties and the label, and PreencheLista fills the
 * item list. On confirm, the chosen code is written into Item before the base confirm runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Functions;
using Draberix.Models;

namespace SOLNOREN
{
  public class frmPedRomaneio : mdlBaseEdit
  {
    private kcmListview lstPedItem;
    private Label label2;
    private Label label1;
    public kcmTextBox txtPedido;
    public Button btnPesquisar;
    private Label lblCliente;

    public string RazaoSocial { get; set; }
    public Decimal VlrTotal { get; set; }
    public DateTime DtEmissao { get; set; }
    public int CodPedido { get; set; }
    /// <summary>
    /// Record whose CODPEDIDO is set from the text box in ToConfirm; callers may replace it through
    /// Item.
    /// </summary>
    private bsCD_ROMANEIO_ITEM _Item = new bsCD_ROMANEIO_ITEM(Global.db, Global.sqlAst);
    public bsCD_ROMANEIO_ITEM Item { get { return _Item; } set { _Item = value; } }

    private IContainer components = null;

    public frmPedRomaneio()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Cod zero opens the search dialog first. For example, typing 15 and pressing Enter clears the
    /// box, queries WHERE P.CODPEDIDO = 15, and on a match puts 15 back and loads its items.
    /// </summary>
    public void PesquisaPedido(int Cod)
    {
      txtPedido.Clear();

      lblCliente.Text = "";

      string ssql = @" SELECT P.CODPEDIDO, C.RAZAOSOCIAL, P.DTEMISSAO, P.VLRTOTAL " +
                    @" FROM PEDIDO P " +
                    @" INNER JOIN CDCLIENTES C " +
                    @" ON(P.CODCLI = C.CODCLI) ";
      if (Cod == 0)
      {
        AdvancedQuery query = new AdvancedQuery(Global.db, "Pedido", "Consulta");
        query.Sql = ssql;
        query.AddColumn("Cód. Pedido", "CODPEDIDO", 100);
        query.AddColumn("Cliente", "RAZAOSOCIAL", 300);
        query.AddColumn("Dt. Emissão", "DTEMISSAO", 100, HorizontalAlignment.Right);
        query.AddColumn("Valor Pedido(R$)", "VLRTOTAL", 120, HorizontalAlignment.Right, FNC.formataMascara(Global.par.Geral.DigitsValor));
        // If the dialog is cancelled, Cod stays zero and the form is left with the box and label
        // already cleared.
        if (query.Confirmed())
        {
          Cod = query.ID.ToInt();
        }
      }

      if (Cod != 0)
      {
        DataSet ds = Global.db.AsDataset(ssql + " WHERE P.CODPEDIDO = " + Cod.ToString());
        if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
        {
          // txtPedido is set before lblCliente so that a TextChanged raised by the box cannot
          // blank the label afterwards.
          txtPedido.AsInt = ConvertValue.ToInt("CODPEDIDO", ds);
          lblCliente.Text = ConvertValue.ToString("RAZAOSOCIAL", ds);
          RazaoSocial = ConvertValue.ToString("RAZAOSOCIAL", ds);
          DtEmissao = ConvertValue.ToDateTime("DTEMISSAO", ds);
          VlrTotal = ConvertValue.ToDecimal("VLRTOTAL", ds);

          PreencheLista(ConvertValue.ToInt("CODPEDIDO", ds));

        }
        else
        {
          // Unknown code: the box, label and properties are reset, and DtEmissao becomes the
          // default DateTime.
          txtPedido.Text = "";
          lblCliente.Text = "";
          RazaoSocial = "";
          DtEmissao = new DateTime();
          VlrTotal = 0;
          txtPedido.Text = "";
        }
      }

    }

    /// <summary>
    /// Clear also drops the columns, so this must run before PreencheLista adds rows.
    /// </summary>
    private void adicionaColunas()
    {
      lstPedItem.Clear();
      lstPedItem.AddColumn("Codigo Barras", "CODBARRA", 95);
      lstPedItem.AddColumn("Qtde", "QTDE", 65);
      lstPedItem.AddColumn("Descrição", "DESCRICAO", 220);
    }

    /// <summary>
    /// Only the item rows are cleared, so the three columns set by adicionaColunas must already
    /// exist.
    /// </summary>
    private void PreencheLista(int codpedido)
    {
      lstPedItem.Items.Clear();
           
      DataSet ds = Global.db.AsDataset(" SELECT CODBARRA, QTDE, DESCRICAO FROM PEDIDOITEM WHERE CODPEDIDO = " + codpedido.ToString());
      
      if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
      {

        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {


          lstPedItem.AddItems(new string[]{ConvertValue.ToString("CODBARRA", i, ds),
                                        ConvertValue.ToString("QTDE", i, ds),
                                        ConvertValue.ToString("DESCRICAO", i, ds)});

        }
      }
    }

    private void frmPedRomaneio_Load(object sender, EventArgs e)
    {
      // Insert mode starts empty unless the box already holds a code; other modes load the preset
      // CodPedido.
      if (StatusForm == enmStatusForm.Insert)
      {
        txtPedido.Select();
        adicionaColunas();
        if (txtPedido.AsInt != 0)
        {
          PesquisaPedido(txtPedido.AsInt);
        }
      }
      else
      {
        carregaDadosPedido();
      }
    }

    /// <summary>
    /// The order is fixed in this mode, so the code box and search button are disabled after
    /// loading.
    /// </summary>
    private void carregaDadosPedido()
    {
      adicionaColunas();

        txtPedido.AsInt = CodPedido;
        PesquisaPedido(CodPedido);
      
      
      txtPedido.Enabled = false;
      btnPesquisar.Enabled = false;
    }

    private void txtPedido_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyData == Keys.Enter)
      {
        PesquisaPedido(txtPedido.AsInt);
      }
    }

    private void txtPedido_Leave(object sender, EventArgs e)
    {
      // The label is blank only when the current text has not been resolved, because TextChanged
      // clears it on every edit.
      if ((txtPedido.AsInt != 0) && (lblCliente.Text == ""))
      {
        PesquisaPedido(txtPedido.AsInt);
      }
    }

    private void btnPesquisar_Click(object sender, EventArgs e)
    {
      PesquisaPedido(0);
    }

    public override void ToConfirm()
    {
      // With no order, base.ToConfirm is not reached and focus returns to the box.
      if (txtPedido.Text == "")
      {
        Msg.Warning("Falta Preencher : Pedido");
        txtPedido.Select();
      }
      else
      {
        Item.Tab.CODPEDIDO = txtPedido.AsInt;
        base.ToConfirm();
      }
    }

    protected override bool  ProcessCmdKey(ref Message msg, Keys keyData)
   {
     // Escape closes the form, and the key is still passed on to the base handler.
     if(keyData == Keys.Escape)
     {
       Close();
     }
     return base.ProcessCmdKey(ref msg, keyData);
   }

   private void txtPedido_TextChanged(object sender, EventArgs e)
   {
     // Marks the typed code as not yet looked up, which the Leave handler relies on.
     lblCliente.Text = "";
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
      this.components = new System.ComponentModel.Container();
      this.lstPedItem = new Draberix.Controls.kcmListview();
      this.txtPedido = new Draberix.Controls.kcmTextBox(this.components);
      this.label1 = new System.Windows.Forms.Label();
      this.btnPesquisar = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.lblCliente = new System.Windows.Forms.Label();
      this.tbGeneral.SuspendLayout();
      this.tcEdit.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbGeneral
      // 
      this.tbGeneral.Controls.Add(this.lblCliente);
      this.tbGeneral.Controls.Add(this.label2);
      this.tbGeneral.Controls.Add(this.btnPesquisar);
      this.tbGeneral.Controls.Add(this.label1);
      this.tbGeneral.Controls.Add(this.txtPedido);
      this.tbGeneral.Controls.Add(this.lstPedItem);
      this.tbGeneral.Size = new System.Drawing.Size(298, 265);
      // 
      // tcEdit
      // 
      this.tcEdit.Location = new System.Drawing.Point(7, 4);
      this.tcEdit.Size = new System.Drawing.Size(306, 291);
      this.tcEdit.TabIndex = 0;
      // 
      // btnCancelar
      // 
      this.btnCancelar.Location = new System.Drawing.Point(223, 301);
      this.btnCancelar.TabIndex = 2;
      // 
      // btnConfirmar
      // 
      this.btnConfirmar.Location = new System.Drawing.Point(129, 301);
      this.btnConfirmar.TabIndex = 1;
      // 
      // lstPedItem
      // 
      this.lstPedItem.FullRowSelect = true;
      this.lstPedItem.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.lstPedItem.ItemAlternateBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
      this.lstPedItem.ItemBackColor = System.Drawing.Color.FromArgb(190, 205, 213);
      this.lstPedItem.Location = new System.Drawing.Point(6, 49);
      this.lstPedItem.Name = "lstPedItem";
      this.lstPedItem.OwnerDraw = true;
      this.lstPedItem.Size = new System.Drawing.Size(283, 210);
      this.lstPedItem.TabIndex = 5;
      this.lstPedItem.UseCompatibleStateImageBehavior = false;
      // 
      // txtPedido
      // 
      this.txtPedido.AsDateTime = new System.DateTime(2009, 8, 18, 16, 39, 43, 562);
      this.txtPedido.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
      this.txtPedido.AutoFormat = false;
      this.txtPedido.AutoSelectNextControl = false;
      this.txtPedido.DestacaValorNegativo = false;
      this.txtPedido.Location = new System.Drawing.Point(6, 22);
      this.txtPedido.Name = "txtPedido";
      this.txtPedido.SelectedColor = System.Drawing.SystemColors.Info;
      this.txtPedido.Size = new System.Drawing.Size(58, 20);
      this.txtPedido.TabIndex = 2;
      this.txtPedido.UnSelectedColor = System.Drawing.SystemColors.Window;
      this.txtPedido.TextChanged += new System.EventHandler(this.txtPedido_TextChanged);
      this.txtPedido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPedido_KeyDown);
      this.txtPedido.Leave += new System.EventHandler(this.txtPedido_Leave);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(3, 6);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(40, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Pedido";
      // 
      // btnPesquisar
      // 
      this.btnPesquisar.Image = global::SOLNOREN.Properties.Resources.lupa;
      this.btnPesquisar.Location = new System.Drawing.Point(65, 20);
      this.btnPesquisar.Name = "btnPesquisar";
      this.btnPesquisar.Size = new System.Drawing.Size(25, 23);
      this.btnPesquisar.TabIndex = 3;
      this.btnPesquisar.UseVisualStyleBackColor = true;
      this.btnPesquisar.Click += new System.EventHandler(this.btnPesquisar_Click);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(92, 6);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(39, 13);
      this.label2.TabIndex = 1;
      this.label2.Text = "Cliente";
      // 
      // lblCliente
      // 
      this.lblCliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblCliente.Location = new System.Drawing.Point(95, 22);
      this.lblCliente.Name = "lblCliente";
      this.lblCliente.Size = new System.Drawing.Size(194, 20);
      this.lblCliente.TabIndex = 6;
      // 
      // frmPedRomaneio
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(319, 329);
      this.Name = "frmPedRomaneio";
      this.Text = "Pedido - Romaneio de Entregas";
      this.Load += new System.EventHandler(this.frmPedRomaneio_Load);
      this.tbGeneral.ResumeLayout(false);
      this.tbGeneral.PerformLayout();
      this.tcEdit.ResumeLayout(false);
      this.ResumeLayout(false);
    }

  }
}
