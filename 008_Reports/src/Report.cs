namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentTotais;
        /// <summary>
        /// These period totals are the denominators for the share columns on the summary page. They
        /// have to hold their final values before the deferred End methods run. While either one is
        /// 0, its share column prints "0,00" for every group.
        /// </summary>
        public decimal TotalVlrBruto;
        public decimal TotalVlrLiquido;
        /// <summary>
        /// Counters changed by band events. Both are saved and restored with the report state, so a
        /// restore does not count the same group twice.
        /// </summary>
        public int ContFormas;
        public int ContVendedores;
        public string Filtros;
        public Stimulsoft.Report.Components.StiPage Resumo;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand5;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Components.StiText Text66;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand6;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiText Text72;
        public Stimulsoft.Report.Components.StiText Text73;
        public Stimulsoft.Report.Components.StiText Text74;
        public Stimulsoft.Report.Components.StiText Text75;
        public Stimulsoft.Report.Components.StiText Text76;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Components.StiText Text78;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand3;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text70;
        public Stimulsoft.Report.Components.StiText Text71;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiDataBand DataBand3;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Components.StiText Text84;
        public Stimulsoft.Report.Components.StiText Text88;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text88_Sum;
        public Stimulsoft.Report.Components.StiText Text89;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text89_Sum;
        public Stimulsoft.Report.Components.StiText Text91;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text91_Sum;
        public Stimulsoft.Report.Components.StiText Text92;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text92_Sum;
        public Stimulsoft.Report.Components.StiText Text93;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text93_Sum;
        public Stimulsoft.Report.Components.StiText Text94;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text94_Sum;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand3;
        public Stimulsoft.Report.Components.StiText Text96;
        public Stimulsoft.Report.Components.StiText Text101;
        public Stimulsoft.Report.Components.StiText Text95;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text95_Sum;
        public Stimulsoft.Report.Components.StiText Text97;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text97_Sum;
        public Stimulsoft.Report.Components.StiText Text98;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text98_Sum;
        public Stimulsoft.Report.Components.StiText Text99;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text99_Sum;
        public Stimulsoft.Report.Components.StiWatermark Resumo_Watermark;
        public Stimulsoft.Report.Components.StiPage Vendedor;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand4;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand2;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text60_Count;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text50_Sum;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand2;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text5_Sum;
        public Stimulsoft.Report.Components.StiWatermark Vendedor_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl grpVendedor;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl VendedorAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkNovaPagina;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkVendedor;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        public Report.EmpresaDataSource Empresa;
        public Report.FormasDataSource Formas;
        public Report.TotaisDataSource Totais;

        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every report variable that band events change during rendering is pushed here under its
        /// own name and popped again in RestoreState. When the engine returns to a saved state, the
        /// totals, counters and filter text get back the values they had then, instead of keeping
        /// changes from rendering that was dropped. A new variable of that kind needs a matching
        /// entry in both methods.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            States.PushDecimal(stateName, this, "TotalVlrBruto", TotalVlrBruto);
            States.PushDecimal(stateName, this, "TotalVlrLiquido", TotalVlrLiquido);
            States.PushInt(stateName, this, "ContFormas", ContFormas);
            States.PushInt(stateName, this, "ContVendedores", ContVendedores);
            States.Push(stateName, this, "Filtros", Filtros);
        }
        
        /// <summary>
        /// Must pop the same names, with the same types, that SaveState pushes. If a name is
        /// missing on either side, or is pushed as decimal but popped as int, that variable goes
        /// out of step after a restore.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            TotalVlrBruto = States.PopDecimal(stateName, this, "TotalVlrBruto");
            TotalVlrLiquido = States.PopDecimal(stateName, this, "TotalVlrLiquido");
            ContFormas = States.PopInt(stateName, this, "ContFormas");
            ContVendedores = States.PopInt(stateName, this, "ContVendedores");
            Filtros = (string)States.Pop(stateName, this, "Filtros");
        }
        
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }
        
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedidos por Forma de Pagamento";
        }
        
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints Filtros unchanged, so it must be set before this header renders. SaveState
            // and RestoreState carry it across state restores.
            e.Value = this.ToString(sender, Filtros, true);
        }
        
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RESUMO";
        }
        
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagto.";
        }
        
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Bruta";
        }
        
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos";
        }
        
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos";
        }
        
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Liq.";
        }
        
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        /// <summary>
        /// Sets the payment-method counter back to 0 whenever this header prints. ContFormas
        /// therefore follows this header's printings, not the whole run.
        /// </summary>
        public void PageHeaderBand6_BeforePrint(object sender, System.EventArgs e)
        {
            ContFormas = 0;
        }
        
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // PageNofM needs the total page count, which is known only once the whole report is
            // rendered. The value is therefore stored as a deferred expression and filled in by
            // Text69_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        public string Text69_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }
        
        public void Text70__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Contoso Solus Report\r\nReport Vesion 1.1";
        }
        
        public void Text71__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }
        
        /// <summary>
        /// A new group starts whenever CODFORMA differs from the previous row. Rows must therefore
        /// arrive ordered by payment method; otherwise one method shows up in several groups, each
        /// summed and counted on its own.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Formas.CODFORMA;
        }
        
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Formas.CODFORMA, true);
        }
        
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text84.TextFormat.Format(this.CheckExcelValue(sender, Formas.DESCRICAO));
        }
        
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix together with StoreToPrinted leaves this expression on the printed
            // component for later evaluation. The matching Text88_GetValue_End then writes the
            // final text once Text88_Sum has taken in every row of the group. Each Sum and Count
            // field below works the same way, and each pair must keep the same aggregate and
            // column.
            e.Value = "#%#{Sum(Formas.VLRBRUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text88_GetValue_End(StiComponent sender)
        {
            return Text88.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text88_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        
        public string Text89_GetValue_End(StiComponent sender)
        {
            return Text89.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text89_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRLIQUIDO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text91_GetValue_End(StiComponent sender)
        {
            return Text91.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text91_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTDESC)}";
            e.StoreToPrinted = true;
        }
        
        public string Text92_GetValue_End(StiComponent sender)
        {
            return Text92.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text92_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This is the group's share of the period net total. A group summing 250 against a
            // TotalVlrLiquido of 1000 gives 25 formatted with "N". When TotalVlrLiquido is 0 the
            // division is skipped and the literal "0,00" is printed, so a period with no net sales
            // never divides by zero.
            e.Value = "#%#{TotalVlrLiquido != 0 ? ((Sum(Formas.VLRLIQUIDO) / TotalVlrLiquido) * 100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        
        public string Text93_GetValue_End(StiComponent sender)
        {
            // Must apply the same formula and the same zero guard as the expression in
            // Text93__GetValue. The "N" result follows the current culture's number format, while
            // the fallback "0,00" stays the same in every culture.
            return Text93.TextFormat.Format(this.CheckExcelValue(sender, (TotalVlrLiquido != 0 ? ((decimal)(StiReport.ChangeType(Text93_Sum.GetValue(), typeof(decimal), true)) / TotalVlrLiquido * 100).ToString("N") : "0,00")));
        }
        
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Gross counterpart of the net share. A group summing 300 against a TotalVlrBruto of
            // 1200 gives 25, and a zero total prints "0,00".
            e.Value = "#%#{TotalVlrBruto != 0 ? ((Sum(Formas.VLRBRUTO) / TotalVlrBruto) * 100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        
        public string Text94_GetValue_End(StiComponent sender)
        {
            // Must keep the formula and zero guard used in Text94__GetValue so that both
            // evaluations agree.
            return Text94.TextFormat.Format(this.CheckExcelValue(sender, (TotalVlrBruto != 0 ? ((decimal)(StiReport.ChangeType(Text94_Sum.GetValue(), typeof(decimal), true)) / TotalVlrBruto * 100).ToString("N") : "0,00")));
        }
        
        /// <summary>
        /// Runs after each printing of the payment-method group footer. Text101 shows this counter
        /// halved, so anything that changes how often this event fires also changes the printed
        /// record count.
        /// </summary>
        public void GroupFooterBand2_AfterPrint(object sender, System.EventArgs e)
        {
            ContFormas++;
        }
        
        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Período";
        }
        
        public void Text101__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The count printed is half the number of footer AfterPrint events, using integer
            // division, so 8 increments print 4 and 7 increments print 3. The counter goes back to
            // 0 each time PageHeaderBand6 prints, so the figure covers only the groups printed
            // since the last such header.
            e.Value = "Nr. de Registros: " + this.ToString(sender, ContFormas / 2, true);
        }
        
        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // In FooterBand3 the same Sum expressions as in the group footer cover every row of
            // the data band rather than a single payment method. That makes them the period
            // totals, which the share columns are compared against.
            e.Value = "#%#{Sum(Formas.VLRBRUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text95_GetValue_End(StiComponent sender)
        {
            return Text95.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text95_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        
        public string Text97_GetValue_End(StiComponent sender)
        {
            return Text97.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text97_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRLIQUIDO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text98_GetValue_End(StiComponent sender)
        {
            return Text98.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text98_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text99__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTDESC)}";
            e.StoreToPrinted = true;
        }
        
        public string Text99_GetValue_End(StiComponent sender)
        {
            return Text99.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text99_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pedidos por Forma de Pagamento";
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same Filtros text as on the summary page, so both pages state the same selection.
            e.Value = this.ToString(sender, Filtros, true);
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RESUMO POR VENDEDOR";
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred for the same reason as Text69, since the total page count only exists after
            // rendering. Text38_GetValue_End fills it in.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        public string Text38_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }
        
        public void Text39__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Contoso Solus Report\r\nReport Vesion 1.1";
        }
        
        public void Text64__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.contoso.example";
        }
        
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }
        
        /// <summary>
        /// A new salesperson group starts whenever CODVENDEDOR changes between rows. Unordered rows
        /// split one salesperson into several groups, which also raises ContVendedores.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Formas.CODVENDEDOR;
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Forma Pagto.";
        }
        
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Bruta";
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acréscimos";
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descontos";
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda Liq.";
        }
        
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%";
        }
        
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendedor:";
        }
        
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Formas.CODVENDEDOR, true);
        }
        
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Formas.NOME, true);
        }
        
        /// <summary>
        /// Adds one for each printing of the salesperson group header. Text1 prints the running
        /// figure in the period footer.
        /// </summary>
        public void GroupHeaderBand1_BeforePrint(object sender, System.EventArgs e)
        {
            ContVendedores++;
        }
        
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Formas.CODFORMA, true);
        }
        
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text41.TextFormat.Format(this.CheckExcelValue(sender, Formas.VLRBRUTO));
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text42.TextFormat.Format(this.CheckExcelValue(sender, Formas.DESCRICAO));
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(this.CheckExcelValue(sender, Formas.TOTACRES));
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(this.CheckExcelValue(sender, Formas.VLRLIQUIDO));
        }
        
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(this.CheckExcelValue(sender, Formas.TOTDESC));
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Share of this row's net value in the net total of the related Formas.Totais row. A
            // row with 150 against a total of 600 shows 25. A zero total prints "0,00" instead of
            // dividing.
            e.Value = Text47.TextFormat.Format(this.CheckExcelValue(sender, (Formas.Totais.VLRLIQUIDO != 0 ? (Formas.VLRLIQUIDO / Formas.Totais.VLRLIQUIDO * 100).ToString("N") : "0,00")));
        }
        
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same rule for gross values. A row with 80 against a related total of 320 shows 25,
            // and a zero total prints "0,00".
            e.Value = Text48.TextFormat.Format(this.CheckExcelValue(sender, (Formas.Totais.VLRBRUTO != 0 ? (Formas.VLRBRUTO / Formas.Totais.VLRBRUTO * 100).ToString("N") : "0,00")));
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The sums beside this label belong to the group footer, so they reset for each
            // salesperson. The period figures come from FooterBand2.
            e.Value = "Totalizador Vendedor";
        }
        
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Count() in the group footer counts the data rows of the current salesperson group.
            // Text60_GetValue_End converts the result to long before it goes into the label.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text60_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, ((long)(StiReport.ChangeType(Text60_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRBRUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text50_GetValue_End(StiComponent sender)
        {
            return Text50.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text50_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        
        public string Text51_GetValue_End(StiComponent sender)
        {
            return Text51.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text51_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRLIQUIDO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text52_GetValue_End(StiComponent sender)
        {
            return Text52.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTDESC)}";
            e.StoreToPrinted = true;
        }
        
        public string Text53_GetValue_End(StiComponent sender)
        {
            return Text53.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text53_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Período";
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints ContVendedores as it stands when this footer renders, meaning the number of
            // salesperson header printings so far, not a Count() of data rows.
            e.Value = "Nr. de Registros: " + this.ToString(sender, ContVendedores, true);
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text2 to Text5 repeat the period totals on the salesperson page, summed over every
            // row of that page's data band.
            e.Value = "#%#{Sum(Formas.VLRBRUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text2_GetValue_End(StiComponent sender)
        {
            return Text2.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text2_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.TOTACRES)}";
            e.StoreToPrinted = true;
        }
        
        public string Text3_GetValue_End(StiComponent sender)
        {
            return Text3.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Text3_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Formas.VLRLIQUIDO)}";
            e.StoreToPrinted = true;
        }
    }
}
