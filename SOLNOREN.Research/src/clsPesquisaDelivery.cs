/*
 * Lets a user pick a bank or a payment condition in a query dialog and then reads that record's
 * description from the database. The abstract base holds the connection, the picked code, the last
 * description and whether warnings are shown. Each subclass's PesquisaCodigo opens the dialog,
 * stores the chosen id and then calls its own PesquisaDescricao, which queries the description and
 * returns false, with an optional warning, when none is found. Callers read the result through
 * Descricao() after a search.
 */
using System;
using System.Windows.Forms;

namespace SOLNOREN.Research {
	public abstract class clsPesquisaDelivery {
		public abstract bool PesquisaCodigo();
		public abstract bool PesquisaDescricao();

		public int Codigo = 0;
		public Draberix.Database.DatabaseConnection db = null;
		public Draberix.Database.dbUtils dbu = null;
		/// <summary>
		/// Holds the last description found; a later lookup that runs no query leaves it unchanged.
		/// </summary>
		protected string _Descricao = "";
		protected bool blnMostrarMensagens = false;

		public clsPesquisaDelivery(Draberix.Database.DatabaseConnection aDatabase, Draberix.Database.dbUtils aDbUtils, bool MostrarMensagens) {
			db = aDatabase;
			dbu = aDbUtils;
			blnMostrarMensagens = MostrarMensagens;
		}

		public string Descricao() {
			return _Descricao;
		}
	}

	#region Click Banco

	/// <summary>
	/// Keeps its code as text in strCodigo rather than in the inherited integer Codigo.
	/// </summary>
	public class clsPesquisaBanco : clsPesquisaDelivery {
		public string strCodigo = "";

		public clsPesquisaBanco(Draberix.Database.DatabaseConnection aDatabase, Draberix.Database.dbUtils aDbUtils, bool MostrarMensagens) : base(aDatabase,aDbUtils,MostrarMensagens) {
		}

		public override bool PesquisaCodigo() {
			Draberix.Forms.AdvancedQuery aq = new Draberix.Forms.AdvancedQuery(db, "SOLNOREN", "PesquisaBanco");
			aq.Sql = "SELECT CODBANCO, DESCRICAO FROM CDBANCOS ";
			aq.Table = "CDBANCOS";
			aq.AddColumn("Código", "CODBANCO", 60, HorizontalAlignment.Right);
			aq.AddColumn("Descrição" , "DESCRICAO", 640);
			// A cancelled dialog keeps the earlier strCodigo, so the description lookup still runs
			// for the previous code.
			if (aq.Confirmed()) {
				strCodigo = aq.ID.ToString();
			}

			PesquisaDescricao();

			// The result depends only on a code being present, not on whether PesquisaDescricao
			// found a description.
			return strCodigo.Trim() != "";
		}

		public override bool PesquisaDescricao() {
			long codBanco;
			// The query runs only when the trimmed code parses as a long; otherwise _Descricao
			// keeps its previous value.
			if (strCodigo.Trim() != "" && long.TryParse(strCodigo.Trim(), out codBanco)) {
				_Descricao = db.SQL("SELECT DESCRICAO FROM CDBANCOS WHERE CODBANCO = " + strCodigo.Trim()).ToString();
			}
			if (_Descricao.Trim() == String.Empty) {
				if (blnMostrarMensagens) Draberix.Dialog.Msg.Warning("Banco inexistente!");
				return false;
			} else {
				return true;
			}
		}
	}
	#endregion

	#region Click Condicao

	/// <summary>
	/// CodigoForma must be set before searching, because both the dialog filter and
	/// PesquisaDescricao restrict conditions to that form.
	/// </summary>
	public class clsPesquisaCondicao : clsPesquisaDelivery {
		public int CodigoForma = 0;

		public clsPesquisaCondicao(Draberix.Database.DatabaseConnection aDatabase, Draberix.Database.dbUtils aDbUtils, bool MostrarMensagens) : base(aDatabase,aDbUtils,MostrarMensagens) {
		}

		public override bool PesquisaCodigo() {
			Draberix.Forms.AdvancedQuery aq = new Draberix.Forms.AdvancedQuery(db, "SOLNOREN", "PesquisaCondicao",true);
			aq.Sql = "SELECT C.CODCOND, C.DESCRICAO FROM CDCONDPGTO C INNER JOIN CDCONDFORMA CF ON (CF.CODCOND = C.CODCOND) ";
			aq.AditionalFilter = " CF.CODFORMA = " + CodigoForma.ToString();
			aq.Table = "CDCONDPGTO";
			aq.AddColumn("Código", "C.CODCOND", 60, HorizontalAlignment.Right);
			aq.AddColumn("Descrição" , "C.DESCRICAO", 443);
			if (aq.Confirmed()) {
				Codigo = aq.ID.ToInt();
			}

			PesquisaDescricao();

			return Codigo != 0;
		}

		public override bool PesquisaDescricao() {
			if (Codigo != 0) {
				// Only active conditions (INATIVO = 'N') linked to CodigoForma give a description;
				// with Codigo 0 no query runs.
				_Descricao = db.SQL("SELECT C.DESCRICAO FROM CDCONDPGTO C INNER JOIN CDCONDFORMA CF ON (CF.CODCOND = C.CODCOND) WHERE C.CODCOND = " + Codigo.ToString() + " AND CF.CODFORMA = " + CodigoForma.ToString() + " AND C.INATIVO = 'N' ").ToString();
			}
			if (_Descricao.Trim() == String.Empty) {
				if (blnMostrarMensagens) Draberix.Dialog.Msg.Warning("Condição inexistente!");
				return false;
			} else {
				return true;
			}
		}

		/// <summary>
		/// Same lookup as PesquisaDescricao but without the CodigoForma filter, with no warning and
		/// no result value.
		/// </summary>
		public void PesquisaDescricaoCond() {
			if (Codigo != 0) {
				_Descricao = db.SQL("SELECT C.DESCRICAO FROM CDCONDPGTO C INNER JOIN CDCONDFORMA CF ON (CF.CODCOND = C.CODCOND) WHERE C.CODCOND = " + Codigo.ToString() + " AND C.INATIVO = 'N' ").ToString();
			}
		}
	}

	#endregion
}
