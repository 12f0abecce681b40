// Stand-in for PDFsharp's GDI+ build, which no registry serves (only PDFsharp 6.2.4, its core build,
// is). It holds only the members the report calls, in the GDI+ build's namespaces. An XGraphics from
// FromGraphics draws each call with System.Drawing on that Graphics, in points; one from FromPdfPage,
// and PdfDocument, PdfPage, Save and XPdfForm, hand every call on to PDFsharp 6.2.4. Its fonts come
// from a resolver that asks fontconfig (fc-match) for the installed font file of a family name.
extern alias core;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Core = core::PdfSharp;

namespace PdfSharp
{
    public enum PageOrientation { Portrait, Landscape }
}

namespace PdfSharp.Pdf
{
    public enum PdfFontEncoding { WinAnsi, Unicode }
    public enum PdfFontEmbedding { Always, Default }

    public class PdfDocument
    {
        internal readonly Core.Pdf.PdfDocument Inner = new Core.Pdf.PdfDocument();

        public PdfPage AddPage() { return new PdfPage(Inner.AddPage()); }

        public void Save(string path) { Inner.Save(path); }
    }

    public class PdfPage
    {
        internal readonly Core.Pdf.PdfPage Inner;

        internal PdfPage(Core.Pdf.PdfPage page) { Inner = page; }

        public PageOrientation Orientation
        {
            get { return (PageOrientation)Inner.Orientation; }
            set { Inner.Orientation = (Core.PageOrientation)value; }
        }

        public Drawing.XUnit Width
        {
            get { return Drawing.XUnit.FromPoint(Inner.Width.Point); }
            set { Inner.Width = Core.Drawing.XUnit.FromPoint(value); }
        }

        public Drawing.XUnit Height
        {
            get { return Drawing.XUnit.FromPoint(Inner.Height.Point); }
            set { Inner.Height = Core.Drawing.XUnit.FromPoint(value); }
        }
    }
}

namespace PdfSharp.Drawing
{
    using PdfSharp.Pdf;

    public enum XFontStyle { Regular = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    /// <summary>A length; as a double it is in points, the unit both kinds of XGraphics draw in.</summary>
    public struct XUnit
    {
        readonly double point;
        XUnit(double point) { this.point = point; }
        public static XUnit FromPoint(double point) { return new XUnit(point); }
        public static XUnit FromMillimeter(double mm) { return new XUnit(mm * 72 / 25.4); }
        public static implicit operator double(XUnit unit) { return unit.point; }
    }

    public struct XSize
    {
        public double Width, Height;
        public XSize(double width, double height) { Width = width; Height = height; }
    }

    public struct XRect
    {
        public double X, Y, Width, Height;
        public XRect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
    }

    public struct XColor
    {
        public byte A, R, G, B;
        public static XColor FromArgb(int alpha, int red, int green, int blue)
        {
            return new XColor { A = (byte)alpha, R = (byte)red, G = (byte)green, B = (byte)blue };
        }
    }

    public abstract class XBrush
    {
        internal abstract XColor Color { get; }
        internal Brush ToGdi() { return new SolidBrush(System.Drawing.Color.FromArgb(Color.A, Color.R, Color.G, Color.B)); }
        internal Core.Drawing.XBrush ToCore()
        {
            return new Core.Drawing.XSolidBrush(Core.Drawing.XColor.FromArgb(Color.A, Color.R, Color.G, Color.B));
        }
    }

    public class XSolidBrush : XBrush
    {
        readonly XColor color;
        public XSolidBrush(XColor color) { this.color = color; }
        internal override XColor Color { get { return color; } }
    }

    public static class XBrushes
    {
        public static XBrush Black { get { return new XSolidBrush(XColor.FromArgb(255, 0, 0, 0)); } }
        public static XBrush Gray { get { return new XSolidBrush(XColor.FromArgb(255, 128, 128, 128)); } }
        public static XBrush DarkSlateGray { get { return new XSolidBrush(XColor.FromArgb(255, 47, 79, 79)); } }
    }

    public class XPdfFontOptions
    {
        internal readonly PdfFontEncoding Encoding;
        internal readonly PdfFontEmbedding Embedding;
        public XPdfFontOptions(PdfFontEncoding encoding, PdfFontEmbedding embedding) { Encoding = encoding; Embedding = embedding; }
    }

    public class XFont
    {
        internal readonly string FamilyName;
        internal readonly double Size;
        internal readonly XFontStyle Style;
        readonly XPdfFontOptions options;
        Font gdi;
        Core.Drawing.XFont pdf;

        public XFont(string familyName, double emSize, XFontStyle style, XPdfFontOptions pdfOptions)
        {
            FamilyName = familyName; Size = emSize; Style = style; options = pdfOptions;
        }

        internal Font Gdi
        {
            get { return gdi ?? (gdi = new Font(FamilyName, (float)Size, (FontStyle)Style, GraphicsUnit.World)); }
        }

        internal Core.Drawing.XFont Pdf
        {
            get
            {
                if (pdf != null) return pdf;
                FontconfigResolver.Install();
                var pdfOptions = new Core.Drawing.XPdfFontOptions(
                    options.Encoding == PdfFontEncoding.Unicode ? Core.Pdf.PdfFontEncoding.Unicode : Core.Pdf.PdfFontEncoding.WinAnsi,
                    options.Embedding == PdfFontEmbedding.Always ? Core.Pdf.PdfFontEmbedding.EmbedCompleteFontFile : Core.Pdf.PdfFontEmbedding.TryComputeSubset);
                return pdf = new Core.Drawing.XFont(FamilyName, Size, (Core.Drawing.XFontStyleEx)Style, pdfOptions);
            }
        }
    }

    /// <summary>A saved PDF's page, drawn as a form on a PDF page.</summary>
    public class XPdfForm
    {
        internal readonly Core.Drawing.XPdfForm Inner;
        XPdfForm(Core.Drawing.XPdfForm form) { Inner = form; }
        public static XPdfForm FromFile(string path) { return new XPdfForm(Core.Drawing.XPdfForm.FromFile(path)); }
    }

    /// <summary>Draws on a System.Drawing.Graphics (screen, printer) or on a PDF page.</summary>
    public class XGraphics
    {
        readonly Graphics gdi;
        readonly Core.Drawing.XGraphics pdf;

        XGraphics(Graphics gdi, Core.Drawing.XGraphics pdf) { this.gdi = gdi; this.pdf = pdf; }

        /// <summary>The page is drawn in points whatever its size, as on a PDF page.</summary>
        public static XGraphics FromGraphics(Graphics graphics, XSize size)
        {
            graphics.PageUnit = GraphicsUnit.Point;
            return new XGraphics(graphics, null);
        }

        public static XGraphics FromPdfPage(PdfPage page)
        {
            return new XGraphics(null, Core.Drawing.XGraphics.FromPdfPage(page.Inner));
        }

        public void DrawRectangle(XBrush brush, double x, double y, double width, double height)
        {
            if (pdf != null) { pdf.DrawRectangle(brush.ToCore(), x, y, width, height); return; }
            using (Brush b = brush.ToGdi()) gdi.FillRectangle(b, (float)x, (float)y, (float)width, (float)height);
        }

        public void DrawImage(Image image, double x, double y)
        {
            if (gdi != null) { gdi.DrawImage(image, (float)x, (float)y); return; }
            MemoryStream png = new MemoryStream();
            image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            png.Position = 0;
            pdf.DrawImage(Core.Drawing.XImage.FromStream(png), x, y);
        }

        public void DrawImage(XPdfForm form, XRect rect)
        {
            if (pdf == null) throw new NotSupportedException("A PDF form is drawn on a PDF page only");
            pdf.DrawImage(form.Inner, new Core.Drawing.XRect(rect.X, rect.Y, rect.Width, rect.Height));
        }

        /// <summary>y is the text's baseline, as PDFsharp places it.</summary>
        public void DrawString(string text, XFont font, XBrush brush, double x, double y)
        {
            if (pdf != null) { pdf.DrawString(text, font.Pdf, brush.ToCore(), x, y); return; }
            Font f = font.Gdi;
            double ascent = f.Size * f.FontFamily.GetCellAscent(f.Style) / f.FontFamily.GetEmHeight(f.Style);
            using (Brush b = brush.ToGdi()) gdi.DrawString(text, f, b, (float)x, (float)(y - ascent));
        }
    }

    /// <summary>Finds the installed font file for a family name with fontconfig's fc-match.</summary>
    class FontconfigResolver : Core.Fonts.IFontResolver
    {
        static bool installed;

        internal static void Install()
        {
            lock (typeof(FontconfigResolver))
            {
                if (installed) return;
                Core.Fonts.GlobalFontSettings.FontResolver = new FontconfigResolver();
                installed = true;
            }
        }

        public Core.Fonts.FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string family = familyName.Replace("\\", "\\\\").Replace("-", "\\-").Replace(":", "\\:").Replace(",", "\\,");
            string pattern = family + ":weight=" + (bold ? "bold" : "regular") + ":slant=" + (italic ? "italic" : "roman");
            ProcessStartInfo start = new ProcessStartInfo("fc-match", "-f \"%{file}\" \"" + pattern.Replace("\"", "\\\"") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process fc = Process.Start(start))
            {
                string file = fc.StandardOutput.ReadToEnd().Trim();
                fc.WaitForExit();
                return File.Exists(file) ? new Core.Fonts.FontResolverInfo(file) : null;
            }
        }

        public byte[] GetFont(string faceName) { return File.ReadAllBytes(faceName); }
    }
}
