// Stand-in for Microsoft Visual Basic Power Packs shapes (Microsoft.VisualBasic.PowerPacks: ShapeContainer,
// Shape, LineShape), a WinForms library not available here. A ShapeContainer is a control that draws the
// shapes added to it; a LineShape is a line from (X1, Y1) to (X2, Y2) in the container's coordinates.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }
        public ShapeContainer Parent { get; internal set; }
        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }
        public Color BorderColor { get; set; } = SystemColors.WindowText;
        public int BorderWidth { get; set; } = 1;

        internal override void Draw(Graphics g)
        {
            using (Pen pen = new Pen(BorderColor, BorderWidth))
                g.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    public class ShapeCollection
    {
        private readonly ShapeContainer owner;
        internal readonly List<Shape> Items = new List<Shape>();
        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }

        public void AddRange(Shape[] shapes)
        {
            foreach (Shape s in shapes)
            {
                s.Parent = owner;
                Items.Add(s);
            }
            owner.Invalidate();
        }
    }

    public class ShapeContainer : UserControl
    {
        public ShapeContainer() { Shapes = new ShapeCollection(this); }

        public ShapeCollection Shapes { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape s in Shapes.Items)
                s.Draw(e.Graphics);
        }
    }
}
