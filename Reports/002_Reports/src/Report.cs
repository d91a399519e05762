/*
 * Builds a Stimulsoft report that prints customer address blocks three per row from a SQL source,
 * after a dialog form collects a customer-code range, a month range on cli.dtnasc, and the sort
 * columns. InitializeComponent creates the page, the data band with its six text boxes, the dialog
 * form and the data source, and wires all their events. When the form loads, the available-columns
 * list is filled from the band's data source, and four arrow buttons move columns between the two
 * lists. OK connects the dictionary, whose Connecting event rebuilds the SQL from the dialog
 * boxes, and then writes the chosen columns into the band's Sort array. During rendering, each
 * text box's GetValue handler reads the current row through the typed DBSolus properties.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// These fields hold the components created in InitializeComponent. The event handlers
        /// reach the components only through these fields, so the fields are null until the
        /// constructor has run.
        /// </summary>
        public StiPage Page1;
        public StiDataBand DataBand1;
        public StiText Text2;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        public StiText Text4;
        public StiText Text1;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        /// <summary>
        /// Read as raw text by GetDBSolus_SqlCommand. Nothing converts or checks these values as
        /// numbers before they reach the query.
        /// </summary>
        public StiTextBoxControl CodFornDe;
        public StiTextBoxControl CodFornAte;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// The order of lbSortingColumns is the sort priority: its first item becomes the first
        /// direction/name pair in DataBand1.Sort.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// Only rbAscending.Checked is read. When it is false, every column sorts DESC, whatever
        /// rbDescending shows.
        /// </summary>
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiLabelControl LabelControl4;
        public StiTextBoxControl MesDe;
        public StiLabelControl LabelControl5;
        public StiTextBoxControl MesAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed view of the SQL source. The GetValue handlers read the current row through its
        /// properties, and Form1_LoadForm lists its columns.
        /// </summary>
        public DBSolusDataSource DBSolus;

        /// <summary>
        /// Column properties convert the raw field through ChangeType, which is asked to convert
        /// null values to the target type.
        /// </summary>
        public class DBSolusDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The first argument names the database added in InitializeComponent; the two must
            /// stay equal for the source to connect.
            /// </summary>
            public DBSolusDataSource() : 
                    base("DBSolusConnection", "DBSolus", "DBSolus", "", true, false, 30)
            {
            }
            /// <summary>
            /// CODCLI is the only non-string column: ChangeType converts the raw value to int, and
            /// the cast then unboxes it.
            /// </summary>
            public virtual int CODCLI
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODCLI"], typeof(int), true)));
                }
            }
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
            public virtual string FONE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE"], typeof(string), true)));
                }
            }
            public virtual string FONE2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FONE2"], typeof(string), true)));
                }
            }
            public virtual string CELULAR
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CELULAR"], typeof(string), true)));
                }
            }
            public virtual string ENDERECO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ENDERECO"], typeof(string), true)));
                }
            }
            public virtual string COMPLEMENTO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COMPLEMENTO"], typeof(string), true)));
                }
            }
            public virtual string BAIRRO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BAIRRO"], typeof(string), true)));
                }
            }
            public virtual string ESTADO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ESTADO"], typeof(string), true)));
                }
            }
            public virtual string CIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CIDADE"], typeof(string), true)));
                }
            }
            public virtual string EMAIL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["EMAIL"], typeof(string), true)));
                }
            }
            public virtual string CPF
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CPF"], typeof(string), true)));
                }
            }
            public virtual string CNPJ
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CNPJ"], typeof(string), true)));
                }
            }
            public virtual string CONTATO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CONTATO"], typeof(string), true)));
                }
            }
            public virtual string CEP
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CEP"], typeof(string), true)));
                }
            }
            public virtual string NRCASA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NRCASA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// All layout, data setup and event wiring happen in InitializeComponent, so every field
        /// and handler is ready once construction ends.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Each GetValue handler runs for every printed row and sets e.Value from the current
        /// DBSolus row. This one fills the 5 cm box beside the code on the top line.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, DBSolus.RAZAOSOCIAL, true);
            }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Street and number share the first line and the complement goes on a second line; an
            // empty complement still leaves the comma and line break.
            e.Value = this.ToString(sender, DBSolus.ENDERECO, true) + ", " + this.ToString(sender, DBSolus.NRCASA, true) + "\r\n" + this.ToString(sender, DBSolus.COMPLEMENTO, true);
            }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text24 sits on its own line at 1.25 cm, below the two-line address box that starts
            // at 0.65 cm.
            e.Value = this.ToString(sender, DBSolus.BAIRRO, true);
            }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints city and state as "City - UF"; a missing value leaves the separator in place.
            e.Value = this.ToString(sender, DBSolus.CIDADE, true) + " - " + this.ToString(sender, DBSolus.ESTADO, true);
            }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Pads the code to five digits, e.g. 42 becomes "00042"; codes above 99999 print in
            // full and widen past the 1.1 cm box.
            e.Value = string.Format("{0:00000}", DBSolus.CODCLI);
            }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text1 is the bottom line at 2.05 cm, in a 1.5 cm box that is narrower than the other
            // lines.
            e.Value = this.ToString(sender, DBSolus.CEP, true);
            }
        
        /// <summary>
        /// Moves every column at once, keeping their current order; the sort order follows the list
        /// order.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // AddRange appends after any columns already in the sorting list, so columns chosen
            // earlier keep their higher priority.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            // Clearing after the copy means no column ends up in both lists.
            lbAvailableColumns.Items.Clear();
        }
        
        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // SelectedItem being non-null already implies a non-empty list; the count test is a
            // second guard.
            if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is read before removal so the selection can stay at the same position,
                // or move to the new last item when the removed one was last.
                int selectedIndex = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                // When the removal empties the list, nothing is selected afterwards.
                if (lbAvailableColumns.Items.Count > 0)
                {
                    // Example: with A, B, C and B (index 1) moved, index 1 now holds C and stays
                    // selected. Moving C (index 2) instead leaves two items, so the selection
                    // falls back to index 1.
                    if (selectedIndex < lbAvailableColumns.Items.Count)
                    {
                        lbAvailableColumns.SelectedIndex = selectedIndex;
                    }
                    else
                    {
                        lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of btLeft_Click, moving the selected column back to the available list.
        /// </summary>
        public void btRight_Click(object sender, System.EventArgs e)
        {
            if ((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0))
            {
                // The returned column goes to the end of the available list, not back to where it
                // first stood.
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                int selectedIndex = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    if (selectedIndex < lbSortingColumns.Items.Count)
                    {
                        lbSortingColumns.SelectedIndex = selectedIndex;
                    }
                    else
                    {
                        lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                    }
                }
            }
        }
        
        /// <summary>
        /// Moves all sort columns back to the available list, leaving nothing to sort by until some
        /// are moved again.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // Appends after whatever the available list already holds; the sorting list is then
            // emptied, so ButtonControl1_Click will refuse to close until columns are chosen
            // again.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }
        
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the dictionary before the dialog closes; the query text is built in the
            // Connecting handler from the current dialog values.
            this.Dictionary.Connect();
            // An empty sort list leaves the dialog open, because returning here skips setting
            // DialogResult and closing the form.
            if (lbSortingColumns.Items.Count == 0)
            {
                // The message is shown while the form is still open, so the user can add columns
                // and press OK again.
                System.Windows.Forms.MessageBox.Show("You must select columns for sorting!");
                return;
            }
            else
            {
                // Sort holds flat pairs of direction then column name, so its length is twice the
                // number of chosen columns; e.g. two columns give {"ASC","CODCLI","ASC","CIDADE"}.
                DataBand1.Sort = new string[(lbSortingColumns.Items.Count*2)];
                // sortingLength is the next free slot in Sort and advances by two for each column.
                int sortingLength = 0;
                // The list boxes hold StiDataColumn objects put there by Form1_LoadForm and the
                // move buttons, so the cast in this loop holds only while nothing else adds items.
                foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in lbSortingColumns.Items)
                {
                    // One direction applies to every sort column; there is no per-column choice.
                    if (rbAscending.Checked)
                    {
                        DataBand1.Sort[sortingLength++] = "ASC";
                    }
                    else
                    {
                        DataBand1.Sort[sortingLength++] = "DESC";
                    }
                    // Writes the StiDataColumn name given in InitializeComponent, such as CODCLI,
                    // as the second element of each pair.
                    DataBand1.Sort[sortingLength++] = column.Name;
                }
            }
            // Reached only with a non-empty sort list. The form's result is set to OK before
            // Close.
            Form1.DialogResult = System.Windows.Forms.DialogResult.OK;
            Form1.Close();
        }
        
        /// <summary>
        /// Refills the available list from the band's data source each time the form loads, so
        /// columns left in the sorting list from an earlier run may also appear here.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Clearing first stops repeated loads from listing each column more than once in the
            // available list.
            lbAvailableColumns.Items.Clear();
            // The band's data source is the one named in DataSourceName, DBSolus, so this lists
            // the seventeen columns added at the end of InitializeComponent.
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in DataBand1.DataSource.Columns)
            {
                lbAvailableColumns.Items.Add(column);
            }
        }
        
        /// <summary>
        /// Page 21 x 29.7 cm with 0.7 cm side margins leaves 19.6 cm; three 6.35 cm columns plus
        /// two 0.3 cm gaps use 19.65 cm. Each label band is 2.53 cm tall.
        /// </summary>
        private void InitializeComponent()
        {
            this.DBSolus = new DBSolusDataSource();
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Simple List";
            this.ReportChanged = new System.DateTime(2010, 4, 26, 16, 45, 50, 0);
            this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "f5040b54c32843ec9cd47d5f37b86d94";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.ColumnGaps = 0.3;
            this.Page1.Columns = 3;
            this.Page1.Guid = "c7b9cd7204fb4f9fbc2aa5f921e83cd1";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Page1.ColumnWidth = 6.35;
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 6.35, 2.53);
            this.DataBand1.DataSourceName = "DBSolus";
            this.DataBand1.KeepFooterTogether = false;
            this.DataBand1.KeepHeaderTogether = false;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.2, 0.13, 5, 0.4);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 7f);
            this.Text2.Guid = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.1, 0.65, 6.1, 0.52);
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text23.Font = new System.Drawing.Font("Arial", 7f);
            this.Text23.Guid = null;
            this.Text23.Interaction = null;
            this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.1, 1.25, 6.1, 0.32);
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text24.Font = new System.Drawing.Font("Arial", 7f);
            this.Text24.Guid = null;
            this.Text24.Interaction = null;
            this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.1, 1.65, 6.1, 0.32);
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            this.Text25.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text25.Font = new System.Drawing.Font("Arial", 7f);
            this.Text25.Guid = null;
            this.Text25.Interaction = null;
            this.Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.1, 0.13, 1.1, 0.4);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text4.Font = new System.Drawing.Font("Arial", 7f);
            this.Text4.Guid = null;
            this.Text4.Interaction = null;
            this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("00000");
            this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.1, 2.05, 1.5, 0.32);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 7f);
            this.Text1.Guid = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.7, 0.7, 0.9, 0.9);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "b4fa9ad9f6564967973810e9cf40d61f";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 408);
            this.Form1.Text = "Informe os Critérios";
            this.CodFornDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodFornDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodFornDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96, 16, 79, 20);
            this.CodFornDe.ForeColor = System.Drawing.Color.Black;
            this.CodFornDe.Location = new System.Drawing.Point(96, 16);
            this.CodFornDe.Name = "CodFornDe";
            this.CodFornDe.Size = new System.Drawing.Size(79, 20);
            this.CodFornDe.Text = "0";
            this.CodFornDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodFornDe.Guid = null;
            this.CodFornAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodFornAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodFornAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96, 56, 80, 20);
            this.CodFornAte.ForeColor = System.Drawing.Color.Black;
            this.CodFornAte.Location = new System.Drawing.Point(96, 56);
            this.CodFornAte.Name = "CodFornAte";
            this.CodFornAte.Size = new System.Drawing.Size(80, 20);
            this.CodFornAte.Text = "0";
            this.CodFornAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodFornAte.Guid = null;
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 280, 184);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 88);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(280, 184);
            this.GroupBoxControl1.Text = "Ordenar por:";
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 160);
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(112, 160);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.lbSortingColumns.Guid = null;
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 16, 112, 160);
            this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(112, 160);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.lbAvailableColumns.Guid = null;
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 32, 24, 24);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAALpJREFUOE" +
                "/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLe" +
                "BS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAi" +
                "Mj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==");
            this.btLeftAll.Location = new System.Drawing.Point(128, 32);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeftAll.Guid = null;
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 64, 24, 24);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAJhJREFUOE" +
                "9jYBgyIKDjwX+yHZsA1BzQcIE8A0CaFxz4/z+gggwDYJoLZpBhAMjPIJsbNgA1d/z/71BwgHgvwDRPAGouWADU3ADEGRuINwAU2g4FD/4nADUHd" +
                "Hz4b1Dw4b9DAokGgAwxyLgA1qyQATQkYgFpLoDFuUHCBYgBAWQaAHdJwATyXABziYIHhQaQnYwJavzPQJnXAJV/YsAZjgZcAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(128, 64);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btLeft.Guid = null;
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 96, 24, 24);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAJlJREFUOE" +
                "9jYBiUoGDGg/8UOQxkQEIHBYaADFhw4P//yLb75LkkYQLEgAk7/v93qLhAuiEg54M0F6z4/z9hBtCQAhINCWh48L9hwwewZoOKD/8VIi78N4" +
                "hYQLxLAioe/C9Y8AGuWcFjAvGaQdHnADQgAOgNkM0kawYbUPAA7G+yNIMMMMgA2k6qs5FTHsgAilIifTX/Z6DMtQAFKmHiy1LQPgAAAABJRU5ErkJggg==");
            this.btRight.Location = new System.Drawing.Point(128, 96);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRight.Guid = null;
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 128, 24, 24);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAL5JREFUOE" +
                "/dkyESwjAQRXOUHiFHqERWFheJjIysYpCRlZFIJJIj9AbkCL3BJxtmNg2QNQyG2Lf/5e9MotT/HDtHtLaRGGdoyJw+SyRWCcIN2B/vb01I0GIs" +
                "MP455K9A75ZKIrEiSPUpbM+AmZPEFgmt1mIsGKaI6bLmsHYrunGBHkNuIrEicBE2rBzudp7XGATGgj4NDakq3bwN04DEisDGvPdrOAsExgJ9" +
                "SLdvam8flcQqQeslkuB3fw7qO/kDVPPBxWurSO0AAAAASUVORK5CYII=");
            this.btRightAll.Location = new System.Drawing.Point(128, 128);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.btRightAll.Guid = null;
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl1.Guid = null;
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 320, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 320);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 320, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 320);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 16, 72, 24);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(16, 16);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(72, 24);
            this.LabelControl3.Text = "Cod. Cliente De :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl3.Guid = null;
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 56, 72, 24);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(16, 56);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(72, 24);
            this.LabelControl1.Text = "Cod. Cliente Ate :";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 360, 136, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 360);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(136, 16);
            this.LabelControl2.Text = "(c) DRABERIX Solus Report";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2.Guid = null;
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 272, 280, 40);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 272);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.rbAscending.Guid = null;
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.rbDescending.Guid = null;
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(183, 17, 50, 20);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(183, 17);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(50, 20);
            this.LabelControl4.Text = "Mês De :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl4.Guid = null;
            this.MesDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.MesDe.BackColor = System.Drawing.SystemColors.Window;
            this.MesDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(238, 16, 47, 20);
            this.MesDe.ForeColor = System.Drawing.Color.Black;
            this.MesDe.Location = new System.Drawing.Point(238, 16);
            this.MesDe.Name = "MesDe";
            this.MesDe.Size = new System.Drawing.Size(47, 20);
            this.MesDe.Text = "1";
            this.MesDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.MesDe.Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(184, 57, 50, 20);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(184, 57);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(50, 20);
            this.LabelControl5.Text = "Mês De :";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = null;
            this.MesAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.MesAte.BackColor = System.Drawing.SystemColors.Window;
            this.MesAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(239, 56, 47, 20);
            this.MesAte.ForeColor = System.Drawing.Color.Black;
            this.MesAte.Location = new System.Drawing.Point(239, 56);
            this.MesAte.Name = "MesAte";
            this.MesAte.Size = new System.Drawing.Size(47, 20);
            this.MesAte.Text = "12";
            this.MesAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.MesAte.Guid = null;
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.DataBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            this.CodFornAte.Page = this.Form1;
            this.CodFornAte.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.MesDe.Page = this.Form1;
            this.MesDe.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.MesAte.Page = this.Form1;
            this.MesAte.Parent = this.Form1;
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text2,
                    this.Text23,
                    this.Text24,
                    this.Text25,
                    this.Text4,
                    this.Text1});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataBand1});
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.lbSortingColumns,
                    this.lbAvailableColumns,
                    this.btLeftAll,
                    this.btLeft,
                    this.btRight,
                    this.btRightAll});
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.rbAscending,
                    this.rbDescending});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.CodFornDe,
                    this.CodFornAte,
                    this.GroupBoxControl1,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl3,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.GroupBoxControl2,
                    this.LabelControl4,
                    this.MesDe,
                    this.LabelControl5,
                    this.MesAte});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            this.DBSolus.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODCLI", "CODCLI", "CODCLI", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FONE2", "FONE2", "FONE2", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CELULAR", "CELULAR", "CELULAR", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ENDERECO", "ENDERECO", "ENDERECO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COMPLEMENTO", "COMPLEMENTO", "COMPLEMENTO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("BAIRRO", "BAIRRO", "BAIRRO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ESTADO", "ESTADO", "ESTADO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CIDADE", "CIDADE", "CIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("EMAIL", "EMAIL", "EMAIL", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CPF", "CPF", "CPF", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CONTATO", "CONTATO", "CONTATO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CEP", "CEP", "CEP", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NRCASA", "NRCASA", "NRCASA", typeof(string))});
            this.DataSources.Add(this.DBSolus);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("DBSolusConnection", "", "Data Source=192.168.1.213;Initial Catalog=DbSolus;Integrated Security=True", false));
            this.DBSolus.Connecting += new System.EventHandler(this.GetDBSolus_SqlCommand);
        }
        
        /// <summary>
        /// Replaces SqlCommand completely on every connect. The SQL always orders by razaosocial;
        /// the columns the user chose are applied separately through DataBand1.Sort.
        /// </summary>
        public void GetDBSolus_SqlCommand(object sender, System.EventArgs e)
        {
            // Dialog text is pasted into the SQL as quoted literals; every value passes through
            // EscapeSqlText first so a quote typed by the user stays inside its literal. Defaults
            // give codes 0..0 and months 1..12, so with the code boxes untouched only customer 0
            // qualifies.
            this.DBSolus.SqlCommand = this.ToString("select cli.codcli, cli.razaosocial, cli.fantasia, cli.fone, cli.fone2,\r\n       cli.celular, cli.endereco, cli.complemento, cli.bairro, cli.estado,\r\n\t   cli.cidade, cli.email, cli.cpf, cli.cnpj, cli.contato, cli.cep,cli.nrcasa\r\n\t   \r\nfrom cdclientes cli\r\n\r\nwhere\r\n   codcli >= \'" +
                    EscapeSqlText(this.ToString(this.CodFornDe.Text)) + "\' and\r\n   codcli <= \'" +
                    EscapeSqlText(this.ToString(this.CodFornAte.Text)) + "\' and\r\n   datepart(month , cli.dtnasc) >= \'" +
                    EscapeSqlText(this.ToString(this.MesDe.Text)) + "\' and\r\n   datepart(month , cli.dtnasc) <= \'" +
                    EscapeSqlText(this.ToString(this.MesAte.Text)) + "\'\r\n\r\norder by\r\n   cli.razaosocial");
        }

        /// <summary>
        /// Doubles each single quote so the text cannot close the literal it sits in, e.g. O'Neil
        /// becomes O''Neil. A null value yields an empty string rather than throwing.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Only single quotes are changed; every other character, including line breaks and
            // tabs, passes through as typed.
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
