/*
 * A Label that fills its background with a linear gradient from TopColor to BottomColor, in the
 * direction set by GradientMode. The gradient is drawn after the base background whenever
 * GradientEnabled is true. Both colors start as the BackColor the label has at construction, so
 * the fill looks solid until they are set. The property setters do not call Invalidate, so a
 * change shows at the next repaint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SQLServerMonitor
{
	public class GradientLabel : Label
	{
		private Color topColor;
		private Color bottomColor;
		private LinearGradientMode mode;
		private bool gradientEnabled = true;

		public GradientLabel()
		{
			topColor = this.BackColor;
			bottomColor = this.BackColor;
			mode = LinearGradientMode.Vertical;
		}
		
		#region Properties

		public LinearGradientMode GradientMode
		{
			get{ return mode; }
			set{ mode = value; }
		}

		public bool GradientEnabled
		{
			get{ return gradientEnabled; }
			set{ gradientEnabled = value; }
		}

		public Color TopColor
		{
			get{ return topColor; }
			set{ topColor = value; }
		}

		public Color BottomColor
		{
			get{ return bottomColor; }
			set{ bottomColor = value; }
		}
		#endregion

		#region Event Handling
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);

			if(this.gradientEnabled)
			{
                Graphics g = e.Graphics;
				Rectangle rect = new Rectangle(0,0,Width,Height);
				
				// The brush spans the whole client area. With Vertical mode, row 0 gets topColor
				// and the last row gets bottomColor. The brush is disposed right after the fill.
				LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0,0,Width,Height),this.topColor,this.bottomColor,this.mode);
				g.FillRectangle(brush,rect);
				brush.Dispose();
			}

		}
		#endregion
	}
}
