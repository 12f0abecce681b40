/*
 * Builds the resource dashboard: a fixed header strip sits above a scrolling stack of metric rows,
 * and each row shows one metric for two servers side by side. The method only parents, positions,
 * styles and wires controls that already exist as fields. Those fields must be constructed before
 * it runs, and it must run once, because every += adds another subscription. Layout is fully
 * absolute: rows are stacked by hand through Location and Size, and each row splits into a 74-px
 * caption column and two 177-px server columns that line up under the header titles. Behaviour
 * lives in handlers elsewhere in the class: a Paint handler per row, one hover handler shared by
 * every row and server panel, click handlers on the two column titles, and click and hover
 * handlers on the tree view.
 */
using System.Windows.Forms;

namespace SQLServerMonitor
{
    public partial class SQLMonitor : Form
    {
        /// <summary>
        /// No control is created here, so every field used below must already be non-null;
        /// otherwise the first member access throws NullReferenceException. Every event line uses
        /// +=, so a second call would attach each handler again and run it twice per event.
        /// Controls.Add on an already-parented control just moves it, so the parent tree would look
        /// the same after a repeat, but the duplicated handlers would not.
        /// </summary>
        private void InitializeDashboard()
        {
            // NodeMouseClick is raised for a click on a node with any mouse button, and its event
            // args carry the node and the button. MainTreeView_NodeMouseClick therefore gets the
            // clicked node without hit-testing, but it sees right clicks as well as left ones. The
            // tree only reacts to node clicks once this method has attached the handler.
            this.MainTreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.MainTreeView_NodeMouseClick);
            // Plain MouseHover carries no node in its EventArgs and is raised for the tree as a
            // whole, not separately for each node the pointer crosses. If MainTreeView_MouseHover
            // needs the node under the cursor, it has to work it out from the pointer position.
            this.MainTreeView.MouseHover += new System.EventHandler(this.MainTreeView_MouseHover);
            // 
            // DashboardPanel
            // 
            this.DashboardPanel.Controls.Add(this.DashboardSubTitlePanel);
            // Only two children are attached to the dashboard: the 22-px header strip and the
            // scrolling details area. The header is a sibling of the scrolling area, not a child
            // of it, so the column titles stay fixed while the metric rows scroll beneath them.
            this.DashboardPanel.Controls.Add(this.DashboardDetailsPanel);
            // x = 199 places the dashboard 199 px from the left of its parent's client area. The
            // 450-px width set below is the budget that the header strip, the details area and the
            // two 177-px server columns are all laid out against.
            this.DashboardPanel.Location = new System.Drawing.Point(199, 0);
            this.DashboardPanel.Name = "DashboardPanel";
            // Height budget: the 22-px header plus the 332-px details area end at y = 354. The
            // bottom 26 px of this 380-px panel are covered by no child, so they show the panel's
            // own background and whatever DashboardPanel_Paint draws.
            this.DashboardPanel.Size = new System.Drawing.Size(450, 380);
            this.DashboardPanel.TabIndex = 5;
            // DashboardPanel_Paint draws on this panel's own surface, so its output is visible
            // only where no child sits: the 26-px band at the bottom and the single pixel column
            // at x = 449, right of the 449-px header strip. Paint is raised each time the panel is
            // invalidated, so the handler repeats on every redraw.
            this.DashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.DashboardPanel_Paint);
            // 
            // DashboardSubTitlePanel
            // 
            this.DashboardSubTitlePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(219)))), ((int)(((byte)(220)))));
            // The three titles sit side by side without overlap: ResourcesLabel from x = 5,
            // Top1UseLabel across 77..252 and Top2UseLabel across 255..430. Children added earlier
            // sit higher in z-order, which only matters if later edits make them overlap.
            this.DashboardSubTitlePanel.Controls.Add(this.Top2UseLabel);
            this.DashboardSubTitlePanel.Controls.Add(this.Top1UseLabel);
            this.DashboardSubTitlePanel.Controls.Add(this.ResourcesLabel);
            this.DashboardSubTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.DashboardSubTitlePanel.Name = "DashboardSubTitlePanel";
            // The strip is 449 x 22, one pixel short of the dashboard's 450-px width. Its 22-px
            // height equals the y offset where DashboardDetailsPanel begins, so strip and details
            // meet with no gap and no overlap.
            this.DashboardSubTitlePanel.Size = new System.Drawing.Size(449, 22);
            this.DashboardSubTitlePanel.TabIndex = 2;
            // DashboardSubTitlePanel_Paint draws on the strip under the transparent labels. A
            // transparent label repaints its parent's background and paint output behind itself,
            // so whatever this handler draws also shows through inside the label bounds.
            this.DashboardSubTitlePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.DashboardSubTitlePanel_Paint);
            // 
            // Top2UseLabel
            // 
            this.Top2UseLabel.BackColor = System.Drawing.Color.Transparent;
            // The hand cursor is set only on the two column titles, which are also the only header
            // labels with Click handlers. The pointer shape therefore marks exactly the headers
            // that react to a click.
            this.Top2UseLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            // Header and caption text use an 8.25 pt regular font built from the string form of
            // the system default font's family, in points. The per-server readings further down
            // use the same family expression at 7.25 pt.
            this.Top2UseLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // RGB 40,40,40 is used for header text. Row captions use a lighter 70,70,70 and the
            // per-server readings a darker 30,30,30, giving three grey levels for titles, captions
            // and readings.
            this.Top2UseLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            // x = 255 with width 175 puts this title over 255..430. That lies inside the second
            // server column, which every row places at x = 253 with width 177, spanning 253..430.
            // The right edges coincide at 430, so moving that column means moving this label too,
            // or the title drifts off its readings.
            this.Top2UseLabel.Location = new System.Drawing.Point(255, 4);
            this.Top2UseLabel.Name = "Top2UseLabel";
            // This is a fixed 175 x 13 box; AutoSize is not turned on here, so TextAlign centres
            // the text inside it. At y = 4 the 13-px height ends at 17, leaving 5 px of the 22-px
            // strip below.
            this.Top2UseLabel.Size = new System.Drawing.Size(175, 13);
            this.Top2UseLabel.TabIndex = 2;
            this.Top2UseLabel.Text = "TOP 2 USE";
            this.Top2UseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Top2UseLabel_Click fires for a click anywhere inside the 175 x 13 box, not just on
            // the glyphs, because the whole label bounds receive the mouse.
            this.Top2UseLabel.Click += new System.EventHandler(this.Top2UseLabel_Click);
            // 
            // Top1UseLabel
            // 
            this.Top1UseLabel.BackColor = System.Drawing.Color.Transparent;
            this.Top1UseLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Top1UseLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Top1UseLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            // x = 77 with width 175 covers 77..252. That ends exactly where the first server
            // column (75..252) ends, so this title centres over the first server's readings in
            // every row below.
            this.Top1UseLabel.Location = new System.Drawing.Point(77, 3);
            this.Top1UseLabel.Name = "Top1UseLabel";
            this.Top1UseLabel.Size = new System.Drawing.Size(175, 13);
            this.Top1UseLabel.TabIndex = 1;
            this.Top1UseLabel.Text = "TOP 1 USE";
            this.Top1UseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The first-column title gets its own Click handler, separate from the second
            // column's, so each column title can react differently.
            this.Top1UseLabel.Click += new System.EventHandler(this.Top1UseLabel_Click);
            // 
            // ResourcesLabel
            // 
            this.ResourcesLabel.AutoSize = true;
            this.ResourcesLabel.BackColor = System.Drawing.Color.Transparent;
            this.ResourcesLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResourcesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.ResourcesLabel.Location = new System.Drawing.Point(5, 4);
            this.ResourcesLabel.Name = "ResourcesLabel";
            this.ResourcesLabel.Size = new System.Drawing.Size(66, 13);
            this.ResourcesLabel.TabIndex = 0;
            this.ResourcesLabel.Text = "Resources";
            // 
            // DashboardDetailsPanel
            // 
            this.DashboardDetailsPanel.AutoScroll = true;
            // All eight metric rows live in one inner panel rather than directly here. The
            // scrollable extent is therefore simply that panel's 433 x 560 bounds, and scrolling
            // moves every row together.
            this.DashboardDetailsPanel.Controls.Add(this.DashboardDetailsTextPanel);
            // y = 22 starts the details area directly below the 22-px header strip.
            this.DashboardDetailsPanel.Location = new System.Drawing.Point(0, 22);
            this.DashboardDetailsPanel.Name = "DashboardDetailsPanel";
            // The details area is 450 wide, but its content is only 433, leaving 450 − 433 = 17 px
            // on the right. As long as the vertical bar AutoScroll adds is no wider than that, the
            // content still fits across and no horizontal bar is needed. The 332-px height ends at
            // y = 354 inside the 380-px dashboard.
            this.DashboardDetailsPanel.Size = new System.Drawing.Size(450, 332);
            this.DashboardDetailsPanel.TabIndex = 1;
            // 
            // DashboardDetailsTextPanel
            // 
            this.DashboardDetailsTextPanel.Controls.Add(this.BufferCacheDashboardPanel);
            this.DashboardDetailsTextPanel.Controls.Add(this.SqlCacheDashboardPanel);
            this.DashboardDetailsTextPanel.Controls.Add(this.FreePagesDashboardPanel);
            this.DashboardDetailsTextPanel.Controls.Add(this.DiskDashboardPanel);
            this.DashboardDetailsTextPanel.Controls.Add(this.PageWritesDashboardPanel);
            this.DashboardDetailsTextPanel.Controls.Add(this.PageReadsDashboardPanel);
            this.DashboardDetailsTextPanel.Controls.Add(this.MemoryDashboardPanel);
            this.DashboardDetailsTextPanel.Controls.Add(this.CPUDashboardPanel);
            this.DashboardDetailsTextPanel.Location = new System.Drawing.Point(0, 0);
            this.DashboardDetailsTextPanel.Name = "DashboardDetailsTextPanel";
            // 560 is the sum of the stacked rows: CPU 0–103, Memory 103–218, Disk 218–333, Page
            // Reads 333–378, Page Writes 378–423, Free Pages 423–468, SQL Cache 468–513 and Buffer
            // Cache 513–558, leaving 2 spare pixels. Changing one row's height means shifting the
            // Location of every row below it and adjusting this height. Otherwise rows overlap or
            // leave gaps, and the scroll range stops matching the content.
            this.DashboardDetailsTextPanel.Size = new System.Drawing.Size(433, 560);
            this.DashboardDetailsTextPanel.TabIndex = 3;
            // 
            // BufferCacheDashboardPanel
            // 
            this.BufferCacheDashboardPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            // Every single-value row holds the same three children: the caption at the left, then
            // one panel per server. Server 2 is added first, so it is highest in z-order among
            // them, which makes no visual difference while the three do not overlap.
            this.BufferCacheDashboardPanel.Controls.Add(this.BufferCachedashboardServer2Panel);
            this.BufferCacheDashboardPanel.Controls.Add(this.BufferCachedashboardServer1Panel);
            this.BufferCacheDashboardPanel.Controls.Add(this.BufferCacheDashboardLabel);
            // y = 513 makes this the last row: 513 + 45 = 558, two pixels inside the content
            // panel's 560-px height.
            this.BufferCacheDashboardPanel.Location = new System.Drawing.Point(0, 513);
            this.BufferCacheDashboardPanel.Name = "BufferCacheDashboardPanel";
            this.BufferCacheDashboardPanel.Size = new System.Drawing.Size(433, 45);
            // TabIndex follows screen order rather than Add order: CPU 3, Memory 4, Disk 5, then
            // 11 through 15 from Page Reads down to Buffer Cache. Tabbing therefore runs top to
            // bottom even though the rows were added bottom-up.
            this.BufferCacheDashboardPanel.TabIndex = 15;
            // Each row has its own Paint handler rather than a shared one.
            // BufferCacheDashboardPanel_Paint draws on this row's surface, so its output shows
            // only in the one-pixel gaps and edges the three children leave uncovered.
            this.BufferCacheDashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.BufferCacheDashboardPanel_Paint);
            // The same DashboardPanel_MouseHover handler is attached to every row panel and every
            // per-server panel, so it can only tell them apart through sender. MouseHover is
            // raised only for the control directly under the pointer. Resting over a caption,
            // reading, chart or status indicator raises nothing, because none of those children
            // has this handler attached.
            this.BufferCacheDashboardPanel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // BufferCachedashboardServer2Panel
            // 
            this.BufferCachedashboardServer2Panel.Controls.Add(this.BufferCache2Statusindicator);
            this.BufferCachedashboardServer2Panel.Controls.Add(this.Dashboardserver2BufferCacheValue);
            // x = 253 with width 177 gives the second column 253..430, one pixel right of the
            // first column's end at 252. The header's Top2UseLabel is aligned to this span.
            this.BufferCachedashboardServer2Panel.Location = new System.Drawing.Point(253, 0);
            this.BufferCachedashboardServer2Panel.Name = "BufferCachedashboardServer2Panel";
            // The panel is 177 x 44, one pixel shorter than the 45-px row, which leaves the row's
            // bottom line of background visible.
            this.BufferCachedashboardServer2Panel.Size = new System.Drawing.Size(177, 44);
            this.BufferCachedashboardServer2Panel.TabIndex = 4;
            // On a server panel, hover fires only over the parts its two children leave bare: left
            // of the reading at x = 50, above it at y < 18 outside the indicator, and below y =
            // 31.
            this.BufferCachedashboardServer2Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // BufferCache2Statusindicator
            // 
            this.BufferCache2Statusindicator.Location = new System.Drawing.Point(156, 8);
            this.BufferCache2Statusindicator.Name = "BufferCache2Statusindicator";
            this.BufferCache2Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.BufferCache2Statusindicator.TabIndex = 10;
            // TabStop = false keeps keyboard focus from landing on the indicator, so its TabIndex
            // of 10 has no effect on tab order.
            this.BufferCache2Statusindicator.TabStop = false;
            this.BufferCache2Statusindicator.Tag = "";
            // 
            // Dashboardserver2BufferCacheValue
            // 
            this.Dashboardserver2BufferCacheValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2BufferCacheValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // (50, 18) with a 120 x 13 box puts the reading at x 50..170, y 18..31. The indicator
            // spans y 8..22 at x 156..170, so the two share the strip 156..170, y 18..22. The
            // indicator was added to the panel first, so it sits above the label and covers that
            // corner of the reading.
            this.Dashboardserver2BufferCacheValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver2BufferCacheValue.Name = "Dashboardserver2BufferCacheValue";
            this.Dashboardserver2BufferCacheValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver2BufferCacheValue.TabIndex = 8;
            // The label has a fixed width and left-aligned text, and AutoSize is not turned on
            // here. A reading wider than 120 px at 7.25 pt therefore wraps or is cut at the box
            // instead of growing the label.
            this.Dashboardserver2BufferCacheValue.Text = "FreePages Value";
            this.Dashboardserver2BufferCacheValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BufferCachedashboardServer1Panel
            // 
            this.BufferCachedashboardServer1Panel.Controls.Add(this.BufferCache1Statusindicator);
            this.BufferCachedashboardServer1Panel.Controls.Add(this.Dashboardserver1BufferCacheValue);
            // x = 75 starts one pixel after the 74-px caption, giving 75..252; Top1UseLabel in the
            // header spans 77..252 to sit over it.
            this.BufferCachedashboardServer1Panel.Location = new System.Drawing.Point(75, 0);
            this.BufferCachedashboardServer1Panel.Name = "BufferCachedashboardServer1Panel";
            this.BufferCachedashboardServer1Panel.Size = new System.Drawing.Size(177, 44);
            this.BufferCachedashboardServer1Panel.TabIndex = 3;
            this.BufferCachedashboardServer1Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // BufferCache1Statusindicator
            // 
            this.BufferCache1Statusindicator.Location = new System.Drawing.Point(156, 7);
            this.BufferCache1Statusindicator.Name = "BufferCache1Statusindicator";
            this.BufferCache1Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.BufferCache1Statusindicator.TabIndex = 10;
            this.BufferCache1Statusindicator.TabStop = false;
            this.BufferCache1Statusindicator.Tag = "";
            // 
            // Dashboardserver1BufferCacheValue
            // 
            this.Dashboardserver1BufferCacheValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1BufferCacheValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // This reading sits at the same (50, 18) offset as the second column's, so the two
            // readings in a row are exactly 178 px apart (253 − 75), matching the header titles'
            // spacing.
            this.Dashboardserver1BufferCacheValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver1BufferCacheValue.Name = "Dashboardserver1BufferCacheValue";
            this.Dashboardserver1BufferCacheValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver1BufferCacheValue.TabIndex = 7;
            this.Dashboardserver1BufferCacheValue.Text = "FreePages Value";
            this.Dashboardserver1BufferCacheValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BufferCacheDashboardLabel
            // 
            this.BufferCacheDashboardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BufferCacheDashboardLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BufferCacheDashboardLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            // (0, 1) with height 43 spans y 1..44 inside the 45-px row, so the row background
            // stays visible on the top and bottom lines.
            this.BufferCacheDashboardLabel.Location = new System.Drawing.Point(0, 1);
            this.BufferCacheDashboardLabel.Name = "BufferCacheDashboardLabel";
            // In this fixed 74 x 43 box, a multi-word caption like this one wraps to several lines
            // and is centred by TextAlign. The tooltip set below gives the full caption on hover.
            this.BufferCacheDashboardLabel.Size = new System.Drawing.Size(74, 43);
            this.BufferCacheDashboardLabel.TabIndex = 2;
            this.BufferCacheDashboardLabel.Text = "Buffer Cache Hit Ratio";
            this.BufferCacheDashboardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // ToolTipInfo is one ToolTip shared by all the captions. SetToolTip binds text to a
            // single control and replaces any text set earlier for that control. Hovering a
            // caption shows its tooltip but does not raise DashboardPanel_MouseHover, which is
            // attached to panels only.
            this.ToolTipInfo.SetToolTip(this.BufferCacheDashboardLabel, "Buffer Cache Hit Ratio");
            // 
            // SqlCacheDashboardPanel
            // 
            this.SqlCacheDashboardPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.SqlCacheDashboardPanel.Controls.Add(this.SqlCachedashboardServer2Panel);
            this.SqlCacheDashboardPanel.Controls.Add(this.SqlCachedashboardServer1Panel);
            this.SqlCacheDashboardPanel.Controls.Add(this.SqlCacheDashboardLabel);
            // y = 468 = 423 + 45, directly below the Free Pages row and directly above Buffer
            // Cache at 513.
            this.SqlCacheDashboardPanel.Location = new System.Drawing.Point(0, 468);
            this.SqlCacheDashboardPanel.Name = "SqlCacheDashboardPanel";
            this.SqlCacheDashboardPanel.Size = new System.Drawing.Size(433, 45);
            this.SqlCacheDashboardPanel.TabIndex = 14;
            // The Paint subscription names a row-specific method. Removing or renaming that method
            // without changing this line stops the build, since the delegate target must exist.
            this.SqlCacheDashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SqlCacheDashboardPanel_Paint);
            this.SqlCacheDashboardPanel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // SqlCachedashboardServer2Panel
            // 
            this.SqlCachedashboardServer2Panel.Controls.Add(this.SQLCache2Statusindicator);
            this.SqlCachedashboardServer2Panel.Controls.Add(this.Dashboardserver2SqlCacheValue);
            this.SqlCachedashboardServer2Panel.Location = new System.Drawing.Point(253, 0);
            this.SqlCachedashboardServer2Panel.Name = "SqlCachedashboardServer2Panel";
            this.SqlCachedashboardServer2Panel.Size = new System.Drawing.Size(177, 44);
            this.SqlCachedashboardServer2Panel.TabIndex = 4;
            this.SqlCachedashboardServer2Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // SQLCache2Statusindicator
            // 
            this.SQLCache2Statusindicator.Location = new System.Drawing.Point(156, 7);
            this.SQLCache2Statusindicator.Name = "SQLCache2Statusindicator";
            this.SQLCache2Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.SQLCache2Statusindicator.TabIndex = 10;
            this.SQLCache2Statusindicator.TabStop = false;
            this.SQLCache2Statusindicator.Tag = "";
            // 
            // Dashboardserver2SqlCacheValue
            // 
            this.Dashboardserver2SqlCacheValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2SqlCacheValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // The reading uses the standard single-value offset (50, 18), so it lines up
            // vertically with the readings in the Free Pages and Buffer Cache rows above and
            // below.
            this.Dashboardserver2SqlCacheValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver2SqlCacheValue.Name = "Dashboardserver2SqlCacheValue";
            this.Dashboardserver2SqlCacheValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver2SqlCacheValue.TabIndex = 8;
            this.Dashboardserver2SqlCacheValue.Text = "FreePages Value";
            this.Dashboardserver2SqlCacheValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SqlCachedashboardServer1Panel
            // 
            this.SqlCachedashboardServer1Panel.Controls.Add(this.SQLCache1Statusindicator);
            this.SqlCachedashboardServer1Panel.Controls.Add(this.Dashboardserver1SqlCacheValue);
            // x = 75 and TabIndex 3 place this panel as the first column, ahead of the second
            // column at x = 253 with TabIndex 4.
            this.SqlCachedashboardServer1Panel.Location = new System.Drawing.Point(75, 0);
            this.SqlCachedashboardServer1Panel.Name = "SqlCachedashboardServer1Panel";
            this.SqlCachedashboardServer1Panel.Size = new System.Drawing.Size(177, 44);
            this.SqlCachedashboardServer1Panel.TabIndex = 3;
            this.SqlCachedashboardServer1Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // SQLCache1Statusindicator
            // 
            this.SQLCache1Statusindicator.Location = new System.Drawing.Point(156, 7);
            this.SQLCache1Statusindicator.Name = "SQLCache1Statusindicator";
            this.SQLCache1Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.SQLCache1Statusindicator.TabIndex = 10;
            this.SQLCache1Statusindicator.TabStop = false;
            this.SQLCache1Statusindicator.Tag = "";
            // 
            // Dashboardserver1SqlCacheValue
            // 
            this.Dashboardserver1SqlCacheValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1SqlCacheValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1SqlCacheValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver1SqlCacheValue.Name = "Dashboardserver1SqlCacheValue";
            this.Dashboardserver1SqlCacheValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver1SqlCacheValue.TabIndex = 7;
            this.Dashboardserver1SqlCacheValue.Text = "FreePages Value";
            this.Dashboardserver1SqlCacheValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SqlCacheDashboardLabel
            // 
            this.SqlCacheDashboardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.SqlCacheDashboardLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SqlCacheDashboardLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            // Same caption geometry as the other 45-px rows: (0, 1) and 74 x 43, leaving the row's
            // top and bottom lines showing the 250 background.
            this.SqlCacheDashboardLabel.Location = new System.Drawing.Point(0, 1);
            this.SqlCacheDashboardLabel.Name = "SqlCacheDashboardLabel";
            this.SqlCacheDashboardLabel.Size = new System.Drawing.Size(74, 43);
            this.SqlCacheDashboardLabel.TabIndex = 2;
            this.SqlCacheDashboardLabel.Text = "SQL Cache Memory";
            this.SqlCacheDashboardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Here the tooltip text equals the caption. Captions and tooltips are set
            // independently, and some rows below use different wording for the two.
            this.ToolTipInfo.SetToolTip(this.SqlCacheDashboardLabel, "SQL Cache Memory");
            // 
            // FreePagesDashboardPanel
            // 
            this.FreePagesDashboardPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.FreePagesDashboardPanel.Controls.Add(this.FreePagesdashboardServer2Panel);
            this.FreePagesDashboardPanel.Controls.Add(this.FreePagesdashboardServer1Panel);
            this.FreePagesDashboardPanel.Controls.Add(this.FreePagesDashboardLabel);
            // y = 423 = 378 + 45, directly below Page Writes; Free Pages, SQL Cache and Buffer
            // Cache follow at 45-px steps to 558.
            this.FreePagesDashboardPanel.Location = new System.Drawing.Point(0, 423);
            this.FreePagesDashboardPanel.Name = "FreePagesDashboardPanel";
            this.FreePagesDashboardPanel.Size = new System.Drawing.Size(433, 45);
            this.FreePagesDashboardPanel.TabIndex = 13;
            this.FreePagesDashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.FreePagesDashboardPanel_Paint);
            this.FreePagesDashboardPanel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // FreePagesdashboardServer2Panel
            // 
            this.FreePagesdashboardServer2Panel.Controls.Add(this.FreePages2Statusindicator);
            this.FreePagesdashboardServer2Panel.Controls.Add(this.Dashboardserver2FreePagesValue);
            this.FreePagesdashboardServer2Panel.Location = new System.Drawing.Point(253, 0);
            this.FreePagesdashboardServer2Panel.Name = "FreePagesdashboardServer2Panel";
            this.FreePagesdashboardServer2Panel.Size = new System.Drawing.Size(177, 44);
            this.FreePagesdashboardServer2Panel.TabIndex = 4;
            this.FreePagesdashboardServer2Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // FreePages2Statusindicator
            // 
            this.FreePages2Statusindicator.Location = new System.Drawing.Point(156, 6);
            this.FreePages2Statusindicator.Name = "FreePages2Statusindicator";
            this.FreePages2Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.FreePages2Statusindicator.TabIndex = 10;
            this.FreePages2Statusindicator.TabStop = false;
            this.FreePages2Statusindicator.Tag = "";
            // 
            // Dashboardserver2FreePagesValue
            // 
            this.Dashboardserver2FreePagesValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2FreePagesValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // Same (50, 18) reading offset, so this reading lines up with the first column's
            // reading 178 px to the left.
            this.Dashboardserver2FreePagesValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver2FreePagesValue.Name = "Dashboardserver2FreePagesValue";
            this.Dashboardserver2FreePagesValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver2FreePagesValue.TabIndex = 8;
            this.Dashboardserver2FreePagesValue.Text = "FreePages Value";
            this.Dashboardserver2FreePagesValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FreePagesdashboardServer1Panel
            // 
            this.FreePagesdashboardServer1Panel.Controls.Add(this.FreePages1Statusindicator);
            this.FreePagesdashboardServer1Panel.Controls.Add(this.Dashboardserver1FreePagesValue);
            this.FreePagesdashboardServer1Panel.Location = new System.Drawing.Point(75, 0);
            this.FreePagesdashboardServer1Panel.Name = "FreePagesdashboardServer1Panel";
            this.FreePagesdashboardServer1Panel.Size = new System.Drawing.Size(177, 44);
            this.FreePagesdashboardServer1Panel.TabIndex = 3;
            this.FreePagesdashboardServer1Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // FreePages1Statusindicator
            // 
            this.FreePages1Statusindicator.Location = new System.Drawing.Point(156, 6);
            this.FreePages1Statusindicator.Name = "FreePages1Statusindicator";
            this.FreePages1Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.FreePages1Statusindicator.TabIndex = 10;
            this.FreePages1Statusindicator.TabStop = false;
            this.FreePages1Statusindicator.Tag = "";
            // 
            // Dashboardserver1FreePagesValue
            // 
            this.Dashboardserver1FreePagesValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1FreePagesValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1FreePagesValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver1FreePagesValue.Name = "Dashboardserver1FreePagesValue";
            this.Dashboardserver1FreePagesValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver1FreePagesValue.TabIndex = 7;
            this.Dashboardserver1FreePagesValue.Text = "FreePages Value";
            this.Dashboardserver1FreePagesValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FreePagesDashboardLabel
            // 
            this.FreePagesDashboardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FreePagesDashboardLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FreePagesDashboardLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.FreePagesDashboardLabel.Location = new System.Drawing.Point(0, 1);
            this.FreePagesDashboardLabel.Name = "FreePagesDashboardLabel";
            this.FreePagesDashboardLabel.Size = new System.Drawing.Size(74, 43);
            this.FreePagesDashboardLabel.TabIndex = 2;
            // The caption's text and tooltip match here. The 74-px box fits this shorter caption,
            // which TextAlign centres both ways.
            this.FreePagesDashboardLabel.Text = "Free Pages";
            this.FreePagesDashboardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToolTipInfo.SetToolTip(this.FreePagesDashboardLabel, "Free Pages");
            // 
            // DiskDashboardPanel
            // 
            this.DiskDashboardPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            // This row adds Server 2, then the caption, then Server 1, unlike the single-value
            // rows, which add the caption last. The children do not overlap, so the look is the
            // same. By index, though, the caption is Controls[1] here and Controls[2] in those
            // rows.
            this.DiskDashboardPanel.Controls.Add(this.DiskdashboardServer2Panel);
            this.DiskDashboardPanel.Controls.Add(this.DiskDashboardLabel);
            this.DiskDashboardPanel.Controls.Add(this.DiskdashboardServer1Panel);
            // y = 218 = 103 + 115, directly below the 115-px Memory row, which itself starts under
            // the 103-px CPU row.
            this.DiskDashboardPanel.Location = new System.Drawing.Point(0, 218);
            this.DiskDashboardPanel.Name = "DiskDashboardPanel";
            // The row is 433 x 115, and its server panels are 114 tall, leaving one bottom line of
            // row background, as in the 45-px rows.
            this.DiskDashboardPanel.Size = new System.Drawing.Size(433, 115);
            this.DiskDashboardPanel.TabIndex = 5;
            // DiskDashboardPanel_Paint draws on this row's surface, visible in the same one-pixel
            // gaps: between the columns, past x = 430, and along the bottom.
            this.DiskDashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.DiskDashboardPanel_Paint);
            this.DiskDashboardPanel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // DiskdashboardServer2Panel
            // 
            this.DiskdashboardServer2Panel.Controls.Add(this.disk2Statusindicator);
            this.DiskdashboardServer2Panel.Controls.Add(this.dashboardserver2diskfreecolorlabel);
            this.DiskdashboardServer2Panel.Controls.Add(this.dashboardserver2diskusedcolorlabel);
            this.DiskdashboardServer2Panel.Controls.Add(this.dashboardServer2DiskChart);
            this.DiskdashboardServer2Panel.Controls.Add(this.Dashboardserver2UsedSpaceLabel);
            this.DiskdashboardServer2Panel.Controls.Add(this.Dashboardserver2FreeSpaceLabel);
            this.DiskdashboardServer2Panel.Controls.Add(this.Dashboardserver2UsedSpaceValue);
            this.DiskdashboardServer2Panel.Controls.Add(this.Dashboardserver2FreeSpaceValue);
            this.DiskdashboardServer2Panel.Location = new System.Drawing.Point(253, 0);
            this.DiskdashboardServer2Panel.Name = "DiskdashboardServer2Panel";
            // The panel is 177 x 114, the same width as every server column, so the column
            // boundaries at 75 and 253 hold across all rows.
            this.DiskdashboardServer2Panel.Size = new System.Drawing.Size(177, 114);
            this.DiskdashboardServer2Panel.TabIndex = 4;
            this.DiskdashboardServer2Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // disk2Statusindicator
            // 
            this.disk2Statusindicator.Location = new System.Drawing.Point(156, 7);
            this.disk2Statusindicator.Name = "disk2Statusindicator";
            this.disk2Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.disk2Statusindicator.TabIndex = 13;
            this.disk2Statusindicator.TabStop = false;
            this.disk2Statusindicator.Tag = "";
            // 
            // dashboardserver2diskfreecolorlabel
            // 
            this.dashboardserver2diskfreecolorlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(255)))), ((int)(((byte)(34)))));
            this.dashboardserver2diskfreecolorlabel.ForeColor = System.Drawing.Color.Red;
            this.dashboardserver2diskfreecolorlabel.Location = new System.Drawing.Point(16, 93);
            this.dashboardserver2diskfreecolorlabel.Name = "dashboardserver2diskfreecolorlabel";
            this.dashboardserver2diskfreecolorlabel.Size = new System.Drawing.Size(6, 7);
            this.dashboardserver2diskfreecolorlabel.TabIndex = 12;
            // 
            // dashboardserver2diskusedcolorlabel
            // 
            this.dashboardserver2diskusedcolorlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(170)))), ((int)(((byte)(238)))));
            this.dashboardserver2diskusedcolorlabel.ForeColor = System.Drawing.Color.Red;
            this.dashboardserver2diskusedcolorlabel.Location = new System.Drawing.Point(16, 75);
            this.dashboardserver2diskusedcolorlabel.Name = "dashboardserver2diskusedcolorlabel";
            this.dashboardserver2diskusedcolorlabel.Size = new System.Drawing.Size(6, 7);
            this.dashboardserver2diskusedcolorlabel.TabIndex = 11;
            // 
            // dashboardServer2DiskChart
            // 
            this.dashboardServer2DiskChart.Location = new System.Drawing.Point(44, 11);
            this.dashboardServer2DiskChart.Name = "dashboardServer2DiskChart";
            this.dashboardServer2DiskChart.Size = new System.Drawing.Size(88, 54);
            this.dashboardServer2DiskChart.TabIndex = 1;
            this.dashboardServer2DiskChart.TabStop = false;
            // 
            // Dashboardserver2UsedSpaceLabel
            // 
            this.Dashboardserver2UsedSpaceLabel.AutoSize = true;
            this.Dashboardserver2UsedSpaceLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2UsedSpaceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver2UsedSpaceLabel.Location = new System.Drawing.Point(23, 72);
            this.Dashboardserver2UsedSpaceLabel.Name = "Dashboardserver2UsedSpaceLabel";
            this.Dashboardserver2UsedSpaceLabel.Size = new System.Drawing.Size(37, 13);
            this.Dashboardserver2UsedSpaceLabel.TabIndex = 7;
            this.Dashboardserver2UsedSpaceLabel.Text = "Used :";
            // 
            // Dashboardserver2FreeSpaceLabel
            // 
            this.Dashboardserver2FreeSpaceLabel.AutoSize = true;
            this.Dashboardserver2FreeSpaceLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2FreeSpaceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // The free line sits at y = 90, one 18-px step below the used line at 72. The swatches
            // at 75 and 93 follow the same step.
            this.Dashboardserver2FreeSpaceLabel.Location = new System.Drawing.Point(23, 90);
            this.Dashboardserver2FreeSpaceLabel.Name = "Dashboardserver2FreeSpaceLabel";
            this.Dashboardserver2FreeSpaceLabel.Size = new System.Drawing.Size(37, 13);
            this.Dashboardserver2FreeSpaceLabel.TabIndex = 9;
            this.Dashboardserver2FreeSpaceLabel.Text = "Free  :";
            // 
            // Dashboardserver2UsedSpaceValue
            // 
            this.Dashboardserver2UsedSpaceValue.AutoSize = true;
            this.Dashboardserver2UsedSpaceValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2UsedSpaceValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver2UsedSpaceValue.Location = new System.Drawing.Point(62, 72);
            this.Dashboardserver2UsedSpaceValue.Name = "Dashboardserver2UsedSpaceValue";
            this.Dashboardserver2UsedSpaceValue.Size = new System.Drawing.Size(100, 13);
            this.Dashboardserver2UsedSpaceValue.TabIndex = 8;
            // The initial text gives the reading's shape: gigabytes with two decimals, then a
            // percentage in parentheses.
            this.Dashboardserver2UsedSpaceValue.Text = "0.00 GB ( 00.00 % )";
            // 
            // Dashboardserver2FreeSpaceValue
            // 
            this.Dashboardserver2FreeSpaceValue.AutoSize = true;
            this.Dashboardserver2FreeSpaceValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2FreeSpaceValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver2FreeSpaceValue.Location = new System.Drawing.Point(62, 90);
            this.Dashboardserver2FreeSpaceValue.Name = "Dashboardserver2FreeSpaceValue";
            this.Dashboardserver2FreeSpaceValue.Size = new System.Drawing.Size(100, 13);
            this.Dashboardserver2FreeSpaceValue.TabIndex = 10;
            this.Dashboardserver2FreeSpaceValue.Text = "0.00 GB ( 00.00 % )";
            // 
            // DiskDashboardLabel
            // 
            this.DiskDashboardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DiskDashboardLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DiskDashboardLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.DiskDashboardLabel.Location = new System.Drawing.Point(0, 0);
            this.DiskDashboardLabel.Name = "DiskDashboardLabel";
            this.DiskDashboardLabel.Size = new System.Drawing.Size(74, 113);
            this.DiskDashboardLabel.TabIndex = 2;
            this.DiskDashboardLabel.Text = "Disk space";
            this.DiskDashboardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The tooltip says "Disk Usage" while the caption says "Disk space". The two strings
            // are independent, so changing one leaves the other as it was.
            this.ToolTipInfo.SetToolTip(this.DiskDashboardLabel, "Disk Usage");
            // 
            // DiskdashboardServer1Panel
            // 
            this.DiskdashboardServer1Panel.Controls.Add(this.disk1Statusindicator);
            this.DiskdashboardServer1Panel.Controls.Add(this.dashboardserver1diskfreecolorlabel);
            this.DiskdashboardServer1Panel.Controls.Add(this.dashboardserver1diskusedcolorlabel);
            this.DiskdashboardServer1Panel.Controls.Add(this.dashboardServer1DiskChart);
            this.DiskdashboardServer1Panel.Controls.Add(this.Dashboardserver1UsedSpaceLabel);
            this.DiskdashboardServer1Panel.Controls.Add(this.Dashboardserver1FreeSpaceLabel);
            this.DiskdashboardServer1Panel.Controls.Add(this.Dashboardserver1UsedSpaceValue);
            this.DiskdashboardServer1Panel.Controls.Add(this.Dashboardserver1FreeSpaceValue);
            // x = 75 places the first disk column at 75..252, under the header's Top1UseLabel,
            // like every other first column.
            this.DiskdashboardServer1Panel.Location = new System.Drawing.Point(75, 0);
            this.DiskdashboardServer1Panel.Name = "DiskdashboardServer1Panel";
            this.DiskdashboardServer1Panel.Size = new System.Drawing.Size(177, 114);
            this.DiskdashboardServer1Panel.TabIndex = 3;
            this.DiskdashboardServer1Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // disk1Statusindicator
            // 
            this.disk1Statusindicator.Location = new System.Drawing.Point(156, 7);
            this.disk1Statusindicator.Name = "disk1Statusindicator";
            this.disk1Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.disk1Statusindicator.TabIndex = 9;
            this.disk1Statusindicator.TabStop = false;
            this.disk1Statusindicator.Tag = "";
            // 
            // dashboardserver1diskfreecolorlabel
            // 
            this.dashboardserver1diskfreecolorlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(255)))), ((int)(((byte)(34)))));
            this.dashboardserver1diskfreecolorlabel.ForeColor = System.Drawing.Color.Red;
            this.dashboardserver1diskfreecolorlabel.Location = new System.Drawing.Point(16, 93);
            this.dashboardserver1diskfreecolorlabel.Name = "dashboardserver1diskfreecolorlabel";
            this.dashboardserver1diskfreecolorlabel.Size = new System.Drawing.Size(6, 7);
            this.dashboardserver1diskfreecolorlabel.TabIndex = 8;
            // 
            // dashboardserver1diskusedcolorlabel
            // 
            this.dashboardserver1diskusedcolorlabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(170)))), ((int)(((byte)(238)))));
            this.dashboardserver1diskusedcolorlabel.ForeColor = System.Drawing.Color.Red;
            this.dashboardserver1diskusedcolorlabel.Location = new System.Drawing.Point(16, 75);
            this.dashboardserver1diskusedcolorlabel.Name = "dashboardserver1diskusedcolorlabel";
            this.dashboardserver1diskusedcolorlabel.Size = new System.Drawing.Size(6, 7);
            this.dashboardserver1diskusedcolorlabel.TabIndex = 7;
            // 
            // dashboardServer1DiskChart
            // 
            this.dashboardServer1DiskChart.Location = new System.Drawing.Point(44, 11);
            this.dashboardServer1DiskChart.Name = "dashboardServer1DiskChart";
            this.dashboardServer1DiskChart.Size = new System.Drawing.Size(88, 54);
            this.dashboardServer1DiskChart.TabIndex = 0;
            this.dashboardServer1DiskChart.TabStop = false;
            // 
            // Dashboardserver1UsedSpaceLabel
            // 
            this.Dashboardserver1UsedSpaceLabel.AutoSize = true;
            this.Dashboardserver1UsedSpaceLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1UsedSpaceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1UsedSpaceLabel.Location = new System.Drawing.Point(23, 72);
            this.Dashboardserver1UsedSpaceLabel.Name = "Dashboardserver1UsedSpaceLabel";
            this.Dashboardserver1UsedSpaceLabel.Size = new System.Drawing.Size(37, 13);
            this.Dashboardserver1UsedSpaceLabel.TabIndex = 3;
            this.Dashboardserver1UsedSpaceLabel.Text = "Used :\r\n";
            // 
            // Dashboardserver1FreeSpaceLabel
            // 
            this.Dashboardserver1FreeSpaceLabel.AutoSize = true;
            this.Dashboardserver1FreeSpaceLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1FreeSpaceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1FreeSpaceLabel.Location = new System.Drawing.Point(23, 90);
            this.Dashboardserver1FreeSpaceLabel.Name = "Dashboardserver1FreeSpaceLabel";
            this.Dashboardserver1FreeSpaceLabel.Size = new System.Drawing.Size(40, 13);
            this.Dashboardserver1FreeSpaceLabel.TabIndex = 5;
            this.Dashboardserver1FreeSpaceLabel.Text = "Free  : \r\n";
            // 
            // Dashboardserver1UsedSpaceValue
            // 
            this.Dashboardserver1UsedSpaceValue.AutoSize = true;
            this.Dashboardserver1UsedSpaceValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1UsedSpaceValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1UsedSpaceValue.Location = new System.Drawing.Point(62, 72);
            this.Dashboardserver1UsedSpaceValue.Name = "Dashboardserver1UsedSpaceValue";
            this.Dashboardserver1UsedSpaceValue.Size = new System.Drawing.Size(100, 13);
            this.Dashboardserver1UsedSpaceValue.TabIndex = 4;
            this.Dashboardserver1UsedSpaceValue.Text = "0.00 GB ( 00.00 % )";
            // 
            // Dashboardserver1FreeSpaceValue
            // 
            this.Dashboardserver1FreeSpaceValue.AutoSize = true;
            this.Dashboardserver1FreeSpaceValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1FreeSpaceValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1FreeSpaceValue.Location = new System.Drawing.Point(62, 90);
            this.Dashboardserver1FreeSpaceValue.Name = "Dashboardserver1FreeSpaceValue";
            this.Dashboardserver1FreeSpaceValue.Size = new System.Drawing.Size(100, 13);
            this.Dashboardserver1FreeSpaceValue.TabIndex = 6;
            this.Dashboardserver1FreeSpaceValue.Text = "0.00 GB ( 00.00 % )";
            // 
            // PageWritesDashboardPanel
            // 
            this.PageWritesDashboardPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PageWritesDashboardPanel.Controls.Add(this.PageWritesdashboardServer2Panel);
            this.PageWritesDashboardPanel.Controls.Add(this.PageWritesdashboardServer1Panel);
            this.PageWritesDashboardPanel.Controls.Add(this.PageWritesDashboardLabel);
            // y = 378 = 333 + 45, directly below Page Reads and above Free Pages at 423.
            this.PageWritesDashboardPanel.Location = new System.Drawing.Point(0, 378);
            this.PageWritesDashboardPanel.Name = "PageWritesDashboardPanel";
            this.PageWritesDashboardPanel.Size = new System.Drawing.Size(433, 45);
            this.PageWritesDashboardPanel.TabIndex = 12;
            // Like every row, Page Writes has its own Paint handler and the shared hover handler.
            // Removing a row means removing both subscriptions along with its Controls.Add.
            this.PageWritesDashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PageWritesDashboardPanel_Paint);
            this.PageWritesDashboardPanel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // PageWritesdashboardServer2Panel
            // 
            this.PageWritesdashboardServer2Panel.Controls.Add(this.PageWrites2Statusindicator);
            this.PageWritesdashboardServer2Panel.Controls.Add(this.Dashboardserver2PageWritesValue);
            this.PageWritesdashboardServer2Panel.Location = new System.Drawing.Point(253, 0);
            this.PageWritesdashboardServer2Panel.Name = "PageWritesdashboardServer2Panel";
            this.PageWritesdashboardServer2Panel.Size = new System.Drawing.Size(177, 44);
            this.PageWritesdashboardServer2Panel.TabIndex = 4;
            this.PageWritesdashboardServer2Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // PageWrites2Statusindicator
            // 
            this.PageWrites2Statusindicator.Location = new System.Drawing.Point(156, 6);
            this.PageWrites2Statusindicator.Name = "PageWrites2Statusindicator";
            this.PageWrites2Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.PageWrites2Statusindicator.TabIndex = 10;
            this.PageWrites2Statusindicator.TabStop = false;
            this.PageWrites2Statusindicator.Tag = "";
            // 
            // Dashboardserver2PageWritesValue
            // 
            this.Dashboardserver2PageWritesValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2PageWritesValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // The reading is at the shared single-value offset (50, 18), in a 120-px fixed box.
            this.Dashboardserver2PageWritesValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver2PageWritesValue.Name = "Dashboardserver2PageWritesValue";
            this.Dashboardserver2PageWritesValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver2PageWritesValue.TabIndex = 8;
            this.Dashboardserver2PageWritesValue.Text = "PageWrites Value";
            this.Dashboardserver2PageWritesValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageWritesdashboardServer1Panel
            // 
            this.PageWritesdashboardServer1Panel.Controls.Add(this.PageWrites1Statusindicator);
            this.PageWritesdashboardServer1Panel.Controls.Add(this.Dashboardserver1PageWritesValue);
            this.PageWritesdashboardServer1Panel.Location = new System.Drawing.Point(75, 0);
            this.PageWritesdashboardServer1Panel.Name = "PageWritesdashboardServer1Panel";
            this.PageWritesdashboardServer1Panel.Size = new System.Drawing.Size(177, 44);
            this.PageWritesdashboardServer1Panel.TabIndex = 3;
            this.PageWritesdashboardServer1Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // PageWrites1Statusindicator
            // 
            this.PageWrites1Statusindicator.Location = new System.Drawing.Point(156, 6);
            this.PageWrites1Statusindicator.Name = "PageWrites1Statusindicator";
            this.PageWrites1Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.PageWrites1Statusindicator.TabIndex = 10;
            this.PageWrites1Statusindicator.TabStop = false;
            this.PageWrites1Statusindicator.Tag = "";
            // 
            // Dashboardserver1PageWritesValue
            // 
            this.Dashboardserver1PageWritesValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1PageWritesValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1PageWritesValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver1PageWritesValue.Name = "Dashboardserver1PageWritesValue";
            this.Dashboardserver1PageWritesValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver1PageWritesValue.TabIndex = 7;
            this.Dashboardserver1PageWritesValue.Text = "PageWrites Value";
            this.Dashboardserver1PageWritesValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageWritesDashboardLabel
            // 
            this.PageWritesDashboardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PageWritesDashboardLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageWritesDashboardLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.PageWritesDashboardLabel.Location = new System.Drawing.Point(0, 1);
            this.PageWritesDashboardLabel.Name = "PageWritesDashboardLabel";
            this.PageWritesDashboardLabel.Size = new System.Drawing.Size(74, 43);
            this.PageWritesDashboardLabel.TabIndex = 2;
            this.PageWritesDashboardLabel.Text = "Page Writes/Sec";
            this.PageWritesDashboardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The tooltip spells "Page Writes / Sec" with spaces, unlike the caption's "Page
            // Writes/Sec". Searching the code for one spelling will not find the other.
            this.ToolTipInfo.SetToolTip(this.PageWritesDashboardLabel, "Page Writes / Sec");
            // 
            // PageReadsDashboardPanel
            // 
            this.PageReadsDashboardPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PageReadsDashboardPanel.Controls.Add(this.PageReadsdashboardServer2Panel);
            this.PageReadsDashboardPanel.Controls.Add(this.PageReadsDashboardLabel);
            this.PageReadsDashboardPanel.Controls.Add(this.PageReadsdashboardServer1Panel);
            // y = 333 = 218 + 115: this is the first of the 45-px rows, directly below the 115-px
            // Disk row.
            this.PageReadsDashboardPanel.Location = new System.Drawing.Point(0, 333);
            this.PageReadsDashboardPanel.Name = "PageReadsDashboardPanel";
            this.PageReadsDashboardPanel.Size = new System.Drawing.Size(433, 45);
            this.PageReadsDashboardPanel.TabIndex = 11;
            // PageReadsDashboardPanel_Paint draws only where the caption and both server panels
            // leave the row surface bare.
            this.PageReadsDashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PageReadsDashboardPanel_Paint);
            this.PageReadsDashboardPanel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // PageReadsdashboardServer2Panel
            // 
            this.PageReadsdashboardServer2Panel.Controls.Add(this.PageReads2Statusindicator);
            this.PageReadsdashboardServer2Panel.Controls.Add(this.Dashboardserver2PageReadsValue);
            this.PageReadsdashboardServer2Panel.Location = new System.Drawing.Point(253, 0);
            this.PageReadsdashboardServer2Panel.Name = "PageReadsdashboardServer2Panel";
            this.PageReadsdashboardServer2Panel.Size = new System.Drawing.Size(177, 44);
            this.PageReadsdashboardServer2Panel.TabIndex = 4;
            this.PageReadsdashboardServer2Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // PageReads2Statusindicator
            // 
            this.PageReads2Statusindicator.Location = new System.Drawing.Point(156, 7);
            this.PageReads2Statusindicator.Name = "PageReads2Statusindicator";
            this.PageReads2Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.PageReads2Statusindicator.TabIndex = 10;
            this.PageReads2Statusindicator.TabStop = false;
            this.PageReads2Statusindicator.Tag = "";
            // 
            // Dashboardserver2PageReadsValue
            // 
            this.Dashboardserver2PageReadsValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2PageReadsValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver2PageReadsValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver2PageReadsValue.Name = "Dashboardserver2PageReadsValue";
            this.Dashboardserver2PageReadsValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver2PageReadsValue.TabIndex = 8;
            this.Dashboardserver2PageReadsValue.Text = "PageReadsValue";
            this.Dashboardserver2PageReadsValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageReadsDashboardLabel
            // 
            this.PageReadsDashboardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.PageReadsDashboardLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageReadsDashboardLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            // This caption sits at (0, 0) and is 44 tall, covering rows 0..43. The other 45-px
            // rows place their caption at (0, 1) with height 43, so only the bottom line of row
            // background shows here.
            this.PageReadsDashboardLabel.Location = new System.Drawing.Point(0, 0);
            this.PageReadsDashboardLabel.Name = "PageReadsDashboardLabel";
            this.PageReadsDashboardLabel.Size = new System.Drawing.Size(74, 44);
            this.PageReadsDashboardLabel.TabIndex = 2;
            this.PageReadsDashboardLabel.Text = "Page Reads/Sec";
            this.PageReadsDashboardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToolTipInfo.SetToolTip(this.PageReadsDashboardLabel, "Page Reads / Sec");
            // 
            // PageReadsdashboardServer1Panel
            // 
            this.PageReadsdashboardServer1Panel.Controls.Add(this.PageReads1Statusindicator);
            this.PageReadsdashboardServer1Panel.Controls.Add(this.Dashboardserver1PageReadsValue);
            this.PageReadsdashboardServer1Panel.Location = new System.Drawing.Point(75, 0);
            this.PageReadsdashboardServer1Panel.Name = "PageReadsdashboardServer1Panel";
            this.PageReadsdashboardServer1Panel.Size = new System.Drawing.Size(177, 44);
            this.PageReadsdashboardServer1Panel.TabIndex = 3;
            this.PageReadsdashboardServer1Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // PageReads1Statusindicator
            // 
            this.PageReads1Statusindicator.Location = new System.Drawing.Point(156, 7);
            this.PageReads1Statusindicator.Name = "PageReads1Statusindicator";
            this.PageReads1Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.PageReads1Statusindicator.TabIndex = 10;
            this.PageReads1Statusindicator.TabStop = false;
            this.PageReads1Statusindicator.Tag = "";
            // 
            // Dashboardserver1PageReadsValue
            // 
            this.Dashboardserver1PageReadsValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1PageReadsValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1PageReadsValue.Location = new System.Drawing.Point(50, 18);
            this.Dashboardserver1PageReadsValue.Name = "Dashboardserver1PageReadsValue";
            this.Dashboardserver1PageReadsValue.Size = new System.Drawing.Size(120, 13);
            this.Dashboardserver1PageReadsValue.TabIndex = 7;
            this.Dashboardserver1PageReadsValue.Text = "PageReads Value";
            this.Dashboardserver1PageReadsValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MemoryDashboardPanel
            // 
            this.MemoryDashboardPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.MemoryDashboardPanel.Controls.Add(this.MemorydashboardServer2Panel);
            this.MemoryDashboardPanel.Controls.Add(this.MemoryDashboardLabel);
            this.MemoryDashboardPanel.Controls.Add(this.MemorydashboardServer1Panel);
            // y = 103 starts directly under the CPU row, which occupies 0..103.
            this.MemoryDashboardPanel.Location = new System.Drawing.Point(0, 103);
            this.MemoryDashboardPanel.Name = "MemoryDashboardPanel";
            this.MemoryDashboardPanel.Size = new System.Drawing.Size(433, 115);
            this.MemoryDashboardPanel.TabIndex = 4;
            // MemoryDashboardPanel_Paint draws on the row surface, visible in the column gaps and
            // below the 113-px server panels, whose bottom edge leaves two rows bare.
            this.MemoryDashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MemoryDashboardPanel_Paint);
            this.MemoryDashboardPanel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            //
            // MemorydashboardServer2Panel
            //
            this.MemorydashboardServer2Panel.Controls.Add(this.memory2Statusindicator);
            this.MemorydashboardServer2Panel.Controls.Add(this.Dashboardserver2FreeMemoryValue);
            this.MemorydashboardServer2Panel.Controls.Add(this.Dashboardserver2FreeMemoryLabel);
            this.MemorydashboardServer2Panel.Controls.Add(this.Dashboardserver2UsedMemoryValue);
            this.MemorydashboardServer2Panel.Controls.Add(this.dashboardServer2MemoryChart);
            this.MemorydashboardServer2Panel.Controls.Add(this.Dashboardserver2UsedMemoryLabel);
            this.MemorydashboardServer2Panel.Location = new System.Drawing.Point(253, 0);
            this.MemorydashboardServer2Panel.Name = "MemorydashboardServer2Panel";
            // The panel is 177 x 113, two pixels short of the 115-px row, where the Disk panels
            // are one pixel short.
            this.MemorydashboardServer2Panel.Size = new System.Drawing.Size(177, 113);
            this.MemorydashboardServer2Panel.TabIndex = 4;
            this.MemorydashboardServer2Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // memory2Statusindicator
            // 
            this.memory2Statusindicator.Location = new System.Drawing.Point(156, 8);
            this.memory2Statusindicator.Name = "memory2Statusindicator";
            this.memory2Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.memory2Statusindicator.TabIndex = 11;
            this.memory2Statusindicator.TabStop = false;
            this.memory2Statusindicator.Tag = "";
            // 
            // Dashboardserver2FreeMemoryValue
            // 
            this.Dashboardserver2FreeMemoryValue.AutoSize = true;
            this.Dashboardserver2FreeMemoryValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2FreeMemoryValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver2FreeMemoryValue.Location = new System.Drawing.Point(59, 90);
            this.Dashboardserver2FreeMemoryValue.Name = "Dashboardserver2FreeMemoryValue";
            this.Dashboardserver2FreeMemoryValue.Size = new System.Drawing.Size(100, 13);
            this.Dashboardserver2FreeMemoryValue.TabIndex = 10;
            this.Dashboardserver2FreeMemoryValue.Text = "0.00 GB ( 00.00 % )";
            // 
            // Dashboardserver2FreeMemoryLabel
            // 
            this.Dashboardserver2FreeMemoryLabel.AutoSize = true;
            this.Dashboardserver2FreeMemoryLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2FreeMemoryLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // The memory captions sit at x = 20, not 23 as in Disk. With no swatch to their left
            // here, the text block starts further left.
            this.Dashboardserver2FreeMemoryLabel.Location = new System.Drawing.Point(20, 90);
            this.Dashboardserver2FreeMemoryLabel.Name = "Dashboardserver2FreeMemoryLabel";
            this.Dashboardserver2FreeMemoryLabel.Size = new System.Drawing.Size(40, 13);
            this.Dashboardserver2FreeMemoryLabel.TabIndex = 9;
            this.Dashboardserver2FreeMemoryLabel.Text = "Free  : ";
            // 
            // Dashboardserver2UsedMemoryValue
            // 
            this.Dashboardserver2UsedMemoryValue.AutoSize = true;
            this.Dashboardserver2UsedMemoryValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2UsedMemoryValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // The used line sits at y = 72 and the free line at 90, the same 18-px step as Disk,
            // so the two tall rows read alike line by line.
            this.Dashboardserver2UsedMemoryValue.Location = new System.Drawing.Point(59, 72);
            this.Dashboardserver2UsedMemoryValue.Name = "Dashboardserver2UsedMemoryValue";
            this.Dashboardserver2UsedMemoryValue.Size = new System.Drawing.Size(100, 13);
            this.Dashboardserver2UsedMemoryValue.TabIndex = 8;
            this.Dashboardserver2UsedMemoryValue.Text = "0.00 GB ( 00.00 % )";
            // 
            // dashboardServer2MemoryChart
            // 
            this.dashboardServer2MemoryChart.Location = new System.Drawing.Point(44, 11);
            this.dashboardServer2MemoryChart.Name = "dashboardServer2MemoryChart";
            this.dashboardServer2MemoryChart.Size = new System.Drawing.Size(88, 54);
            this.dashboardServer2MemoryChart.TabIndex = 1;
            this.dashboardServer2MemoryChart.TabStop = false;
            // 
            // Dashboardserver2UsedMemoryLabel
            // 
            this.Dashboardserver2UsedMemoryLabel.AutoSize = true;
            this.Dashboardserver2UsedMemoryLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2UsedMemoryLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver2UsedMemoryLabel.Location = new System.Drawing.Point(20, 72);
            this.Dashboardserver2UsedMemoryLabel.Name = "Dashboardserver2UsedMemoryLabel";
            this.Dashboardserver2UsedMemoryLabel.Size = new System.Drawing.Size(37, 13);
            this.Dashboardserver2UsedMemoryLabel.TabIndex = 7;
            this.Dashboardserver2UsedMemoryLabel.Text = "Used :";
            // 
            // MemoryDashboardLabel
            // 
            this.MemoryDashboardLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.MemoryDashboardLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MemoryDashboardLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.MemoryDashboardLabel.Location = new System.Drawing.Point(0, 0);
            this.MemoryDashboardLabel.Name = "MemoryDashboardLabel";
            // The caption is 74 x 114 at (0, 0), covering 0..113 of the 115-px row, and TextAlign
            // centres "Memory" vertically against the chart and both lines.
            this.MemoryDashboardLabel.Size = new System.Drawing.Size(74, 114);
            this.MemoryDashboardLabel.TabIndex = 2;
            this.MemoryDashboardLabel.Text = "Memory";
            this.MemoryDashboardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The tooltip reads "Memory Usage" while the caption reads "Memory"; each is set on
            // its own.
            this.ToolTipInfo.SetToolTip(this.MemoryDashboardLabel, "Memory Usage");
            // 
            // MemorydashboardServer1Panel
            // 
            this.MemorydashboardServer1Panel.Controls.Add(this.memory1Statusindicator);
            this.MemorydashboardServer1Panel.Controls.Add(this.Dashboardserver1FreeMemoryValue);
            this.MemorydashboardServer1Panel.Controls.Add(this.Dashboardserver1FreeMemoryLabel);
            this.MemorydashboardServer1Panel.Controls.Add(this.Dashboardserver1UsedMemoryValue);
            this.MemorydashboardServer1Panel.Controls.Add(this.dashboardServer1Memorychart);
            this.MemorydashboardServer1Panel.Controls.Add(this.Dashboardserver1UsedMemoryLabel);
            // x = 75 and TabIndex 3 make this the first memory column, under Top1UseLabel.
            this.MemorydashboardServer1Panel.Location = new System.Drawing.Point(75, 0);
            this.MemorydashboardServer1Panel.Name = "MemorydashboardServer1Panel";
            this.MemorydashboardServer1Panel.Size = new System.Drawing.Size(177, 113);
            this.MemorydashboardServer1Panel.TabIndex = 3;
            this.MemorydashboardServer1Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // memory1Statusindicator
            // 
            this.memory1Statusindicator.Location = new System.Drawing.Point(156, 8);
            this.memory1Statusindicator.Name = "memory1Statusindicator";
            this.memory1Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.memory1Statusindicator.TabIndex = 7;
            this.memory1Statusindicator.TabStop = false;
            this.memory1Statusindicator.Tag = "";
            // 
            // Dashboardserver1FreeMemoryValue
            // 
            this.Dashboardserver1FreeMemoryValue.AutoSize = true;
            this.Dashboardserver1FreeMemoryValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1FreeMemoryValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1FreeMemoryValue.Location = new System.Drawing.Point(59, 90);
            this.Dashboardserver1FreeMemoryValue.Name = "Dashboardserver1FreeMemoryValue";
            this.Dashboardserver1FreeMemoryValue.Size = new System.Drawing.Size(100, 13);
            this.Dashboardserver1FreeMemoryValue.TabIndex = 6;
            this.Dashboardserver1FreeMemoryValue.Text = "0.00 GB ( 00.00 % )";
            // 
            // Dashboardserver1FreeMemoryLabel
            // 
            this.Dashboardserver1FreeMemoryLabel.AutoSize = true;
            this.Dashboardserver1FreeMemoryLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1FreeMemoryLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1FreeMemoryLabel.Location = new System.Drawing.Point(20, 90);
            this.Dashboardserver1FreeMemoryLabel.Name = "Dashboardserver1FreeMemoryLabel";
            this.Dashboardserver1FreeMemoryLabel.Size = new System.Drawing.Size(40, 13);
            this.Dashboardserver1FreeMemoryLabel.TabIndex = 5;
            this.Dashboardserver1FreeMemoryLabel.Text = "Free  : \r\n";
            // 
            // Dashboardserver1UsedMemoryValue
            // 
            this.Dashboardserver1UsedMemoryValue.AutoSize = true;
            this.Dashboardserver1UsedMemoryValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1UsedMemoryValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1UsedMemoryValue.Location = new System.Drawing.Point(59, 72);
            this.Dashboardserver1UsedMemoryValue.Name = "Dashboardserver1UsedMemoryValue";
            this.Dashboardserver1UsedMemoryValue.Size = new System.Drawing.Size(100, 13);
            this.Dashboardserver1UsedMemoryValue.TabIndex = 4;
            this.Dashboardserver1UsedMemoryValue.Text = "0.00 GB ( 00.00 % )";
            // 
            // dashboardServer1Memorychart
            // 
            this.dashboardServer1Memorychart.Location = new System.Drawing.Point(44, 11);
            this.dashboardServer1Memorychart.Name = "dashboardServer1Memorychart";
            this.dashboardServer1Memorychart.Size = new System.Drawing.Size(88, 54);
            this.dashboardServer1Memorychart.TabIndex = 0;
            this.dashboardServer1Memorychart.TabStop = false;
            // 
            // Dashboardserver1UsedMemoryLabel
            // 
            this.Dashboardserver1UsedMemoryLabel.AutoSize = true;
            this.Dashboardserver1UsedMemoryLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver1UsedMemoryLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver1UsedMemoryLabel.Location = new System.Drawing.Point(20, 72);
            this.Dashboardserver1UsedMemoryLabel.Name = "Dashboardserver1UsedMemoryLabel";
            this.Dashboardserver1UsedMemoryLabel.Size = new System.Drawing.Size(37, 13);
            this.Dashboardserver1UsedMemoryLabel.TabIndex = 3;
            this.Dashboardserver1UsedMemoryLabel.Text = "Used :\r\n";
            //
            // CPUDashboardPanel
            //
            this.CPUDashboardPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            // The CPU row adds Server 2, Server 1, then the caption, the same order as the
            // single-value rows, so its caption is Controls[2].
            this.CPUDashboardPanel.Controls.Add(this.CPUdashboardserver2Panel);
            this.CPUDashboardPanel.Controls.Add(this.CPUdashboardserver1Panel);
            this.CPUDashboardPanel.Controls.Add(this.CPUdashboardLabel);
            this.CPUDashboardPanel.Location = new System.Drawing.Point(0, 0);
            this.CPUDashboardPanel.Name = "CPUDashboardPanel";
            this.CPUDashboardPanel.Size = new System.Drawing.Size(433, 103);
            this.CPUDashboardPanel.TabIndex = 3;
            // CPUDashboardPanel_Paint draws on the top row's surface, visible in the column gaps
            // and in the strips above and below the server panels.
            this.CPUDashboardPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.CPUDashboardPanel_Paint);
            this.CPUDashboardPanel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // CPUdashboardserver2Panel
            // 
            this.CPUdashboardserver2Panel.Controls.Add(this.cpu2Statusindicator);
            this.CPUdashboardserver2Panel.Controls.Add(this.Dashboardserver2CpuUsageValue);
            this.CPUdashboardserver2Panel.Controls.Add(this.Dashboardserver2CpuUsageLabel);
            this.CPUdashboardserver2Panel.Controls.Add(this.dashboardServer2CPUchart);
            // The panel is placed at y = 1 with height 100, spanning 1..101 inside the 103-px row,
            // so one row of background shows above it and two below.
            this.CPUdashboardserver2Panel.Location = new System.Drawing.Point(253, 1);
            this.CPUdashboardserver2Panel.Name = "CPUdashboardserver2Panel";
            this.CPUdashboardserver2Panel.Size = new System.Drawing.Size(177, 100);
            this.CPUdashboardserver2Panel.TabIndex = 4;
            this.CPUdashboardserver2Panel.MouseHover += new System.EventHandler(this.DashboardPanel_MouseHover);
            // 
            // cpu2Statusindicator
            // 
            this.cpu2Statusindicator.Location = new System.Drawing.Point(156, 5);
            this.cpu2Statusindicator.Name = "cpu2Statusindicator";
            this.cpu2Statusindicator.Size = new System.Drawing.Size(14, 14);
            this.cpu2Statusindicator.TabIndex = 9;
            this.cpu2Statusindicator.TabStop = false;
            this.cpu2Statusindicator.Tag = "";
            // 
            // Dashboardserver2CpuUsageValue
            // 
            this.Dashboardserver2CpuUsageValue.AutoSize = true;
            this.Dashboardserver2CpuUsageValue.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
            this.Dashboardserver2CpuUsageValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Dashboardserver2CpuUsageValue.Location = new System.Drawing.Point(108, 76);
            this.Dashboardserver2CpuUsageValue.Name = "Dashboardserver2CpuUsageValue";
            this.Dashboardserver2CpuUsageValue.Size = new System.Drawing.Size(31, 13);
            this.Dashboardserver2CpuUsageValue.TabIndex = 8;
            this.Dashboardserver2CpuUsageValue.Text = "00 %\r\n";
            // 
            // Dashboardserver2CpuUsageLabel
            // 
            this.Dashboardserver2CpuUsageLabel.AutoSize = true;
            // The CPU caption uses the same 7.25 pt reading font as the used and free captions in
            // the Memory and Disk rows.
            this.Dashboardserver2CpuUsageLabel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.ToString(), 7.25F);
        }
    }
}
