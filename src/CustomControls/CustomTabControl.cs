/*
 * Draws a tab control's tab headers itself instead of using the standard look. The constructor
 * turns on user painting, so every paint pass goes through OnPaint. OnPaint calls DrawTabControl,
 * which clears the surface and then calls DrawTabPage once per tab. DrawTabPage outlines the tab's
 * header rectangle in BorderColor and writes the tab's text inside it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    public class CustomTabControl : TabControl
    {
        private IContainer components;
        /// <summary>
        /// Outline colour for every tab header; it is read on each paint, so a new value shows at
        /// the next repaint.
        /// </summary>
        public Color BorderColor;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the components container; a finalizer call goes
            // straight to the base class.
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CustomTabControl()
        {
            this.BorderColor = Color.Red;
            // UserPaint makes the control paint itself through OnPaint. ResizeRedraw repaints the
            // whole control after a resize, not just the newly exposed strip. Double buffering
            // stops the clear-then-draw sequence from flickering.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
            // Custom drawing runs first, so anything drawn by Paint event handlers through
            // base.OnPaint lands on top of the tab outlines.
            this.DrawTabControl(e.Graphics);
            base.OnPaint(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawTabControl(Graphics g)
        {
            // Clearing to BackColor wipes the previous frame before the tabs are redrawn.
            g.Clear(this.BackColor);
            for (int index = 0; index < this.TabCount; ++index)
                this.DrawTabPage(g, this.TabPages[index], index);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawTabPage(Graphics g, TabPage p, int index)
        {
            Rectangle rect = this.GetTabRect(index);
            // A new pen is created and disposed for each tab, so a changed BorderColor takes
            // effect without any cached pen.
            using (Pen pen = new Pen(this.BorderColor))
                g.DrawRectangle(pen, rect);
            TextRenderer.DrawText(g, p.Text, this.Font, rect, this.ForeColor);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CustomTabControl_Resize(object sender, System.EventArgs e)
        {
        }
    }
}
