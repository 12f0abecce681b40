/*
 * Paints the form's panel chrome and runs the SQL Server discovery popup. The paint handlers come
 * in two kinds: gray gradient title bars with a border, and light blue dashboard rows with thin
 * gray separator lines. Each paint handler catches its own exceptions and reports them through
 * CustomMessage. For discovery, a link click disables the settings page and calls
 * getDiscoveryPopup. That method replaces any earlier popup and thread in the shared sqldisc and
 * SQLThread fields, then starts DiscoverSQLServers on a new thread. DiscoverySubmit_Click then
 * copies one or two checked machine names into the server settings fields and re-enables
 * navigation, fully only when submitFlag is 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using SQLServerMonitor.Properties;

namespace SQLServerMonitor
{
    public partial class SQLMonitor : Form
    {
        /// <summary>
        /// Paints the services list header in the shared title-bar style: a vertical gradient from
        /// near-white RGB 251 to light gray RGB 226, plus a gray RGB 200 border. The other
        /// *TitlePanel_Paint handlers below repeat these steps for their own panels.
        /// </summary>
        private void ServicesListTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                // Like the other title panels, the fill covers the whole panel, also on a partial
                // repaint.
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, ServicesListTitlePanel.Width, ServicesListTitlePanel.Height);
                // The brush spans the full panel rectangle, so the shading starts at 251 on the
                // top row and reaches 226 at the bottom edge, whatever the panel's height.
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                // The brush wraps a GDI+ handle, so it is disposed as soon as the fill is done.
                // The Graphics object belongs to the paint event and is not disposed here.
                linearGradientBrush.Dispose();

            }
            catch (Exception Eobj)
            {
                // An exception in the drawing steps is caught and passed to CustomMessage with the
                // handler's name appended. Every paint handler in this file follows the same
                // pattern.
                CustomMessage(Eobj.Message.ToString() + "\nException in ServicesListTitlePanel_Paint");
            }
        }
        /// <summary>
        /// Draws only a border around the services list; it does no fill, so the panel's own
        /// background colour shows inside.
        /// </summary>
        private void ServicesListPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // ClientRectangle gives the area inside any non-client frame, so the border is
                // drawn at the edge of the usable area.
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, ServicesListPanel.ClientRectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in ServicesListPanel_Paint");
            }

        }
        /// <summary>
        /// Draws the same gradient-and-border header as the services title, with the rectangle
        /// sized from DatabaseDetailsTitlePanel.
        /// </summary>
        private void DatabaseDetailsTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, DatabaseDetailsTitlePanel.Width, DatabaseDetailsTitlePanel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in DatabaseDetailsTitlePanel_Paint");
            }
        }
        /// <summary>
        /// Draws the same title-bar look, with the size taken from BufferDetailsTitlePanel.
        /// </summary>
        private void BufferDetailsTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, BufferDetailsTitlePanel.Width, BufferDetailsTitlePanel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in BufferDetailsTitlePanel_Paint");
            }
        }
        /// <summary>
        /// Draws the same title-bar look for the memory details header, sized from
        /// MemoryDetailsTitlePanel.
        /// </summary>
        private void MemoryDetailsTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, MemoryDetailsTitlePanel.Width, MemoryDetailsTitlePanel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in MemoryDetailsTitlePanel_Paint");
            }
        }
        /// <summary>
        /// Unlike its sibling title handlers, this one fills the gradient with no DrawBorder call,
        /// so no gray 200 outline is drawn for this header.
        /// </summary>
        private void LocksandLatchesDetailsTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, LocksandLatchesDetailsTitlePanel.Width, LocksandLatchesDetailsTitlePanel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in LocksandLatchesDetailsTitlePanel_Paint");
            }
        }
        /// <summary>
        /// Draws the same title-bar gradient and border for the statistics header.
        /// </summary>
        private void StatisticsTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, StatisticsTitlePanel.Width, StatisticsTitlePanel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in StatisticsTitlePanel_Paint");
            }

        }



        /// <summary>
        /// ThresholdTitlePanel1 and ThresholdTitlePanel2 each have their own handler with identical
        /// drawing. Only the panel used for sizing and the name in the error text differ.
        /// </summary>
        private void ThresholdTitlePanel1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, ThresholdTitlePanel1.Width, ThresholdTitlePanel1.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in ThresholdTitlePanel1_Paint");
            }

        }
        private void ThresholdTitlePanel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, ThresholdTitlePanel2.Width, ThresholdTitlePanel2.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in ThresholdTitlePanel2_Paint");
            }
        }
        /// <summary>
        /// Draws the server 1 settings header in the shared title-bar style.
        /// Server2TitlePanel_Paint below is the same apart from the panel it measures.
        /// </summary>
        private void Server1TitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, Server1TitlePanel.Width, Server1TitlePanel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in Server1TitlePanel_Paint");
            }
        }
        private void Server2TitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, Server2TitlePanel.Width, Server2TitlePanel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in Server2TitlePanel_Paint");
            }
        }
        /// <summary>
        /// Paints one dashboard row. It fills a light blue gradient, draws a thin gray line along
        /// the bottom and a vertical divider, and adds a second divider only while the server 2
        /// cell is visible. The Memory, Disk, PageReads, PageWrites, FreePages, SqlCache and
        /// BufferCache row handlers below repeat this layout.
        /// </summary>
        private void CPUDashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(230, 230, 230), 0.5f);
                // The fill rectangle takes its size from CPUdashboardLabel, not from the panel.
                // Only an area of the label's width and height at the panel's top-left gets the
                // gradient; the rest keeps the panel background.
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, CPUdashboardLabel.Width, CPUdashboardLabel.Height);
                // The two end colours differ by one step in each channel (235,242,250 to
                // 236,243,251), so the gradient reads as an almost flat tint.
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(235, 242, 250), System.Drawing.Color.FromArgb(236, 243, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                // Height - 1 is the last pixel row inside the panel. For a 40-pixel-high panel the
                // bottom line lands at y = 39 and runs from x = 0 to Width - 1.
                graphics.DrawLine(pen, 0, CPUDashboardPanel.Height - 1, CPUDashboardPanel.Width - 1, CPUDashboardPanel.Height - 1);
                // The divider's x position is whatever getRelativeWidth returns for 74. The line
                // runs from the top row down to the same bottom row as the horizontal line.
                graphics.DrawLine(pen, getRelativeWidth(74), 0, getRelativeWidth(74), CPUDashboardPanel.Height - 1);
                // While the server 2 cell is hidden, only the first divider is drawn.
                if (CPUdashboardserver2Panel.Visible)
                {
                    // This divider ends at Height rather than Height - 1, so it reaches one row
                    // past the bottom separator.
                    graphics.DrawLine(pen, getRelativeWidth(252), 0, getRelativeWidth(252), CPUDashboardPanel.Height);
                }

                // Both the brush and the 0.5-wide pen are created on every paint and disposed here
                // after drawing.
                linearGradientBrush.Dispose();
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in CPUDashboardPanel_Paint");
            }
        }
        /// <summary>
        /// Paints the memory dashboard row with the same gradient and dividers as the CPU row,
        /// sized from MemoryDashboardLabel.
        /// </summary>
        private void MemoryDashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(230, 230, 230), 0.5f);
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, MemoryDashboardLabel.Width, MemoryDashboardLabel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(235, 242, 250), System.Drawing.Color.FromArgb(236, 243, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                // This row draws its bottom line at Height - 2, one row higher than the other
                // dashboard rows; for a 40-pixel panel that is y = 38.
                graphics.DrawLine(pen, 0, MemoryDashboardPanel.Height - 2, MemoryDashboardPanel.Width - 1, MemoryDashboardPanel.Height - 2);
                graphics.DrawLine(pen, getRelativeWidth(74), 0, getRelativeWidth(74), MemoryDashboardPanel.Height - 1);
                // Whether the second divider appears depends on
                // MemorydashboardServer2Panel.Visible, the server 2 cell of this row.
                if (MemorydashboardServer2Panel.Visible)
                {
                    graphics.DrawLine(pen, getRelativeWidth(252), 0, getRelativeWidth(252), MemoryDashboardPanel.Height);
                }
                linearGradientBrush.Dispose();
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in MemoryDashboardPanel_Paint");
            }
        }

        /// <summary>
        /// Paints the disk dashboard row. The fill is sized from DiskDashboardLabel, and
        /// DiskdashboardServer2Panel decides whether the second divider is drawn.
        /// </summary>
        private void DiskDashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(230, 230, 230), 0.5f);
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, DiskDashboardLabel.Width, DiskDashboardLabel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(235, 242, 250), System.Drawing.Color.FromArgb(236, 243, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                graphics.DrawLine(pen, 0, DiskDashboardPanel.Height - 1, DiskDashboardPanel.Width - 1, DiskDashboardPanel.Height - 1);
                graphics.DrawLine(pen, getRelativeWidth(74), 0, getRelativeWidth(74), DiskDashboardPanel.Height - 1);
                if (DiskdashboardServer2Panel.Visible)
                {
                    graphics.DrawLine(pen, getRelativeWidth(252), 0, getRelativeWidth(252), DiskDashboardPanel.Height);
                }
                linearGradientBrush.Dispose();
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in DiskDashboardPanel_Paint");
            }
        }

        /// <summary>
        /// Paints the page reads dashboard row. The layout matches the CPU row, and the second
        /// divider depends on PageReadsdashboardServer2Panel.
        /// </summary>
        private void PageReadsDashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(230, 230, 230), 0.5f);
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, PageReadsDashboardLabel.Width, PageReadsDashboardLabel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(235, 242, 250), System.Drawing.Color.FromArgb(236, 243, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                graphics.DrawLine(pen, 0, PageReadsDashboardPanel.Height - 1, PageReadsDashboardPanel.Width - 1, PageReadsDashboardPanel.Height - 1);
                graphics.DrawLine(pen, getRelativeWidth(74), 0, getRelativeWidth(74), PageReadsDashboardPanel.Height - 1);
                if (PageReadsdashboardServer2Panel.Visible)
                {
                    graphics.DrawLine(pen, getRelativeWidth(252), 0, getRelativeWidth(252), PageReadsDashboardPanel.Height);
                }
                linearGradientBrush.Dispose();
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in PageReadsDashboardPanel_Paint");
            }
        }

        /// <summary>
        /// Paints the page writes dashboard row. The fill is sized from PageWritesDashboardLabel,
        /// and the second divider is tied to PageWritesdashboardServer2Panel.
        /// </summary>
        private void PageWritesDashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(230, 230, 230), 0.5f);
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, PageWritesDashboardLabel.Width, PageWritesDashboardLabel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(235, 242, 250), System.Drawing.Color.FromArgb(236, 243, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                graphics.DrawLine(pen, 0, PageWritesDashboardPanel.Height - 1, PageWritesDashboardPanel.Width - 1, PageWritesDashboardPanel.Height - 1);
                graphics.DrawLine(pen, getRelativeWidth(74), 0, getRelativeWidth(74), PageWritesDashboardPanel.Height - 1);
                if (PageWritesdashboardServer2Panel.Visible)
                {
                    graphics.DrawLine(pen, getRelativeWidth(252), 0, getRelativeWidth(252), PageWritesDashboardPanel.Height);
                }
                linearGradientBrush.Dispose();
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in PageWritesDashboardPanel_Paint");
            }
        }

        /// <summary>
        /// Paints the free pages dashboard row. The second divider follows
        /// FreePagesdashboardServer2Panel's visibility.
        /// </summary>
        private void FreePagesDashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(230, 230, 230), 0.5f);
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, FreePagesDashboardLabel.Width, FreePagesDashboardLabel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(235, 242, 250), System.Drawing.Color.FromArgb(236, 243, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                graphics.DrawLine(pen, 0, FreePagesDashboardPanel.Height - 1, FreePagesDashboardPanel.Width - 1, FreePagesDashboardPanel.Height - 1);
                graphics.DrawLine(pen, getRelativeWidth(74), 0, getRelativeWidth(74), FreePagesDashboardPanel.Height - 1);
                if (FreePagesdashboardServer2Panel.Visible)
                {
                    graphics.DrawLine(pen, getRelativeWidth(252), 0, getRelativeWidth(252), FreePagesDashboardPanel.Height);
                }
                linearGradientBrush.Dispose();
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in FreePagesDashboardPanel_Paint");
            }
        }

        /// <summary>
        /// Paints the SQL cache dashboard row, sized from SqlCacheDashboardLabel. The second
        /// divider follows SqlCachedashboardServer2Panel.
        /// </summary>
        private void SqlCacheDashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(230, 230, 230), 0.5f);
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, SqlCacheDashboardLabel.Width, SqlCacheDashboardLabel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(235, 242, 250), System.Drawing.Color.FromArgb(236, 243, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                graphics.DrawLine(pen, 0, SqlCacheDashboardPanel.Height - 1, SqlCacheDashboardPanel.Width - 1, SqlCacheDashboardPanel.Height - 1);
                graphics.DrawLine(pen, getRelativeWidth(74), 0, getRelativeWidth(74), SqlCacheDashboardPanel.Height - 1);
                if (SqlCachedashboardServer2Panel.Visible)
                {
                    graphics.DrawLine(pen, getRelativeWidth(252), 0, getRelativeWidth(252), SqlCacheDashboardPanel.Height);
                }
                linearGradientBrush.Dispose();
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in SqlCacheDashboardPanel_Paint");
            }
        }
        /// <summary>
        /// Paints the buffer cache dashboard row. The second divider depends on
        /// BufferCachedashboardServer2Panel.Visible.
        /// </summary>
        private void BufferCacheDashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(230, 230, 230), 0.5f);
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, BufferCacheDashboardLabel.Width, BufferCacheDashboardLabel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(235, 242, 250), System.Drawing.Color.FromArgb(236, 243, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                graphics.DrawLine(pen, 0, BufferCacheDashboardPanel.Height - 1, BufferCacheDashboardPanel.Width - 1, BufferCacheDashboardPanel.Height - 1);
                graphics.DrawLine(pen, getRelativeWidth(74), 0, getRelativeWidth(74), BufferCacheDashboardPanel.Height - 1);
                if (BufferCachedashboardServer2Panel.Visible)
                {
                    graphics.DrawLine(pen, getRelativeWidth(252), 0, getRelativeWidth(252), BufferCacheDashboardPanel.Height);
                }
                linearGradientBrush.Dispose();
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in BufferCacheDashboardPanel_Paint");
            }
        }
        /// <summary>
        /// Draws the shared gray title-bar gradient and border for the dashboard subtitle strip.
        /// </summary>
        private void DashboardSubTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, DashboardSubTitlePanel.Width, DashboardSubTitlePanel.Height);
                System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rectangle, System.Drawing.Color.FromArgb(251, 251, 251), System.Drawing.Color.FromArgb(226, 226, 226), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, rectangle, System.Drawing.Color.FromArgb(200, 200, 200), System.Windows.Forms.ButtonBorderStyle.Solid);
                graphics.FillRectangle(linearGradientBrush, rectangle);
                linearGradientBrush.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in DashboardSubTitlePanel_Paint");
            }
        }

        /// <summary>
        /// The whole settings page is disabled before the popup opens. DiscoverySubmit_Click turns
        /// it back on once one or two servers are submitted.
        /// </summary>
        private void sqldiscoverylinklabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SettingsPagePanel.Enabled = false;
            getDiscoveryPopup();
        }

        /// <summary>
        /// Shows discovery popup window
        /// </summary>
        public void getDiscoveryPopup()
        {
            try
            {
                // Abort raises a ThreadAbortException inside the earlier discovery thread. The
                // field is then cleared so the thread started below replaces it.
                if (SQLThread != null)
                {
                    SQLThread.Abort();
                    SQLThread = null;
                }
                // An earlier popup has its tree emptied and its reference dropped, so nodes from a
                // previous discovery are not shown again.
                if (sqldisc != null)
                {
                    sqldisc.SqlTreeView.Nodes.Clear();
                    sqldisc = null;
                }
                // Page navigation, refresh and report controls are switched off while the popup is
                // open. DiscoverySubmit_Click re-enables SettingsTitle and discoveryTitle, and the
                // rest only when submitFlag is 1.
                SettingsTitle.Enabled = false;
                dashboardTitle.Enabled = false;
                detailsTitle.Enabled = false;
                RefreshButtonPictBox.Enabled = false;
                MakeReportPictBox.Enabled = false;
                discoveryTitle.Enabled = false;

                // A new DiscoverSQL is built on every call, so the three handlers below are
                // attached to fresh controls. Repeated openings therefore do not stack handlers on
                // the same button.
                sqldisc = new DiscoverSQL();

                //Discovery popup's event functions
                sqldisc.DiscoveryCancel.Click += new EventHandler(DiscoveryCancel_Click);
                // Submit is wired to DiscoverySubmit_Click and the close icon to
                // PopupClosePictbox_Click, both defined in this file.
                sqldisc.DiscoverySubmit.Click += new EventHandler(DiscoverySubmit_Click);
                sqldisc.PopupClosePictbox.Click += new EventHandler(PopupClosePictbox_Click);

                // The popup panel is added to MainPanel, brought to the front and focused, so it
                // sits above the current page and takes keyboard input.
                MainPanel.Controls.Add(sqldisc.DiscoverSQLPanel);
                sqldisc.DiscoverSQLPanel.BringToFront();
                sqldisc.DiscoverSQLPanel.Focus();
                // While discovery runs, the text panel is hidden, the loading label is shown and
                // Submit starts disabled.
                sqldisc.SQLDiscoveryTextPanel.Hide();
                sqldisc.LoadingLabel.Show();
                sqldisc.DiscoverySubmit.Enabled = false;
                // DiscoverSQLServers runs on a new thread rather than the UI thread. The reference
                // is kept in SQLThread so the next call to this method can abort it.
                SQLThread = new Thread(DiscoverSQLServers);
                SQLThread.Start();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in getDiscoveryPopup");
            }
        }

        /// <summary>
        /// The close icon on the popup hands off to cancelDiscoveryPopup.
        /// </summary>
        private void PopupClosePictbox_Click(object sender, EventArgs e)
        {
            cancelDiscoveryPopup();
        }


        /// <summary>
        /// Counts the checked nodes in the popup tree and copies the first one or two machine
        /// names, taken from each node's Tag, into the server settings fields. It then hides the
        /// popup and restores navigation.
        /// </summary>
        private void DiscoverySubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // settingsClickBool is set to true before settingsClick() runs, and set again
                // inside the submitFlag branches below.
                settingsClickBool = true;
                settingsClick();
                int nodeCount = 0;
                discoveryTitle.Enabled = true;
                string firstMachine = null;
                string secondMachine = null;

                // Nodes are visited in tree order, and only top-level nodes of SqlTreeView are
                // examined. A checked node whose Tag is null makes ToString throw, which lands in
                // the catch below.
                foreach (TreeNode tn in sqldisc.SqlTreeView.Nodes)
                {
                    if (tn.Checked)
                    {
                        nodeCount++;
                        if (nodeCount == 1)
                        {
                            firstMachine = tn.Tag.ToString().Trim();
                        }
                        else if (nodeCount == 2)
                        {
                            secondMachine = tn.Tag.ToString().Trim();
                        }
                    }
                    // The limit is checked after counting, so the message appears when the third
                    // checked node is reached. Example: A checked, B unchecked, C checked, D
                    // checked gives first = A, second = C, then nodeCount = 3 at D and the loop
                    // stops. Since 3 matches none of the branches below, no field changes and the
                    // popup stays open.
                    if (nodeCount > 2)
                    {
                        CustomMessage("Maximum 2 Servers can be Monitored");
                        break;
                    }
                }

                // With nothing checked the method returns early. The popup stays visible and the
                // settings page stays disabled.
                if (nodeCount == 0)
                {
                    CustomMessage("Select Atleast one server to monitor");
                    return;
                }
                else if (nodeCount == 1)
                {
                    // A single pick goes to server 1 when its machine name is empty, and otherwise
                    // to server 2. Example: Server1MachineNameValue holds "HOSTA" and one node is
                    // checked, so the name goes into the Server2 fields and HOSTA is untouched.
                    if (Server1MachineNameValue.Text == "")
                    {
                        Server1MachineNameValue.Text = firstMachine.Trim();
                        // Domain, instance, user and password are blanked for the slot being
                        // filled, so credentials for an earlier machine are not paired with the
                        // new name.
                        Server1DomainNameValue.Text = "";
                        Server1InstanceNameValue.Text = "";
                        Server1UserNameValue.Text = "";
                        Server1PasswordValue.Text = "";
                    }
                    else
                    {
                        Server2MachineNameValue.Text = firstMachine.Trim();
                        Server2InstanceNameValue.Text = "";
                        Server2DomainNameValue.Text = "";
                        Server2UserNameValue.Text = "";
                        Server2PasswordValue.Text = "";
                    }
                    // Hide only makes the popup invisible; its panel is not removed from
                    // MainPanel.Controls here.
                    sqldisc.DiscoverSQLPanel.Hide();
                    if (!SettingsPagePanel.Enabled)
                        SettingsPagePanel.Enabled = true;
                    // While IndexPageImagePanel is disabled, submitting enables it, swaps in the
                    // Index_Enable image and shows the settings page.
                    if (!IndexPageImagePanel.Enabled)
                    {
                        IndexPageImagePanel.Enabled = true;
                        IndexPageImagePanel.BackgroundImage = Index_Enable;
                        SettingsPagePanel.Show();
                    }
                    SettingsTitle.Enabled = true;
                    // The settings title is always usable after a successful submit. Dashboard,
                    // details, refresh, report and discovery come back only when submitFlag is 1.
                    if (submitFlag == 1)
                    {

                        dashboardTitle.Enabled = true;
                        detailsTitle.Enabled = true;
                        RefreshButtonPictBox.Enabled = true;
                        MakeReportPictBox.Enabled = true;
                        discoveryTitle.Enabled = true;
                        settingsClickBool = true;

                    }
                }
                else if (nodeCount == 2)
                {
                    // Two picks overwrite both slots in tree order: the first checked node goes to
                    // server 1 and the second to server 2, whatever was there before. All
                    // credential and instance fields of both servers are cleared.
                    Server1MachineNameValue.Text = firstMachine;
                    Server2MachineNameValue.Text = secondMachine;

                    Server1DomainNameValue.Text = "";
                    Server1UserNameValue.Text = "";
                    Server1PasswordValue.Text = "";

                    Server2DomainNameValue.Text = "";
                    Server2UserNameValue.Text = "";
                    Server2PasswordValue.Text = "";
                    Server1InstanceNameValue.Text = "";
                    Server2InstanceNameValue.Text = "";
                    sqldisc.DiscoverSQLPanel.Hide();
                    if (!SettingsPagePanel.Enabled)
                        SettingsPagePanel.Enabled = true;
                    if (!IndexPageImagePanel.Enabled)
                    {
                        IndexPageImagePanel.Enabled = true;
                        IndexPageImagePanel.BackgroundImage = Index_Enable;
                        SettingsPagePanel.Show();
                    }
                    SettingsTitle.Enabled = true;

                    // The same submitFlag rule as the single-pick branch decides whether the rest
                    // of the navigation is re-enabled.
                    if (submitFlag == 1)
                    {
                        dashboardTitle.Enabled = true;
                        detailsTitle.Enabled = true;
                        RefreshButtonPictBox.Enabled = true;
                        MakeReportPictBox.Enabled = true;
                        discoveryTitle.Enabled = true;
                        settingsClickBool = true;

                    }
                }

            }
            catch (Exception Eobj)
            {
                // Any exception in the submit steps, including a null Tag, is shown through
                // CustomMessage. Fields filled before the exception keep their new values.
                CustomMessage(Eobj.Message.ToString() + "\nException in discovery submit");
            }

        }
        /// <summary>
        /// Draws a single gray RGB 200 horizontal rule across the settings page. It sits at the
        /// height getRelativeHeight(23) returns and runs from x = 0 to getRelativeWidth(648).
        /// </summary>
        private void SettingsPagePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                System.Drawing.Graphics graphics = e.Graphics;
                System.Drawing.Pen pen = new Pen(Color.FromArgb(200, 200, 200));
                graphics.DrawLine(pen, 0, getRelativeHeight(23), getRelativeWidth(648), getRelativeHeight(23));
                // The default one-pixel pen is created on each paint and disposed right after the
                // line is drawn.
                pen.Dispose();
            }
            catch (Exception Eobj)
            {
                CustomMessage(Eobj.Message.ToString() + "\nException in SettingsPagePanel_Paint");
            }
        }
        /// <summary>
        /// Hovering over the SQL details area moves keyboard focus to SQLDetailsPanel without
        /// needing a click.
        /// </summary>
        private void SQLDetails_MouseHover(object sender, EventArgs e)
        {
            SQLDetailsPanel.Focus();
        }
        /// <summary>
        /// Switches from the dashboard to the details view, resets the title images, and selects
        /// the sql1Node entry in the main tree.
        /// </summary>
        private void Top1UseLabel_Click(object sender, EventArgs e)
        {
            DashboardPanel.Hide();
            dashboardTitle.Image = Resources.dashboardTitle_click;
            discoveryTitle.Image = Resources.discovery;
            detailsTitle.Image = Resources.detail_click1_18x18;
            SettingsTitle.Image = Resources.settingTitle_click;
            communityLabel.Image = Resources.fourm_click;
            // When this assignment changes the selection, the TreeView raises its BeforeSelect and
            // AfterSelect events. Any handlers attached to them run before DetailsPanel is shown
            // on the next line.
            MainTreeView.SelectedNode = sql1Node;
            DetailsPanel.Show();
        }

    }
}
