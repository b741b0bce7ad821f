// Stand-in for Microsoft.VisualBasic.PowerPacks (VB shape controls). A ShapeContainer docks
// in its parent, paints its rounded rectangles, clips itself (Region) to them and stays
// behind its siblings, so other controls stay visible where there is no shape.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>Whether a shape's interior is filled with BackColor.</summary>
    public enum BackStyle
    {
        Transparent,
        Opaque
    }

    /// <summary>Base of the shapes drawn by a <see cref="ShapeContainer"/>.</summary>
    public abstract class Shape
    {
        #region Fields
        private Color _borderColor = SystemColors.WindowText;
        private int _borderWidth = 1;
        internal ShapeContainer _container;
        #endregion

        #region Properties
        /// <summary>Name given by the designer.</summary>
        public string Name { get; set; }

        /// <summary>Whether the shape takes part in user interaction (no effect on drawing).</summary>
        public bool Enabled { get; set; } = true;

        /// <summary>Outline colour.</summary>
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; Changed(); } }

        /// <summary>Outline width in pixels.</summary>
        public int BorderWidth { get { return _borderWidth; } set { _borderWidth = value; Changed(); } }
        #endregion

        #region Drawing
        /// <summary>Tells the container to redraw and re-clip.</summary>
        private protected void Changed()
        {
            _container?.ShapesChanged();
        }

        /// <summary>Area the shape covers on screen (outline included).</summary>
        internal abstract Region CreateRegion();

        /// <summary>Paints the shape.</summary>
        internal abstract void Paint(Graphics g);
        #endregion
    }

    /// <summary>A rectangle with optionally rounded corners.</summary>
    public class RectangleShape : Shape
    {
        #region Fields
        private Point _location;
        private Size _size = new Size(75, 23);
        private Color _backColor = SystemColors.Control;
        private BackStyle _backStyle = BackStyle.Transparent;
        private int _cornerRadius;
        #endregion

        #region Properties
        /// <summary>Top-left corner in the container.</summary>
        public Point Location { get { return _location; } set { _location = value; Changed(); } }

        /// <summary>Width and height.</summary>
        public Size Size { get { return _size; } set { _size = value; Changed(); } }

        /// <summary>Fill colour used when BackStyle is Opaque.</summary>
        public Color BackColor { get { return _backColor; } set { _backColor = value; Changed(); } }

        /// <summary>Opaque fills the interior; Transparent draws only the outline.</summary>
        public BackStyle BackStyle { get { return _backStyle; } set { _backStyle = value; Changed(); } }

        /// <summary>Corner radius in pixels (0 = square corners).</summary>
        public int CornerRadius { get { return _cornerRadius; } set { _cornerRadius = value; Changed(); } }
        #endregion

        #region Drawing
        /// <summary>Outline path grown (or shrunk) by inflate pixels.</summary>
        private GraphicsPath CreatePath(float inflate)
        {
            var path = new GraphicsPath();
            float x = _location.X - inflate, y = _location.Y - inflate;
            float w = _size.Width + 2 * inflate, h = _size.Height + 2 * inflate;
            if (w <= 0 || h <= 0) return path;
            float d = 2 * Math.Min(Math.Max(_cornerRadius + inflate, 0), Math.Min(w, h) / 2);
            if (d <= 0)
            {
                path.AddRectangle(new RectangleF(x, y, w, h));
                return path;
            }
            path.AddArc(x, y, d, d, 180, 90);
            path.AddArc(x + w - d, y, d, d, 270, 90);
            path.AddArc(x + w - d, y + h - d, d, d, 0, 90);
            path.AddArc(x, y + h - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }

        internal override Region CreateRegion()
        {
            // Pens are centred on the outline; one extra pixel keeps the anti-aliased edge.
            float half = BorderWidth / 2f + 1;
            Region region;
            using (var outer = CreatePath(half))
            {
                region = new Region(outer);
            }
            if (_backStyle == BackStyle.Transparent)
            {
                using (var inner = CreatePath(-half))
                {
                    region.Exclude(inner);
                }
            }
            return region;
        }

        internal override void Paint(Graphics g)
        {
            using (var path = CreatePath(0))
            using (var pen = new Pen(BorderColor, BorderWidth))
            {
                if (_backStyle == BackStyle.Opaque)
                {
                    using (var brush = new SolidBrush(_backColor))
                    {
                        g.FillPath(brush, path);
                    }
                }
                g.DrawPath(pen, path);
            }
        }
        #endregion
    }

    /// <summary>The shapes of a container; index 0 is drawn on top.</summary>
    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer _owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            _owner = owner;
        }

        /// <summary>Adds the shapes in order.</summary>
        public void AddRange(Shape[] shapes)
        {
            foreach (Shape shape in shapes)
            {
                Add(shape);
            }
        }

        protected override void InsertItem(int index, Shape item)
        {
            base.InsertItem(index, item);
            item._container = _owner;
            _owner.ShapesChanged();
        }
    }

    /// <summary>
    /// Control that fills its parent, behind all siblings, and draws shapes. Its Region is the
    /// union of its shapes' areas, so it is see-through elsewhere (Mono does not shape child
    /// windows; there staying at the back keeps the other controls visible).
    /// </summary>
    public class ShapeContainer : Control
    {
        private readonly ShapeCollection _shapes;

        public ShapeContainer()
        {
            _shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Dock = DockStyle.Fill;
            ShapesChanged();
        }

        /// <summary>Shapes drawn by this container.</summary>
        public ShapeCollection Shapes
        {
            get { return _shapes; }
        }

        #region Z-order
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null) return;
            // Controls added to the parent later go in front of the shapes.
            Parent.ControlAdded += (s, ce) => { if (ce.Control != this) SendToBack(); };
            SendToBack();
        }
        #endregion

        #region Drawing
        /// <summary>Re-clips to the shapes and redraws.</summary>
        internal void ShapesChanged()
        {
            var region = new Region(Rectangle.Empty);
            foreach (Shape shape in _shapes)
            {
                using (Region part = shape.CreateRegion())
                {
                    region.Union(part);
                }
            }
            Region old = Region;
            Region = region;
            old?.Dispose();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Last shape is the bottom one, so draw from the end.
            for (int i = _shapes.Count - 1; i >= 0; i--)
            {
                _shapes[i].Paint(e.Graphics);
            }
        }
        #endregion
    }
}
