 /*
  * Draws a button as a rounded rectangle filled with a two-color linear gradient, outlined in a
  * border color, with its text centered and a dark rectangle added while it has focus. Setting
  * TopColor, BottomColor or GradientMode rebuilds the cached gradient brushes from the current
  * size and invalidates the control, and OnPaint fills the shape with that cached brush. Pressing
  * the mouse swaps the two colors and releasing swaps them back, so the gradient appears reversed
  * while the button is held. Each paint also replaces the control's Region with the rounded
  * outline, which limits drawing and mouse input to that shape.
  */
 using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SQLServerMonitor
{
    class GradientButton : Button
    {
        
        /// <summary>
        /// The gradient runs from topColor to bottomColor along gradientMode, and borderColor is
        /// used for every outline pen in OnPaint.
        /// </summary>
        private Color topColor, bottomColor, borderColor;
        /// <summary>
        /// These brushes are owned by this control: computeGradientBrush disposes the old pair
        /// before creating new ones, so nothing else should dispose them.
        /// </summary>
        private LinearGradientBrush gradientBrush;
        private LinearGradientBrush reversedGradientBrush;
        private Font textFont;
        /// <summary>
        /// Corner radii are in pixels, and each corner's arc is drawn in a square twice this size,
        /// so with the default of 10 a corner spans 20 by 20 pixels.
        /// </summary>
        private short topLeftCircleRadius = 10;
        private short topRightCircleRadius = 10;
        private short bottomLeftCircleRadius = 10;
        private short bottomRightCircleRadius = 10;
        private bool topLeftRound = true, topRightRound = true, bottomLeftRound = true, bottomRightRound = true;
        private LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
        private bool mouseOver = false, mouseColorChange = false, mouseDown = false;

        /// <summary>
        /// Both colors start as the inherited BackColor, so the gradient is one flat color until
        /// TopColor or BottomColor is set.
        /// </summary>
        public GradientButton()
        {
            topColor = base.BackColor;
            bottomColor = base.BackColor;
            computeGradientBrush();
            borderColor = base.ForeColor;
            textFont = new Font(base.Font, FontStyle.Regular);
        }

        public Color TopColor
        {
            get { return topColor; }
            set { topColor = value; computeGradientBrush(); }
        }

        public Color BottomColor
        {
            get { return bottomColor; }
            set { bottomColor = value; computeGradientBrush(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; computeGradientBrush(); }
        }

        /// <summary>
        /// Builds the normal brush and a second brush with the colors in reverse order. Both are
        /// sized to the control's Width and Height at the time of the call, and Invalidate is then
        /// called so that OnPaint uses them.
        /// </summary>
        public void computeGradientBrush()
        {
            if (gradientBrush != null) gradientBrush.Dispose();
            if (reversedGradientBrush != null) reversedGradientBrush.Dispose();
            gradientBrush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height),
                topColor, bottomColor, gradientMode);
            reversedGradientBrush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height),
                bottomColor, topColor, gradientMode);
            this.Invalidate();
        }

        /// <summary>
        /// The radius setters only store the value and do not call Invalidate, so a change shows on
        /// the next repaint.
        /// </summary>
        public short TopLeftCircleRadius
        {
            set { topLeftCircleRadius = value; }
            get { return topLeftCircleRadius; }
        }

        public short TopRightCircleRadius
        {
            set { topRightCircleRadius = value; }
            get { return topRightCircleRadius; }
        }

        public short BottomLeftCircleRadius
        {
            set { bottomLeftCircleRadius = value; }
            get { return bottomLeftCircleRadius; }
        }

        public short BottomRightCircleRadius
        {
            set { bottomRightCircleRadius = value; }
            get { return bottomRightCircleRadius; }
        }

        public bool TopLeftRound
        {
            set { topLeftRound = value; }
            get { return topLeftRound; }
        }

        public bool TopRightRound
        {
            set { topRightRound = value; }
            get { return topRightRound; }
        }

        public bool BottomLeftRound
        {
            set { bottomLeftRound = value; }
            get { return bottomLeftRound; }
        }

        public bool BottomRightRound
        {
            set { bottomRightRound = value; }
            get { return bottomRightRound; }
        }

        // The text is drawn in the button's current font.
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            textFont = new Font(base.Font, FontStyle.Regular);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
            
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            if (mouseDown)
            {
                mouseDown = false;
            }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // Swapping through the properties runs computeGradientBrush once per setter, so both
            // brushes are rebuilt twice and the control is invalidated twice. For example, Red
            // over Blue becomes Blue over Red while the button is held.
            Color tempColor = this.TopColor;//mouse click event invokes the color switch 
            this.TopColor = this.BottomColor;
            this.BottomColor = tempColor;
            
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // Swaps the colors back, undoing the swap made in OnMouseDown, so Blue over Red
            // returns to Red over Blue on release.
            Color tempColor = this.TopColor;//mouse click event invokes the color switch 
            this.TopColor = this.BottomColor;
            this.BottomColor = tempColor;
        }




        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            Graphics gr = pevent.Graphics;
            

            gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen p = new Pen(borderColor, 1);
            Rectangle cornerTopLeft, cornerTopRight, cornerBottomLeft, cornerBottomRight;
            int h, w;
            h = Height;
            w = Width;
            // Each corner square sits flush in its own corner. With Width 100, Height 40 and
            // radius 10, the top-right square is (80, 0, 20, 20) and the bottom-right square is
            // (80, 20, 20, 20).
            cornerTopLeft = new Rectangle(0, 0,
                topLeftCircleRadius * 2, topLeftCircleRadius * 2);
            cornerTopRight = new Rectangle(w - topRightCircleRadius * 2,
                0, topRightCircleRadius * 2, topRightCircleRadius * 2);
            cornerBottomLeft = new Rectangle(0, h - bottomLeftCircleRadius * 2, 
                bottomLeftCircleRadius * 2, bottomLeftCircleRadius * 2);
            cornerBottomRight = new Rectangle(w - bottomRightCircleRadius * 2,
                h - bottomRightCircleRadius * 2,
                bottomRightCircleRadius * 2, bottomRightCircleRadius * 2);

            GraphicsPath bgPath = new GraphicsPath();
            // These are the endpoints of the straight edges where they meet the arcs, taken
            // clockwise around the outline: p8 to p7 along the top, p6 to p5 down the right, p4 to
            // p3 along the bottom and p2 to p1 up the left.
            Point p1 = new Point(0, topLeftCircleRadius - 1);
            Point p2 = new Point(0, h - bottomLeftCircleRadius);
            Point p3 = new Point(bottomLeftCircleRadius, h);
            Point p4 = new Point(w - bottomRightCircleRadius, h);
            Point p5 = new Point(w, h - bottomRightCircleRadius);
            Point p6 = new Point(w, topRightCircleRadius);
            Point p7 = new Point(w - topRightCircleRadius, 0);
            Point p8 = new Point(topLeftCircleRadius, 0);

            // GDI+ angles run clockwise from the positive x axis, so 180 to 270 is the top-left
            // quarter, 270 to 360 the top-right, 0 to 90 the bottom-right and 90 to 180 the
            // bottom-left, tracing the outline clockwise. A corner with radius 0 gets no arc, and
            // its two edges meet at a square corner.
            if (topLeftCircleRadius > 0)
                bgPath.AddArc(cornerTopLeft, 180f, 90f);
            bgPath.AddLine(p8, p7);
            if (topRightCircleRadius > 0)
                bgPath.AddArc(cornerTopRight, 270f, 90f);
            bgPath.AddLine(p6, p5);
            if (bottomRightCircleRadius > 0)
                bgPath.AddArc(cornerBottomRight, 360f, 90f);
            bgPath.AddLine(p4, p3);
            if (bottomLeftCircleRadius > 0)
                bgPath.AddArc(cornerBottomLeft, 90f, 90f);
            bgPath.AddLine(p2, p1);
            bgPath.CloseFigure();
            // Assigning Region limits the control's drawing and mouse input to the rounded
            // outline, and the fill below paints exactly that shape.
            Region = new Region(bgPath);

            gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            gr.FillRegion(gradientBrush, base.Region);
            
            p.Dispose();
            // Arcs use a 3-pixel inset pen so the thicker curve stays inside the clipped shape,
            // while the straight edges use a 1-pixel pen.
            p = new Pen(borderColor, 3);
            Pen p2d = new Pen(borderColor, 1);
            p.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
            if (topLeftCircleRadius > 0)
                gr.DrawArc(p, cornerTopLeft, 180f, 90f);
            // The right and bottom edges are moved one pixel inward because x equal to Width and y
            // equal to Height lie just outside the visible area of the control.
            gr.DrawLine(p2d, p8, new Point(p7.X - 1, p7.Y));
            if (topRightCircleRadius > 0)
                gr.DrawArc(p, cornerTopRight, 270f, 90f);
            gr.DrawLine(p2d, new Point(p6.X - 1, p6.Y), new Point(p5.X - 1, p5.Y));
            if (bottomRightCircleRadius > 0)
                gr.DrawArc(p, cornerBottomRight, 360f, 90f);
            gr.DrawLine(p2d, new Point(p4.X, p4.Y - 1), new Point(p3.X, p3.Y - 1));
            if (bottomLeftCircleRadius > 0)
                gr.DrawArc(p, cornerBottomLeft, 90f, 90f);
            gr.DrawLine(p2d, p2, p1);
            p.Dispose();
            p2d.Dispose();
            bgPath.Dispose();
            
            // The text is centered using its measured size. For a 100 by 40 button and text
            // measuring 30 by 14, it is drawn at (35, 13), with Width and Height halved by integer
            // division before the float subtraction.
            SizeF textSize = gr.MeasureString(this.Text, this.Font);
            SolidBrush textBrush = new SolidBrush(this.ForeColor);
            gr.DrawString(this.Text, textFont, textBrush,
                w / 2 - textSize.Width / 2, h / 2 - textSize.Height / 2);
            textBrush.Dispose();
            // The focus cue is a 1-pixel rectangle inset one pixel from every edge.
            if (this.Focused)
            {
                Pen p3d = new Pen(Color.DarkSlateGray,1f);
                Rectangle focusBounds = new Rectangle(1, 1, Size.Width - 2, Size.Height - 2);
                pevent.Graphics.DrawRectangle(p3d, focusBounds);
                p3d.Dispose();
            }
        }
       
    }
    
}
