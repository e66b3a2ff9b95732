/*
 * Abstract base for objects drawn through System.Drawing, which report a canonical size and a
 * support rectangle for given points, render with a color matrix, clone and dispose.
 */
using System;
using System.Drawing;

using dralaro;

namespace TeldaZo.TextServices
{
    public abstract class GraphicsDrawable : ICloneable, IDisposable
    {
        public abstract SizeF CalcCanonicalSize(Graphics graphics);
        public abstract RectangleF CalcSupportRect(Graphics graphics, PointF[] points);
        public abstract void RenderDrawable(Graphics graphics, PointF[] points, System.Drawing.Imaging.ColorMatrix cm);
        public abstract Object Clone();
        public abstract void Dispose();
    }
}
