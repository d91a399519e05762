// Stand-in for the framework's system parameters (Draberix.Solus.Param), written from its callers.
// Each group is one row of its table (PARAM_VENDAS, PARAM_GERAL, ...), one column per property of the same name.
using System;
using System.Data;
using System.Reflection;
using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Solus.Param
{
    public enum enmTipoImpRemota { Produto, Origem }
    public enum enmTipoComissao { NaoUtiliza, PorVendedor, Vendedor = PorVendedor, Colaborador }
    public enum enmTipoMontagem { SomaPrecoEQuantidade, PrecoMaior, PrecoMenor }

    /// <summary>One group of parameters, read from and written to the single row of its table.</summary>
    public abstract class GrupoParametros
    {
        protected readonly DatabaseConnection db;
        private readonly string tabela;

        protected GrupoParametros(DatabaseConnection db, string tabela)
        {
            this.db = db;
            this.tabela = tabela;
        }

        private PropertyInfo[] Propriedades() { return GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance); }

        public virtual void Open() { Carregar(""); }

        protected void Carregar(string condicao)
        {
            DataSet ds = db.AsDataset("SELECT * FROM " + tabela + condicao);
            if (ds.Tables[0].Rows.Count == 0) return;
            foreach (PropertyInfo p in Propriedades())
            {
                if (!p.CanWrite || !ds.Tables[0].Columns.Contains(p.Name)) continue;
                object v = ds.Tables[0].Rows[0][p.Name];
                Type t = p.PropertyType;
                if (t == typeof(bool)) p.SetValue(this, ConvertValue.ToBool(v));
                else if (t == typeof(int) || t.IsEnum) p.SetValue(this, t.IsEnum ? Enum.ToObject(t, ConvertValue.ToInt(v)) : ConvertValue.ToInt(v));
                else if (t == typeof(decimal)) p.SetValue(this, ConvertValue.ToDecimal(v));
                else if (t == typeof(double)) p.SetValue(this, (double)ConvertValue.ToDecimal(v));
                else if (t == typeof(DateTime)) p.SetValue(this, ConvertValue.ToDateTime(v));
                else if (t == typeof(char)) { string s = ConvertValue.ToString(v); p.SetValue(this, s.Length > 0 ? s[0] : ' '); }
                else p.SetValue(this, ConvertValue.ToString(v));
            }
        }

        public void Save()
        {
            var sa = new SqlAssistant(db, tabela);
            foreach (PropertyInfo p in Propriedades())
            {
                object v = p.GetValue(this);
                sa.AddField(p.Name, p.PropertyType.IsEnum ? Convert.ToInt32(v) : v is char c ? c.ToString() : v);
            }
            sa.Update("");
        }
    }

    public class ParamVendas : GrupoParametros
    {
        public ParamVendas(DatabaseConnection db) : base(db, "PARAM_VENDAS") { }

        public bool ChecaLimiteCliente { get; set; }
        public bool Checar_Estoque { get; set; }
        public bool ChecarEstqPedVenda { get; set; }
        public bool Cred_Obedece_Preco_Vigente { get; set; }
        public int Cred_Qtd_Dias_Validade { get; set; }
        public DateTime DataMovimento { get; set; }
        public int DualQtdeAvanco { get; set; }
        public int DualQtdeLinha { get; set; }
        public bool ExigirSenhaAdmAlterarPrecoVenda { get; set; }
        public DateTime HoraMovimento { get; set; }
        public int IdCdTipoEstoque { get; set; }
        public string ItBina { get; set; }
        public bool LancaPedidoNoFinanceiro { get; set; }
        public bool Mostra_Custo { get; set; }
        public string PathCarnePersonalizado { get; set; }
        public string PathPedPersonalizado { get; set; }
        public string PathReportCarne { get; set; }
        public bool Ped_BloqItem_SemEstoq { get; set; }
        public bool PedidoAlteraEstoque { get; set; }
        public bool PedidoInstalaBalanca { get; set; }
        public string PedidoInterImprNF { get; set; }
        public string PedidoItPorta { get; set; }
        public bool PedidoPedeSenhaVendedor { get; set; }
        public string PedidoPortaBalanca { get; set; }
        public int PedidoTipoBalanca { get; set; }
        public enmTipoMontagem PedidoTipoMontagemItem { get; set; }
        public bool PermiteCadastroCliente { get; set; }
        public string RepCredDevPersonalizado { get; set; }
        public string ReportCreditoDevolucao { get; set; }
        public string ReportPedCorp { get; set; }
        public string ReportPedDelivery { get; set; }
        public string RepRomaneioEntrega { get; set; }
        public enmTipoComissao TipoComissao { get; set; }
        public int TipoSeparacaoProducao { get; set; }
        public bool Truncar_Vlr_Prod { get; set; }
        public bool UsaCarnePersonalizado { get; set; }
        public bool UsaCMT { get; set; }
        public bool UsaIdentificadorChamada { get; set; }
        public bool UsaPedPersonalizado { get; set; }
        public bool UsaRepCredDevPersonalizado { get; set; }
        public bool UsaTabPrecos { get; set; }
    }

    public class ParamGeral : GrupoParametros
    {
        public ParamGeral(DatabaseConnection db) : base(db, "PARAM_GERAL") { }

        public bool AlteraEstoqueServico { get; set; }
        public int Cod_FormaCredito { get; set; }
        public int CodFormaPgtoCheque { get; set; }
        public int CodFormaPgtoDinheiro { get; set; }
        public decimal DescontoMaximoPermitido { get; set; }
        public decimal DescontoMaximoPermitidoProdRural { get; set; }
        public int DigitsPercentual { get; set; }
        public int DigitsPrecoCusto { get; set; }
        public int DigitsPrecoVenda { get; set; }
        public int DigitsQtde { get; set; }
        public int DigitsValor { get; set; }
        public string PathImpRemota { get; set; }
        public enmTipoImpRemota TipoImpRemota { get; set; }
    }

    public class ParamFinanceiro : GrupoParametros
    {
        public ParamFinanceiro(DatabaseConnection db) : base(db, "PARAM_FINANCEIRO") { }

        public int CodCentroCustoComissao { get; set; }
        public int CodFormaPgtoComissao { get; set; }
        public int CodOperFinanComissao { get; set; }
        public int CodPlanoContasComissao { get; set; }
        /// <summary>A due date that falls on a day off moves to the day before ('A') or after ('P').</summary>
        public char DefineDataVencDiaNaoUtil { get; set; }
        public decimal PercentualJuros { get; set; }
    }

    public class ParamPdvGeral : GrupoParametros
    {
        public ParamPdvGeral(DatabaseConnection db) : base(db, "PARAM_PDVGERAL") { }

        public string CabecalhoNaoFiscal { get; set; }
        public double PesoMaximoBalanca { get; set; }
        public string RodapeNaoFiscal { get; set; }
    }

    public class ParamCompras : GrupoParametros
    {
        public ParamCompras(DatabaseConnection db) : base(db, "PARAM_COMPRAS") { }

        public int IdCdTipoEstoque { get; set; }
    }

    /// <summary>The station: its row of PARAM_IDENTIFICACAO, by the IdentificadorPV of its Config.xml.</summary>
    public class ParamIdentificacao : GrupoParametros
    {
        public ParamIdentificacao(DatabaseConnection db) : base(db, "PARAM_IDENTIFICACAO") { }

        public int identificadorPV { get; set; }
        public int idOrigem { get; set; }
        public int pontovenda { get; set; }
        public string descrModulo { get; set; }

        public void Open(int identificadorPV, string modulo)
        {
            this.identificadorPV = identificadorPV;
            Carregar(" WHERE IDENTIFICADORPV = " + identificadorPV);
            descrModulo = modulo;
        }
    }

    public class Parametros
    {
        public ParamVendas Vendas { get; }
        public ParamGeral Geral { get; }
        public ParamFinanceiro Financeiro { get; }
        public ParamPdvGeral PdvGeral { get; }
        public ParamCompras Compras { get; }
        public ParamIdentificacao Identificacao { get; }

        public Parametros(DatabaseConnection db)
        {
            Vendas = new ParamVendas(db);
            Geral = new ParamGeral(db);
            Financeiro = new ParamFinanceiro(db);
            PdvGeral = new ParamPdvGeral(db);
            Compras = new ParamCompras(db);
            Identificacao = new ParamIdentificacao(db);
        }
    }
}
