/*
 * Builds, at run time, a vertical stack of per-database summary panels inside one container,
 * DatabaseDetailsTextPanel, and scales every design-time coordinate to the current form size
 * through getRelativeWidth and getRelativeHeight. The constructor only allocates the parallel
 * control arrays. DrawDBPanels must be called afterwards to size the container and then create,
 * for each database slot, a panel made of a title strip and a five-row table of caption, value and
 * unit labels. After building, every panel except the first is collapsed to its title strip, and
 * the "-" or "+" text of each expand/collapse label is the state that the title paint handler
 * reads back. Paint handlers fill table rows, title strips and text panels with fixed colours, and
 * hover handlers move focus to the container.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace SQLServerMonitor
{
        /// <summary>
        /// Holds every control of the database summary area in public arrays, so other code can
        /// read or update a database's controls by slot index once DrawDBPanels has run.
        /// </summary>
        public class DBInfoUI
        {
               /// <summary>
               /// Number of slots the arrays were sized for. DrawIndividualDBPanel builds controls
               /// for slots 0 through DBCount-2 only, so slot DBCount-1 of each array stays null.
               /// </summary>
               public int DBCount;

               //Declare the Panel that displays the Individual DB Summary
               public Panel DatabaseDetailsTextPanel = new Panel();

               //Declare the Individual DB Panels
               public Panel[] IndividualDBPanel = null;
               /// <summary>
               /// All control arrays are parallel: index i in each array belongs to the same
               /// database panel, and the same index is stored as a string in the Tag of several of
               /// those controls.
               /// </summary>
               public Panel[] IndividualDBTitlePanel = null;
               public Panel[] IndividualDBTextPanel = null;
               public TableLayoutPanel[] IndividualDBTLP = null;
               public Label[] IndividualDBNameLabel = null;
               /// <summary>
               /// Each metric uses three arrays: a grey caption label, a darker value label and a
               /// lighter unit label, placed in columns 1, 2 and 3 of the slot's table.
               /// </summary>
               public Label[] ActiveTransactionsLabel = null;
               public Label[] ActiveTransactionsValue = null;
               public Label[] ActiveTransactionsUnit = null;
               public Label[] DatabaseSizeLabel = null;
               public Label[] DatabaseSizeValue = null;
               public Label[] DatabaseSizeUnit = null;
               public Label[] LogUsedLabel = null;
               public Label[] LogUsedValue = null;
               public Label[] LogUsedUnit = null;
               public Label[] CacheHitRatioLabel = null;
               public Label[] CacheHitRatioValue = null;
               public Label[] CacheHitRatioUnit = null;
               public Label[] TransactionsPersecLabel = null;
               public Label[] TransactionsPersecValue = null;
               public Label[] TransactionsPersecUnit = null;
               /// <summary>
               /// The "-" or "+" text of these labels records whether a slot is expanded or
               /// collapsed; Individual_DBTitlePanel_Paint reads it to choose a brush.
               /// </summary>
               public Label[] IndividualDBControlLabel = null;

               //Declare the Pictureboxes
               public PictureBox[] ActiveTransactionsPictbox = null;
               public PictureBox[] DatabaseSizePictbox = null;
               public PictureBox[] LogUsedPictbox = null;
               public PictureBox[] CacheHitRatioPictbox = null;
               public PictureBox[] TransactionsPersecPictbox = null;
               /// <summary>
               /// Arrow shown at the right end of each title strip: upArrow_image while the slot is
               /// expanded and downArrow_image once the collapse pass has run.
               /// </summary>
               public PictureBox[] IndividualDBControlPictbox = null;

               //Declare Images
               public Image upArrow_image = null;
               public Image downArrow_image = null;
               public Image DBHeader_image = null;
               public Image ActiveTransactions_image = null;
               /// <summary>
               /// The constructor assigns none of DatabaseSize_image through
               /// TransactionsPersec_image, nor DBHeader_image, so these stay null; only the two
               /// arrows and ActiveTransactions_image are loaded.
               /// </summary>
               public Image DatabaseSize_image = null;
               public Image LogUsed_image = null;
               public Image CacheHitRatio_image = null;
               public Image TransactionsPersec_image = null;

               /// <summary>
               /// Sizes every control array to count and loads the images, but creates no controls.
               /// Every array slot is null until DrawDBPanels fills it, and a negative count makes
               /// the array allocations throw.
               /// </summary>
               public DBInfoUI(int count)
               {
                       //Initialize Images
                       this.upArrow_image = global::SQLServerMonitor.Properties.Resources.Up_Arrow;
                       // The arrow images are read from the project's resources here, once per
                       // instance, and then shared by every slot's picture box.
                       this.downArrow_image = SQLServerMonitor.Properties.Resources.Down_Arrow;
                       this.ActiveTransactions_image = SQLServerMonitor.Properties.Resources.Active_Transactions;

                       // Stored before the arrays are sized because both drawing loops later use
                       // it as their bound.
                       this.DBCount = count;
                       //Initialize DB Panel Items
                       this.IndividualDBPanel = new Panel[count];
                       this.IndividualDBTitlePanel = new Panel[count];
                       this.IndividualDBTextPanel = new Panel[count];
                       this.IndividualDBTLP = new TableLayoutPanel[count];
                       this.IndividualDBNameLabel = new Label[count];
                       this.IndividualDBControlLabel = new Label[count];
                       this.ActiveTransactionsLabel = new Label[count];
                       this.DatabaseSizeLabel = new Label[count];
                       this.LogUsedLabel = new Label[count];
                       this.CacheHitRatioLabel = new Label[count];
                       this.TransactionsPersecLabel = new Label[count];
                       this.ActiveTransactionsValue = new Label[count];
                       this.DatabaseSizeValue = new Label[count];
                       this.LogUsedValue = new Label[count];
                       this.CacheHitRatioValue = new Label[count];
                       this.TransactionsPersecValue = new Label[count];
                       this.ActiveTransactionsUnit = new Label[count];
                       this.DatabaseSizeUnit = new Label[count];
                       this.LogUsedUnit = new Label[count];
                       this.CacheHitRatioUnit = new Label[count];
                       this.TransactionsPersecUnit = new Label[count];

                       // Picture-box arrays follow the same slot indexing as the label arrays
                       // above.
                       this.ActiveTransactionsPictbox = new PictureBox[count];
                       this.DatabaseSizePictbox = new PictureBox[count];
                       this.LogUsedPictbox = new PictureBox[count];
                       this.CacheHitRatioPictbox = new PictureBox[count];
                       this.TransactionsPersecPictbox = new PictureBox[count];
                       this.IndividualDBControlPictbox = new PictureBox[count];
               }

               //Draw Panel Function
               public void DrawDBPanels()
               {
                       //First, the Database Details Text Panel
                       DrawDatabaseDetailsTextPanel();
                       //Next, the Individual DB Details Panel
                       DrawIndividualDBPanel();
               }

               //Database Details Text Panel
               private void DrawDatabaseDetailsTextPanel()
               {
                       //Database Details Panel
                       this.DatabaseDetailsTextPanel.Location = new Point(0, 0);
                       // Starts the container at a scaled height of 2 design units.
                       // DrawIndividualDBPanel then adds each slot panel's height, so this method
                       // has to run first or that growth would be overwritten.
                       this.DatabaseDetailsTextPanel.Size = new Size(getRelativeWidth(433), getRelativeHeight(2));
                       // Light grey; only the thin strip at the top and any area the child panels
                       // do not cover show this colour.
                       this.DatabaseDetailsTextPanel.BackColor = Color.FromArgb(232, 232, 232);
               }

               /// <summary>
               /// Scales a design width the same way as getRelativeWidth, except that formWidth is
               /// divided by 651 before the result is converted to double.
               /// </summary>
               public int getRelativeWidth1(int w)
               {
                       // The division runs in formWidth's own type. If that type is an integer,
                       // 1000 / 651 yields 1, so getRelativeWidth1(433) returns 433, whereas
                       // getRelativeWidth(433) gives 665.
                       double ratio = Convert.ToDouble(SQLMonitor.formWidth / 651);
                       double wid = ((ratio * (w)));
                       return Convert.ToInt32(wid);
               }

               /// <summary>
               /// Maps a width from the 651-pixel-wide design layout onto the current form width.
               /// With formWidth 1000 the ratio is 1.5361, so 433 becomes 665.13 and rounds to 665.
               /// </summary>
               public int getRelativeWidth(int w)
               {
                       // Converting before dividing keeps the fraction. Convert.ToInt32 then
                       // rounds to the nearest integer, with ties going to the even value, instead
                       // of truncating.
                       double ratio = Convert.ToDouble(SQLMonitor.formWidth) / 651;
                       return Convert.ToInt32(ratio * w);
               }

               /// <summary>
               /// Maps a height from the 501-pixel-tall design layout onto the current form height.
               /// With formHeight 750 the ratio is 1.4970, so 133 becomes 199, 110 becomes 165, 22
               /// becomes 33 and 2 becomes 3.
               /// </summary>
               public int getRelativeHeight(int h)
               {
                       // All vertical positions and sizes in this class pass through here, so a
                       // change of form height rescales the whole stack when the panels are next
                       // built.
                       double ratio = Convert.ToDouble(SQLMonitor.formHeight) / 501;
                       return Convert.ToInt32(ratio * h);
               }

               /// <summary>
               /// This function draws all the panels for each database
               /// </summary>
               private void DrawIndividualDBPanel()
               {
                       // Design-unit y of the next slot panel. It starts at 1 so the first panel
                       // sits just below the container's top strip.
                       int panelTop = 1;
                       // Builds slots 0 through DBCount-2, so a DBCount of 0 or 1 builds nothing
                       // and leaves the container at its initial height.
                       for (int count = 0; count < DBCount-1; count++)
                       {
                               //1. DRAWING INDIVIDUAL DB PANEL
                               this.IndividualDBPanel[count] = new Panel();
                               // Each slot panel is 133 design units tall: a 22-unit title strip,
                               // a 1-pixel gap and a 110-unit text area. With formHeight 750 that
                               // is 33 + 1 + 165 = 199, the same as getRelativeHeight(133).
                               this.IndividualDBPanel[count].Location = new Point(getRelativeWidth(0), getRelativeHeight(panelTop));
                               this.IndividualDBPanel[count].Size = new Size(getRelativeWidth(433), getRelativeHeight(133));
                               this.IndividualDBPanel[count].BackColor = Color.FromArgb(220, 220, 220);
                               // The container's height is grown by each panel's scaled height, so
                               // with n slots it reaches getRelativeHeight(2) + n ×
                               // getRelativeHeight(133) before any collapse.
                               SQLMonitor.SetDoubleBuffered(this.IndividualDBPanel[count]);

                               //Increase Height of Parent Panel
                               this.DatabaseDetailsTextPanel.Height += IndividualDBPanel[count].Height;
                               this.DatabaseDetailsTextPanel.Controls.Add(this.IndividualDBPanel[count]);
                               // Runs again on every iteration on the same container; repeated
                               // calls set the same state again.
                               SQLMonitor.SetDoubleBuffered(this.DatabaseDetailsTextPanel);

                               // Panels stack by design units: y = 1, 134, 267 and so on, each
                               // scaled separately by getRelativeHeight(panelTop), so panels meet
                               // without overlap apart from rounding.
                               panelTop = panelTop + 133;

                               //DB Name Label
                               this.IndividualDBNameLabel[count] = new Label();
                               // Positioned inside the title strip that it is added to a few steps
                               // later.
                               this.IndividualDBNameLabel[count].Location = new Point(getRelativeWidth(12), getRelativeHeight(4));
                               this.IndividualDBNameLabel[count].AutoSize = true;
                               this.IndividualDBNameLabel[count].BackColor = Color.Transparent;
                               this.IndividualDBNameLabel[count].Text = "DB Name";
                               // The slot index is stored as a string, so handlers receiving this
                               // control can find the matching array entries.
                               this.IndividualDBNameLabel[count].Tag = Convert.ToString(count);
                               this.IndividualDBNameLabel[count].ForeColor = Color.FromArgb(20, 20, 20);
                               this.IndividualDBNameLabel[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               this.IndividualDBNameLabel[count].TextAlign = ContentAlignment.MiddleLeft;
                               SQLMonitor.SetDoubleBuffered(this.IndividualDBNameLabel[count]);

                               //EXPAND/COLLAPSE Control
                               this.IndividualDBControlPictbox[count] = new PictureBox();
                               this.IndividualDBControlPictbox[count].BackColor = Color.Transparent;
                              
                               // Placed near the right edge of the 433-unit title strip, at x =
                               // 415, with a 10 × 10 design size.
                               this.IndividualDBControlPictbox[count].Location = new Point(getRelativeWidth(415), getRelativeHeight(8));
                               this.IndividualDBControlPictbox[count].Size = new Size(getRelativeWidth(10), getRelativeHeight(10));
                               this.IndividualDBControlPictbox[count].Tag = Convert.ToString(count);
                               // Every slot starts with the up arrow; the collapse pass below
                               // switches collapsed slots to the down arrow.
                               this.IndividualDBControlPictbox[count].Image = upArrow_image;
                               SQLMonitor.SetDoubleBuffered(this.IndividualDBControlPictbox[count]);

                               this.IndividualDBControlLabel[count] = new Label();
                               // This label sits just left of the arrow, at x = 405, and carries
                               // the expanded/collapsed state in its text.
                               this.IndividualDBControlLabel[count].Location = new Point(getRelativeWidth(405), getRelativeHeight(2));
                               this.IndividualDBControlLabel[count].Size = new Size(getRelativeWidth(16), getRelativeHeight(18));
                               this.IndividualDBControlLabel[count].Padding = new Padding(0, 0, 0, 0);
                               this.IndividualDBControlLabel[count].TextAlign = ContentAlignment.TopCenter;
                               this.IndividualDBControlLabel[count].BackColor = Color.Transparent;
                               // "-" marks an expanded slot. The collapse pass changes collapsed
                               // slots to "+", and the title paint handler compares against
                               // exactly these two strings.
                               this.IndividualDBControlLabel[count].Text = "-";
                               // Both Name and Tag carry the slot index, so the label can be
                               // identified by either.
                               this.IndividualDBControlLabel[count].Name = Convert.ToString(count);
                               this.IndividualDBControlLabel[count].Tag = Convert.ToString(count);
                               this.IndividualDBControlLabel[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               this.IndividualDBControlLabel[count].ForeColor = Color.FromArgb(20, 20, 20);
                               SQLMonitor.SetDoubleBuffered(this.IndividualDBControlLabel[count]);

                               //1.1. DRAWING INDIVIDUAL DB TITLE PANEL
                               this.IndividualDBTitlePanel[count] = new Panel();
                               // Location (0, 0) is relative to the slot panel, so every title
                               // strip fills the top of its own panel.
                               this.IndividualDBTitlePanel[count].Location = new Point(0, 0);
                               this.IndividualDBTitlePanel[count].Size = new Size(getRelativeWidth(433), getRelativeHeight(22));
                               this.IndividualDBTitlePanel[count].BackColor = Color.FromArgb(216, 217, 218);
                               // The name label and arrow become children of the title strip, so
                               // they move and hide with it.
                               this.IndividualDBTitlePanel[count].Controls.Add(IndividualDBNameLabel[count]);
                               this.IndividualDBTitlePanel[count].Controls.Add(IndividualDBControlPictbox[count]);
                               // Individual_DBTitlePanel_Paint parses this Tag back to an int to
                               // index IndividualDBControlLabel, so it must stay a valid slot
                               // index.
                               this.IndividualDBTitlePanel[count].Tag = Convert.ToString(count);
                               // The same handler serves every slot; it tells slots apart only
                               // through the sender's Tag.
                               this.IndividualDBTitlePanel[count].Paint += Individual_DBTitlePanel_Paint;
                               SQLMonitor.SetDoubleBuffered(this.IndividualDBTitlePanel[count]);

                               //1.2.DRAWING INDIVIDUAL DB TEXT PANEL
                               this.IndividualDBTextPanel[count] = new Panel();
                               // The title strip's height is already scaled, so the one-pixel gap
                               // is added after scaling and stays one pixel at any form size.
                               this.IndividualDBTextPanel[count].Location = new Point(getRelativeWidth(0), ((this.IndividualDBTitlePanel[count].Height) + 1));
                               this.IndividualDBTextPanel[count].Size = new Size(getRelativeWidth(433), getRelativeHeight(110));
                               this.IndividualDBTextPanel[count].BackColor = Color.FromArgb(240, 241, 243);
                               // Paints a vertical grey gradient behind the table.
                               this.IndividualDBTextPanel[count].Paint += this.IndividualDBTextPanel_Paint;
                               SQLMonitor.SetDoubleBuffered(this.IndividualDBTextPanel[count]);

                               // The title strip and text panel become children of the slot panel,
                               // so hiding the text panel while shrinking the slot panel leaves
                               // only the strip visible.
                               this.IndividualDBPanel[count].Controls.Add(IndividualDBTitlePanel[count]);
                               this.IndividualDBPanel[count].Controls.Add(IndividualDBTextPanel[count]);

                               this.ActiveTransactionsLabel[count] = new Label();
                               this.ActiveTransactionsLabel[count].BackColor = Color.Transparent;
                               // With Dock set to Fill inside a TableLayoutPanel, the table cell
                               // decides the final bounds, so the Location and Size below mainly
                               // act as initial values.
                               this.ActiveTransactionsLabel[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.ActiveTransactionsLabel[count].ForeColor = Color.FromArgb(70, 70, 70);
                               this.ActiveTransactionsLabel[count].Location = new Point(getRelativeWidth(62), getRelativeHeight(3));
                               this.ActiveTransactionsLabel[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.ActiveTransactionsLabel[count].Size = new Size(getRelativeWidth(138), getRelativeHeight(19));
                               // Caption text is fixed here; only the value labels hold
                               // placeholder text that other code is expected to overwrite.
                               this.ActiveTransactionsLabel[count].Text = "ActiveTransactions";
                               // Captions use 8.25-point text in the system default font family,
                               // while values and units use 9-point text.
                               this.ActiveTransactionsLabel[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               this.ActiveTransactionsLabel[count].TextAlign = ContentAlignment.MiddleLeft;
                               SQLMonitor.SetDoubleBuffered(this.ActiveTransactionsLabel[count]);

                               this.ActiveTransactionsValue[count] = new Label();
                               this.ActiveTransactionsValue[count].BackColor = Color.Transparent;
                               this.ActiveTransactionsValue[count].ForeColor = Color.FromArgb(30, 30, 30);
                               this.ActiveTransactionsValue[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.ActiveTransactionsValue[count].Location = new Point(getRelativeWidth(206), getRelativeHeight(3));
                               this.ActiveTransactionsValue[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.ActiveTransactionsValue[count].Size = new System.Drawing.Size(getRelativeWidth(45), getRelativeHeight(19));
                               // Placeholder value text, shown until the label's Text is set from
                               // elsewhere.
                               this.ActiveTransactionsValue[count].Text = "AT Val";
                               this.ActiveTransactionsValue[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               this.ActiveTransactionsValue[count].TextAlign = ContentAlignment.MiddleLeft;
                               SQLMonitor.SetDoubleBuffered(this.ActiveTransactionsValue[count]);

                               this.ActiveTransactionsUnit[count] = new Label();
                               this.ActiveTransactionsUnit[count].BackColor = Color.Transparent;
                               this.ActiveTransactionsUnit[count].ForeColor = Color.FromArgb(150, 150, 150);
                               this.ActiveTransactionsUnit[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.ActiveTransactionsUnit[count].Location = new Point(getRelativeWidth(257), getRelativeHeight(3));
                               this.ActiveTransactionsUnit[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.ActiveTransactionsUnit[count].Size = new System.Drawing.Size(getRelativeWidth(174), getRelativeHeight(19));
                               // Unit suffixes are fixed at build time: "nos." for counts, "MB"
                               // for size and "%" for the two ratios.
                               this.ActiveTransactionsUnit[count].Text = "nos.";
                               this.ActiveTransactionsUnit[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.ActiveTransactionsUnit[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.ActiveTransactionsUnit[count]);

                               this.DatabaseSizeLabel[count] = new Label();
                               this.DatabaseSizeLabel[count].BackColor = Color.Transparent;
                               this.DatabaseSizeLabel[count].ForeColor = Color.FromArgb(70, 70, 70);
                               this.DatabaseSizeLabel[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               // Each metric row sits 22 design units below the previous one (3,
                               // 25, 47, 69, 91), matching the table's 22-unit rows.
                               this.DatabaseSizeLabel[count].Location = new Point(getRelativeWidth(62), getRelativeHeight(25));
                               this.DatabaseSizeLabel[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.DatabaseSizeLabel[count].Size = new Size(getRelativeWidth(138), getRelativeHeight(19));
                               // The doubled semicolon is an empty statement and has no effect.
                               this.DatabaseSizeLabel[count].Text = "Database Size"; ;
                               this.DatabaseSizeLabel[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.DatabaseSizeLabel[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.DatabaseSizeLabel[count]);

                               this.DatabaseSizeValue[count] = new Label();
                               this.DatabaseSizeValue[count].BackColor = Color.Transparent;
                               this.DatabaseSizeValue[count].ForeColor = Color.FromArgb(30, 30, 30);
                               this.DatabaseSizeValue[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.DatabaseSizeValue[count].Location = new Point(getRelativeWidth(206), getRelativeHeight(25));
                               this.DatabaseSizeValue[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.DatabaseSizeValue[count].Size = new System.Drawing.Size(getRelativeWidth(45), getRelativeHeight(19));
                               this.DatabaseSizeValue[count].Text = "DS Val";
                               this.DatabaseSizeValue[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.DatabaseSizeValue[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.DatabaseSizeValue[count]);

                               this.DatabaseSizeUnit[count] = new Label();
                               this.DatabaseSizeUnit[count].BackColor = Color.Transparent;
                               this.DatabaseSizeUnit[count].ForeColor = Color.FromArgb(150, 150, 150);
                               this.DatabaseSizeUnit[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.DatabaseSizeUnit[count].Location = new Point(getRelativeWidth(257), getRelativeHeight(25));
                               this.DatabaseSizeUnit[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.DatabaseSizeUnit[count].Size = new System.Drawing.Size(getRelativeWidth(174), getRelativeHeight(19));
                               // Database size is shown in megabytes, so a value written into
                               // DatabaseSizeValue must already be in that unit.
                               this.DatabaseSizeUnit[count].Text = "MB";
                               this.DatabaseSizeUnit[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.DatabaseSizeUnit[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.DatabaseSizeUnit[count]);

                               this.LogUsedLabel[count] = new Label();
                               this.LogUsedLabel[count].BackColor = Color.Transparent;
                               this.LogUsedLabel[count].ForeColor = Color.FromArgb(70, 70, 70);
                               this.LogUsedLabel[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.LogUsedLabel[count].Location = new Point(getRelativeWidth(62), getRelativeHeight(47));
                               this.LogUsedLabel[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.LogUsedLabel[count].Size = new Size(getRelativeWidth(138), getRelativeHeight(19));
                               this.LogUsedLabel[count].Text = "Log Files Used";
                               this.LogUsedLabel[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.LogUsedLabel[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.LogUsedLabel[count]);

                               this.LogUsedValue[count] = new Label();
                               this.LogUsedValue[count].BackColor = Color.Transparent;
                               this.LogUsedValue[count].ForeColor = Color.FromArgb(30, 30, 30);
                               this.LogUsedValue[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.LogUsedValue[count].Location = new Point(getRelativeWidth(206), getRelativeHeight(47));
                               this.LogUsedValue[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.LogUsedValue[count].Size = new System.Drawing.Size(getRelativeWidth(45), getRelativeHeight(19));
                               this.LogUsedValue[count].Text = "LU Val";
                               this.LogUsedValue[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.LogUsedValue[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.LogUsedValue[count]);

                               this.LogUsedUnit[count] = new Label();
                               this.LogUsedUnit[count].BackColor = Color.Transparent;
                               this.LogUsedUnit[count].ForeColor = Color.FromArgb(150, 150, 150);
                               this.LogUsedUnit[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.LogUsedUnit[count].Location = new Point(getRelativeWidth(257), getRelativeHeight(47));
                               this.LogUsedUnit[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.LogUsedUnit[count].Size = new System.Drawing.Size(getRelativeWidth(174), getRelativeHeight(19));
                               // Both log-used and cache-hit values are labelled as percentages.
                               this.LogUsedUnit[count].Text = "%";
                               this.LogUsedUnit[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.LogUsedUnit[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.LogUsedUnit[count]);

                               this.CacheHitRatioLabel[count] = new Label();
                               this.CacheHitRatioLabel[count].BackColor = Color.Transparent;
                               this.CacheHitRatioLabel[count].ForeColor = Color.FromArgb(70, 70, 70);
                               this.CacheHitRatioLabel[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.CacheHitRatioLabel[count].Location = new Point(getRelativeWidth(62), getRelativeHeight(69));
                               this.CacheHitRatioLabel[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.CacheHitRatioLabel[count].Size = new Size(getRelativeWidth(138), getRelativeHeight(19));
                               this.CacheHitRatioLabel[count].Text = "Log Cache Hit Ratio";
                               this.CacheHitRatioLabel[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.CacheHitRatioLabel[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.CacheHitRatioLabel[count]);

                               this.CacheHitRatioValue[count] = new Label();
                               this.CacheHitRatioValue[count].BackColor = Color.Transparent;
                               this.CacheHitRatioValue[count].ForeColor = Color.FromArgb(30, 30, 30);
                               this.CacheHitRatioValue[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.CacheHitRatioValue[count].Location = new Point(getRelativeWidth(206), getRelativeHeight(69));
                               this.CacheHitRatioValue[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.CacheHitRatioValue[count].Size = new System.Drawing.Size(getRelativeWidth(45), getRelativeHeight(19));
                               this.CacheHitRatioValue[count].Text = "LC Val";
                               this.CacheHitRatioValue[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.CacheHitRatioValue[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.CacheHitRatioValue[count]);

                               this.CacheHitRatioUnit[count] = new Label();
                               this.CacheHitRatioUnit[count].BackColor = Color.Transparent;
                               this.CacheHitRatioUnit[count].ForeColor = Color.FromArgb(150, 150, 150);
                               this.CacheHitRatioUnit[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.CacheHitRatioUnit[count].Location = new Point(getRelativeWidth(257), getRelativeHeight(69));
                               this.CacheHitRatioUnit[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.CacheHitRatioUnit[count].Size = new System.Drawing.Size(getRelativeWidth(174), getRelativeHeight(19));
                               this.CacheHitRatioUnit[count].Text = "%";
                               this.CacheHitRatioUnit[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.CacheHitRatioUnit[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.CacheHitRatioUnit[count]);

                               this.TransactionsPersecLabel[count] = new Label();
                               this.TransactionsPersecLabel[count].BackColor = Color.Transparent;
                               this.TransactionsPersecLabel[count].ForeColor = Color.FromArgb(70, 70, 70);
                               this.TransactionsPersecLabel[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               // Fifth and last metric row; its caption is added to the table
                               // last, at column 1, row 4.
                               this.TransactionsPersecLabel[count].Location = new Point(getRelativeWidth(62), getRelativeHeight(91));
                               this.TransactionsPersecLabel[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.TransactionsPersecLabel[count].Size = new Size(getRelativeWidth(138), getRelativeHeight(19));
                               this.TransactionsPersecLabel[count].Text = "Transactions / Sec";
                               this.TransactionsPersecLabel[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.TransactionsPersecLabel[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.TransactionsPersecLabel[count]);

                               this.TransactionsPersecValue[count] = new Label();
                               this.TransactionsPersecValue[count].BackColor = Color.Transparent;
                               this.TransactionsPersecValue[count].ForeColor = Color.FromArgb(30, 30, 30);
                               this.TransactionsPersecValue[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.TransactionsPersecValue[count].Location = new Point(getRelativeWidth(206), getRelativeHeight(91));
                               this.TransactionsPersecValue[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.TransactionsPersecValue[count].Size = new System.Drawing.Size(getRelativeWidth(45), getRelativeHeight(19));
                               this.TransactionsPersecValue[count].Text = "TP Val";
                               this.TransactionsPersecValue[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.TransactionsPersecValue[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.TransactionsPersecValue[count]);

                               this.TransactionsPersecUnit[count] = new Label();
                               this.TransactionsPersecUnit[count].BackColor = Color.Transparent;
                               this.TransactionsPersecUnit[count].ForeColor = Color.FromArgb(150, 150, 150);
                               this.TransactionsPersecUnit[count].Dock = System.Windows.Forms.DockStyle.Fill;
                               this.TransactionsPersecUnit[count].Location = new Point(getRelativeWidth(257), getRelativeHeight(91));
                               this.TransactionsPersecUnit[count].Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
                               this.TransactionsPersecUnit[count].Size = new System.Drawing.Size(getRelativeWidth(174), getRelativeHeight(19));
                               // Transactions per second reuses the "nos." unit of the
                               // active-transactions row.
                               this.TransactionsPersecUnit[count].Text = "nos.";
                               this.TransactionsPersecUnit[count].TextAlign = ContentAlignment.MiddleLeft;
                               this.TransactionsPersecUnit[count].Font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                               SQLMonitor.SetDoubleBuffered(this.TransactionsPersecUnit[count]);

                               //Drawing Table Layout Panel Objects 
                               this.IndividualDBTLP[count] = new TableLayoutPanel();

                               // Column 0 is an empty 8-unit spacer. Captions go in column 1 (226
                               // units), values in column 2 (64) and units in column 3 (106), 404
                               // design units in all inside a 433-unit table.
                               this.IndividualDBTLP[count].ColumnCount = 4;
                               // Each column width is scaled and then converted to float, as
                               // ColumnStyle requires, and SizeType.Absolute fixes it in pixels.
                               this.IndividualDBTLP[count].ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeWidth(8))));
                               this.IndividualDBTLP[count].ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeWidth(226))));
                               this.IndividualDBTLP[count].ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeWidth(64))));
                               this.IndividualDBTLP[count].ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeWidth(106))));

                               // Controls.Add(control, column, row) places each caption in column
                               // 1 of its metric's row, from 0 to 3.
                               this.IndividualDBTLP[count].Controls.Add(this.ActiveTransactionsLabel[count], 1, 0);
                               this.IndividualDBTLP[count].Controls.Add(this.DatabaseSizeLabel[count], 1, 1);
                               this.IndividualDBTLP[count].Controls.Add(this.LogUsedLabel[count], 1, 2);
                               this.IndividualDBTLP[count].Controls.Add(this.CacheHitRatioLabel[count], 1, 3);

                               // Values fill column 2 in the same row order as the captions.
                               this.IndividualDBTLP[count].Controls.Add(this.ActiveTransactionsValue[count], 2, 0);
                               this.IndividualDBTLP[count].Controls.Add(this.DatabaseSizeValue[count], 2, 1);
                               this.IndividualDBTLP[count].Controls.Add(this.LogUsedValue[count], 2, 2);
                               this.IndividualDBTLP[count].Controls.Add(this.CacheHitRatioValue[count], 2, 3);
                               this.IndividualDBTLP[count].Controls.Add(this.TransactionsPersecValue[count], 2, 4);

                               // Units fill column 3, completing each row as caption, value, unit.
                               this.IndividualDBTLP[count].Controls.Add(this.ActiveTransactionsUnit[count], 3, 0);
                               this.IndividualDBTLP[count].Controls.Add(this.DatabaseSizeUnit[count], 3, 1);
                               this.IndividualDBTLP[count].Controls.Add(this.LogUsedUnit[count], 3, 2);
                               this.IndividualDBTLP[count].Controls.Add(this.CacheHitRatioUnit[count], 3, 3);
                               this.IndividualDBTLP[count].Controls.Add(this.TransactionsPersecUnit[count], 3, 4);
                               // Added after the units but still at column 1, row 4; the cell
                               // coordinates, not the order of Add calls, decide placement.
                               this.IndividualDBTLP[count].Controls.Add(this.TransactionsPersecLabel[count], 1, 4);

                               this.IndividualDBTLP[count].Location = new Point(0, 0);
                               // Five rows of 22 design units each total 110, matching the text
                               // panel's design height, so the table fills it exactly at design
                               // scale.
                               this.IndividualDBTLP[count].RowCount = 5;
                               this.IndividualDBTLP[count].RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeHeight(22))));
                               this.IndividualDBTLP[count].RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeHeight(22))));
                               this.IndividualDBTLP[count].RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeHeight(22))));
                               this.IndividualDBTLP[count].RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeHeight(22))));
                               this.IndividualDBTLP[count].RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, Convert.ToSingle(getRelativeHeight(22))));
                               // Scaled separately from the rows, so the scaled sum of five rows
                               // can differ from this height by rounding: with formHeight 750, 5 ×
                               // 33 = 165 = getRelativeHeight(110).
                               this.IndividualDBTLP[count].Size = new Size(getRelativeWidth(433), getRelativeHeight(110));
                               // Fires once per cell on each table repaint and fills the row
                               // background by row parity.
                               this.IndividualDBTLP[count].CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.IndividualDBTLP_CellPaint);
                               SQLMonitor.SetDoubleBuffered(this.IndividualDBTLP[count]);

                               // The table becomes the only child of the text panel, so hiding the
                               // text panel hides all the metric labels with it.
                               this.IndividualDBTextPanel[count].Controls.Add(this.IndividualDBTLP[count]);

                               // Resting the pointer over a table or title strip moves focus to
                               // the container, through DBInfoUI_MouseHover.
                               IndividualDBTLP[count].MouseHover += DBInfoUI_MouseHover;
                               IndividualDBTitlePanel[count].MouseHover += DBInfoUI_MouseHover;

                               
                       }

                       //Collapse all the additional DBs, except the first one
                       for (int count = 1; count < DBCount-1; count++)
                       {
                               // Collapses slots 1 through DBCount-2 and leaves slot 0 expanded.
                               // Hiding the text panel alone would leave a blank gap, so the
                               // panel, its successor and the container are also adjusted.
                               IndividualDBTextPanel[count].Hide();
                               // The last built slot, DBCount-2, has no successor to move up,
                               // which is why the shift is skipped for it.
                               if (count != DBCount - 2)
                                       IndividualDBPanel[count + 1].Location = new Point(IndividualDBPanel[count + 1].Location.X, IndividualDBPanel[count + 1].Location.Y - (count * getRelativeHeight(110)));
                               // Slot count+1 has not yet moved, so it shifts up by the collapsed
                               // height of slots 1 through count, count × getRelativeHeight(110).
                               // Example, DBCount 4 in design units: panels at 1, 134, 267. With
                               // count 1, panel 2 moves to 157; panel 1 then spans 134 to 157.
                               IndividualDBPanel[count].Height = IndividualDBPanel[count].Height - (getRelativeHeight(110));
                               // Each collapsed panel keeps only its title strip and gap. With
                               // formHeight 750 that is 199 − 165 = 34 pixels.
                               DatabaseDetailsTextPanel.Height = DatabaseDetailsTextPanel.Height - (getRelativeHeight(110));
                               // The container shrinks by the same amount per collapsed slot,
                               // ending at getRelativeHeight(2) + n × getRelativeHeight(133) − (n
                               // − 1) × getRelativeHeight(110) for n built slots.
                               IndividualDBControlLabel[count].Text = "+";
                               // Setting "+" matters beyond display: Individual_DBTitlePanel_Paint
                               // reads it to pick its brush, and the down arrow mirrors the same
                               // state.
                               IndividualDBControlPictbox[count].Image = downArrow_image;
                       }
                      
               }

               /// <summary>
               /// Shared by the title strips and tables of all slots; sender and event data are
               /// ignored.
               /// </summary>
               void DBInfoUI_MouseHover(object sender, EventArgs e)
               {
                   // Gives focus to the container whenever the pointer rests over a title strip or
                   // table.
                   DatabaseDetailsTextPanel.Focus();
               }

               /// <summary>
               /// Paints the background of one table cell. Odd rows (1 and 3) get a light grey
               /// (248) and even rows (0, 2 and 4) get white, giving alternating row bands.
               /// </summary>
               public void IndividualDBTLP_CellPaint(Object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e)
               {
                       int i;
                       // The fill uses only the event's cell and row, so every pass of this loop
                       // paints the same rectangle with the same colour.
                       for (i = 0; i < 5; i++)
                       {
                               Graphics g = e.Graphics;
                               Rectangle r = e.CellBounds;
                               // Widening the rectangle to the right by the system scroll-bar
                               // width extends the fill past the cell's right edge.
                               r.Width = r.Width + SystemInformation.VerticalScrollBarWidth;

                               // Row parity alone picks the colour; the column has no effect, so
                               // all four cells of a row match.
                               if ((e.Row) % 2 != 0)
                               {
                                       // Both gradient colours are equal, so the brush paints a
                                       // solid colour; it is disposed right after use because each
                                       // brush holds a GDI+ resource.
                                       LinearGradientBrush lgb = new LinearGradientBrush(r, Color.FromArgb(248, 248, 248), Color.FromArgb(248, 248, 248), LinearGradientMode.Vertical);
                                       g.FillRectangle(lgb, r);
                                       lgb.Dispose();
                               }
                               else
                               {
                                       LinearGradientBrush lgb = new LinearGradientBrush(r, Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), LinearGradientMode.Vertical);
                                       g.FillRectangle(lgb, r);
                                       lgb.Dispose();
                               }
                       }
               }

               /// <summary>
               /// Fills a slot's title strip according to its expand/collapse label. The sender
               /// must be a Panel whose Tag parses to a valid slot index; otherwise the cast, parse
               /// or array access throws.
               /// </summary>
               public void Individual_DBTitlePanel_Paint(Object sender, PaintEventArgs e)
               {
                       Panel p = (Panel)sender;
                       // Reads back the index that DrawIndividualDBPanel stored as a string in the
                       // panel's Tag.
                       int tag = Convert.ToInt32(p.Tag);
                       // Get the graphics object
                       Graphics g = e.Graphics;

                       // Define the rectangular area just inside the Panel.
                       Rectangle borderRect = e.ClipRectangle;

                       // Both brushes use the same colour (240) at both ends, so expanded and
                       // collapsed strips currently look the same.
                       LinearGradientBrush greenBrush = new LinearGradientBrush(borderRect, Color.FromArgb(240, 240, 240), Color.FromArgb(240, 240, 240), LinearGradientMode.Vertical);
                       LinearGradientBrush greyBrush = new LinearGradientBrush(borderRect, Color.FromArgb(240, 240, 240), Color.FromArgb(240, 240, 240), LinearGradientMode.Vertical);

                       // Only exact "-" or "+" text leads to a fill; any other text leaves the
                       // strip's default BackColor painting in place.
                       if (IndividualDBControlLabel[tag].Text == "-")
                       {
                               g.FillRectangle(greyBrush, borderRect);
                       }
                       else if (IndividualDBControlLabel[tag].Text == "+")
                       {
                               g.FillRectangle(greenBrush, borderRect);
                       }
                       // Both brushes are disposed on every call, whichever one was used.
                       greenBrush.Dispose();
                       greyBrush.Dispose();
               }

               /// <summary>
               /// Paints a vertical gradient from a near-white 251 at the top to a grey 226 at the
               /// bottom of the area being repainted.
               /// </summary>
               public void IndividualDBTextPanel_Paint(Object sender, PaintEventArgs e)
               {
                       // Get the graphics object
                       Graphics g = e.Graphics;
                       // Define the rectangular area just inside the Panel.
                       Rectangle borderRect = e.ClipRectangle;
                       // The gradient spans e.ClipRectangle, so its start and end follow the
                       // invalidated area rather than the panel's full height.
                       LinearGradientBrush greenBrush = new LinearGradientBrush(borderRect,Color.FromArgb(251, 251, 251), Color.FromArgb(226, 226, 226), LinearGradientMode.Vertical);
                       g.FillRectangle(greenBrush, borderRect);
                       greenBrush.Dispose();
               }

               /// <summary>
               /// The finalizer body is empty, so it releases nothing; the controls and brushes are
               /// handled elsewhere or by their own disposal.
               /// </summary>
               ~DBInfoUI()
               {
               }

        }
}
