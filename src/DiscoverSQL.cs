/*
 * Builds a popup panel for picking SQL Servers. It holds a title bar with a close icon, a checkbox
 * tree listing each server with its version, a prompt, a loading label, and image buttons to
 * submit or cancel. Every position and size is scaled from a 651 by 601 design layout to the
 * SQLMonitor form size through getRelativeWidth and getRelativeHeight, so formWidth and formHeight
 * must be set before the constructor runs. Tree nodes are owner-drawn from each node's Tag and the
 * version stored under that Tag, so both must be filled before nodes are added. The mouse handlers
 * wired here only swap button images.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace SQLServerMonitor
{
    class DiscoverSQL
    {
        /// <summary>
        /// These images are loaded from SQLMonitor's resources in the constructor. A key missing
        /// from the resources leaves its field null.
        /// </summary>
        public Image PopupBackground;

        public Image Popup_Close;
        public Image select_Rollover;
        public Image select_Default;
        public Image select_Click;
        public Image skip_Rollover;
        public Image skip_Default;
        public Image skip_Click;

        public DataTable dtable = new DataTable();

        /// <summary>
        /// The root panel that holds every other control built in drawPanel.
        /// </summary>
        public Panel DiscoverSQLPanel = new Panel();
        public Panel DiscoveryTitlePanel = new Panel();

        public System.Windows.Forms.TreeView SqlTreeView = new System.Windows.Forms.TreeView();

        public Button DiscoverySubmit = new Button();
        public Button DiscoveryCancel = new Button();

        public Label DiscoveryTitleLabel = new Label();
        public Label LoadingLabel = new Label();

        public Label SelectMessageLabel = new Label();
        public Panel SQLDiscoveryTextPanel = new Panel();
        public Panel SqlDiscoveryServerlistPanel = new Panel();

        public PictureBox PopupClosePictbox = new PictureBox();
        /// <summary>
        /// Maps a server name, as stored in a node's Tag, to its version text. SqlTreeView_DrawNode
        /// looks up every node it draws in this table.
        /// </summary>
        public Hashtable discoverSQLServersVersionHash = new Hashtable();
        #region DiscoverSQLMethods

        /// <summary>
        /// constructor to DiscoverSQL class to provide list of SQLs
        /// </summary>
        public DiscoverSQL()
        {
            // Resources come from the SQLMonitor form's resource file, not this class's, so the
            // keys below must exist there.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SQLMonitor));

            PopupBackground = (Image)resources.GetObject("Pop_Up_bg");

            Popup_Close = (Image)resources.GetObject("Popup_Close");
            select_Rollover = (Image)resources.GetObject("select_rollover");
            select_Click = (Image)resources.GetObject("select_click");
            select_Default = (Image)resources.GetObject("select_default");
            skip_Rollover = (Image)resources.GetObject("skip_rollover");
            skip_Click = (Image)resources.GetObject("skip_click");
            skip_Default = (Image)resources.GetObject("skip_default");

            //Create a panel and draw the components.
            drawPanel();
            DiscoverSQLPanel.Focus();
        }

        /// <summary>
        /// Scales a design width to the current form width. With formWidth 1302,
        /// getRelativeWidth(357) returns 714. Convert.ToInt32 rounds to the nearest whole number,
        /// taking halves to the even one.
        /// </summary>
        public int getRelativeWidth(int w)
        {
            double ratio = Convert.ToDouble(SQLMonitor.formWidth) / 651.00;
            return Convert.ToInt32(ratio * w);
        }

        /// <summary>
        /// Scales a design height in the same way against 601. A formHeight of 601 leaves h
        /// unchanged, and 1202 doubles it.
        /// </summary>
        public int getRelativeHeight(int h)
        {
            double ratio = Convert.ToDouble(SQLMonitor.formHeight) / 601.00;
            return Convert.ToInt32(ratio * h);
        }

        /// <summary>
        /// Draw the components for the panel
        /// </summary>
        public void drawPanel()
        {
            DiscoveryTitleLabel.AutoSize = false;
            DiscoveryTitleLabel.BackColor = Color.Transparent;
            DiscoveryTitleLabel.Font = new System.Drawing.Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DiscoveryTitleLabel.ForeColor = Color.White;
            DiscoveryTitleLabel.Location = new System.Drawing.Point(getRelativeWidth(19), getRelativeHeight(5));
            DiscoveryTitleLabel.Name = "DiscoveryTitleLabel";
            DiscoveryTitleLabel.Size = new System.Drawing.Size(getRelativeWidth(300), getRelativeHeight(15));
            DiscoveryTitleLabel.Text = "Discovery of SQL Servers";
            DiscoveryTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // The close icon's x position is scaled, but its y position stays a fixed 3 pixels.
            PopupClosePictbox.Location = new System.Drawing.Point(getRelativeWidth(336 - 4), 3);
            PopupClosePictbox.Name = "PopupClosePictbox";
            PopupClosePictbox.Size = new System.Drawing.Size(getRelativeWidth(18), getRelativeHeight(18));
            PopupClosePictbox.Image = global::SQLServerMonitor.Properties.Resources.Close_Rounded_small;
            PopupClosePictbox.SizeMode = PictureBoxSizeMode.CenterImage;
            SQLMonitor.SetDoubleBuffered(PopupClosePictbox);

            DiscoveryTitlePanel.BackColor = Color.FromArgb(60, 112, 172);
            DiscoveryTitlePanel.Location = new System.Drawing.Point(getRelativeWidth(1), getRelativeHeight(0));
            DiscoveryTitlePanel.Size = new System.Drawing.Size(getRelativeWidth(354), getRelativeHeight(25));
            DiscoveryTitlePanel.Controls.Add(DiscoveryTitleLabel);
            DiscoveryTitlePanel.Controls.Add(PopupClosePictbox);
            SQLMonitor.SetDoubleBuffered(DiscoveryTitlePanel);

            SelectMessageLabel.AutoSize = false;
            SelectMessageLabel.ForeColor = Color.FromArgb(60, 112, 172);
            SelectMessageLabel.BackColor = Color.Transparent;
            SelectMessageLabel.Font = new System.Drawing.Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SelectMessageLabel.Location = new System.Drawing.Point(getRelativeWidth(0), getRelativeHeight(163));
            SelectMessageLabel.Name = "SelectMessageLabel";
            SelectMessageLabel.Size = new System.Drawing.Size(getRelativeWidth(354), getRelativeHeight(18));
            SelectMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SelectMessageLabel.Text = "Select Any 2 Servers to monitor";

            LoadingLabel.AutoSize = false;
            LoadingLabel.BackColor = Color.Transparent;
            LoadingLabel.Font = new System.Drawing.Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LoadingLabel.Location = new System.Drawing.Point(getRelativeWidth(1), getRelativeHeight(110));
            LoadingLabel.Name = "LoadingLabel";
            LoadingLabel.Size = new System.Drawing.Size(getRelativeWidth(355), getRelativeHeight(15));
            LoadingLabel.Text = "Loading ...";
            LoadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            SqlTreeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            SqlTreeView.CheckBoxes = true;
            SqlTreeView.ForeColor = Color.FromArgb(70, 70, 70);
            SqlTreeView.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Row height scales with the same ratio as the tree's 120-unit height, so about five
            // rows show at any form size.
            SqlTreeView.ItemHeight = getRelativeHeight(23);
            SqlTreeView.Location = new System.Drawing.Point(getRelativeWidth(10), getRelativeHeight(0));
            SqlTreeView.Name = "SqlTreeView";
            // Lines and expanders are hidden so the list reads as a flat checklist.
            SqlTreeView.ShowLines = false;
            SqlTreeView.ShowPlusMinus = false;
            SqlTreeView.ShowRootLines = false;
            SqlTreeView.Size = new System.Drawing.Size(getRelativeWidth(300), getRelativeHeight(120));
            SqlTreeView.MouseEnter += new EventHandler(SqlTreeView_MouseEnter);
            SqlTreeView.MouseLeave += new EventHandler(SqlTreeView_MouseLeave);
            SqlTreeView.BackColor = Color.Snow;
            // OwnerDrawText keeps the stock checkbox, and the handler draws the name and version
            // in place of the node text.
            SqlTreeView.DrawMode = TreeViewDrawMode.OwnerDrawText;
            SqlTreeView.DrawNode += new DrawTreeNodeEventHandler(SqlTreeView_DrawNode);
            SQLMonitor.SetDoubleBuffered(SqlTreeView);


            SqlDiscoveryServerlistPanel.Controls.Add(SqlTreeView);
            SqlDiscoveryServerlistPanel.Location = new System.Drawing.Point(getRelativeWidth(0), getRelativeHeight(0));
            SqlDiscoveryServerlistPanel.Name = "SQLDiscoveryTextPanel";
            SqlDiscoveryServerlistPanel.Size = new System.Drawing.Size(getRelativeWidth(350), getRelativeHeight(158));
            SqlDiscoveryServerlistPanel.BackColor = Color.Snow;
            // The Paint handler draws a faint divider line near the bottom of the list.
            SqlDiscoveryServerlistPanel.Paint += new PaintEventHandler(DiscoveryListPanel_Paint);
            SQLMonitor.SetDoubleBuffered(SqlDiscoveryServerlistPanel);


            // The list panel and the prompt sit inside the text panel, which starts 25 units down
            // so it lies under the title bar.
            SQLDiscoveryTextPanel.Controls.Add(SqlDiscoveryServerlistPanel);
            SQLDiscoveryTextPanel.Controls.Add(SelectMessageLabel);
            SQLDiscoveryTextPanel.Location = new System.Drawing.Point(getRelativeWidth(3), getRelativeHeight(25));
            SQLDiscoveryTextPanel.Name = "SQLDiscoveryTextPanel";
            SQLDiscoveryTextPanel.Size = new System.Drawing.Size(getRelativeWidth(351), getRelativeHeight(250));
            SQLDiscoveryTextPanel.BackColor = Color.Transparent;
            SQLMonitor.SetDoubleBuffered(SQLDiscoveryTextPanel);

            DiscoverySubmit.ForeColor = Color.WhiteSmoke;
            DiscoverySubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DiscoverySubmit.Location = new System.Drawing.Point(getRelativeWidth(101), getRelativeHeight(215));
            DiscoverySubmit.Name = "DiscoverySubmit";
            // Both buttons keep a fixed 64 by 24 size, which the centring offsets at the end of
            // drawPanel rely on.
            DiscoverySubmit.Size = new System.Drawing.Size(64, 24);
            DiscoverySubmit.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DiscoverySubmit.Text = "";
            DiscoverySubmit.UseVisualStyleBackColor = true;
            DiscoverySubmit.TextAlign = ContentAlignment.MiddleCenter;
            // The text is empty because the image supplies the button's label.
            DiscoverySubmit.Image = global::SQLServerMonitor.Properties.Resources.submit_default;
            DiscoverySubmit.MouseHover += new EventHandler(DiscoverySubmit_MouseHover);
            DiscoverySubmit.MouseDown += new MouseEventHandler(DiscoverySubmit_MouseDown);
            DiscoverySubmit.MouseUp += new MouseEventHandler(DiscoverySubmit_MouseUp);
            DiscoverySubmit.MouseLeave += new EventHandler(DiscoverySubmit_MouseLeave);

            DiscoveryCancel.Location = new System.Drawing.Point(getRelativeWidth(175), getRelativeHeight(215));
            DiscoveryCancel.Image = global::SQLServerMonitor.Properties.Resources.cancel_default;
            DiscoveryCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            DiscoveryCancel.ForeColor = Color.WhiteSmoke;
            DiscoveryCancel.Name = "DiscoveryCancel";
            DiscoveryCancel.Size = new System.Drawing.Size(64, 24);
            DiscoveryCancel.Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DiscoveryCancel.Text = "";
            DiscoveryCancel.UseVisualStyleBackColor = true;
            DiscoveryCancel.TextAlign = ContentAlignment.MiddleCenter;
            DiscoveryCancel.MouseHover += new EventHandler(DiscoveryCancel_MouseHover);
            DiscoveryCancel.MouseDown += new MouseEventHandler(DiscoveryCancel_MouseDown);
            DiscoveryCancel.MouseUp += new MouseEventHandler(DiscoveryCancel_MouseUp);
            DiscoveryCancel.MouseLeave += new EventHandler(DiscoveryCancel_MouseLeave);

            DiscoverSQLPanel.BackColor = Color.WhiteSmoke;
            DiscoverSQLPanel.BorderStyle = BorderStyle.None;
            DiscoverSQLPanel.BackgroundImage = PopupBackground;
            DiscoverSQLPanel.BackgroundImageLayout = ImageLayout.Stretch;
            // Controls added first sit on top of the z-order, so the buttons overlay the text
            // panel and the title panel is bottom-most.
            DiscoverSQLPanel.Controls.Add(DiscoverySubmit);
            DiscoverSQLPanel.Controls.Add(DiscoveryCancel);
            DiscoverSQLPanel.Controls.Add(SQLDiscoveryTextPanel);
            DiscoverSQLPanel.Controls.Add(LoadingLabel);
            DiscoverSQLPanel.Controls.Add(DiscoveryTitlePanel);
            // The panel's own location is scaled too, placing it within its parent in design
            // units.
            DiscoverSQLPanel.Location = new System.Drawing.Point(getRelativeWidth(146 + 1), getRelativeHeight(65));
            DiscoverSQLPanel.Name = "DiscoverSQLPanel";
            DiscoverSQLPanel.Size = new System.Drawing.Size(getRelativeWidth(357), getRelativeHeight(251));
            DiscoverSQLPanel.Paint += new PaintEventHandler(DiscoverSQLPanel_Paint);

            SQLMonitor.SetDoubleBuffered(DiscoverSQLPanel);

            // This re-centres the buttons about the panel's scaled midpoint, replacing the
            // locations set above. Submit ends 5 pixels left of the midpoint (64 + 5 = 69) and
            // cancel starts 5 pixels right of it. With formWidth 651 the midpoint is 178, so the
            // buttons sit at x 109 and 183.
            DiscoverySubmit.Location = new Point(getRelativeWidth(357) / 2 - 69, getRelativeHeight(215));
            DiscoveryCancel.Location = new Point(getRelativeWidth(357) / 2 + 5, getRelativeHeight(215));
        }

        private delegate void AddNodesToTree(string Nodename);

        /// <summary>
        /// Draws each node's Tag as the server name and, 200 scaled units to the right, the version
        /// stored under that Tag. A 10-point font is created and disposed for every node drawn. If
        /// the Tag is null or missing from the hashtable, an exception is raised inside the try and
        /// its message is shown in a message box each time that node paints.
        /// </summary>
        private void SqlTreeView_DrawNode(object sender, System.Windows.Forms.DrawTreeNodeEventArgs e)
        {
            try
            {
                // The stock drawing has drawn the checkbox; the text is drawn here alone.
                e.DrawDefault = false;

                Graphics g = e.Graphics;

                // The name box is clipped to 140 pixels wide. The version box is as wide as the
                // whole tree, and the tree clips whatever runs past its edge.
                Rectangle boundsName = new Rectangle(e.Node.Bounds.X + getRelativeWidth(8), e.Node.Bounds.Y + getRelativeHeight(3), 140, e.Node.Bounds.Height);
                Rectangle boundsVersion = new Rectangle(e.Node.Bounds.X + getRelativeWidth(200), e.Node.Bounds.Y + getRelativeHeight(3), SqlTreeView.Width, e.Node.Bounds.Height);
                Font font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                g.DrawString(e.Node.Tag.ToString(), font, Brushes.Black, boundsName);
                if (discoverSQLServersVersionHash[e.Node.Tag.ToString()].ToString() != null)
                    g.DrawString(discoverSQLServersVersionHash[e.Node.Tag.ToString()].ToString(), font, Brushes.Black, boundsVersion);
                font.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void DiscoveryTitlePanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = new Rectangle(0, 0, DiscoveryTitlePanel.Width, DiscoveryTitlePanel.Height);
            LinearGradientBrush b = new LinearGradientBrush(r, Color.FromArgb(230, 231, 233), Color.FromArgb(193, 203, 212), LinearGradientMode.Vertical);
            g.FillRectangle(b, r);
            b.Dispose();
        }

        /// <summary>
        /// The submit button shows its over image on hover, its click image while pressed, and its
        /// default image on release or leave. MouseHover fires only after the pointer rests, and
        /// only once per entry, so after a release the default image stays until the pointer leaves
        /// and comes back.
        /// </summary>
        private void DiscoverySubmit_MouseLeave(object sender, EventArgs e)
        {
            DiscoverySubmit.Image = global::SQLServerMonitor.Properties.Resources.submit_default;

        }

        private void DiscoverySubmit_MouseUp(object sender, MouseEventArgs e)
        {
            DiscoverySubmit.Image = global::SQLServerMonitor.Properties.Resources.submit_default;
        }

        private void DiscoverySubmit_MouseDown(object sender, MouseEventArgs e)
        {
            DiscoverySubmit.Image = global::SQLServerMonitor.Properties.Resources.submit_click;
        }

        private void DiscoverySubmit_MouseHover(object sender, EventArgs e)
        {
            DiscoverySubmit.Image = global::SQLServerMonitor.Properties.Resources.submit_over;
        }

        /// <summary>
        /// The cancel button follows the same image pattern as submit.
        /// </summary>
        private void DiscoveryCancel_MouseLeave(object sender, EventArgs e)
        {
            DiscoveryCancel.Image = global::SQLServerMonitor.Properties.Resources.cancel_default;

        }

        private void DiscoveryCancel_MouseUp(object sender, MouseEventArgs e)
        {
            DiscoveryCancel.Image = global::SQLServerMonitor.Properties.Resources.cancel_default;
        }

        private void DiscoveryCancel_MouseDown(object sender, MouseEventArgs e)
        {
            DiscoveryCancel.Image = global::SQLServerMonitor.Properties.Resources.cancel_click;
        }

        private void DiscoveryCancel_MouseHover(object sender, EventArgs e)
        {
            DiscoveryCancel.Image = global::SQLServerMonitor.Properties.Resources.cancel_over;
        }

        /// <summary>
        /// Moving the pointer out of the tree hands focus back to the popup panel.
        /// </summary>
        private void SqlTreeView_MouseLeave(object sender, EventArgs e)
        {
            DiscoverSQLPanel.Focus();
        }

        private void SqlTreeView_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws a faint line across the list panel from y 145 at the left edge to y 157 at the
        /// right, in scaled units.
        /// </summary>
        private void DiscoveryListPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Pen p = new Pen(Color.FromArgb(240, 240, 240));
            g.DrawLine(p, new Point(getRelativeWidth(0), getRelativeHeight(145)), new Point(getRelativeWidth(349), getRelativeHeight(157)));
            p.Dispose();

        }

        /// <summary>
        /// Draws a one-pixel grey border just inside a 354 by 248 scaled box and clips the panel to
        /// that box. The box is a few units smaller than the 357 by 251 panel, so the clip trims
        /// the panel's right and bottom edges.
        /// </summary>
        private void DiscoverSQLPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int boundPanelHeight = getRelativeHeight(248), boundPanelWidth = getRelativeWidth(354);

            Pen pbl = new Pen(Color.FromArgb(180, 180, 180));

            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            Rectangle clipBounds = new Rectangle(0, 0, boundPanelWidth, boundPanelHeight);
            // The border is inset by one pixel so that all four sides fall inside the clip
            // rectangle.
            Rectangle borderBounds = new Rectangle(1, 1, boundPanelWidth - 2, boundPanelHeight - 2);

            g.DrawRectangle(pbl, borderBounds);

            gp.AddRectangle(clipBounds);
            gp.CloseFigure();

            System.Drawing.Region rg = new Region(gp);

            // Setting Region on every paint replaces the previous clip each time with one that has
            // the same shape; the previous one is disposed.
            Region previous = DiscoverSQLPanel.Region;
            DiscoverSQLPanel.Region = rg;
            if (previous != null) previous.Dispose();
            pbl.Dispose();
            gp.Dispose();
        }
        #endregion DiscoverSQLMethods
    }
}
