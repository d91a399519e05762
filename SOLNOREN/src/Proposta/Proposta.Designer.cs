using System.Windows.Forms;

namespace SOLNOREN.Proposta
{
	//Classe que gerencia todos os eventos e executa os métodos do fomulário
	public static class Proposta 
	{
		private static mdfCadProposta cad;
		private static int idOrigem;

		public static void Cadastrar(int idOrig)
		{
			idOrigem = idOrig;

			Draberix.Forms.Register rg = new Draberix.Forms.Register (Global.db);
			rg.AddColumn("Codigo", "P.CODPROPOSTA", 60, HorizontalAlignment.Right);
			rg.AddColumn("Status", "P.STATUS", 40, HorizontalAlignment.Center);
            rg.AddColumn("Cod. Cli.", "C.CODCLI", 60, HorizontalAlignment.Right);
			rg.AddColumn("Cliente", "C.RAZAOSOCIAL", 200, HorizontalAlignment.Left);
			rg.AddColumn("Fantasia", "C.FANTASIA", 200, HorizontalAlignment.Left);
			rg.AddColumn("Emissão", "P.DTEMISSAO", 80, HorizontalAlignment.Center);
			rg.AddColumn("Desconto", "P.PERDESC", 90, HorizontalAlignment.Right);
			rg.AddColumn("Total", "P.VLRTOTAL", 120, HorizontalAlignment.Right, VDA.fnc.RetMascara (Global.par.Geral.DigitsPrecoVenda));
			rg.AddColumn("Núm. Cartão", "C.NRCARTAO", 90, HorizontalAlignment.Right);

			rg.SQL = "SELECT P.CODPROPOSTA, P.STATUS, C.CODCLI, C.RAZAOSOCIAL, C.FANTASIA, P.DTEMISSAO, P.PERDESC, P.VLRTOTAL, C.NRCARTAO FROM PROPOSTA P INNER JOIN CDCLIENTES C ON (C.CODCLI = P.CODCLI) ";

			rg.PrimaryKey = "P.CODPROPOSTA";
			rg.Text = "Proposta";

			//Declaramos os eventos do formulário
			rg.OnInsert += new Draberix.Forms.InsertEventHandler(Rg_OnInsert);
			rg.OnUpdate += new Draberix.Forms.UpdateConsultEventHandler(Rg_OnUpdate);
			rg.OnToPrint += new Draberix.Forms.UpdateConsultEventHandler(Rg_OnToPrint);
			rg.OnToConsult += new Draberix.Forms.UpdateConsultEventHandler(Rg_OnConsult);
			rg.Show();
		}

		private static void Rg_OnUpdate(ref int Code)
		{
			cad = new mdfCadProposta(idOrigem);
			if(Global.db.SQL("SELECT STATUS FROM PROPOSTA WHERE CODPROPOSTA = " + Code.ToString()).ToString() == "AB")
			{
				Cadastro.TelaDados(ref Code, "Primeiro selecione uma proposta para alterar", cad);
			}
			else
			{
				Code = 0;
				Draberix.Dialog.Msg.Information("Selecione uma proposta com status em aberto para alterar!");
			}

			cad.Dispose();
		}

		private static void Rg_OnConsult (ref int Code)
		{
			cad = new mdfCadProposta (idOrigem);
			Cadastro.TelaDados (ref Code, "Primeiro selecione uma proposta para alterar", cad, Draberix.Models.enmStatusForm.Consultando);
			cad.Dispose ();
		}

		//Método que atribuí a classe criada como base de dados para a controladora, e ao final é iniciado o processo de aparaecer na tela
		private static void Rg_OnInsert (out int Code)
		{
			cad = new mdfCadProposta (idOrigem);
			Code = Cadastro.Run (cad);
			cad.Dispose ();
		}

		private static void Rg_OnToPrint (ref int Code)
		{
			if (Code > 0) 
			{
                SOLNOREN.frmImpressao imp = new SOLNOREN.frmImpressao	(Code, Draberix.Solus.Data.enmTipoDoPedido.Proposta, 0, "");
				imp.Show ();
			}
			else 
			{
				Draberix.Dialog.Msg.Information ("Por favor, selecione uma proposta para impressão.");
			}
		}

	}


}
