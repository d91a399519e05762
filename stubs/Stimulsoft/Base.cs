// Stand-in for the report engine's drawing values (Stimulsoft.Base.Drawing): kept as the reports set them; nothing is drawn.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;

namespace Stimulsoft.Base.Drawing
{
    [Flags]
    public enum StiBorderSides { None = 0, Top = 1, Left = 2, Right = 4, Bottom = 8, All = 15 }

    public enum StiPenStyle { Solid, Dash, DashDot, DashDotDot, Dot, Double, None }

    public enum StiTextHorAlignment { Left, Center, Right, Width }

    public enum StiVertAlignment { Top, Center, Bottom }

    public struct RectangleD
    {
        public RectangleD(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }

        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }
    }

    public abstract class StiBrush { }

    public class StiSolidBrush : StiBrush
    {
        public StiSolidBrush(Color color) { Color = color; }

        public Color Color { get; }
    }

    public class StiEmptyBrush : StiBrush { }

    public class StiBorder
    {
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush)
        {
            // Drops the shadow arguments, which the library's StiBorder keeps as DropShadow,
            // ShadowSize and ShadowBrush.
            Side = side; Color = color; Size = size; Style = style;
        }

        public StiBorderSides Side { get; }
        public Color Color { get; }
        public double Size { get; }
        public StiPenStyle Style { get; }
    }

    public class StiTextOptions
    {
        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, HotkeyPrefix hotkeyPrefix, StringTrimming trimming)
        {
            // Keeps only WordWrap; the library's StiTextOptions also keeps the other arguments as
            // properties.
            WordWrap = wordWrap;
        }

        public bool WordWrap { get; }
    }

    public static class StiImageConverter
    {
        /// <summary>An image written as base64 text (the dialog buttons' icons).</summary>
        public static Image StringToImage(string base64)
        {
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64)));
        }
    }
}
