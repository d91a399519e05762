/*
 * Builds a Stimulsoft report of delivery manifests (Romaneio rows) with, for each one, a list of
 * items and a list of customer orders, driven by a dialog form that sets date and code ranges and
 * sort order. The rendering engine calls the GetValue handlers to fill each text, either from the
 * current row of the Romaneio, Itens, Clientes or Empresa data sources or from fixed captions and
 * form values. Footer totals and page numbering return a "#%#" placeholder at first, and the
 * matching _GetValue_End method supplies the final text once the count or sum is known.
 * DataBand3_Conditions hides order rows that belong to another Romaneio. ButtonControl1_Click
 * reads three pairs of list boxes, filled by the move buttons, and writes direction/column pairs
 * into the Sort arrays of DataBand1, DataBand2 and DataBand3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
	#region StiReport Designer generated code
	/// <summary>
	/// Summary description for Romaneio_Itens_e_Pedidos_para_Entrega.
	/// </summary>
	public partial class Romaneio_Itens_e_Pedidos_para_Entrega : StiReport
	{
		#region StiReport Designer generated code - do not modify
		public StiDataRelation ParentClientesRomaneio;
		public StiDataRelation ParentRomaneio;
		/// <summary>
		/// Main page components; DataBand1 is the band whose Sort is built from Romaneio columns,
		/// and the texts declared with it read the current Romaneio row.
		/// </summary>
		public StiPage Page1;
		public StiPageHeaderBand PageHeaderBand1;
		public StiDataBand DataBand1;
		public StiPageFooterBand PageFooterBand1;
		public StiReportTitleBand ReportTitleBand1;
		public StiText Text1;
		public StiText Text23;
		public StiText Text24;
		public StiText Text26;
		public StiText Text3;
		public StiText Text5;
		public StiText Text18;
		public StiText Text20;
		public StiText Texto3;
		public StiText Texto4;
		public StiText Texto5;
		public StiText Texto6;
		public StiText Texto7;
		public StiText Text2;
		public StiText Text29;
		public StiText Text30;
		public StiText Text31;
		public StiSubReport SubReport2;
		public StiSubReport SubReport1;
		public StiWatermark Page1_Watermark;
		
		/// <summary>
		/// Page of Itens rows: DataBand2 is sorted on item columns, and the texts after FooterBand1
		/// show the row count and the two item sums.
		/// </summary>
		public StiPage subRelatorioItens;
		public StiHeaderBand HeaderBand1;
		public StiText Text6;
		public StiText Text7;
		public StiText Text8;
		public StiText Text9;
		public StiText Text33;
		public StiText Text37;
		public StiText Text38;
		public StiDataBand DataBand2;
		public StiText Text4;
		public StiText Text28;
		public StiText Text10;
		public StiText Text21;
		public StiText Text17;
		public StiText Text39;
		public StiFooterBand FooterBand1;
		public StiText Text12;
		/// <summary>
		/// Aggregate services read back by Text12_GetValue_End, Text22_GetValue_End and
		/// Texto11_GetValue_End once their totals are complete.
		/// </summary>
		public StiCountFunctionService Text12_Count;
		public StiText Texto12;
		public StiText Text22;
		public StiSumDecimalFunctionService Text22_Sum;
		public StiText Texto11;
		public StiSumDecimalFunctionService Texto11_Sum;
		public StiWatermark subRelatorioItens_Watermark;
		/// <summary>
		/// Page of Clientes (order) rows: DataBand3 is sorted on order columns and filtered row by
		/// row in DataBand3_Conditions.
		/// </summary>
		public StiPage subRelatorioPedidos;
		public StiHeaderBand HeaderBand2;
		public StiText Text11;
		public StiText Text13;
		public StiText Text15;
		public StiText Text16;
		public StiText Text32;
		public StiText Text35;
		public StiDataBand DataBand3;
		public StiText Text14;
		public StiText Text19;
		public StiText Text25;
		public StiText Text27;
		public StiText Text34;
		public StiText Text36;
		public StiFooterBand FooterBand2;
		public StiHorizontalLinePrimitive HorizontalLinePrimitive1;
		public StiWatermark subRelatorioPedidos_Watermark;
		/// <summary>
		/// Dialog form: the date pickers and the two code text boxes are echoed into Text24 and
		/// Text26, and the three available/sorting list-box pairs choose sort columns for
		/// DataBand1, DataBand2 and DataBand3 in that order, with rbAscending setting the direction
		/// for all.
		/// </summary>
		public StiForm Form1;
		public StiDateTimePickerControl DataInicial;
		public StiDateTimePickerControl DataFinal;
		public StiButtonControl ButtonControl1;
		public StiButtonControl ButtonControl2;
		public StiLabelControl LabelControl1;
		public StiLabelControl LabelControl2;
		public StiLabelControl LabelControl5;
		public StiLabelControl Rótulo1;
		public StiTextBoxControl CodRomaneioDe;
		public StiTextBoxControl CodRomaneioAte;
		public StiGroupBoxControl GroupBoxControl1;
		public StiListBoxControl lbAvailableColumns;
		public StiButtonControl btLeftAll;
		public StiButtonControl btLeft;
		public StiButtonControl btRight;
		public StiButtonControl btRightAll;
		public StiListBoxControl lbSortingColumns;
		public StiGroupBoxControl GroupBoxControl2;
		public StiListBoxControl lbAvailableColumns1;
		public StiButtonControl ButtonControl3;
		public StiButtonControl ButtonControl4;
		public StiButtonControl ButtonControl5;
		public StiButtonControl ButtonControl6;
		public StiListBoxControl lbSortingColumns1;
		public StiGroupBoxControl GroupBoxControl3;
		public StiRadioButtonControl rbAscending;
		public StiRadioButtonControl rbDescending;
		public StiGroupBoxControl GroupBoxControl4;
		public StiListBoxControl lbAvailableColumns2;
		public StiButtonControl ButtonControl7;
		public StiButtonControl ButtonControl8;
		public StiButtonControl ButtonControl9;
		public StiButtonControl ButtonControl10;
		public StiListBoxControl lbSortingColumns2;
		public StiLabelControl LabelControl3;
		public StiLabelControl LabelControl4;
		public StiLabelControl LabelControl6;
		public StiCheckBoxControl CheckBoxControl1;
		public StiPrinterSettings Romaneio_Itens_e_Pedidos_para_Entrega_PrinterSettings;
		/// <summary>
		/// Typed data sources whose current-row columns the GetValue handlers read.
		/// </summary>
		public Romaneio_Itens_e_Pedidos_para_Entrega.RomaneioDataSource Romaneio;
		public Romaneio_Itens_e_Pedidos_para_Entrega.ItensDataSource Itens;
		public Romaneio_Itens_e_Pedidos_para_Entrega.ClientesDataSource Clientes;
		public Romaneio_Itens_e_Pedidos_para_Entrega.EmpresaDataSource Empresa;
		#endregion StiReport Designer generated code - do not modify
		
		//the name of the column or columns that will be sorted.
		public string colunasOrdenacao;
		//string that has the name of the sorting condition.
		public string tipoOrdenacao;

		public Romaneio_Itens_e_Pedidos_para_Entrega()
		{
			//
			// Required for Stimulsoft.Report.dll support
			//
			InitializeComponent();
		}

        #region Relatório 
		/// <summary>
		/// The total page count is not known while pages are still rendering, so a placeholder is
		/// stored and Text29_GetValue_End returns the final page-N-of-M text.
		/// </summary>
		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "#%#{PageNofM}";
		e.StoreToPrinted = true;
		}
		public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
					return ToString(sender, PageNofM, true);
		}
		/// <summary>
		/// Text30 and Text31 both get the same fixed hyperlink; only their display text differs.
		/// </summary>
		public void Text30__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
					e.Value = "http://www.reportvendor.example";
		}
		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "(c) Northwind Report\r\nReport Version 1.5";
		}
		public void Text31__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
					e.Value = "http://www.reportvendor.example";
		}
		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Joins the Empresa code and trade name with " - ", so code 3 and name "Loja"
					// print as "3 - Loja".
					e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
		}
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Emissão: " + ToString(sender, Time, true);
		}
		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Romaneio Itens e Pedidos para Entrega de Carga";
		}
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Both pickers are formatted as two-digit day, month and year separated by
					// slashes before being joined into the range text.
					e.Value = "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true)+ " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
		}
		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Prints the text box contents as typed, so empty boxes give "Romaneio De:  -
					// Até: ".
					e.Value = "Romaneio De: "+ ToString(sender, CodRomaneioDe.Text, true) + " - Até: " + ToString(sender, CodRomaneioAte.Text, true);
		}
		public void Texto3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Deliverer identifier and name from the current Romaneio row, joined by " -
					// ".
					e.Value = ToString(sender, Romaneio.IDENTREGADOR, true) + " - " + ToString(sender, Romaneio.NOME, true);
		}
		public void Texto4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Entregador : ";
		}
		public void Texto5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = ToString(sender, Romaneio.OBSENTREGADOR, true);
		}
		public void Texto6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = ToString(sender, Romaneio.OBS, true);
		}
		public void Texto7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Observações\r\ndo Romaneio : ";
		}
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Romeneio: " + ToString(sender, Romaneio.CODROMANEIO, true);
		}
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Observações\r\ndo Entregador : ";
		}
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Cód. de Barra";
		}
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Descrição";
		}
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Vlr. Total";
		}
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "UN";
		}
		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Qtde.";
		}
		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Entr.";
		}
		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Entr.";
		}
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = ToString(sender, Itens.DESCRICAO, true);
		}
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Item columns pass through CheckExcelValue and are then formatted by the
					// component's own TextFormat rather than by ToString.
					e.Value = Text28.TextFormat.Format(CheckExcelValue(sender, Itens.UNIDADE));
		}
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = Text10.TextFormat.Format(CheckExcelValue(sender, Itens.CODBARRA));
		}
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = Text21.TextFormat.Format(CheckExcelValue(sender, Itens.VLRTTOTALITEM));
		}
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = Text17.TextFormat.Format(CheckExcelValue(sender, Itens.TOTALQTDE));
		}
		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// A fixed run of underscores, the same on every item row, instead of a data
					// column.
					e.Value = Text39.TextFormat.Format(CheckExcelValue(sender,"_______"));
		}
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// The row count is only final after the band has printed, so a placeholder is
					// stored and Text12_GetValue_End builds the text from Text12_Count.
					e.Value = "#%#Nr. de Registros: {Count()}";
		e.StoreToPrinted = true;
		}
		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
					// The count is converted to long before formatting, so 12 item rows print as
					// "Nr. de Registros: 12".
					return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
		}
		public void Texto12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = Texto12.TextFormat.Format(CheckExcelValue(sender, "Totalizadores : "));
		}
		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Deferred sum of VLRTTOTALITEM over the printed item rows;
					// Text22_GetValue_End converts it to decimal and applies Text22's format.
					e.Value = "#%#{Sum(Itens.VLRTTOTALITEM)}";
		e.StoreToPrinted = true;
		}
		public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
					return Text22.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text22_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Texto11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Deferred sum of TOTALQTDE, finished the same way in Texto11_GetValue_End.
					e.Value = "#%#{Sum(Itens.TOTALQTDE)}";
		e.StoreToPrinted = true;
		}
		public string Texto11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
					return Texto11.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Texto11_Sum.GetValue(), typeof(decimal), true)));
		}
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Cód. Pedido";
		}
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Razão Social / Fantasia";
		}
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Telefone";
		}
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Contato";
		}
		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Valor Total";
		}
		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = "Cód. Cliente";
		}
		
		/// <summary>
		/// Hides a Clientes row whose CODROMANEIO differs from the current Romaneio row's, so a
		/// Romaneio with code 10 shows no order from Romaneio 11. The sender must be both an
		/// IStiBrush and a StiComponent, or the casts throw; making the brush transparent and
		/// disabling the component stop the row from painting or printing.
		/// </summary>
		private void DataBand3_Conditions(object sender, EventArgs e)
		{
			if (Clientes.CODROMANEIO != Romaneio.CODROMANEIO){
				((IStiBrush)sender).Brush = new StiSolidBrush(Color.Transparent);
				((StiComponent)sender).Enabled = false;
			}		
		}
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Company name and trade name of the order's customer, joined by " / ".
					e.Value = ToString(sender, Clientes.RAZAOSOCIAL, true) + " / "+ ToString(sender, Clientes.FANTASIA, true);
		}
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = ToString(sender, Clientes.CONTATO, true);
		}
		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = ToString(sender, Clientes.FONE, true);
		}
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = ToString(sender, Clientes.CODPEDIDO, true);
		}
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					// Order total goes through CheckExcelValue and Text34's TextFormat, like the
					// item money columns.
					e.Value = Text34.TextFormat.Format(CheckExcelValue(sender, Clientes.VLRTOTAL));
		}
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
					e.Value = ToString(sender, Clientes.CODCLI, true);
		}
		#region Mix Functions
		///<summary>
		///Applies the chosen sorting columns and direction to the data bands.
		///</summary>
		public void ButtonControl1_Click(object sender, EventArgs e)
		{

            // This section deals of the sorting detail on the detail band.
			Dictionary.Connect();
			// onClickCount is the write position in the Sort array, where each chosen column takes
			// two slots, direction then column name. For example, "Código de Romaneio" and "Nome
			// Entregador" with rbDescending checked give {"DESC","CODROMANEIO","DESC","NOME"}.
			int onClickCount=0;
			if(lbSortingColumns.Items.Count>0){
				DataBand1.Sort = new string[(lbSortingColumns.Items.Count) * 2];
				foreach(string columName in lbSortingColumns.Items)
				{
					// "ASC" is written first and replaced by "DESC" only when rbAscending is
					// unchecked; the index then moves past the direction slot to the column slot.
					DataBand1.Sort[onClickCount] = "ASC";
					// Case labels must match the list-box item text exactly for a column name to
					// be written.
					switch(columName){
                        case "Código de Romaneio":
							if(!rbAscending.Checked)
							{
								DataBand1.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand1.Sort[onClickCount++] = "CODROMANEIO";
							break;
						case "Data Emissão":
							if(!rbAscending.Checked)
							{
								DataBand1.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand1.Sort[onClickCount++] = "DHEMISSAO";
							break;
						case "Código Entregar":
							if(!rbAscending.Checked)
							{
								DataBand1.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand1.Sort[onClickCount++] = "IDENTREGADOR";
							break;
						case "Nome Entregador":
							if(!rbAscending.Checked)
							{
								DataBand1.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand1.Sort[onClickCount++] = "NOME";
							break;
					}
					{
						// Each item name is appended with ", ", and the Substring after the loop
						// drops the last two characters left behind.
						colunasOrdenacao += columName+", ";
					}
				}
				colunasOrdenacao = colunasOrdenacao.Substring(0,colunasOrdenacao.Length-2);
			}else{
				// With no column chosen, the fixed default is CODROMANEIO descending then
				// DHEMISSAO ascending, whatever the radio button says.
				DataBand1.Sort = new string[4];
				DataBand1.Sort[onClickCount++] = "DESC";
				DataBand1.Sort[onClickCount++] = "CODROMANEIO";
				DataBand1.Sort[onClickCount++] = "ASC";
				DataBand1.Sort[onClickCount++] = "DHEMISSAO";
				colunasOrdenacao = "Código de Romaneio";
			}
			tipoOrdenacao=(rbAscending.Checked?"Ascendente":"Descendente");
            // END : This section deals of the sorting detail on the detail band.

            // This section deals of the sorting detail on the Data 2 band.
			Dictionary.Connect();
			// The counter is reset so DataBand2's array is filled from slot 0 with the same
			// direction/column pair layout.
			onClickCount=0;
			if(lbSortingColumns1.Items.Count>0){
				DataBand2.Sort = new string[(lbSortingColumns1.Items.Count) * 2];
				foreach(string columName in lbSortingColumns1.Items)
				{
					DataBand2.Sort[onClickCount] = "ASC";
					switch(columName){
						case "Código de Barra":
							if(!rbAscending.Checked)
							{
								DataBand2.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand2.Sort[onClickCount++] = "CODBARRA";
							break;
						case "Descrição":
							if(!rbAscending.Checked)
							{
								DataBand2.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand2.Sort[onClickCount++] = "DESCRICAO";
							break;
						case "Unidade":
							if(!rbAscending.Checked)
							{
								DataBand2.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand2.Sort[onClickCount++] = "UNIDADE";
							break;
						case "Total de Qunatidade":
							if(!rbAscending.Checked)
							{
								DataBand2.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand2.Sort[onClickCount++] = "TOTALQTDE";
							break;
						case "Valor Total Item":
							if(!rbAscending.Checked)
							{
								DataBand2.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand2.Sort[onClickCount++] = "VLRTTOTALITEM";
							break;
					}
					{
						colunasOrdenacao += columName+", ";
					}
				}
				colunasOrdenacao = colunasOrdenacao.Substring(0,colunasOrdenacao.Length-2);
			}else{
				// Item default order: CODBARRA descending, then DESCRICAO ascending.
				DataBand2.Sort = new string[4];
				DataBand2.Sort[onClickCount++] = "DESC";
				DataBand2.Sort[onClickCount++] = "CODBARRA";
				DataBand2.Sort[onClickCount++] = "ASC";
				DataBand2.Sort[onClickCount++] = "DESCRICAO";
				colunasOrdenacao = "Código de Barra";
			}
			tipoOrdenacao=(rbAscending.Checked?"Ascendente":"Descendente");
            // END: This section deals of the sorting detail on the Data 2 band.

			// This section deals of the sorting detail on the Data 3 band.
			Dictionary.Connect();
			// Same pair layout for DataBand3, using the third list-box pair and the Clientes
			// columns.
			onClickCount=0;
			if(lbSortingColumns2.Items.Count>0){
				DataBand3.Sort = new string[(lbSortingColumns2.Items.Count) * 2];
				foreach(string columName in lbSortingColumns2.Items)
				{
					DataBand3.Sort[onClickCount] = "ASC";
					switch(columName){
						case "Código do Pedido":
							if(!rbAscending.Checked)
							{
								DataBand3.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand3.Sort[onClickCount++] = "CODPEDIDO";
							break;
						case "Razão Social":
							if(!rbAscending.Checked)
							{
								DataBand3.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand3.Sort[onClickCount++] = "RAZAOSOCIAL";
							break;
						case "Fantasia":
							if(!rbAscending.Checked)
							{
								DataBand3.Sort[onClickCount] = "DESC";
							}
							onClickCount++;
							DataBand3.Sort[onClickCount++] = "FANTASIA";
							break;
					}
					{
						colunasOrdenacao += columName+", ";
					}
				}
				colunasOrdenacao = colunasOrdenacao.Substring(0,colunasOrdenacao.Length-2);
			}else{
				// Order default: CODPEDIDO descending, then RAZAOSOCIAL ascending.
				DataBand3.Sort = new string[4];
				DataBand3.Sort[onClickCount++] = "DESC";
				DataBand3.Sort[onClickCount++] = "CODPEDIDO";
				DataBand3.Sort[onClickCount++] = "ASC";
				DataBand3.Sort[onClickCount++] = "RAZAOSOCIAL";
				colunasOrdenacao = "Código do Pedido";
			}
			tipoOrdenacao=(rbAscending.Checked?"Ascendente":"Descendente");
			// END: This section deals of the sorting detail on the Data 3 band.
		}
		
		/// <summary>
		/// Moves every available column into the sort list, keeping their order; the source list
		/// box is cleared only after AddRange, since clearing first would leave nothing to copy.
		/// </summary>
		public void btLeftAll_Click(object sender, EventArgs e)
		{
			this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
			this.lbAvailableColumns.Items.Clear();
		}
		/// <summary>
		/// Moves the selected available column to the end of the sort list, so the order of clicks
		/// becomes the sort priority. The selection is then kept at the same index, or at the last
		/// item if the index is now past the end, so repeated clicks move successive items. With 4
		/// items and index 3 selected, 3 remain, index 3 is not below 3, and index 2 is selected.
		/// </summary>
		public void btLeft_Click(object sender, EventArgs e)
		{
			if((this.lbAvailableColumns.SelectedItem!=null) && 
				(this.lbAvailableColumns.Items.Count>0))
			{
				this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
				int index=this.lbAvailableColumns.SelectedIndex;
				this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
				if(this.lbAvailableColumns.Items.Count>0)
				{
					if(index<this.lbAvailableColumns.Items.Count)
					{
						this.lbAvailableColumns.SelectedIndex=index;
					}
					else
					{
						this.lbAvailableColumns.SelectedIndex=this.lbAvailableColumns.Items.Count-1;
					}
				}
			}
		}
		/// <summary>
		/// Mirror of btLeft_Click: returns the selected sort column to the end of the available
		/// list and keeps a selection in the sort list the same way.
		/// </summary>
		public void btRight_Click(object sender, EventArgs e)
		{
			if((this.lbSortingColumns.SelectedItem!=null) && 
				(this.lbSortingColumns.Items.Count>0))
			{
				this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
				int index=this.lbSortingColumns.SelectedIndex;
				this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
				if(this.lbSortingColumns.Items.Count>0)
				{
					if(index<this.lbSortingColumns.Items.Count)
					{
						this.lbSortingColumns.SelectedIndex=index;
					}
					else
					{
						this.lbSortingColumns.SelectedIndex=this.lbSortingColumns.Items.Count-1;
					}
				}
			}
		}
		/// <summary>
		/// Returns every sort column to the available list, copying before clearing for the same
		/// reason as btLeftAll_Click.
		/// </summary>
		public void btRightAll_Click(object sender, EventArgs e)
		{
			this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
			this.lbSortingColumns.Items.Clear();
		}
		
		/// <summary>
		/// Same move-all step for the second list-box pair, whose items set DataBand2's sort.
		/// </summary>
		public void ButtonControl3_Click(object sender, EventArgs e)
		{
			this.lbSortingColumns1.Items.AddRange(this.lbAvailableColumns1.Items);
			this.lbAvailableColumns1.Items.Clear();
		}
		/// <summary>
		/// Moves one selected item column into lbSortingColumns1, keeping the selection at the same
		/// index or the last item.
		/// </summary>
		public void ButtonControl4_Click(object sender, EventArgs e)
		{
			if((this.lbAvailableColumns1.SelectedItem!=null) && 
				(this.lbAvailableColumns1.Items.Count>0))
			{
				this.lbSortingColumns1.Items.Add(this.lbAvailableColumns1.SelectedItem);
				int index=this.lbAvailableColumns1.SelectedIndex;
				this.lbAvailableColumns1.Items.Remove(this.lbAvailableColumns1.SelectedItem);
				if(this.lbAvailableColumns1.Items.Count>0)
				{
					if(index<this.lbAvailableColumns1.Items.Count)
					{
						this.lbAvailableColumns1.SelectedIndex=index;
					}
					else
					{
						this.lbAvailableColumns1.SelectedIndex=this.lbAvailableColumns1.Items.Count-1;
					}
				}
			}
		}
		/// <summary>
		/// Returns one selected column from lbSortingColumns1 to lbAvailableColumns1, with the same
		/// selection rule.
		/// </summary>
		public void ButtonControl5_Click(object sender, EventArgs e)
		{
			if((this.lbSortingColumns1.SelectedItem!=null) && 
				(this.lbSortingColumns1.Items.Count>0))
			{
				this.lbAvailableColumns1.Items.Add(this.lbSortingColumns1.SelectedItem);
				int index=this.lbSortingColumns1.SelectedIndex;
				this.lbSortingColumns1.Items.Remove(this.lbSortingColumns1.SelectedItem);
				if(this.lbSortingColumns1.Items.Count>0)
				{
					if(index<this.lbSortingColumns1.Items.Count)
					{
						this.lbSortingColumns1.SelectedIndex=index;
					}
					else
					{
						this.lbSortingColumns1.SelectedIndex=this.lbSortingColumns1.Items.Count-1;
					}
				}
			}
		}
		#endregion
        #endregion

	}
	#endregion StiReport Designer generated code
}
