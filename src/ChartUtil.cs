/*
 * Renders small status graphics with the ChartDirector library from a percentage reading and two
 * limits: a horizontal used/free bar image, a half-dial meter image and a two-slice 3D disk pie.
 * The bar and the meter pick green, amber or red by where the value, or each unit of the scale,
 * falls against the warning and critical limits. The pie reads its figures from two hashtables of
 * readings and settings. Each method is static, builds its chart from scratch and shares no state
 * with the others.
 */
using System.Drawing;
using ChartDirector;
using System.Collections;
using System;

namespace SQLServerMonitor
{
    class ChartUtil
    {
        /// <summary>
        /// Returns a 110 by 14 pixel image. It returns null if ChartDirector throws anything while
        /// building it, so callers must cope with a missing image.
        /// </summary>
        public static Image DrawbarCharts(double value, double warnVal, double criticVal)
        {
            try
            {
                // Used and free always add up to 100, so value is expected on a 0 to 100 scale.
                // Each array holds one point because the chart has a single bar.
                double[] usedData = { value };
                double[] freeData = { 100 - value };
                XYChart chart = new XYChart(110, 14, Chart.Transparent, 0xa0a0a0);
                chart.setPlotArea(1, 1, 110, 12, Chart.Transparent, Chart.Transparent, Chart.Transparent, Chart.Transparent, Chart.Transparent);
                chart.xAxis().setColors(Chart.Transparent);
                chart.yAxis().setColors(Chart.Transparent);
                // Swapping the axes turns the single column into a horizontal bar.
                chart.swapXY();
                // Percentage stacking sizes each segment by its share of the column total, with
                // the used segment stacked before the free one.
                BarLayer layer0 = chart.addBarLayer2(Chart.Percentage);
                // Below warnVal the bar is green, from warnVal up to but not including criticVal
                // it is amber, and otherwise it is red. For example, with limits 70 and 90, a
                // value of 85 gives amber and 90 gives red.
                if (value < warnVal)
                    layer0.addDataSet(usedData, 0x5ebf04, "Used");
                else if (value >= warnVal && value < criticVal)
                    layer0.addDataSet(usedData, 0xfdc204, "Used");
                else
                    layer0.addDataSet(usedData, 0xe81004, "Used");
                layer0.addDataSet(freeData, 0xf5fafc, "Free");
                layer0.setBarWidth(14);
                layer0.setBorderColor(Chart.Transparent, Chart.cylinderEffect(5, 0.7, 0.6, 0.6, 10));
                return chart.makeImage();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Draws a 135 by 60 pixel dial from -80 to 80 degrees over a 0 to 100 scale, with a
        /// pointer at value and the value printed as text. Unlike the bar method, nothing here
        /// catches exceptions.
        /// </summary>
        public static Image DrawMeters(double value, double warn, double critic)
        {
            AngularMeter m = new AngularMeter(135, 60, Chart.CColor(Color.FromArgb(0xfa, 0xfa, 0xfa)));

            m.setLabelStyle(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7);
            m.setMeter(40, 35, 20, -80, 80);
            m.setScale(0, 100, 50, 10);
            m.setLineWidth(0, 1);
            m.setTickLength(9, 4);
            m.setLabelPos(false, 1);
            m.setMeterColors(Chart.Transparent, Chart.Transparent, Chart.Transparent);
            // Set once the band holding critic has been split, so every later band is drawn solid
            // red.
            int criticZoneDrawn = 0;
            // The first band spans 0 to 10. From then on only the top 7 units of each 10 are
            // filled, for example 13 to 20, which leaves gaps between the bands.
            int bandLength = 10;
            int j = 1;
            // The loop makes ten bands ending at 10, 20 and so on up to 100. Since j grows by one
            // per band, the inner radius 31 - j shrinks, so each band is a pixel thicker than the
            // one before, from radius 30 to 31 up to 21 to 31.
            for (int i = 10; i <= 100; i = i + 10, j++)
            {
                if (warn >= i)
                {
                    m.addZone(i - bandLength, i, 31 - j, 31, 0x00ff00, 0x00ff00);

                }
                else if (warn < i)
                {
                    // A band lying wholly above warn and not past critic is solid amber. The band
                    // that contains warn fails the 10-unit test and is split unit by unit instead.
                    if (critic >= i && (i - warn) >= 10)
                    {
                        m.addZone(i - bandLength, i, 31 - j, 31, 0xffcc00, 0xffcc00);
                    }
                    else if (critic >= i && (i - warn) < 10)
                    {
                        // With warn 65 and critic 85, the band ending at 70 draws one zone per
                        // unit: 63 to 65 green and 66 to 69 amber.
                        for (int k = i - bandLength; k < i; k++)
                        {
                            if (k <= warn)
                                m.addZone(k, k + 1, 31 - j, 31, 0x00ff00, 0x00ff00);
                            else if (k >= warn && k <= critic)
                                m.addZone(k, k + 1, 31 - j, 31, 0xffcc00, 0xffcc00);
                            else
                                m.addZone(k, k + 1, 31 - j, 31, 0xff0000, 0xff0000);
                        }

                    }
                    else if (critic < i && criticZoneDrawn == 0)
                    {
                        // This is the first band that ends past critic, and it is split per unit
                        // so the colours change exactly at warn and critic. With critic 85, the
                        // band ending at 90 gives amber for 83 to 85 and red for 86 to 89. It also
                        // covers warn and critic falling in the same band.
                        for (int k = i - bandLength; k < i; k++)
                        {
                            if (k <= warn)
                                m.addZone(k, k + 1, 31 - j, 31, 0x00ff00, 0x00ff00);
                            else if (k >= warn && k <= critic)
                                m.addZone(k, k + 1, 31 - j, 31, 0xffcc00, 0xffcc00);
                            else
                                m.addZone(k, k + 1, 31 - j, 31, 0xff0000, 0xff0000);
                        }
                        criticZoneDrawn = 1;
                    }
                    else if (criticZoneDrawn == 1)
                    {
                        m.addZone(i - bandLength, i, 31 - j, 31, 0xff0000, 0xff0000);
                    }

                }
                bandLength = 7;
            }
            // The text is centred just below the dial's pivot at (40,35).
            m.addText(40, 45, Convert.ToString(value) + " %", SystemFonts.DefaultFont.FontFamily.ToString(), 7, 0, Chart.Center);
            m.addPointer(value, 0x3d59ab).setShape(Chart.DiamondPointer, 1.5, 1.5);
            return m.makeImage();
        }

        public static PieChart DrawPieCharts(Hashtable sqlhash, Hashtable confHash, string macName)
        {
            double freespace = Convert.ToDouble(sqlhash["FreeDiskspace"]);
            double totalspace = Convert.ToDouble(sqlhash["TotalDiskspace"]);
            double per = Convert.ToDouble(sqlhash["DiskUsage"]);
            double busyPer = Convert.ToDouble(confHash["DiskWarn"]);
            double unAvailablePer = Convert.ToDouble(confHash["DiskCritic"]);
            // Used is total minus free, so a total of 500 with 120 free gives slices of 380 and
            // 120. DiskUsage is read separately and only feeds the limit test below.
            double[] data = { totalspace - freespace, freespace };
            string[] labels = { "Used :", "Free  :" };
            int[] sectorColors = { 0x66AAEE, 0x22FF22 };
            PieChart c = new PieChart(88, 54, Chart.CColor(Color.FromArgb(0xfa, 0xfa, 0xfa)), Chart.Transparent, 0);
            c.setPieSize(40, 26, 28);
            c.setLabelStyle(SystemFonts.DefaultFont.FontFamily.ToString(), 7, Chart.Transparent);
            c.setSectorStyle(0, Chart.CColor(Color.FromArgb(0xfa, 0xfa, 0xfa)));
            c.setStartAngle(270);
            c.set3D(4, 40);
            c.setData(data, labels);
            // All three branches apply sectorColors, so the limits in confHash have no effect on
            // the colours at present.
            if (per <= busyPer)
                c.setColors2(Chart.DataColor, sectorColors);
            else if (per > busyPer && per <= unAvailablePer)
                c.setColors2(Chart.DataColor, sectorColors);
            else
                c.setColors2(Chart.DataColor, sectorColors);
            return c;
        }
    }
}
