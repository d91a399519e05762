/*
 * Shows the cheques of a payment in a list and walks the user through filling in each one's bank,
 * agency, account and number. The caller fills Cheques and dcmValorTotal before showing the form.
 * Load renders them, and a one-shot timer then opens the editor on the first row. Each edit goes
 * through frmEdicaoCheque, is written back into the same list objects and can carry over to later
 * blank cheques. The form refuses to close until ToConfirm finds every cheque complete.
 */
namespace SOLNOREN.VDA
{
    using Draberix.Class;
    using Draberix.Controls;
    using Draberix.Database;
    using Draberix.Dialog;
    using Draberix.Models;
    using Draberix.Solus.Financeiro.BLL;
    using Draberix.Solus.Param;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDadosCheques : mdlBaseEdit
    {
        private IContainer components = null;
        /// <summary>
        /// Filled by the caller and edited in place. Its order matches the list view rows, which
        /// the edit handler relies on to map a row index back to a cheque.
        /// </summary>
        public List<SOLNOREN_Parcelas_Cheque> Cheques = new List<SOLNOREN_Parcelas_Cheque>();
        private DatabaseConnection db = null;
        private dbUtils dbu = null;
        /// <summary>
        /// Set by the caller before the form loads; shown in the total label and passed to the
        /// editor as ValorTotal.
        /// </summary>
        public decimal dcmValorTotal = 0M;
        private GroupBox gbListaDeCheques;
        private Label label6;
        private Label lblValorTotal;
        private kcmListview lstItens;
        private Panel pnValores;
        /// <summary>
        /// Opened in the public constructor; Geral.DigitsPrecoVenda supplies the decimal mask for
        /// every shown amount. The private constructor leaves it unset.
        /// </summary>
        private Parametros par = null;
        /// <summary>
        /// Fires once after Load (1 ms interval), so the editor opens for the first row after the
        /// form is shown.
        /// </summary>
        private Timer timer1;

        private frmDadosCheques()
        {
            this.InitializeComponent();
        }

        public frmDadosCheques(DatabaseConnection aDatabase, dbUtils aDbUtils)
        {
            this.InitializeComponent();
            this.db = aDatabase;
            this.dbu = aDbUtils;
            this.par = new Parametros(aDatabase);
            this.par.Geral.Open();
        }

        /// <summary>
        /// Rebuilds columns and rows from Cheques in list order, so row i is Cheques[i]. It forces
        /// Details view so the columns are visible, and selects the first row so the edit handler
        /// has a target.
        /// </summary>
        private void AtualizaListview()
        {
            if (this.lstItens.View == System.Windows.Forms.View.LargeIcon)
            {
                this.lstItens.View = System.Windows.Forms.View.Details;
            }
            this.lstItens.Items.Clear();
            this.lstItens.Columns.Clear();
            this.lstItens.AddColumn("Parc.", 0x26, "", System.Windows.Forms.HorizontalAlignment.Right);
            this.lstItens.AddColumn("Título", 0x87, "", System.Windows.Forms.HorizontalAlignment.Left);
            this.lstItens.AddColumn("Banco", 0x2c, "", System.Windows.Forms.HorizontalAlignment.Right);
            this.lstItens.AddColumn("Agencia", 0x36, "", System.Windows.Forms.HorizontalAlignment.Right);
            this.lstItens.AddColumn("Conta", 0x4b, "", System.Windows.Forms.HorizontalAlignment.Right);
            this.lstItens.AddColumn("Nr. Cheque", 0x4b, "", System.Windows.Forms.HorizontalAlignment.Right);
            this.lstItens.AddColumn("Vlr. Cheque", 100, "", System.Windows.Forms.HorizontalAlignment.Right);
            foreach (SOLNOREN_Parcelas_Cheque cheque in this.Cheques)
            {
                this.lstItens.AddItems(new string[] { cheque.NrParcela_Vinculada.ToString(), cheque.NrTitulo, cheque.CodBanco.ToString(), cheque.Agencia, cheque.CtaCorrente, cheque.NrCheque, cheque.VlrCheque.ToString(fnc.RetMascara(this.par.Geral.DigitsPrecoVenda)) });
            }
            if (this.lstItens.Items.Count > 0)
            {
                this.lstItens.Items[0].Focused = true;
                this.lstItens.Items[0].Selected = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancels every close, including the window's close box, until ToConfirm unhooks this
        /// handler after validation passes.
        /// </summary>
        private void frmDadosCheques_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        private void frmDadosCheques_Load(object sender, EventArgs e)
        {
            // Cancel is hidden and Confirm takes its place, leaving confirmation as the only way
            // to close.
            this.btnCancelar.Visible = false;
            this.btnConfirmar.Location = this.btnCancelar.Location;
            this.lblValorTotal.Text = this.dcmValorTotal.ToString(fnc.RetMascara(this.par.Geral.DigitsPrecoVenda));
            this.AtualizaListview();
            this.timer1.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnValores = new Panel();
            this.lblValorTotal = new Label();
            this.label6 = new Label();
            this.gbListaDeCheques = new GroupBox();
            this.lstItens = new kcmListview();
            this.timer1 = new Timer(this.components);
            base.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.pnValores.SuspendLayout();
            this.gbListaDeCheques.SuspendLayout();
            base.SuspendLayout();
            base.tbGeneral.Controls.Add(this.pnValores);
            base.tbGeneral.Controls.Add(this.gbListaDeCheques);
            base.tbGeneral.Size = new System.Drawing.Size(0x22c, 0x132);
            this.tcEdit.Size = new System.Drawing.Size(0x234, 0x14c);
            base.btnCancelar.Location = new System.Drawing.Point(0x1e2, 0x15c);
            base.btnConfirmar.Location = new System.Drawing.Point(0x182, 0x15c);
            this.pnValores.BorderStyle = BorderStyle.Fixed3D;
            this.pnValores.Controls.Add(this.lblValorTotal);
            this.pnValores.Controls.Add(this.label6);
            this.pnValores.Dock = DockStyle.Bottom;
            this.pnValores.Location = new System.Drawing.Point(3, 0x100);
            this.pnValores.Name = "pnValores";
            this.pnValores.Size = new System.Drawing.Size(550, 0x2f);
            this.pnValores.TabIndex = 3;
            this.lblValorTotal.BorderStyle = BorderStyle.Fixed3D;
            this.lblValorTotal.Font = new Font("Courier New", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblValorTotal.Location = new System.Drawing.Point(0x157, 6);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Size = new System.Drawing.Size(200, 0x19);
            this.lblValorTotal.TabIndex = 3;
            this.lblValorTotal.Text = "0,00";
            this.lblValorTotal.TextAlign = ContentAlignment.TopRight;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Courier New", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(7, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x152, 0x12);
            this.label6.TabIndex = 1;
            this.label6.Text = "Valor total do lançamento.......:";
            this.gbListaDeCheques.Controls.Add(this.lstItens);
            this.gbListaDeCheques.Dock = DockStyle.Fill;
            this.gbListaDeCheques.Location = new System.Drawing.Point(3, 3);
            this.gbListaDeCheques.Name = "gbListaDeCheques";
            this.gbListaDeCheques.Size = new System.Drawing.Size(550, 300);
            this.gbListaDeCheques.TabIndex = 2;
            this.gbListaDeCheques.TabStop = false;
            this.gbListaDeCheques.Text = "Lista de cheques";
            this.lstItens.BackColor = System.Drawing.SystemColors.Control;
            this.lstItens.Dock = DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstItens.ItemAlternateBackColor = Color.FromArgb(0xe8, 0xe8, 0xe8);
            this.lstItens.ItemBackColor = Color.FromArgb(190, 0xcd, 0xd5);
            this.lstItens.Location = new System.Drawing.Point(3, 0x10);
            this.lstItens.MultiSelect = false;
            this.lstItens.Name = "lstItens";
            this.lstItens.OwnerDraw = true;
            this.lstItens.Size = new System.Drawing.Size(0x220, 0x119);
            this.lstItens.TabIndex = 0;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.DoubleClick += new EventHandler(this.lstItens_DoubleClick);
            this.lstItens.KeyDown += new KeyEventHandler(this.lstItens_KeyDown);
            this.timer1.Interval = 1;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(0x243, 0x17b);
            base.KeyPreview = true;
            base.Name = "frmDadosCheques";
            this.Text = "Dados dos cheques";
            base.FormClosing += new FormClosingEventHandler(this.frmDadosCheques_FormClosing);
            base.Load += new EventHandler(this.frmDadosCheques_Load);
            base.tbGeneral.ResumeLayout(false);
            this.tcEdit.ResumeLayout(false);
            this.pnValores.ResumeLayout(false);
            this.pnValores.PerformLayout();
            this.gbListaDeCheques.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Edits the selected cheque. It finds the cheque's index by counting through Cheques,
        /// opens frmEdicaoCheque with its current data and writes the result back. It then moves
        /// the selection to the first incomplete cheque, or to Confirm.
        /// </summary>
        private void lstItens_DoubleClick(object sender, EventArgs e)
        {
            string codBanco = "";
            string agencia = "";
            string ctaCorrente = "";
            string nrCheque = "";
            decimal valorAtual = 0M;
            int posicao = -1;
            if (this.lstItens.SelectedIndices.Count == 0)
            {
                return;
            }
            foreach (SOLNOREN_Parcelas_Cheque cheques in this.Cheques)
            {
                posicao++;
                // SelectedIndices[0] throws when no row is selected, so this handler returns
                // early above when there is no selection.
                if (posicao == this.lstItens.SelectedIndices[0])
                {
                    codBanco = cheques.CodBanco;
                    agencia = cheques.Agencia;
                    ctaCorrente = cheques.CtaCorrente;
                    nrCheque = cheques.NrCheque;
                    valorAtual = cheques.VlrCheque;
                    break;
                }
            }
            if (posicao >= 0)
            {
                using (frmEdicaoCheque frmEdicao = new frmEdicaoCheque(this.db, this.dbu))
                {
                    frmEdicao.CodBanco = codBanco;
                    frmEdicao.CodAgencia = agencia;
                    frmEdicao.CodConta = ctaCorrente;
                    frmEdicao.NrCheque = nrCheque;
                    frmEdicao.ValorAtual = valorAtual;
                    frmEdicao.ValorTotal = this.dcmValorTotal;
                    if (frmEdicao.Confirmed())
                    {
                        base.Update();
                        int posicaoAtual = -1;
                        // The length is kept so that generated numbers get the same zero padding.
                        int length = frmEdicao.NrCheque.Length;
                        int ultimoNrCheque = 0;
                        try
                        {
                            // A non-numeric or zero number leaves this at 0, which turns off
                            // automatic numbering below.
                            ultimoNrCheque = ConvertValue.ToInt(frmEdicao.NrCheque);
                        }
                        catch
                        {
                            ultimoNrCheque = 0;
                        }
                        // Cheques before the edited one stay unchanged. Later cheques with an
                        // empty bank code take the bank, agency and account. If the edited number
                        // was numeric, they also get consecutive numbers: editing '000123' fills
                        // the next two blank cheques with '000124' and '000125'. Later cheques
                        // that already have a bank are left alone and use up no number.
                        foreach (cls_Parcelas_Cheques cheque in this.Cheques)
                        {
                            posicaoAtual++;
                            if (posicaoAtual < posicao)
                            {
                                continue;
                            }
                            if (posicaoAtual == posicao)
                            {
                                cheque.CodBanco = frmEdicao.CodBanco;
                                cheque.Agencia = frmEdicao.CodAgencia;
                                cheque.CtaCorrente = frmEdicao.CodConta;
                                cheque.NrCheque = frmEdicao.NrCheque;
                            }
                            else if (cheque.CodBanco == "")
                            {
                                cheque.CodBanco = frmEdicao.CodBanco;
                                cheque.Agencia = frmEdicao.CodAgencia;
                                cheque.CtaCorrente = frmEdicao.CodConta;
                                if (ultimoNrCheque != 0)
                                {
                                    ultimoNrCheque++;
                                    cheque.NrCheque = ultimoNrCheque.ToString().PadLeft(length, '0');
                                }
                            }
                        }
                        // Redraws so the rows show the new values; indexes stay aligned because
                        // the list was not reordered.
                        this.AtualizaListview();
                    }
                }
                this.lstItens.Select();
                // Compares with empty strings without trimming, so here a field holding only
                // spaces counts as filled, while PodeFechar treats it as blank.
                bool achouIncompleto = false;
                posicao = -1;
                foreach (cls_Parcelas_Cheques cheque in this.Cheques)
                {
                    posicao++;
                    if (((cheque.Agencia == "") || (cheque.CodBanco == "")) || ((cheque.CtaCorrente == "") || (cheque.NrCheque == "")))
                    {
                        // The row index equals the cheque index because AtualizaListview builds
                        // rows in list order.
                        this.lstItens.Items[posicao].Focused = true;
                        this.lstItens.Items[posicao].Selected = true;
                        achouIncompleto = true;
                        break;
                    }
                }
                if (!achouIncompleto)
                {
                    this.btnConfirmar.Select();
                }
            }
        }

        /// <summary>
        /// Enter opens the editor like a double-click; Handled stops the list view's own handling
        /// of the key.
        /// </summary>
        private void lstItens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.lstItens_DoubleClick(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Returns false at the first cheque whose agency, bank, account or number is blank after
        /// trimming; an empty list passes. aMsg is always set to the same warning, whatever the
        /// result.
        /// </summary>
        private bool PodeFechar(out string aMsg)
        {
            aMsg = "Há valores em branco nos dados dos cheques. Favor verificar!";
            bool todosPreenchidos = true;
            foreach (cls_Parcelas_Cheques cheques in this.Cheques)
            {
                if (((cheques.Agencia.Trim() == string.Empty) || (cheques.CodBanco.Trim() == string.Empty)) || ((cheques.CtaCorrente.Trim() == string.Empty) || (cheques.NrCheque.Trim() == string.Empty)))
                {
                    todosPreenchidos = false;
                    break;
                }
            }
            return todosPreenchidos;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the editor opens only once, not on every tick while the dialog is
            // showing.
            this.timer1.Enabled = false;
            this.lstItens_DoubleClick(sender, new EventArgs());
        }

        /// <summary>
        /// The closing guard is removed before base.ToConfirm runs, and only when validation
        /// passes, so the base close is not cancelled. Otherwise the form stays open and shows a
        /// warning.
        /// </summary>
        public override void ToConfirm()
        {
            string aMsg = "";
            if (this.PodeFechar(out aMsg))
            {
                base.FormClosing -= new FormClosingEventHandler(this.frmDadosCheques_FormClosing);
                base.ToConfirm();
            }
            else
            {
                Msg.Warning(aMsg);
            }
        }
    }
}
