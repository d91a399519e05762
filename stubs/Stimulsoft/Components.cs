// Stand-in for the report engine's components (Stimulsoft.Report.Components): pages, bands and texts whose events the
// engine raises; layout, fonts, borders and images are kept as set and otherwise ignored.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    /// <summary>Gives the final text of a deferred text (its _GetValue_End method).</summary>
    public delegate string StiGetValue(StiComponent sender);

    public enum StiSystemTextType { None, Expression, DataColumn, Totals, SystemVariables, DateAndTime, Data }

    public enum StiDockStyle { None, Left, Right, Top, Bottom, Fill }

    public interface IStiBrush { StiBrush Brush { get; set; } }

    public interface IStiTextBrush { StiBrush TextBrush { get; set; } }

    public interface IStiFont { Font Font { get; set; } }

    public class StiMargins
    {
        public StiMargins(double left, double right, double top, double bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }

        public double Left { get; }
        public double Right { get; }
        public double Top { get; }
        public double Bottom { get; }
    }

    public class StiWatermark
    {
        public Font Font { get; set; }
        public Image Image { get; set; }
        public StiBrush TextBrush { get; set; }
    }

    public class StiComponent : StiBase
    {
        private StiReport report;

        public RectangleD ClientRectangle { get; set; }
        public string Guid { get; set; }
        public StiPage Page { get; set; }
        public StiContainer Parent { get; set; }
        public object Interaction { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public StiDockStyle DockStyle { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }

        public StiReport Report
        {
            get { return report ?? (Page != null && Page != this ? Page.Report : null); }
            set { report = value; }
        }

        public event EventHandler Click;
        public event StiValueEventHandler GetHyperlink;
        /// <summary>Raised before each printing of the component; a handler may disable it for that printing.</summary>
        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;

        internal void InvokeClick() { Click?.Invoke(this, EventArgs.Empty); }
        internal void InvokeBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
        internal void InvokeAfterPrint() { AfterPrint?.Invoke(this, EventArgs.Empty); }
    }

    public class StiContainer : StiComponent, IStiBrush
    {
        /// <summary>
        /// Border and Brush start as null in this stub, whereas Stimulsoft gives a new container a
        /// default border and brush. A caller that changes a member of either must assign the
        /// property first.
        /// </summary>
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public List<StiComponent> Components { get; } = new List<StiComponent>();
    }

    public class StiPage : StiContainer
    {
        public double PageHeight { get; set; } = 29.7;
        public double PageWidth { get; set; } = 21;
        public StiMargins Margins { get; set; } = new StiMargins(1, 1, 1, 1);
        public int Columns { get; set; }
        public double ColumnWidth { get; set; }
        public double ColumnGaps { get; set; }
        public PaperKind PaperSize { get; set; }
        /// <summary>The page goes on after the previous page's rows instead of starting a new page.</summary>
        public bool PrintOnPreviousPage { get; set; }
        /// <summary>
        /// Watermark is null until assigned in this stub, whereas a Stimulsoft page starts with a
        /// watermark object of its own. Setting Watermark.Font, Image or TextBrush here needs a
        /// StiWatermark assigned first.
        /// </summary>
        public StiWatermark Watermark { get; set; }
        public object ExcelSheetValue { get; set; }
    }

    public class StiPanel : StiContainer { }

    /// <summary>Prints, where it stands, the bands of the report page whose Guid it names (that page prints nowhere else).</summary>
    public class StiSubReport : StiContainer
    {
        public string SubReportPageGuid { get; set; }
    }

    public class StiBand : StiContainer
    {
        /// <summary>A new page begins before the band prints.</summary>
        public bool StartNewPage { get; set; }

        public event EventHandler BeginRender;
        /// <summary>Raised for each row that the band's data walks (aggregates are fed here).</summary>
        public event EventHandler Rendering;
        public event EventHandler EndRender;

        internal void InvokeBeginRender() { BeginRender?.Invoke(this, EventArgs.Empty); }
        internal void InvokeRendering() { Rendering?.Invoke(this, EventArgs.Empty); }
        internal void InvokeEndRender() { EndRender?.Invoke(this, EventArgs.Empty); }
    }

    public class StiReportTitleBand : StiBand { }

    public class StiPageHeaderBand : StiBand { }

    public class StiPageFooterBand : StiBand { }

    /// <summary>Prints once before the rows of the data band that it precedes.</summary>
    public class StiHeaderBand : StiBand { }

    /// <summary>Prints once after the rows of the data band that it follows.</summary>
    public class StiFooterBand : StiBand { }

    public class StiColumnHeaderBand : StiHeaderBand { }

    public class StiColumnFooterBand : StiFooterBand { }

    public class StiEmptyBand : StiBand { }

    /// <summary>Opens a group of the data band that it precedes each time its condition (GetValue) changes.</summary>
    public class StiGroupHeaderBand : StiBand
    {
        public event StiValueEventHandler GetValue;

        internal object Condicao()
        {
            var e = new StiValueEventArgs();
            GetValue?.Invoke(this, e);
            return e.Value;
        }
    }

    /// <summary>Closes a group: the first after a data band closes its innermost group.</summary>
    public class StiGroupFooterBand : StiBand { }

    public class StiDataBand : StiBand
    {
        public string DataSourceName { get; set; }
        /// <summary>The relation that gives a detail band the rows of its master's current row.</summary>
        public string DataRelationName { get; set; }
        public StiComponent MasterComponent { get; set; }
        /// <summary>Pairs of "ASC"/"DESC" and a column name, or "{Method}" of the report giving the key.</summary>
        public string[] Sort { get; set; } = new string[0];
        public bool KeepGroupTogether { get; set; }
        public bool KeepHeaderTogether { get; set; }
        public bool KeepFooterTogether { get; set; }

        public StiDataSource DataSource { get { return Report?.Dictionary.Fonte(DataSourceName); } }
    }

    public class StiSimpleText : StiComponent
    {
        public event StiGetValueEventHandler GetValue;

        public string TextValue { get; set; }

        /// <summary>Fills the placeholders that this text left on the rendered pages (see StiGetValueEventArgs.StoreToPrinted).</summary>
        public void SetText(StiGetValue getValue) { Report?.Preencher(this, getValue); }

        internal StiGetValueEventArgs Valor()
        {
            var e = new StiGetValueEventArgs();
            GetValue?.Invoke(this, e);
            return e;
        }
    }

    public class StiText : StiSimpleText, IStiBrush, IStiTextBrush, IStiFont
    {
        /// <summary>
        /// Border, Brush, Font, TextBrush and TextOptions start as null in this stub, whereas a new
        /// Stimulsoft text gets a default border, brushes, font and text options. Only TextFormat
        /// has a default here, so code that changes a member of any of the others must set that
        /// property first.
        /// </summary>
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public Font Font { get; set; }
        public StiBrush TextBrush { get; set; }
        public StiTextOptions TextOptions { get; set; }
        public StiFormatService TextFormat { get; set; } = new StiGeneralFormatService();
        public StiTextHorAlignment HorAlignment { get; set; }
        public StiVertAlignment VertAlignment { get; set; }
        public StiMargins Margins { get; set; }
        public StiSystemTextType Type { get; set; }
        public bool HideZeros { get; set; }
        public bool ShrinkFontToFit { get; set; }
        public float ShrinkFontToFitMinimumSize { get; set; }
    }

    public class StiImage : StiComponent, IStiBrush
    {
        public string File { get; set; }
        public Image Image { get; set; }
        public bool Stretch { get; set; }
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
    }

    public class StiHorizontalLinePrimitive : StiComponent { }

    public class StiStartPointPrimitive : StiComponent { }
}

namespace Stimulsoft.Report.Components.TextFormats
{
    public abstract class StiFormatService
    {
        public abstract string Format(object value);

        internal static bool Numero(object v)
        {
            TypeCode t = Convert.GetTypeCode(v);
            return t >= TypeCode.SByte && t <= TypeCode.Decimal;
        }
    }

    public class StiGeneralFormatService : StiFormatService
    {
        public override string Format(object value) { return value == null ? "" : value.ToString(); }
    }

    public class StiNumberFormatService : StiFormatService
    {
        private readonly NumberFormatInfo formato;
        private readonly int casas;
        private readonly string nulo;

        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator, int groupSize,
                                      bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            formato = (NumberFormatInfo)(useLocalSetting ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture).NumberFormat.Clone();
            if (!useLocalSetting)
            {
                formato.NumberDecimalSeparator = decimalSeparator;
                formato.NumberGroupSeparator = groupSeparator;
                formato.NumberGroupSizes = new[] { groupSize };
            }
            if (!useGroupSeparator) formato.NumberGroupSeparator = "";
            formato.NumberNegativePattern = negativePattern;
            casas = decimalDigits;
            nulo = nullDisplay;
        }

        public override string Format(object value)
        {
            if (value == null || value is DBNull) return nulo;
            return Numero(value) ? Convert.ToDecimal(value).ToString("N" + casas, formato) : value.ToString();
        }
    }

    public class StiCurrencyFormatService : StiFormatService
    {
        private readonly NumberFormatInfo formato;
        private readonly int casas;
        private readonly string nulo;

        public StiCurrencyFormatService(int positivePattern, int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator,
                                        int groupSize, string symbol, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            formato = (NumberFormatInfo)(useLocalSetting ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture).NumberFormat.Clone();
            if (!useLocalSetting)
            {
                formato.CurrencyDecimalSeparator = decimalSeparator;
                formato.CurrencyGroupSeparator = groupSeparator;
                formato.CurrencyGroupSizes = new[] { groupSize };
                formato.CurrencySymbol = symbol;
                formato.CurrencyPositivePattern = positivePattern;
                formato.CurrencyNegativePattern = negativePattern;
            }
            if (!useGroupSeparator) formato.CurrencyGroupSeparator = "";
            casas = decimalDigits;
            nulo = nullDisplay;
        }

        public override string Format(object value)
        {
            if (value == null || value is DBNull) return nulo;
            return Numero(value) ? Convert.ToDecimal(value).ToString("C" + casas, formato) : value.ToString();
        }
    }

    public class StiCustomFormatService : StiFormatService
    {
        private readonly string formato;

        public StiCustomFormatService(string format) { formato = format; }

        public override string Format(object value)
        {
            return value is IFormattable f ? f.ToString(formato, CultureInfo.CurrentCulture) : value?.ToString() ?? "";
        }
    }

    public class StiDateFormatService : StiFormatService
    {
        private readonly string formato;
        private readonly string nulo;

        public StiDateFormatService(string format, string nullDisplay)
        {
            formato = string.IsNullOrEmpty(format) ? "d" : format;
            nulo = nullDisplay;
        }

        public override string Format(object value)
        {
            if (value == null || value is DBNull) return nulo;
            return value is DateTime d ? d.ToString(formato, CultureInfo.CurrentCulture) : value.ToString();
        }
    }

    public class StiTimeFormatService : StiFormatService
    {
        private readonly string formato;

        public StiTimeFormatService(string format) { formato = string.IsNullOrEmpty(format) ? "t" : format; }

        public override string Format(object value)
        {
            if (value is TimeSpan t) value = DateTime.Today + t;
            return value is DateTime d ? d.ToString(formato, CultureInfo.CurrentCulture) : value?.ToString() ?? "";
        }
    }
}
