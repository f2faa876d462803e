// Stand-in for Microsoft.VisualBasic.PowerPacks (shapes): ShapeContainer, a control that paints its
// shapes on its parent, behind the parent's other controls; Shape and RectangleShape with the fill,
// border and gradient properties the designers set; and the enums they use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public enum BackStyle { Transparent, Opaque }

    public enum FillStyle { Transparent, Solid }

    public enum FillGradientStyle { None, Vertical }

    /// <summary>
    /// A control whose shapes are painted on its parent's surface, behind all the parent's other
    /// controls. Its own window stays hidden: under Mono a full-size sibling window does not always
    /// stay below the others, so nothing of it may cover them.
    /// </summary>
    public class ShapeContainer : Control
    {
        private readonly ShapeCollection shapes;
        private Control hookedParent;

        public ShapeContainer()
        {
            shapes = new ShapeCollection(this);
            Visible = false;
        }

        public ShapeCollection Shapes { get { return shapes; } }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (hookedParent != null) hookedParent.Paint -= Parent_Paint;
            hookedParent = Parent;
            if (hookedParent != null) hookedParent.Paint += Parent_Paint;
            Repaint();
        }

        // Shapes are placed relative to the container, which sits at the parent's client origin.
        private void Parent_Paint(object sender, PaintEventArgs e)
        {
            GraphicsState state = e.Graphics.Save();
            e.Graphics.TranslateTransform(Left, Top);
            foreach (Shape shape in shapes.Items)
            {
                if (shape.Visible) shape.Paint(e.Graphics);
            }
            e.Graphics.Restore(state);
        }

        internal void Repaint()
        {
            if (hookedParent != null) hookedParent.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hookedParent != null)
            {
                hookedParent.Paint -= Parent_Paint;
                hookedParent.Invalidate();
                hookedParent = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The shapes of a ShapeContainer.</summary>
    public class ShapeCollection
    {
        private readonly ShapeContainer owner;
        internal readonly List<Shape> Items = new List<Shape>();

        internal ShapeCollection(ShapeContainer owner)
        {
            this.owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
            {
                shape.Container = owner;
                Items.Add(shape);
            }
            owner.Repaint();
        }
    }

    /// <summary>A shape painted by its ShapeContainer.</summary>
    public abstract class Shape
    {
        private bool visible = true;

        internal ShapeContainer Container;

        public string Name { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        internal abstract void Paint(Graphics g);

        protected void Changed()
        {
            if (Container != null) Container.Repaint();
        }
    }

    /// <summary>A rectangle with a back colour, a solid or gradient fill and a border.</summary>
    public class RectangleShape : Shape
    {
        private Point location;
        private Size size = new Size(75, 23);
        private Color backColor = SystemColors.Control;
        private BackStyle backStyle = BackStyle.Transparent;
        private Color borderColor = SystemColors.WindowText;
        private DashStyle borderStyle = DashStyle.Solid;
        private Color fillColor = Color.Black;
        private FillStyle fillStyle = FillStyle.Transparent;
        private Color fillGradientColor = Color.White;
        private FillGradientStyle fillGradientStyle = FillGradientStyle.None;

        public Point Location { get { return location; } set { location = value; Changed(); } }
        public Size Size { get { return size; } set { size = value; Changed(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public BackStyle BackStyle { get { return backStyle; } set { backStyle = value; Changed(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Changed(); } }
        public DashStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Changed(); } }
        public Color FillColor { get { return fillColor; } set { fillColor = value; Changed(); } }
        public FillStyle FillStyle { get { return fillStyle; } set { fillStyle = value; Changed(); } }
        public Color FillGradientColor { get { return fillGradientColor; } set { fillGradientColor = value; Changed(); } }
        public FillGradientStyle FillGradientStyle { get { return fillGradientStyle; } set { fillGradientStyle = value; Changed(); } }

        internal override void Paint(Graphics g)
        {
            Rectangle r = new Rectangle(location, size);
            if (r.Width <= 0 || r.Height <= 0) return;
            if (backStyle == BackStyle.Opaque)
            {
                using (Brush b = new SolidBrush(backColor)) g.FillRectangle(b, r);
            }
            if (fillGradientStyle == FillGradientStyle.Vertical)
            {
                using (Brush b = new LinearGradientBrush(r, fillColor, fillGradientColor, LinearGradientMode.Vertical)) g.FillRectangle(b, r);
            }
            else if (fillStyle == FillStyle.Solid)
            {
                using (Brush b = new SolidBrush(fillColor)) g.FillRectangle(b, r);
            }
            using (Pen p = new Pen(borderColor) { DashStyle = borderStyle })
            {
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }
    }
}
