/*
 * A borderless dialog that shows one message with an OK button and an optional Cancel button,
 * draws its own header, body and outline, and can be dragged by its header. The constructor builds
 * the controls and then loads the close-button and warning images from resources. The close
 * picture box swaps between three images on mouse enter, leave and down. Clicking it or OK closes
 * the form. The public drag and mouse fields are shared state between the header's mouse-down,
 * move and up handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SQLServerMonitor
{
    public partial class CustomMessageBox : Form
    {
        public CustomMessageBox()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because imageLoad writes to MsgClosePictbox, which
            // only exists once that call has run.
            imageLoad();
        }

        /// <summary>
        /// Set on header mouse-down and cleared on mouse-up. mousex and mousey hold the cursor's
        /// offset from the form's top-left corner, so a move keeps the grabbed point under the
        /// cursor.
        /// </summary>
        public bool drag;
        public int mousex;
        public int mousey;

        /// <summary>
        /// Scales a width designed for a 651-pixel-wide monitor form to SQLMonitor.formWidth,
        /// rounding to the nearest integer. For example, a formWidth of 1302 gives a ratio of 2, so
        /// 151 becomes 302.
        /// </summary>
        public int getRelativeWidth(int w)
        {
            double ratio = Convert.ToDouble(SQLMonitor.formWidth) / 651;
            return Convert.ToInt32(ratio * w);
        }

        /// <summary>
        /// Same scaling for heights, against a 601-pixel design height.
        /// </summary>
        public int getRelativeHeight(int h)
        {
            double ratio = Convert.ToDouble(SQLMonitor.formHeight) / 601;
            return Convert.ToInt32(ratio * h);
        }

        #region Class_Methods

        private void MessageBoxHeaderPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            // Built from the panel's Location, so it matches the panel's own client area only
            // while the panel sits at (0,0), as the designer places it.
            Rectangle rec1 = new Rectangle(MessageBoxHeaderPanel.Location.X, MessageBoxHeaderPanel.Location.Y, MessageBoxHeaderPanel.Width, MessageBoxHeaderPanel.Height);
            // Both gradient colours are identical, so the header is filled with one solid colour.
            var showBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rec1, Color.FromArgb(60, 112, 172), Color.FromArgb(60, 112, 172), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            graph.FillRectangle(showBrush, rec1);
            showBrush.Dispose();
        }

        private void MessageBodyPanel_Paint(object sender, PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            Rectangle rec1 = new Rectangle(0, 0, MessageBodyPanel.Width, MessageBodyPanel.Height);
            var showBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rec1, Color.FromArgb(245, 245, 245), Color.FromArgb(251, 251, 251), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            graph.FillRectangle(showBrush, rec1);
            showBrush.Dispose();
        }

        private void CustomMessageBox_Paint(object sender, PaintEventArgs e)
        {
            int h = this.Height;
            int w = this.Width;
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // Four 1x1 arcs at the corners trace the form's full outer bounds, so the clipping
            // region rounds each corner by at most a pixel.
            Rectangle arc1 = new Rectangle(0, 0, 1, 1);
            path.AddArc(arc1, -90, -90);
            Rectangle arc2 = new Rectangle(0, h - 1, 1, 1);
            path.AddArc(arc2, 180, -90);
            Rectangle arc3 = new Rectangle(w - 1, h - 1, 1, 1);
            path.AddArc(arc3, 90, -90);
            Rectangle arc4 = new Rectangle(w - 1, 0, 1, 1);
            path.AddArc(arc4, 0, -90);
            path.CloseFigure();

            // The region is rebuilt on every paint, so it keeps following the current Width and
            // Height; the previous one is disposed.
            Region r = new Region(path);
            Region previous = this.Region;
            this.Region = r;
            if (previous != null) previous.Dispose();
            path.Dispose();
        }

        private void MessageOKButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void imageLoad()
        {
            Msgcloseimage = global::SQLServerMonitor.Properties.Resources.close_default;
            MsgcloseRollover = global::SQLServerMonitor.Properties.Resources.close_rollover;
            MsgCloseClick = global::SQLServerMonitor.Properties.Resources.close_click;
            warningImage = global::SQLServerMonitor.Properties.Resources.Warning_icon;
            // Only the close image is shown here; the warning image is assigned later, in the Load
            // handler.
            MsgClosePictbox.Image = Msgcloseimage;
        }

        public void setText(String errorText)
        {
            this.MessageLabel.Text = errorText;
        }

        #endregion

        private void MsgClosePictbox_MouseDown(object sender, MouseEventArgs e)
        {
            MsgClosePictbox.Image = MsgCloseClick;
        }

        private void MsgClosePictbox_MouseLeave(object sender, EventArgs e)
        {
            MsgClosePictbox.Image = Msgcloseimage;
        }

        private void MsgClosePictbox_MouseEnter(object sender, EventArgs e)
        {
            MsgClosePictbox.Image = MsgcloseRollover;
        }

        private void MsgClosePictbox_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void AdjustButtonsPosition(int flag)
        {
           // A flag of 1 shows Cancel beside OK, and 0 hides Cancel and returns OK to x 151. Any
           // other value leaves both buttons untouched. With formWidth 651 and formHeight 601,
           // flag 1 puts OK at (116,86) and Cancel at (187,86).
           if (flag == 1)
            {
               MessageCancelButton.Visible = true;
               MessageOKButton.Location = new System.Drawing.Point(getRelativeWidth(116), getRelativeHeight(86));
               MessageCancelButton.Location = new System.Drawing.Point(getRelativeWidth(187), getRelativeHeight(86));
            }
           else if (flag == 0)
            {
               MessageCancelButton.Visible = false;
               MessageOKButton.Location = new System.Drawing.Point(getRelativeWidth(151), getRelativeHeight(86));
            }

        }

        private void CustomMessageBox_Load(object sender, EventArgs e)
        {
            WarningPictbox.Image = warningImage;
        }
    }
}
