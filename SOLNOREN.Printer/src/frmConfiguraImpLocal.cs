/*
 * Saves and reloads a printer port and an interpreter choice through ConfigPorta.xml in the
 * process's current directory. On load, frmConfiguraImpLocal_Load fills kcmTextBox1 and cmbPorta
 * from the file, if it exists. On confirm, geraXml writes both values back before the base confirm
 * runs. The shared state is the file itself.
 */
using System;
using System.Drawing;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using Draberix.Models;

using Draberix.Database;
using Draberix.Controls;
using Draberix.Solus.Param;
using IT_OBJNF;
using Draberix.Class;
using Draberix.Functions;
using Draberix.Serialization;
using Draberix.Dialog;

namespace SOLNOREN.Printer
{
	/// <summary>
	/// Summary description for frmConfiguraImpLocal.
	/// </summary>
	public class frmConfiguraImpLocal : mdlBaseEdit
	{
        private kcmCombobox cmbPorta;
        private Label label2;
        private Label label1;
        private kcmTextBox kcmTextBox1;
        private IContainer components = null;
		

		#region Construtores
        public frmConfiguraImpLocal()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// On Confirm
		/// </summary>
		public override void ToConfirm()
		{
            // If writing the file throws, base.ToConfirm is skipped.
            geraXml();
   			base.ToConfirm();
		}

        /// <summary>
        /// XmlWriter.Create creates or overwrites ConfigPorta.xml in the process's current
        /// directory, which need not be the executable's folder.
        /// </summary>
        private void geraXml()
        {

            XmlWriter ws = XmlWriter.Create(Directory.GetCurrentDirectory() + "\\ConfigPorta.xml");
            ws.WriteStartElement("ConfigPorta");
            ws.WriteElementString("Porta", kcmTextBox1.Text);
            // The combo's text is saved as Interpretador, and the load handler reads it back into
            // the same combo.
            ws.WriteElementString("Interpretador", cmbPorta.Text);
            ws.WriteEndElement();
            ws.Close();
        }

        /// <summary>
        /// Shows the port and interpreter saved in ConfigPorta.xml, when the file exists.
        /// </summary>
        private void frmConfiguraImpLocal_Load(object sender, EventArgs e)
        {
            // This path matches the one geraXml writes, so both follow the current directory at
            // the time of the call.
            string arquivo = Directory.GetCurrentDirectory() + "\\ConfigPorta.xml";
            if (File.Exists(arquivo))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(arquivo);
                // If the file lacks either element, SelectSingleNode returns null and reading
                // InnerText throws NullReferenceException.
                kcmTextBox1.Text = xml.SelectSingleNode("ConfigPorta/Porta").InnerText;
                cmbPorta.Text = xml.SelectSingleNode("ConfigPorta/Interpretador").InnerText;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cmbPorta = new Draberix.Controls.kcmCombobox(this.components);
            this.kcmTextBox1 = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            this.tbGeneral.Controls.Add(this.cmbPorta);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.kcmTextBox1);
            this.tbGeneral.Size = new System.Drawing.Size(306, 115);
            this.tcEdit.Size = new System.Drawing.Size(314, 141);
            this.btnCancelar.Location = new System.Drawing.Point(230, 157);
            this.btnConfirmar.Location = new System.Drawing.Point(134, 157);
            this.kcmTextBox1.AsDateTime = new System.DateTime(2009, 1, 9, 17, 59, 8, 812);
            this.kcmTextBox1.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kcmTextBox1.Location = new System.Drawing.Point(92, 30);
            this.kcmTextBox1.Name = "kcmTextBox1";
            this.kcmTextBox1.SelectedColor = System.Drawing.SystemColors.Info;
            this.kcmTextBox1.Size = new System.Drawing.Size(208, 20);
            this.kcmTextBox1.TabIndex = 0;
            this.kcmTextBox1.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Porta";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Interpretador";
            this.cmbPorta.FormattingEnabled = true;
            this.cmbPorta.Items.AddRange(new object[] {
            "IT_DR32",
            "IT_DGMFDNF",
            "IT_BM32",
            "SM_IMPRESSORA"});
            this.cmbPorta.Location = new System.Drawing.Point(92, 65);
            this.cmbPorta.Name = "cmbPorta";
            this.cmbPorta.SelectedColor = System.Drawing.SystemColors.Info;
            this.cmbPorta.Size = new System.Drawing.Size(206, 21);
            this.cmbPorta.TabIndex = 2;
            this.cmbPorta.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 186);
            this.Name = "frmConfiguraImpLocal";
            this.Text = "Configurar Impressora Local";
            this.Load += new System.EventHandler(this.frmConfiguraImpLocal_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

	}
}
