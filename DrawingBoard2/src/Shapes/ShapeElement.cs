using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using DrawingBoard2.Helpers;
using DrawingBoard2.Utils;

namespace DrawingBoard2.Shapes
{
    /// <summary>
    /// Base of every shape. Position and size are in label millimetres, from the label's top-left corner; Rotation is in
    /// degrees (clockwise) around the centre. PenWidth is in points.
    /// </summary>
    public abstract class ShapeElement
    {
        /// <summary>
        /// Millimetres per typographic point, used for pens and fonts.
        /// </summary>
        public const float MmPorPonto = 25.4f / 72f;

        /// <summary>
        /// The board showing this shape, so that editors opened from the shape can ask for a redraw.
        /// </summary>
        internal Controls.DrawingBoard Quadro;

        protected ShapeElement()
        {
            PenWidth = 1;
            PenColor = Color.Black;
            ShowBorder = true;
            DashStyle = DashStyle.Solid;
            FillColor = Color.White;
            GradientColor = Color.LightGray;
        }

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public float Rotation { get; set; }

        public int PenWidth { get; set; }

        public Color PenColor { get; set; }

        public bool ShowBorder { get; set; }

        public DashStyle DashStyle { get; set; }

        public bool FillEnabled { get; set; }

        public Color FillColor { get; set; }

        public bool UseGradientColor { get; set; }

        public Color GradientColor { get; set; }

        /// <summary>
        /// The unrotated rectangle with positive width and height.
        /// </summary>
        public RectangleF Bounds
        {
            get { return new RectangleF(Math.Min(X, X + Width), Math.Min(Y, Y + Height), Math.Abs(Width), Math.Abs(Height)); }
        }

        public PointF Centro
        {
            get { return new PointF(X + Width / 2f, Y + Height / 2f); }
        }

        /// <summary>
        /// Draws the shape in label coordinates, rotated around its centre.
        /// </summary>
        public virtual void Draw(Graphics g)
        {
            GraphicsState estado = g.Save();
            try
            {
                if (Rotation != 0)
                {
                    PointF c = Centro;
                    g.TranslateTransform(c.X, c.Y);
                    g.RotateTransform(Rotation);
                    g.TranslateTransform(-c.X, -c.Y);
                }
                DesenharForma(g, Bounds);
            }
            finally
            {
                g.Restore(estado);
            }
        }

        protected abstract void DesenharForma(Graphics g, RectangleF r);

        public ShapeElement Clone()
        {
            YAXSerializer ser = new YAXSerializer(typeof(List<ShapeElement>));
            return ((List<ShapeElement>)ser.Deserialize(ser.Serialize(new List<ShapeElement> { this })))[0];
        }

        /// <summary>
        /// True when the label point p falls on the shape (tolerancia in mm).
        /// </summary>
        public virtual bool Contem(PointF p, float tolerancia)
        {
            RectangleF r = Bounds;
            r.Inflate(tolerancia, tolerancia);
            return r.Contains(ParaLocal(p));
        }

        /// <summary>
        /// Undoes the rotation: label point to the shape's unrotated frame.
        /// </summary>
        public PointF ParaLocal(PointF p)
        {
            return Girar(p, -Rotation);
        }

        /// <summary>
        /// Applies the rotation: unrotated frame to label point.
        /// </summary>
        public PointF ParaEtiqueta(PointF p)
        {
            return Girar(p, Rotation);
        }

        private PointF Girar(PointF p, float graus)
        {
            if (graus == 0)
                return p;
            PointF c = Centro;
            double a = graus * Math.PI / 180.0;
            double dx = p.X - c.X, dy = p.Y - c.Y;
            return new PointF((float)(c.X + dx * Math.Cos(a) - dy * Math.Sin(a)), (float)(c.Y + dx * Math.Sin(a) + dy * Math.Cos(a)));
        }

        /// <summary>
        /// Sets the values a printed label gives this shape: its merge row (null without a merge) and sequence number.
        /// </summary>
        internal virtual void PrepararImpressao(MalaDireta malaDireta, List<string> linha, int? numero)
        {
        }

        /// <summary>
        /// Called on double-click; returns true when the shape was edited.
        /// </summary>
        internal virtual bool Editar()
        {
            return false;
        }

        protected Pen CriarCaneta()
        {
            Pen caneta = new Pen(PenColor, Math.Max(1, PenWidth) * MmPorPonto);
            caneta.DashStyle = DashStyle;
            return caneta;
        }

        protected Brush CriarPincel(RectangleF r)
        {
            if (UseGradientColor && r.Width > 0 && r.Height > 0)
                return new LinearGradientBrush(r, FillColor, GradientColor, LinearGradientMode.Vertical);
            return new SolidBrush(FillColor);
        }

        /// <summary>
        /// Fills (when FillEnabled) and outlines (when ShowBorder) a path.
        /// </summary>
        protected void PreencherEContornar(Graphics g, GraphicsPath caminho, RectangleF r)
        {
            if (FillEnabled)
            {
                using (Brush b = CriarPincel(r))
                    g.FillPath(b, caminho);
            }
            if (ShowBorder)
            {
                using (Pen p = CriarCaneta())
                    g.DrawPath(p, caminho);
            }
        }
    }
}
