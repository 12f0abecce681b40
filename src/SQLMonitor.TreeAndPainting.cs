/*
 * Paints the form's owner-drawn surfaces and drives the server tree that decides what the details
 * area shows. Five table-layout cell handlers stripe rows white and light grey. The tree's
 * DrawNode handler draws every node itself, with a highlight band, icons and names cut to fit, and
 * the other paint handlers draw separator lines, borders and a title gradient. Selecting a node
 * makes AfterSelect pick Sql1Hash or Sql2Hash by the root's Tag, "11" or "21", and show one page
 * chosen by the child's index. A left click on a root's right-hand area deletes that server slot
 * and writes the config under fileMutex, and each non-empty event handler reports exceptions
 * through CustomMessage with its own name appended.
 */
using SQLServerMonitor.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace SQLServerMonitor
{
    public partial class SQLMonitor : Form
    {
        #region EventHandlers

        //Function to print background colour on tablelayout panels.It alternatively prints gray and white.
        private void ServicesListTLP_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Even rows (0, 2, 4, ...) are filled pure white and odd rows light grey 248. The row
            // comes from e.Row, not the loop counter, so every pass of the loop fills the same
            // cell rectangle.
            try
            {
                for (int i = 0; i < ServicesListTLP.RowCount; i++)
                {
                    Graphics g = e.Graphics;
                    Rectangle r = e.CellBounds;
                    // The fill is widened by the system's vertical scroll bar width, so it runs
                    // past the cell's right edge by that amount; with a 100-pixel cell and a
                    // 17-pixel bar width the filled rectangle is 117 wide.
                    r.Width += SystemInformation.VerticalScrollBarWidth;

                    // Row 4 gives 4 % 2 = 0 and is painted white here; row 3 gives 1 and takes the
                    // grey branch below.
                    if (e.Row % 2 == 0)
                    {
                        // Start and end colours are equal, so this gradient brush paints a solid
                        // white fill.
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        // A new brush is built for every cell paint, so it is disposed straight
                        // after the fill.
                        gb.Dispose();
                    }
                    else
                    {
                        // Odd rows get RGB 248, 248, 248, a grey just below white, which gives the
                        // alternating stripe.
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(248, 248, 248), Color.FromArgb(248, 248, 248), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any drawing failure is shown through CustomMessage instead of escaping the paint
                // event.
                CustomMessage(ex.Message.ToString() + "\nException in GeneralDetailsTLP_CellPaint");
            }
        }

        //Function to print background colour on tablelayout panels.It alternatively prints gray and white.
        private void BufferDetailsTLP_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Same striping as ServicesListTLP_CellPaint, applied to BufferDetailsTLP.
            try
            {
                for (int i = 0; i < BufferDetailsTLP.RowCount; i++)
                {
                    Graphics g = e.Graphics;
                    Rectangle r = e.CellBounds;
                    // Widening by the scroll bar width lets the stripe reach under the area a
                    // vertical scroll bar would take.
                    r.Width += SystemInformation.VerticalScrollBarWidth;

                    // The test is the reverse of the one in ServicesListTLP_CellPaint but gives
                    // the same stripes: odd rows grey 248, even rows white.
                    if (e.Row % 2 != 0)
                    {
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(248, 248, 248), Color.FromArgb(248, 248, 248), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                    else
                    {
                        // Equal end colours make this a solid white fill for even rows, e.g. row 0
                        // or row 2.
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in BufferDetailsTLP_CellPaint");
            }
        }

        //Function to print background colour on tablelayout panels.It alternatively prints gray and white.
        private void MemoryDetailsTLP_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Same striping rule as the other table handlers, applied to MemoryDetailsTLP.
            try
            {
                for (int i = 0; i < MemoryDetailsTLP.RowCount; i++)
                {
                    Graphics g = e.Graphics;
                    Rectangle r = e.CellBounds;
                    // The cell rectangle is a copy, so widening it changes only the painted area,
                    // not the layout.
                    r.Width += SystemInformation.VerticalScrollBarWidth;

                    // Odd rows, e.g. row 1 (1 % 2 = 1), get the grey 248 fill; even rows fall to
                    // the white branch.
                    if (e.Row % 2 != 0)
                    {
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(248, 248, 248), Color.FromArgb(248, 248, 248), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                    else
                    {
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in MemoryDetailsTLP_CellPaint");
            }
        }

        //Function to print background colour on tablelayout panels.It alternatively prints gray and white.
        private void LocksandLatchesDetailsTLP_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                // LocksandLatchesDetailsTLP uses the same alternation: odd rows grey 248, even
                // rows white.
                for (int i = 0; i < LocksandLatchesDetailsTLP.RowCount; i++)
                {
                    Graphics g = e.Graphics;
                    Rectangle r = e.CellBounds;
                    // The extra scroll bar width keeps the fill flush with the right side of the
                    // table.
                    r.Width += SystemInformation.VerticalScrollBarWidth;

                    if (e.Row % 2 != 0)
                    {
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(248, 248, 248), Color.FromArgb(248, 248, 248), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                    else
                    {
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in LocksandLatchesDetailsTLP_CellPaint");
            }
        }

        //Function to print background colour on tablelayout panels.It alternatively prints gray and white.
        private void StatisticsTLP_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            try
            {
                // StatisticsTLP rows are striped the same way as the other detail tables.
                for (int i = 0; i < StatisticsTLP.RowCount; i++)
                {
                    Graphics g = e.Graphics;
                    Rectangle r = e.CellBounds;
                    // The widened rectangle covers the scroll bar strip to the right of the cell
                    // as well.
                    r.Width += SystemInformation.VerticalScrollBarWidth;

                    // Odd rows take the grey branch; e.g. row 5 gives 5 % 2 = 1.
                    if (e.Row % 2 != 0)
                    {
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(248, 248, 248), Color.FromArgb(248, 248, 248), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                    else
                    {
                        LinearGradientBrush gb = new LinearGradientBrush(r, Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), LinearGradientMode.Vertical);
                        g.FillRectangle(gb, r);
                        gb.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in StatisticsTLP_CellPaint");
            }
        }

        //Function to change color of selected node and to draw contents of treeview
        private void MainTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            try
            {
                // With default drawing turned off, this handler draws the whole node, text and
                // images included. WinForms raises DrawNode only when the tree's DrawMode is an
                // owner-draw mode.
                e.DrawDefault = false;
                string truncatedServerName;

                Graphics graphics = e.Graphics;
                // A root's band starts getRelativeWidth(25) left of the node's bounds and a
                // child's band 42 left, so the grey also covers the area left of the text where
                // icons sit. Both bands are getRelativeHeight(2) taller than the node and at least
                // as wide as the tree.
                Rectangle rootHighlightBounds = new Rectangle(e.Node.Bounds.X - getRelativeWidth(25), e.Node.Bounds.Y, MainTreeView.Width + getRelativeWidth(25), e.Node.Bounds.Height + getRelativeHeight(2));
                Rectangle childHighlightBounds = new Rectangle(e.Node.Bounds.X - getRelativeWidth(42), e.Node.Bounds.Y, MainTreeView.Width + getRelativeWidth(42), e.Node.Bounds.Height + getRelativeHeight(2));
                // Text starts getRelativeWidth(5) right of and getRelativeHeight(6) below the
                // node's bounds, and may be as wide as the whole tree.
                Rectangle textBounds = new Rectangle(e.Node.Bounds.X + getRelativeWidth(5), (e.Node.Bounds.Y) + getRelativeHeight(6), MainTreeView.Width, e.Node.Bounds.Height);
                // Only the selected node gets a grey band; unselected nodes are drawn straight
                // onto the tree's background.
                if (e.Node == MainTreeView.SelectedNode)
                {
                    // The brush is sized on the root band but also fills the child band; with
                    // equal end colours both fills come out the same solid grey 220.
                    LinearGradientBrush brush = new LinearGradientBrush(rootHighlightBounds, Color.FromArgb(220, 220, 220), Color.FromArgb(220, 220, 220), LinearGradientMode.Vertical);
                    if (e.Node.Level == 0)
                    {
                        graphics.FillRectangle(brush, rootHighlightBounds);
                        // Root rows show image 0 on the left and, getRelativeWidth(20) in from the
                        // right edge, image 9 when selected or image 10 when not. NodeMouseClick
                        // treats a left click on a root between relative X 175 and 190 as a delete
                        // request.
                        graphics.DrawImage(MainTreeView.ImageList.Images[0], getRelativeWidth(7), e.Node.Bounds.Y + getRelativeHeight(7));
                        graphics.DrawImage(MainTreeView.ImageList.Images[9], MainTreeView.Width - getRelativeWidth(20), e.Bounds.Y + getRelativeHeight(7));
                        // The server name is cut to fit the tree width minus getRelativeWidth(35),
                        // measured in a 10-point font of the default family; the same font draws
                        // it, so measured and drawn widths agree.
                        truncatedServerName = getStringAfterTruncating(e.Node.Text, new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 10, FontStyle.Regular, GraphicsUnit.Point, 0), MainTreeView.Width - getRelativeWidth(35));
                        graphics.DrawString(truncatedServerName, new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 10, FontStyle.Regular, GraphicsUnit.Point, 0), Brushes.Black, textBounds);
                        // When cutting changed the text, the full name goes into the node's
                        // tooltip so it can still be read on hover.
                        if (String.Compare(truncatedServerName, e.Node.Text) != 0)
                        {
                            e.Node.ToolTipText = e.Node.Text;
                        }
                    }
                    else
                    {
                        graphics.FillRectangle(brush, childHighlightBounds);
                        // Child icons depend on the parent root's position. Under the first root,
                        // child index i uses image i + 1 (images 1 to 4 for four children); under
                        // the second root it uses image i + 5. E.g. the third child (index 2) of
                        // the second root uses image 7. Children of any other root index get no
                        // icon.
                        if (e.Node.Parent.Index == 0)
                        {
                            // The icon's X of 26 is a fixed pixel value and is not passed through
                            // getRelativeWidth, unlike the Y offset.
                            graphics.DrawImage(MainTreeView.ImageList.Images[e.Node.Index + 1], 26, e.Node.Bounds.Y + getRelativeHeight(6));
                        }
                        else if (e.Node.Parent.Index == 1)
                        {
                            graphics.DrawImage(MainTreeView.ImageList.Images[e.Node.Index + 5], 26, e.Node.Bounds.Y + getRelativeHeight(6));
                        }
                        // A selected child's text is drawn in full at 9 points, with no
                        // truncation.
                        graphics.DrawString(e.Node.Text, new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, 0), Brushes.Black, textBounds);
                    }
                    brush.Dispose();
                }
                else
                {
                    // Unselected nodes are drawn the same way as selected ones, but with no band
                    // and with the root's right-hand image switched to image 10.
                    if (e.Node.Level == 0)
                    {
                        graphics.DrawImage(MainTreeView.ImageList.Images[0], getRelativeWidth(7), e.Bounds.Y + getRelativeHeight(7));
                        graphics.DrawImage(MainTreeView.ImageList.Images[10], MainTreeView.Width - getRelativeWidth(20), e.Bounds.Y + getRelativeHeight(7));
                        // Root names are fitted to the same width as in the selected case, so a
                        // node's text does not shift when the selection changes.
                        truncatedServerName = getStringAfterTruncating(e.Node.Text, new System.Drawing.Font(SystemFonts.DefaultFont.FontFamily.ToString(), 10, FontStyle.Regular, GraphicsUnit.Point, 0), MainTreeView.Width - getRelativeWidth(35));
                        graphics.DrawString(truncatedServerName, new System.Drawing.Font(SystemFonts.DefaultFont.FontFamily.ToString(), 10, FontStyle.Regular, GraphicsUnit.Point, 0), Brushes.Black, textBounds);
                        if (String.Compare(truncatedServerName, e.Node.Text) != 0)
                        {
                            e.Node.ToolTipText = e.Node.Text;
                        }
                    }
                    else
                    {
                        // Same icon mapping as the selected branch: first root uses image Index +
                        // 1, second root Index + 5.
                        if (e.Node.Parent.Index == 0)
                        {
                            graphics.DrawImage(MainTreeView.ImageList.Images[e.Node.Index + 1], 26, e.Node.Bounds.Y + getRelativeHeight(6));
                        }
                        else if (e.Node.Parent.Index == 1)
                        {
                            graphics.DrawImage(MainTreeView.ImageList.Images[e.Node.Index + 5], 26, e.Node.Bounds.Y + getRelativeHeight(6));
                        }
                        // Unselected child text is shortened to the tree width minus 25 pixels,
                        // measured with a 9-point font but drawn at 8.5 points, so the drawn text
                        // is a little narrower than the width it was fitted to.
                        graphics.DrawString(getStringAfterTruncating(e.Node.Text, new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, 0), MainTreeView.Width - 25), new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0), Brushes.Black, textBounds);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while drawing one node is reported and that node's remaining drawing
                // is skipped.
                CustomMessage(ex.Message.ToString() + "Exception in drawNode Maintree");
            }
        }

        //Function to get refined machine name
        public static string getRefineMachineName(string tempMacName)
        {
            // The input is trimmed and, if it holds a dot, only the part before the first dot is
            // kept; either way the result is lower case. E.g. " SQLBox.corp.local " becomes
            // "sqlbox", "Host01" becomes "host01", and ".local" becomes an empty string. A null
            // argument throws at Trim.
            if (tempMacName.Trim().Contains('.'))
            {
                string[] arrMachineName = tempMacName.Trim().Split(new char[] { '.' });
                // Split on '.' gives the first label at index 0 even when later labels are empty,
                // e.g. "a..b" gives "a".
                return arrMachineName[0].ToLower();
            }
            else
            {
                return tempMacName.Trim().ToLower();
            }
        }

        //Function to handle click event of close image
        private void MainTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Only a left click on a root node whose X lies between getRelativeWidth(175) and
                // getRelativeWidth(190), both ends included, counts as a delete request; clicks
                // elsewhere have no effect here.
                if ((e.Node.Level == 0) && (e.Button == MouseButtons.Left) && ((e.Location.X >= getRelativeWidth(175)) && (e.Location.X <= getRelativeWidth(190))))
                {
                    // Nothing is removed unless the user answers OK in the CustomWarning dialog.
                    if (CustomWarning("Do you want to delete the server?") == DialogResult.OK)
                    {
                        // Server slot 1 is torn down in a fixed order: stop its connect thread,
                        // remove the tree node, clear and drop its hash, null its five config
                        // entries, hide and drop its Sql1 view, then persist.
                        if (e.Node == sql1Node)
                        {
                            // A running connect thread is aborted; both branches end with
                            // connectThread1 and wk1 set to null.
                            if (connectThread1 != null)
                            {
                                connectThread1.Abort();
                                connectThread1 = null;
                                wk1 = null;
                            }
                            else
                            {
                                connectThread1 = null;
                                wk1 = null;
                            }
                            MainTreeView.Nodes.Remove(sql1Node);
                            sql1Node = null;
                            // Clear empties the Hashtable before the field is dropped, so any
                            // other reference to that same table also sees it empty.
                            this.Sql1Hash.Clear();
                            this.Sql1Hash = null;
                            // Assigning null keeps the Server1 keys in ConfigHash with null values
                            // rather than removing them.
                            this.ConfigHash["Server1_MachineName"] = null;
                            this.ConfigHash["Server1_DomainName"] = null;
                            this.ConfigHash["Server1_InstanceName"] = null;
                            this.ConfigHash["Server1_Password"] = null;
                            this.ConfigHash["Server1_UserName"] = null;
                            // The details text panel is hidden while Sql1 still refers to it;
                            // after the next line this field no longer reaches it.
                            Sql1.DatabaseDetailsTextPanel.Hide();
                            this.Sql1 = null;

                            // WriteToFile runs after the Server1 entries were nulled, so it sees
                            // the cleared slot, and only while fileMutex is held, so other code
                            // waiting on the same mutex cannot write at the same time.
                            fileMutex.WaitOne();
                            WriteToFile();
                            fileMutex.ReleaseMutex();

                            // Selection moves to the other server, if one exists, before the
                            // dashboard is rebuilt with Sql2Hash.
                            if (sql2Node != null)
                            {
                                MainTreeView.SelectedNode = sql2Node;
                            }
                            showDashboard();
                            showDashboardAlerts(Sql2Hash);
                            MainTreeView.Refresh();
                            // Refresh redraws the tree without the removed node before
                            // LoadlastValues runs.
                            LoadlastValues();
                        }
                        // Slot 2 is torn down in the same order with the Server2 keys;
                        // connectThread2 and wk2 are set to null once more after the view is
                        // dropped.
                        if (e.Node == sql2Node)
                        {
                            // A running connect thread for slot 2 is aborted; both branches leave
                            // connectThread2 and wk2 null.
                            if (connectThread2 != null)
                            {
                                connectThread2.Abort();
                                connectThread2 = null;
                                wk2 = null;
                            }
                            else
                            {
                                connectThread2 = null;
                                wk2 = null;
                            }
                            MainTreeView.Nodes.Remove(sql2Node);
                            sql2Node = null;
                            // Slot 2's hash is emptied before the field is set to null, the same
                            // as for slot 1.
                            this.Sql2Hash.Clear();
                            this.Sql2Hash = null;
                            this.ConfigHash["Server2_MachineName"] = null;
                            this.ConfigHash["Server2_DomainName"] = null;
                            this.ConfigHash["Server2_InstanceName"] = null;
                            this.ConfigHash["Server2_Password"] = null;
                            this.ConfigHash["Server2_UserName"] = null;
                            Sql2.DatabaseDetailsTextPanel.Hide();
                            this.Sql2 = null;
                            connectThread2 = null;
                            wk2 = null;

                            // The config is written under fileMutex after all five Server2 entries
                            // were nulled.
                            fileMutex.WaitOne();
                            WriteToFile();
                            fileMutex.ReleaseMutex();

                            // Selection falls back to the first server, if still present, and the
                            // dashboard alerts are taken from Sql1Hash.
                            if (sql1Node != null)
                            {
                                MainTreeView.SelectedNode = sql1Node;
                            }
                            showDashboard();
                            showDashboardAlerts(Sql1Hash);
                            MainTreeView.Refresh();
                            LoadlastValues();
                        }
                        // Once both roots are gone, the details and settings pages are hidden and
                        // the starting image panel is shown.
                        if (MainTreeView.Nodes.Count == 0)
                        {
                            DetailsPagePanel.Hide();
                            SettingsPagePanel.Hide();
                            IndexPageImagePanel.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures during deletion are reported; steps already done are not rolled back.
                CustomMessage(ex.Message.ToString() + "Exception in NodeMouseClick Maintree");
            }
        }

        /// <summary>
        /// Hovering over a node has no effect; the handler body is empty.
        /// </summary>
        private void MainTreeView_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
        }

        //Function to show/hide panels on basis of node clicked
        private void MainTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Any selection resets settingsClickBool and the five header titles to fixed
                // images before the panels are switched.
                settingsClickBool = false;
                this.dashboardTitle.Image = Resources.dashboardTitle_click;
                this.discoveryTitle.Image = Resources.discovery;
                this.detailsTitle.Image = Resources.detail_click1_18x18;
                this.SettingsTitle.Image = Resources.settingTitle_click;
                this.communityLabel.Image = Resources.fourm_click;

                // Root nodes are matched by Tag: "11" stands for server slot 1 and "21" for slot
                // 2, compared ignoring case. A root with another tag changes no panel, and a null
                // SelectedNode throws into the catch below.
                if (MainTreeView.SelectedNode.Level == 0)
                {
                    if (sql1Node != null)
                    {
                        if (string.Equals(MainTreeView.SelectedNode.Tag.ToString(), "11", StringComparison.OrdinalIgnoreCase))
                        {
                            // DisplaySQLHash is called with slot 1's hash before the general
                            // server details page is shown.
                            DisplaySQLHash(Sql1Hash);
                            SQLDetailsPanel.Hide();
                            ErrorPanel.Hide();
                            DatabaseDetailsPanel.Hide();
                            DashboardPanel.Hide();
                            GeneralServerDetailsPanel.Show();
                            DetailsPanel.Show();
                            ServicesListPanel.Hide();
                        }
                    }
                    if (sql2Node != null)
                    {
                        // Slot 2's root is handled like slot 1's, using Sql2Hash.
                        if (string.Equals(MainTreeView.SelectedNode.Tag.ToString(), "21", StringComparison.OrdinalIgnoreCase))
                        {
                            DisplaySQLHash(Sql2Hash);
                            SQLDetailsPanel.Hide();
                            DatabaseDetailsPanel.Hide();
                            DashboardPanel.Hide();
                            ErrorPanel.Hide();
                            GeneralServerDetailsPanel.Show();
                            DetailsPanel.Show();
                            ServicesListPanel.Hide();
                        }
                    }
                }
                else
                {
                    // For a child node, the parent's Tag picks the server and the child's Index
                    // picks the page: 0 general details, 1 SQL Server details, 2 database details,
                    // 3 services list.
                    if (sql1Node != null)
                    {
                        if (string.Equals(MainTreeView.SelectedNode.Parent.Tag.ToString(), "11", StringComparison.OrdinalIgnoreCase))
                        {
                            DisplaySQLHash(Sql1Hash);
                            DashboardPanel.Hide();
                            // Index 0 shows the same general page as clicking the root itself.
                            if (MainTreeView.SelectedNode.Index == 0)
                            {
                                SQLDetailsPanel.Hide();
                                DatabaseDetailsPanel.Hide();
                                ErrorPanel.Hide();
                                GeneralServerDetailsPanel.Show();
                                DetailsPanel.Show();
                                ServicesListPanel.Hide();
                            }
                            else if (MainTreeView.SelectedNode.Index == 1)
                            {
                                GeneralServerDetailsPanel.Hide();
                                DatabaseDetailsPanel.Hide();
                                ServicesListPanel.Hide();
                                // hasSQL is read with Convert.ToInt32: 1 shows SQLDetailsPanel, 0
                                // shows ErrorPanel with a message. A missing key gives null, which
                                // Convert turns into 0.
                                if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 1)
                                {
                                    ErrorPanel.Hide();
                                    SQLDetailsPanel.Show();
                                }
                                else if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 0)
                                {
                                    SQLDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "SQL Server Details Not Available";
                                    ErrorPanel.Show();
                                }
                                DetailsPanel.Show();
                            }
                            else if (MainTreeView.SelectedNode.Index == 2)
                            {
                                GeneralServerDetailsPanel.Hide();
                                SQLDetailsPanel.Hide();
                                ServicesListPanel.Hide();
                                // controlsize(Sql1) is called here and again after the text panel
                                // is shown. The other server's database text panel is hidden, so
                                // only slot 1's one is visible.
                                controlsize(Sql1);
                                if (Sql2 != null)
                                {
                                    Sql2.DatabaseDetailsTextPanel.Hide();
                                }
                                // Both flags must be 1 to show the database page. hasSQL 1 with
                                // hasDB 0, or both 0, show the error panel with the same message.
                                if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 1 && Convert.ToInt32(Sql1Hash["hasDB"]) == 1)
                                {
                                    ErrorPanel.Hide();
                                    Sql1.DatabaseDetailsTextPanel.Show();
                                    controlsize(Sql1);
                                    DatabaseDetailsPanel.Show();
                                }
                                else if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 1 && Convert.ToInt32(Sql1Hash["hasDB"]) == 0)
                                {
                                    Sql1.DatabaseDetailsTextPanel.Hide();
                                    DatabaseDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "Database Details Not Available";
                                    ErrorPanel.Show();
                                }
                                else if (Convert.ToInt32(Sql1Hash["hasSQL"]) == 0 && Convert.ToInt32(Sql1Hash["hasDB"]) == 0)
                                {
                                    Sql1.DatabaseDetailsTextPanel.Hide();
                                    DatabaseDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "Database Details Not Available";
                                    ErrorPanel.Show();
                                }
                                DetailsPanel.Show();
                            }
                            else if (MainTreeView.SelectedNode.Index == 3)
                            {
                                DatabaseDetailsPanel.Hide();
                                GeneralServerDetailsPanel.Hide();
                                SQLDetailsPanel.Hide();
                                ErrorPanel.Hide();
                                ServicesListPanel.Show();
                                DetailsPanel.Show();

                                // ServicesList is cast from the hash. An empty list swaps the
                                // services page for the error panel, and a missing entry makes the
                                // Count access throw, which the catch below reports.
                                List<Hashtable> ServicesList = (List<Hashtable>)(Sql1Hash["ServicesList"]);
                                if (ServicesList.Count == 0)
                                {
                                    SQLErrorLabel.Text = "SQL Services Not Available";
                                    ErrorPanel.Show();
                                    ServicesListPanel.Hide();
                                }
                            }
                        }
                    }
                    if (sql2Node != null)
                    {
                        // Children of the root tagged "21" are routed the same way using Sql2Hash
                        // and the Sql2 view.
                        if (string.Equals(MainTreeView.SelectedNode.Parent.Tag.ToString(), "21", StringComparison.OrdinalIgnoreCase))
                        {
                            DisplaySQLHash(Sql2Hash);
                            DashboardPanel.Hide();
                            if (MainTreeView.SelectedNode.Index == 0)
                            {
                                ServicesListPanel.Hide();
                                SQLDetailsPanel.Hide();
                                DatabaseDetailsPanel.Hide();
                                ErrorPanel.Hide();
                                GeneralServerDetailsPanel.Show();
                                DetailsPanel.Show();
                            }
                            else if (MainTreeView.SelectedNode.Index == 1)
                            {
                                GeneralServerDetailsPanel.Hide();
                                ServicesListPanel.Hide();
                                DatabaseDetailsPanel.Hide();
                                // The SQL Server page for slot 2 follows the same hasSQL rule: 1
                                // shows details, 0 shows the error message.
                                if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 1)
                                {
                                    ErrorPanel.Hide();
                                    SQLDetailsPanel.Show();
                                }
                                else if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 0)
                                {
                                    SQLDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "SQL Server Details Not Available";
                                    ErrorPanel.Show();
                                }
                                DetailsPanel.Show();
                            }
                            else if (MainTreeView.SelectedNode.Index == 2)
                            {
                                GeneralServerDetailsPanel.Hide();
                                SQLDetailsPanel.Hide();
                                ServicesListPanel.Hide();
                                // Slot 1's database text panel is hidden first so it cannot show
                                // through behind slot 2's.
                                if (Sql1 != null)
                                {
                                    Sql1.DatabaseDetailsTextPanel.Hide();
                                }
                                // Slot 2's database page needs hasSQL and hasDB both 1;
                                // controlsize(Sql2) runs after its text panel is shown.
                                if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 1 && Convert.ToInt32(Sql2Hash["hasDB"]) == 1)
                                {
                                    ErrorPanel.Hide();
                                    Sql2.DatabaseDetailsTextPanel.Show();
                                    controlsize(Sql2);
                                    DatabaseDetailsPanel.Show();
                                }
                                else if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 1 && Convert.ToInt32(Sql2Hash["hasDB"]) == 0)
                                {
                                    Sql2.DatabaseDetailsTextPanel.Hide();
                                    DatabaseDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "Database Details Not Available";
                                    ErrorPanel.Show();
                                }
                                else if (Convert.ToInt32(Sql2Hash["hasSQL"]) == 0 && Convert.ToInt32(Sql2Hash["hasDB"]) == 0)
                                {
                                    Sql2.DatabaseDetailsTextPanel.Hide();
                                    DatabaseDetailsPanel.Hide();
                                    SQLErrorLabel.Text = "Database Details Not Available";
                                    ErrorPanel.Show();
                                }
                                DetailsPanel.Show();
                            }
                     
                            else if (MainTreeView.SelectedNode.Index == 3)
                            {
                                ErrorPanel.Hide();
                                DatabaseDetailsPanel.Hide();
                                GeneralServerDetailsPanel.Hide();
                                SQLDetailsPanel.Hide();
                                ServicesListPanel.Show();
                                DetailsPanel.Show();
                                // An empty services list for slot 2 replaces the services page
                                // with the error panel.
                                List<Hashtable> ServicesList = (List<Hashtable>)(Sql2Hash["ServicesList"]);
                                if (ServicesList.Count == 0)
                                {
                                    SQLErrorLabel.Text = "SQL Services Not Available";
                                    ErrorPanel.Show();
                                    ServicesListPanel.Hide();
                                }
                            }    
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while switching panels is reported, and the panels stay as they
                // were at the point of failure.
                CustomMessage(ex.Message.ToString() + "Exception in AfterSelect Maintree");
            }
        }

        //Function to handle paint event of MainPanel
        private void MainPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graphic = e.Graphics;
                // Left and right borders use a 0.5-wide grey 220 pen at x = 0 and x = formWidth -
                // 1.
                Pen blackPen = new Pen(Color.FromArgb(220, 220, 220), 0.5F);
                // The left and right borders are drawn to a scaled height of 341.
                graphic.DrawLine(blackPen, 0, 0, 0, getRelativeHeight(341));
                graphic.DrawLine(blackPen, formWidth - 1, 0, formWidth - 1, getRelativeHeight(341));

                // The top line at y = 1 and the bottom line at the same scaled height 341 close
                // the frame in a darker grey 200.
                Pen blackPen1 = new Pen(Color.FromArgb(200, 200, 200));
                graphic.DrawLine(blackPen1, 0, 1, formWidth - 1, 1);
                graphic.DrawLine(blackPen1, 0, getRelativeHeight(341), formWidth - 1, getRelativeHeight(341));
                // Both pens are built on every paint, so both are disposed before returning.
                blackPen.Dispose();
                blackPen1.Dispose();
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in MainPanel_Paint");
            }
        }

        //Function to handle paint event of SQLTreePanel
        private void SQLTreePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graphic = e.Graphics;
                Pen blackPen = new Pen(Color.FromArgb(230, 230, 230), 0.5F);
                Pen blackPen1 = new Pen(Color.FromArgb(200, 200, 200), 0.5F);
                Pen blackPen3 = new Pen(Color.FromArgb(190, 190, 200), 0.5F);
                Pen blackPen2 = new Pen(Color.FromArgb(200, 200, 200));
                // A horizontal separator at scaled y 26 runs from x 0 to scaled x 198.
                graphic.DrawLine(blackPen2, 0, getRelativeHeight(26), getRelativeWidth(198), getRelativeHeight(26));
                // The vertical line at x = 198.5 uses unscaled coordinates and changes grey at y =
                // 26 and y = 50, giving three segments that end at y = 380.
                graphic.DrawLine(blackPen1, 198.5F, 0, 198.5F, 26);
                graphic.DrawLine(blackPen3, 198.5F, 26, 198.5F, 50);
                graphic.DrawLine(blackPen, 198.5F, 50, 198.5F, 380);
                // All four pens are disposed before the border is drawn, which uses ControlPaint's
                // own drawing.
                blackPen.Dispose();
                blackPen2.Dispose();
                blackPen1.Dispose();
                blackPen3.Dispose();
                // The border follows the panel's edges, also on a partial repaint.
                ControlPaint.DrawBorder(e.Graphics, SQLTreePanel.ClientRectangle,
                                       Color.FromArgb(200, 200, 200), ButtonBorderStyle.Solid);
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in SQLTreePanel_Paint");
            }
        }

        //Function to handle paint event of DetailsPanel
        private void DetailsPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graphic = e.Graphics;
                Pen blackPen = new Pen(Color.FromArgb(200, 200, 200));
                // A single grey 200 separator sits at scaled y 26 and spans scaled width 448.
                graphic.DrawLine(blackPen, 0, getRelativeHeight(26), getRelativeWidth(448), getRelativeHeight(26));
                blackPen.Dispose();
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in DetailsPanel_Paint");
            }
        }

        //Function to handle paint event of DashboardPanel
        private void DashboardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graphic = e.Graphics;
                Pen blackPen = new Pen(Color.FromArgb(120, 120, 120));
                // Same separator position as DetailsPanel_Paint, but in a darker grey 120.
                graphic.DrawLine(blackPen, 0, getRelativeHeight(26), getRelativeWidth(448), getRelativeHeight(26));
                blackPen.Dispose();
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in DashboardPanel_Paint");
            }
        }

        //Function to handle paint event of HeaderPanel
        private void HeaderPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The Graphics object is read but nothing is drawn, so the header keeps its
                // default painting.
                Graphics graphic = e.Graphics;
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in HeaderPanel_Paint");
            }
        }

        //Function to handle paint event of BottomotherPanel
        private void BottomotherPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        //Function to handle paint event of GeneralServerDetailsTitlePanel 
        private void GeneralServerDetailsTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics graphic = e.Graphics;
                Rectangle rect1 = e.ClipRectangle;
                // Vertical gradient from grey 251 at the top to 226 at the bottom of
                // e.ClipRectangle, the region being repainted; on a full repaint that region is
                // the whole panel.
                LinearGradientBrush brush = new LinearGradientBrush(rect1, Color.FromArgb(251, 251, 251), Color.FromArgb(226, 226, 226), LinearGradientMode.Vertical);
                // The border is drawn first and the gradient fill is then painted over the same
                // rectangle.
                ControlPaint.DrawBorder(e.Graphics, rect1, Color.FromArgb(200, 200, 200), ButtonBorderStyle.Solid);
                graphic.FillRectangle(brush, rect1);
                // The brush is created per paint and disposed once the fill is done.
                brush.Dispose();
            }
            catch (Exception ex)
            {
                CustomMessage(ex.Message.ToString() + "\nException in GeneralServerDetailsTitlePanel_Paint");
            }

        }
        #endregion

    }
}
