/*
 * Panel whose window region is rebuilt on every paint as a closed path with each corner optionally
 * rounded, and which can also fill itself with a linear gradient framed by a thin inset outline.
 * Properties only store values and request no repaint, so changes appear the next time OnPaint
 * runs. OnPaint first traces the outline counterclockwise from the left edge, assigns it to Region
 * so drawing and mouse hits outside the curves are clipped, and then paints the gradient when
 * enabled.
 */
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SQLServerMonitor
{
    public class RoundedBorderPanel : Panel
    {
        private bool topLeftRound = true;
        private bool topRightRound = true;
        private bool bottomLeftRound = true;
        private bool bottomRightRound = true;
        /// <summary>
        /// Each radius is used both as the side of the square box an arc is drawn in and as the
        /// distance from the corner where the straight edges start. With 10, the curve has an
        /// actual radius of 5, and the path adds the short joining lines itself.
        /// </summary>
        private short topLeftCircleRadius = 10;
        private short topRightCircleRadius = 10;
        private short bottomLeftCircleRadius = 10;
        private short bottomRightCircleRadius = 10;
        /// <summary>
        /// Start and end colours of the gradient fill; they matter only when gradientModeEnabled is
        /// true.
        /// </summary>
        private Color topColor = Color.White;
        private Color bottomColor = Color.White;
        private bool gradientModeEnabled = false;
        private LinearGradientMode gradientMode = LinearGradientMode.Vertical;
        private Color NormalBorderColor = Color.FromArgb(225, 225, 225);
        /// <summary>
        /// Colour of the one-pixel outline drawn around the gradient fill.
        /// </summary>
        private Color insetBorderColor = Color.FromArgb(245, 245, 245);
        private IContainer components = null;

        public RoundedBorderPanel()
        {
            // Both gradient colours start as the BackColor at construction time; a later BackColor
            // change does not update them.
            topColor = this.BackColor;
            bottomColor = this.BackColor;
        }

        /// <summary>
		/// Gets or sets wheter to use the gradient or not
		/// </summary>
		public bool GradientModeEnabled
        {
            get { return gradientModeEnabled; }
            set { gradientModeEnabled = value; }
        }

        /// <summary>
        /// Gets or sets gradient direction
        /// </summary>
        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; }
        }

        /// <summary>
        /// Gets or sets x used in LinearGradientBrush 
        /// </summary>
        public Color TopColor
        {
            get
            {
                return topColor;
            }
            set { topColor = value; }
        }

        /// <summary>
        /// Gets or sets x2 used in LinearGradientBrush 
        /// </summary>
        public Color BottomColor
        {
            get { return bottomColor; }
            set { bottomColor = value; }
        }

        /// <summary>
		/// Gets or sets top left circle radius (only if top left corner is rounded)
		/// </summary>
		public short TopLeftCircleRadius
        {
            get
            {
                return topLeftCircleRadius;
            }
            set
            {
                topLeftCircleRadius = value;
            }
        }

        /// <summary>
        /// Gets or sets top right circle radius (only if top right corner is rounded)
        /// </summary>
        public short TopRightCircleRadius
        {
            get
            {
                return topRightCircleRadius;
            }
            set
            {
                topRightCircleRadius = value;
            }
        }

        /// <summary>
        /// Gets or sets bottom left circle radius (only if bottom left corner is rounded)
        /// </summary>
        public short BottomLeftCircleRadius
        {
            get
            {
                return bottomLeftCircleRadius;
            }
            set
            {
                bottomLeftCircleRadius = value;
            }
        }

        /// <summary>
        /// Gets or sets bottom right circle radius (only if bottom right corner is rounded)
        /// </summary>
        public short BottomRightCircleRadius
        {
            get
            {
                return bottomRightCircleRadius;
            }
            set
            {
                bottomRightCircleRadius = value;
            }
        }

        /// <summary>
        /// Gets or sets top left round state
        /// </summary>
        public bool TopLeftRound
        {
            get
            {
                return topLeftRound;
            }
            set
            {
                topLeftRound = value;
            }
        }

        /// <summary>
        /// Gets or sets top right round state
        /// </summary>
        public bool TopRightRound
        {
            get
            {
                return topRightRound;
            }
            set
            {
                topRightRound = value;
            }
        }

        /// <summary>
        /// Gets or sets bottom left round state
        /// </summary>
        public bool BottomLeftRound
        {
            get
            {
                return bottomLeftRound;
            }
            set
            {
                bottomLeftRound = value;
            }
        }

        /// <summary>
        /// Gets or sets bottom right round state
        /// </summary>
        public bool BottomRightRound
        {
            get
            {
                return bottomRightRound;
            }
            set
            {
                bottomRightRound = value;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // initialize some variables
            int bottom = this.Height;
            // Endpoints of the four straight edges, in path order: left edge (x1,y1)-(x2,y2),
            // bottom (x3,y3)-(x4,y4), right (x5,y5)-(x6,y6), top (x7,y7)-(x8,y8). The defaults
            // give square corners. For example, at Width 100, Height 50 and every radius 10, the
            // edges become (0,10)-(0,40), (10,50)-(90,50), (100,40)-(100,10) and (90,0)-(10,0).
            int x1 = 0, y1 = 0, x2 = 0, y2 = this.Height, x3 = 0, y3 = this.Height, x4 = this.Width, y4 = this.Height, x5 = this.Width, y5 = this.Height, x6 = this.Width, y6 = 0, x7 = this.Width, y7 = 0, x8 = 0, y8 = 0;
            GraphicsPath pathRegionBorder = new GraphicsPath();

            // calculate rounded corner
            if (this.topLeftRound == true)
            {
                // A rounded corner pulls in the two edge endpoints that meet there by its radius;
                // the other corners leave their endpoints on the panel's outer rectangle.
                y1 = topLeftCircleRadius;
                x8 = topLeftCircleRadius;
            }
            if (this.bottomLeftRound == true)
            {
                y2 = bottom - bottomLeftCircleRadius;
                x3 = bottomLeftCircleRadius;
            }
            if (this.bottomRightRound == true)
            {
                x4 = this.Width - bottomRightCircleRadius;
                y5 = this.Height - bottomRightCircleRadius;

            }
            if (this.topRightRound == true)
            {
                y6 = topRightCircleRadius;
                x7 = this.Width - topRightCircleRadius;
            }

            if (topLeftRound == true)
            {
                // Each arc uses a negative sweep, so together with the edges the outline runs
                // counterclockwise on screen: top-left goes from top (-90) to left (-180),
                // bottom-left from left to bottom, bottom-right from bottom (-270, the same as 90)
                // to right, and top-right from right (0) to top.
                pathRegionBorder.AddArc(new Rectangle(0, 0, topLeftCircleRadius, topLeftCircleRadius), -90, -90);
            }
            // GraphicsPath joins the end of the previous arc to the start of this line
            // automatically, which closes the gap left by the arc's smaller actual radius.
            pathRegionBorder.AddLine(new Point(x1, y1), new Point(x2, y2));

            if (bottomLeftRound == true)
            {
                pathRegionBorder.AddArc(new Rectangle(0, bottom - bottomLeftCircleRadius, bottomLeftCircleRadius, bottomLeftCircleRadius), 180, -90);
            }
            pathRegionBorder.AddLine(new Point(x3, y3), new Point(x4, y4));

            if (bottomRightRound == true)
            {
                pathRegionBorder.AddArc(new Rectangle((this.Width - bottomRightCircleRadius), this.Height - bottomRightCircleRadius, bottomRightCircleRadius, bottomRightCircleRadius), -270, -90);
            }
            pathRegionBorder.AddLine(new Point(x5, y5), new Point(x6, y6));

            if (topRightRound == true)
            {
                pathRegionBorder.AddArc(this.Width - topRightCircleRadius, 0, topRightCircleRadius, topRightCircleRadius, 0, -90);
            }
            pathRegionBorder.AddLine(new Point(x7, y7), new Point(x8, y8));

            // Closing the figure adds the segment from the end of the top edge back to the start
            // of the first arc or edge.
            pathRegionBorder.CloseFigure();

            // set region property with our calculated paths
            Region = new Region(pathRegionBorder);
            pathRegionBorder.Dispose();

            // gradient mode enabled
            if (gradientModeEnabled == true)
            {
                // The fill rectangle is inset by 1 and shrunk by 3 so its one-pixel outline stays
                // inside the region. At Width 100, it starts at x 1 with width 97, and the right
                // border falls on x 98.
                Rectangle rect = new Rectangle(this.ClientRectangle.X + 1,
                                        this.ClientRectangle.Y + 1,
                                        this.ClientRectangle.Width - 3,
                                        this.ClientRectangle.Height - 3);
                // The brush covers the full control, so the gradient runs from edge to edge even
                // though only the inset rectangle is filled.
                LinearGradientBrush b = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height),
                                            topColor,
                                            bottomColor,
                                            gradientMode);
                e.Graphics.FillRectangle(b, rect);
                Pen border = new Pen(insetBorderColor, 1);
                e.Graphics.DrawRectangle(border, rect);
                border.Dispose();
                b.Dispose();
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on explicit disposal and only when it exists;
            // the base class then releases the window handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
