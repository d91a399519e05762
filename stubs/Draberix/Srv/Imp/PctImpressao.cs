// Stand-in for the framework's print-server packets (Draberix.Srv.Imp), written from their caller (SOLNOREN.Printer clsImprimirDelivery):
// what a station sends to the remote printing, saved as a file in the spool folder (Draberix.Serialization.Srl).
using System;
using System.Collections.Generic;
using Draberix.Solus;

namespace Draberix.Srv.Imp
{
    /// <summary>The station that sends the packet.</summary>
    public class PctOrigem
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public int IdCdOrigem { get; set; }
        public int IdentificadorPV { get; set; }
        public int PontoVenda { get; set; }
    }

    /// <summary>An order to print remotely: its items, salesperson and delivery.</summary>
    public class PctImpressao
    {
        public string Titulo { get; set; }
        public string Observacao { get; set; }
        public int CodVendedor { get; set; }
        public int Comanda { get; set; }
        public List<Prod> Items { get; set; }
        public string NomeVendedor { get; set; }
        public bool pesquisarImp_Remota { get; set; }
        public PctOrigem Origem { get; set; }
        public DateTime? dtEntrega { get; set; }
        public DateTime? hrEntrega { get; set; }
        public string tipoEntrega { get; set; }
    }
}
