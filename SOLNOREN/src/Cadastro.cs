/*
 * Runs an mdlBaseEdit form in insert or edit mode and turns the outcome into a record code, where
 * 0 stands for cancelled, failed or nothing selected.
 */
using System;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Models;

namespace SOLNOREN
{
    public static class Cadastro
    {
        public static int Run(mdlBaseEdit E)
        {
            return Run(0, enmStatusForm.Insert, E);
        }
        /// <summary>
        /// Sets E.ID to aCod (0 for an insert) and sets the status before calling Confirmed, so the
        /// form knows which record and mode to use. The code is read back from E.ID only when
        /// Confirmed returns true. A NullReferenceException has its message logged, any other
        /// exception is swallowed, and both return 0.
        /// </summary>
        static private int Run(int aCod, enmStatusForm aTipo, mdlBaseEdit E)
        {
            try
            {
                int vCodigo = 0;

                E.ID.CentralObject = aCod;

                E.StatusForm = aTipo;

                if (E.Confirmed())
                {
                    vCodigo = E.ID.ToInt();
                }
                return vCodigo;
            }
            catch (NullReferenceException xE)
            {
                Global.le.Save(xE.Message);
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public static void TelaDados(ref int Code, string xMsg_erro, mdlBaseEdit E)
        {
            TelaDados(ref Code, xMsg_erro, E, enmStatusForm.Edit);
        }
        /// <summary>
        /// A Code of 0 means no record was chosen, so the warning text is shown and Code stays 0.
        /// </summary>
        public static void TelaDados(ref int Code, string xMsg_erro, mdlBaseEdit E, enmStatusForm sf)
        {
            if (Code != 0)
            {
                Code = Run(Code, sf,E);
            }
            else
            {
                Msg.Warning(xMsg_erro);
            }
        }
    }
}
