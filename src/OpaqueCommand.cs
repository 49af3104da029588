/*
 * Lays a semi-transparent layer over a control, in front of its children, so that nothing under it
 * can be clicked while a worker runs. The layer is made on the first ShowOpaqueLayer and reused by
 * later ones; HideOpaqueLayer only hides it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NumMagicCube
{
    class OpaqueCommand
    {
        private OpaqueLayer layer = null;

        /// <summary>
        /// alpha is the layer's opacity from 0 to 255. With isShowLoadingText a short waiting text
        /// stands in the middle of the layer.
        /// </summary>
        public void ShowOpaqueLayer(Control control, int alpha, bool isShowLoadingText)
        {
            if (layer == null)
            {
                layer = new OpaqueLayer();
                layer.Dock = DockStyle.Fill;
                control.Controls.Add(layer);
            }
            layer.alpha = alpha;
            layer.showText = isShowLoadingText;
            layer.BringToFront();
            layer.Visible = true;
            layer.Invalidate();
        }

        public void HideOpaqueLayer()
        {
            if (layer != null)
                layer.Visible = false;
        }
    }

    /// <summary>
    /// The layer itself: a control with a transparent background that paints a black wash of the
    /// given opacity and, if asked, the waiting text.
    /// </summary>
    class OpaqueLayer : Control
    {
        public int alpha = 125;
        public bool showText = true;

        public OpaqueLayer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, Color.Black)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (showText)
                TextRenderer.DrawText(e.Graphics, "正在处理，请稍候...", Font, ClientRectangle, Color.White,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
