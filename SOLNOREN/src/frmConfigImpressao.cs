/*
 * Edits the printing settings kept in Global.Config: whether a local printer is used, default or
 * custom report files for orders and quotes, port, interpreter, lines per item, cutter, two copies
 * and remote printing. On Load, carregaDados fills the interpreter list and copies the stored keys
 * into the controls, and the habilitar methods, also called from the CheckedChanged handlers,
 * enable, clear or refill dependent controls. ToConfirm runs faltaPreencher first and calls gravar
 * only if nothing is missing. The refill methods read Global.Config, so values typed but not yet
 * confirmed are replaced when the controls they depend on are toggled.
 */
using Draberix.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using IT_OBJNF;
using IT_ABS;

namespace SOLNOREN
{
    public partial class frmConfigImpressao : mdlBaseEdit
    {
        /// <summary>
        /// Turns interpreter names into display names with getNomeImpressora and display names back
        /// into enmImpDual values with getImpressora, so the combo can list display names while the
        /// config key ItImpressao keeps the enum name.
        /// </summary>
        IT_OBJNF.IT_OBJNF impressoraNF = new IT_OBJNF.IT_OBJNF();

        public frmConfigImpressao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true when something is missing and has already warned the user; all checks sit
        /// inside the local-printer branch, so with chkUsaImpLocal cleared it returns false and
        /// nothing is validated.
        /// </summary>
        private bool faltaPreencher()
        {
            // Collects one line per missing item; while it is still empty, the current field is
            // the first missing one and gets the focus, so the focus lands on the first gap and
            // the message lists every gap.
            String strPreencher = "";

            if (chkUsaImpLocal.Checked)
            {
                if (rdbPersonalizadoPedido.Checked) 
                {
                    if (txtArquivoRelatorioPedido.Text == "")
                    {
                        if (strPreencher == "")
                            txtArquivoRelatorioPedido.Select();
                        strPreencher += "\nUm relatório personalizado;";
                    }
                }

                if (rdbReconfigurar.Checked)
                {
                    if (txtPathImpRemota.Text == "")
                    {
                        if (strPreencher == "")
                            txtPathImpRemota.Select();
                        strPreencher += "\nUm caminho para a impressão remota;";
                    }
                }

                if (txtPorta.Text == "")
                {
                    if (strPreencher == "")
                        txtPorta.Select();
                    strPreencher += "\nUma porta de impressão;";
                }

                // SelectedItem is null when nothing is chosen, and Convert.ToString turns null
                // into an empty string; the interpreter is only required while the order report is
                // Default.
                if (Convert.ToString(cmbInterpretadores.SelectedItem) == "" && rdbDefaultPedido.Checked)
                {
                    if (strPreencher == "")
                        cmbInterpretadores.Select();
                    strPreencher += "\nUm interpretador de impressão;";
                }

                if (txtQtdeLInhas.Text == "")
                {
                    if (strPreencher == "")
                        txtQtdeLInhas.Select();
                    strPreencher += "\nA quantidade de itens na linha;";
                }
            }
            if (strPreencher != "")
                Msg.Warning("Falta Preencher:\n " + strPreencher);

            // For example, an empty port and an empty line count produce two lines in the warning,
            // the focus goes to txtPorta and the method returns true.
            return (strPreencher != "");
        }

        /// <summary>
        /// Called from Load and whenever chkUsaImpLocal changes; on turning the local printer on it
        /// reloads port, interpreter, lines, cutter, custom file names, two copies and CMT settings
        /// from Global.Config instead of keeping what was on screen.
        /// </summary>
        private void habilitarComponentes()
        {
            if (chkUsaImpLocal.Checked)
            {
                txtPorta.Text = Global.Config.Key("PortaImpressao").ToString();
                cmbInterpretadores.SelectedItem = impressoraNF.getNomeImpressora(Global.Config.Key("ItImpressao").ToString());
                txtQtdeLInhas.AsInt = Global.Config.Key("QtdeLinhasImp").ToInt();
                chkGuilhotinaInstalada.Checked = Global.Config.Key("GuilhotinaInstalada").ToBool();

                rdbDefaultPedido.Enabled = true;
                rdbPersonalizadoPedido.Enabled = true;
                // A custom file name is only shown while the matching Personalizado option is on,
                // which keeps the box in step with habilitarSelecionaArquivo.
                txtArquivoRelatorioPedido.Text = rdbPersonalizadoPedido.Checked ? Global.Config.Key("ArquivoPersonalizado").ToString() : "";
                txtArquivoRelatorioPedido.Enabled = rdbPersonalizadoPedido.Checked;
                btnPesquisaPersonalizado.Enabled = true;

                rdbDefaultProposta.Enabled = true;
                rdbPersonalizadoProposta.Enabled = true;
                txtArquivoRelatorioProposta.Text = rdbPersonalizadoProposta.Checked ? Global.Config.Key("ArquivoPersonalizadoProposta").ToString() : "";
                txtArquivoRelatorioProposta.Enabled = rdbPersonalizadoProposta.Checked;
                btnPesquisaPersonalizadoProposta.Enabled = true;


                txtPorta.Enabled = true;
                chkGuilhotinaInstalada.Enabled = true;
                cmbInterpretadores.Enabled = true;
                txtQtdeLInhas.Enabled = true;
                // Two copies can only be chosen with the Default order report, the same rule
                // habilitarSelecionaArquivo applies.
                chkImprime2vias.Enabled = rdbDefaultPedido.Checked;
                chkImprime2vias.Checked = Global.Config.Key("ImprimeDuasVias").ToBool();

                rdbManter.Enabled = true;                                
                rdbManter.Checked = Global.Config.Key("ConfigCMTDefault").ToBool();
                rdbReconfigurar.Enabled = true;

                // The CMT checkbox, path box and browse button follow the Reconfigurar option read
                // just after rdbManter was set from ConfigCMTDefault.
                chkUsaCmt.Enabled = rdbReconfigurar.Checked;
                chkUsaCmt.Checked = Global.Config.Key("UsaCMT").ToBool();
                txtPathImpRemota.Enabled = rdbReconfigurar.Checked;
                btnPesqPathRemota.Enabled = rdbReconfigurar.Checked;
            }
            else
            {
                // Turning the local printer off clears and disables every dependent control.
                txtPorta.Text = "";

                rdbDefaultPedido.Enabled = false;
                rdbDefaultProposta.Enabled = false;
                chkImprime2vias.Enabled = false;
                rdbPersonalizadoPedido.Enabled = false;
                txtArquivoRelatorioPedido.Text = "";
                txtArquivoRelatorioPedido.Enabled = false;
                btnPesquisaPersonalizado.Enabled = false;

                rdbPersonalizadoProposta.Enabled = false;
                txtArquivoRelatorioProposta.Text = "";
                txtArquivoRelatorioProposta.Enabled = false;
                btnPesquisaPersonalizadoProposta.Enabled = false;

                chkGuilhotinaInstalada.Checked = false;
                chkGuilhotinaInstalada.Enabled = false;
                cmbInterpretadores.Text = "";
                txtQtdeLInhas.Text = "";
                txtPorta.Enabled = false;
                cmbInterpretadores.Enabled = false;
                txtQtdeLInhas.Enabled = false;
                
                rdbManter.Enabled = false;                
                rdbReconfigurar.Enabled = false;
                chkUsaCmt.Enabled = false;
                chkUsaCmt.Checked = false;
                txtPathImpRemota.Enabled = false;
                txtPathImpRemota.Text = "";
                // Forcing Manter raises its CheckedChanged when it was off, so
                // habilitarReconfigurar also clears the remote path.
                rdbManter.Checked = true;
            }
        }

        /// <summary>
        /// Runs from the Default order option's CheckedChanged and from carregaDados; Default
        /// empties and locks the file box and allows two copies, Personalizado refills the box from
        /// ArquivoPersonalizado and disallows two copies.
        /// </summary>
        private void habilitarSelecionaArquivo()
        {
            if (rdbDefaultPedido.Checked)
            {
                txtArquivoRelatorioPedido.Clear();
                txtArquivoRelatorioPedido.Enabled = false;
                btnPesquisaPersonalizado.Enabled = false;
                chkImprime2vias.Enabled = true;
            }
            else
            {
                txtArquivoRelatorioPedido.Text = Global.Config.Key("ArquivoPersonalizado").ToString();
                txtArquivoRelatorioPedido.Enabled = true;
                btnPesquisaPersonalizado.Enabled = true;
                chkImprime2vias.Enabled = false;
            }
        }

        /// <summary>
        /// Same switch as habilitarSelecionaArquivo for quotes, driven by rdbDefaultProposta and
        /// the key ArquivoPersonalizadoProposta, with no two-copies rule.
        /// </summary>
        private void habilitarSelecionaArquivoProposta()
        {
            if (rdbDefaultProposta.Checked)
            {
                txtArquivoRelatorioProposta.Clear();
                txtArquivoRelatorioProposta.Enabled = false;
                btnPesquisaPersonalizadoProposta.Enabled = false;
            }
            else
            {
                txtArquivoRelatorioProposta.Text = Global.Config.Key("ArquivoPersonalizadoProposta").ToString();
                txtArquivoRelatorioProposta.Enabled = true;
                btnPesquisaPersonalizadoProposta.Enabled = true;
            }
        }

        /// <summary>
        /// Bound to the CheckedChanged of both Manter and Reconfigurar, so one switch runs it
        /// twice, and each run depends only on rdbManter.Checked, so the end state is the same.
        /// </summary>
        private void habilitarReconfigurar()
        {
            if (rdbManter.Checked)
            {
                txtPathImpRemota.Clear();
                txtPathImpRemota.Enabled = false;
                btnPesqPathRemota.Enabled = false;
                chkUsaCmt.Enabled = false;
            }
            else
            {
                txtPathImpRemota.Text = Global.Config.Key("PathImpressaoRemota").ToString();
                txtPathImpRemota.Enabled = true;
                btnPesqPathRemota.Enabled = true;
                chkUsaCmt.Enabled = true;
            }
        }

        /// <summary>
        /// Writes every key the form edits and then saves; the four option flags and two copies are
        /// always written, while the values under them are written from the controls or reset
        /// depending on the options.
        /// </summary>
        private void gravar()
        {
            Global.Config.EditKey("UsaImpressoraLocal", chkUsaImpLocal.Checked);
            Global.Config.EditKey("ImpressaoDefault", rdbDefaultPedido.Checked);
            Global.Config.EditKey("ImpressaoDefaultProposta", rdbDefaultProposta.Checked);
            Global.Config.EditKey("ConfigCMTDefault", rdbManter.Checked);
            Global.Config.EditKey("ImprimeDuasVias", chkImprime2vias.Checked);
            

            if (chkUsaImpLocal.Checked)
            {
                Global.Config.EditKey("PortaImpressao", txtPorta.Text);
                // The selected display name is turned back into an enmImpDual and stored by its
                // name, the form getNomeImpressora reads on the next load.
                IT_ABS.enmImpDual i = impressoraNF.getImpressora(Convert.ToString(cmbInterpretadores.SelectedItem));
                Global.Config.EditKey("ItImpressao", i.ToString());
                Global.Config.EditKey("QtdeLinhasImp", txtQtdeLInhas.AsInt);
                Global.Config.EditKey("GuilhotinaInstalada", chkGuilhotinaInstalada.Checked);
            }
            else
            {
                // Without a local printer the keys are reset to fixed values, with the line count
                // stored as the text "2".
                Global.Config.EditKey("PortaImpressao", "");
                Global.Config.EditKey("ItImpressao", "");
                Global.Config.EditKey("QtdeLinhasImp", "2");
                Global.Config.EditKey("GuilhotinaInstalada", false);
            }

            // A Default report stores an empty file name, so a name left in a disabled box is not
            // kept.
            if (rdbDefaultPedido.Checked)
            {
                Global.Config.EditKey("ArquivoPersonalizado", "");
            }
            else
            {
                Global.Config.EditKey("ArquivoPersonalizado", txtArquivoRelatorioPedido.Text);
            }

            if (rdbDefaultProposta.Checked)
            {
                Global.Config.EditKey("ArquivoPersonalizadoProposta", "");
            }
            else
            {
                Global.Config.EditKey("ArquivoPersonalizadoProposta", txtArquivoRelatorioProposta.Text);
            }

            // Manter stores UsaCMT false and no remote path, whatever the disabled controls still
            // hold.
            if (rdbManter.Checked)
            {
                Global.Config.EditKey("UsaCMT", false);
                Global.Config.EditKey("PathImpressaoRemota", "");
            }
            else
            {
                Global.Config.EditKey("UsaCMT", chkUsaCmt.Checked);
                Global.Config.EditKey("PathImpressaoRemota", txtPathImpRemota.Text);
            }

            // The true argument is passed on to Global.Config.Save; nothing reaches the store
            // until this call.
            Global.Config.Save(true);
        }

        /// <summary>
        /// Fills the interpreter list with the display name of every enmImpDual member except NULL,
        /// sorted alphabetically; since the items are added in one AddRange at the end, an error
        /// while building the list leaves the combo empty and is only logged through Global.le.
        /// </summary>
        private void CarregaComboInterpretadores()
        {
            try
            {
                cmbInterpretadores.Items.Clear();
                List<String> ListaInterpretadores = new List<String>();
                foreach (var s in Enum.GetNames(typeof(enmImpDual)))
                {
                    if (s != "NULL")
                    {
                        string strInterpr = impressoraNF.getNomeImpressora(s);
                        ListaInterpretadores.Add(strInterpr);
                    }
                }
                ListaInterpretadores.Sort();
                Object[] items = ListaInterpretadores.ToArray();
                cmbInterpretadores.Items.AddRange(items);
            }
            catch (Exception ex)
            {
                String strMen = "Erro ao carregar lista de interpretadores não fiscais.";
                Global.le.Save(strMen, ex);
            }
        }

        /// <summary>
        /// The order of steps matters: the combo must be filled before any SelectedItem or
        /// SelectedIndex is set, the report options are set before chkUsaImpLocal so
        /// habilitarComponentes sees them, and the CMT options are applied last.
        /// </summary>
        private void carregaDados()
        {
            CarregaComboInterpretadores();
            if (Global.Config.Key("ImpressaoDefault").ToBool())
            {
                // Setting these options raises their CheckedChanged handlers when the value
                // changes, which already call the habilitar methods; the explicit calls after them
                // cover the case where the value stays the same and no event fires.
                rdbDefaultPedido.Checked = true;
                chkImprime2vias.Enabled = true;
                this.txtArquivoRelatorioPedido.Clear();
            }
            else 
            {
                rdbDefaultPedido.Checked = false;
                chkImprime2vias.Enabled = false;
                rdbPersonalizadoPedido.Checked = true;
                txtArquivoRelatorioPedido.Text = Global.Config.Key("ArquivoPersonalizado").ToString();
            }

            if (Global.Config.Key("ImpressaoDefaultProposta").ToBool())
            {
                rdbDefaultProposta.Checked = true;
                this.txtArquivoRelatorioProposta.Clear();
            }
            else
            {

                rdbDefaultProposta.Checked = false;
                rdbPersonalizadoProposta.Checked = true;
                txtArquivoRelatorioProposta.Text = Global.Config.Key("ArquivoPersonalizadoProposta").ToString();
            }

            habilitarSelecionaArquivo();
            habilitarSelecionaArquivoProposta();

            if (Global.Config.Key("UsaImpressoraLocal").ToBool())
            {
                chkUsaImpLocal.Checked = true;
                txtPorta.Text = Global.Config.Key("PortaImpressao").ToString();
                // ItImpressao holds an enum name; its display name is matched against the combo
                // items, and a name not in the list leaves the selection unchanged.
                cmbInterpretadores.SelectedItem = impressoraNF.getNomeImpressora(Global.Config.Key("ItImpressao").ToString());
                txtQtdeLInhas.Text = Global.Config.Key("QtdeLinhasImp").ToString();
                chkGuilhotinaInstalada.Checked = Global.Config.Key("GuilhotinaInstalada").ToBool();
            }
            else 
            {
                chkUsaImpLocal.Checked = false;
                txtPorta.Clear();
                // Selects the first interpreter in sorted order as the starting choice when no
                // local printer is configured.
                cmbInterpretadores.SelectedIndex = 0;
                txtQtdeLInhas.Clear();
                chkGuilhotinaInstalada.Checked = false;
            }

            habilitarComponentes();

            if (Global.Config.Key("ConfigCMTDefault").ToBool())
            {
                rdbManter.Checked = true;
                chkUsaCmt.Enabled = false;
                chkUsaCmt.Checked = false;
                txtPathImpRemota.Enabled = false;
                txtPathImpRemota.Text = "";
                btnPesqPathRemota.Enabled = false;
            }
            else
            {
                rdbReconfigurar.Checked = true;
                chkUsaCmt.Enabled = true;
                chkUsaCmt.Checked = Global.Config.Key("UsaCMT").ToBool();
                txtPathImpRemota.Enabled = true;
                txtPathImpRemota.Text = Global.Config.Key("PathImpressaoRemota").ToString();
                btnPesqPathRemota.Enabled = true;
            }

            habilitarReconfigurar();
        }

        /// <summary>
        /// Returning early keeps the form open with the warning shown; only after a successful
        /// gravar is the base confirmation run.
        /// </summary>
        public override void ToConfirm()
        {
            if (faltaPreencher())
                return;

            gravar();

            base.ToConfirm();
        }

        /// <summary>
        /// FileName is emptied first and the ShowDialog result is not checked, so a cancelled
        /// dialog writes an empty name into the order report box; the filter limits the list to
        /// .awr files.
        /// </summary>
        private void selecionaArquivo() 
        {
            openFile.FileName = "";
            openFile.Filter = "AdoWebReport Relatórios|*.awr";
            openFile.ShowDialog();
            txtArquivoRelatorioPedido.Text = openFile.FileName;
        }

        /// <summary>
        /// Same flow as selecionaArquivo for the quote report box, using its own dialog so each
        /// keeps its own last folder and filter.
        /// </summary>
        private void selecionaArquivoProposta()
        {
            openFileProposta.FileName = "";
            openFileProposta.Filter = "AdoWebReport Relatórios|*.awr";
            openFileProposta.ShowDialog();
            txtArquivoRelatorioProposta.Text = openFileProposta.FileName;
        }

        /// <summary>
        /// SelectedPath is not reset before showing, so the dialog opens with the previous choice
        /// and cancelling writes that same path back.
        /// </summary>
        private void selecionaDiretorio()
        {
            folderDialog.ShowDialog();
            txtPathImpRemota.Text = folderDialog.SelectedPath;
        }

        #region Eventos

        /// <summary>
        /// Load is the only entry point that fills the form from Global.Config.
        /// </summary>
        private void frmConfigImpressao_Load(object sender, EventArgs e)
        {
            carregaDados();
        }

        private void chkUsaImpLocal_CheckedChanged(object sender, EventArgs e)
        {
            habilitarComponentes();
        }

        /// <summary>
        /// Wired only to the Default order option; since the two order options share a group,
        /// switching to Personalizado also unchecks Default and fires this handler.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            habilitarSelecionaArquivo();
        }

        private void rdbDefaultProposta_CheckedChanged(object sender, EventArgs e)
        {
            habilitarSelecionaArquivoProposta();
        }

        private void rbtReconfigurar_CheckedChanged(object sender, EventArgs e)
        {
            habilitarReconfigurar();
        }

        private void btnPesquisaPersonalizado_Click(object sender, EventArgs e)
        {
            selecionaArquivo();
        }

        private void btnPesquisaPersonalizadoProposta_Click(object sender, EventArgs e)
        {
            selecionaArquivoProposta();
        }

        private void btnPesqPathRemota_Click(object sender, EventArgs e)
        {
            selecionaDiretorio();
        }

        private void rbtManter_CheckedChanged(object sender, EventArgs e)
        {
            habilitarReconfigurar();
        }

        #endregion




    }
}
