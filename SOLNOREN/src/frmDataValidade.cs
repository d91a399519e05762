/*
 * Asks for a proposal validity date and prefills it on load with the database server's clock plus
 * one day. Confirming checks the entry and, only if it passes, copies it into Dtvalidade before
 * the base confirmation runs, so callers read Dtvalidade after confirmation.
 */
using System;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Notify;
using Draberix.Params;
using Draberix.Security;
using Draberix.Bina;
using Draberix.Dialog;
using Draberix.Solus;

// Usings da SOLNOREN
using SOLNOREN.Desconto;
using SOLNOREN.EnmUtils;

// Usings da IT

namespace SOLNOREN
{
    public partial class frmDataValidade : Draberix.Models.mdlBaseEdit
    {
        private DateTime dtvalidade;

        public frmDataValidade()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gathers every problem into one message and returns true if any was found; the empty-text
        /// and earlier-than-server-time checks run independently, so both lines can appear
        /// together.
        /// </summary>
        private bool faltaPreencher()
        {
            string falta = "";

            if(txtData.Text == "") {
                falta += "\nUma data válida!";
            }

            if(txtData.AsDateTime < Global.db.DateTimeServer()) {
                falta += "\nUma data válida!\n(não pode ser inferior a data atual";
            }

            if(falta != "") {
                Draberix.Dialog.Msg.Information("Falta Preencher:" + falta);
            }

            return falta != "";
        }

        public DateTime Dtvalidade
        {
            get { return dtvalidade; }
            set { dtvalidade = value; }
        }

        public override void ToConfirm()
        {
            if(faltaPreencher()) { return; }

            Dtvalidade = txtData.AsDateTime;
            base.ToConfirm();
        }

        private void frmDataValidade_Load(object sender, EventArgs e)
        {
            txtData.AsDateTime = Global.db.DateTimeServer().AddDays(1);
        }
    }
}
