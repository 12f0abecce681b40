/*
 * Checks the images ChartUtil draws for the dashboard by their sizes and by sampled pixels: the
 * bar's colour on each side of its two limits, how far it is filled, and the pie's image map
 * labels.
 */
using System.Collections;
using System.Drawing;
using SQLServerMonitor;
using Xunit;

public class ChartUtilTests
{
    /// <summary>
    /// Pixel (5,7) lies near the left end of the 110×14 bar, in its filled part for these values,
    /// so it gives the colour chosen for the value against limits 60 and 80.
    /// </summary>
    static Color UsedColour(double value)
    {
        return ((Bitmap)ChartUtil.DrawbarCharts(value, 60, 80)).GetPixel(5, 7);
    }

    [Fact]
    public void BarIsColouredByTheLimitsOnEachSide()
    {
        // Each limit belongs to the band above it: 59 is below 60, both 60 and 79 get the middle
        // colour, and 80 already gets the last.
        Assert.Equal(Color.FromArgb(0x5e, 0xbf, 0x04), UsedColour(59));
        Assert.Equal(Color.FromArgb(0xfd, 0xc2, 0x04), UsedColour(60));
        Assert.Equal(Color.FromArgb(0xfd, 0xc2, 0x04), UsedColour(79));
        Assert.Equal(Color.FromArgb(0xe8, 0x10, 0x04), UsedColour(80));
    }

    [Fact]
    public void BarFillsTheUsedShareAndLeavesTheRestFree()
    {
        var bar = (Bitmap)ChartUtil.DrawbarCharts(50, 60, 80);
        Assert.Equal(new Size(110, 14), bar.Size);
        // With 50 out of a 110-pixel bar the fill reaches past x 50 but not x 60, where the free
        // colour shows.
        Assert.Equal(Color.FromArgb(0x5e, 0xbf, 0x04), bar.GetPixel(50, 7));
        Assert.Equal(Color.FromArgb(0xf5, 0xfa, 0xfc), bar.GetPixel(60, 7));
    }

    [Fact]
    public void MeterAndPieAreDrawnAtTheDashboardSizes()
    {
        Assert.Equal(new Size(135, 60), ChartUtil.DrawMeters(70, 60, 80).Size);
        var sql = new Hashtable { { "FreeDiskspace", "25" }, { "TotalDiskspace", "100" }, { "DiskUsage", "75" } };
        var conf = new Hashtable { { "DiskWarn", 60 }, { "DiskCritic", 80 } };
        var pie = ChartUtil.DrawPieCharts(sql, conf, "SQLPROD01");
        Assert.Equal(new Size(88, 54), pie.makeImage().Size);
        string map = pie.getHTMLImageMap("", "", "title='{label} {percent}%'");
        Assert.Contains("title='Used : 75%'", map);
        Assert.Contains("title='Free  : 25%'", map);
    }
}
