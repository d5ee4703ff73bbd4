// Stand-in for Tekla.Structures.Drawing (not Tekla's code): the sheet, views and the objects held in them.
// A view shows the drawing's parts and bolt groups that lie in its restriction box (view coordinates), and
// its paper size is worked out from them on Insert and Modify: the extent of what it shows in its display
// plane, less what shortening cuts out, times the view's scale (the callers set Scale to 1/20 for 1:20).
// Shortening cuts every stretch along the view's X axis between consecutive part ends or bolts that is
// longer than MinimumLength down to MinimumLength. The sheet is a fixed 420 x 297 (A3): the stand-in has
// no drawing layouts or sheet sizes.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using TSM = Tekla.Structures.Model;

namespace Tekla.Structures.Drawing
{
    public enum TagLocation { TopLeft, TopRight, AboveLine, BelowLine, BottomLeft, BottomRight }
    public enum TextAlignment { Left, Center, Right }

    public abstract partial class DrawingObject : DatabaseObject
    {
        internal ViewBase Owner;

        /// <summary>Objects placed through a view are inserted by their constructor's caller.</summary>
        public override bool Insert() => Owner != null && Owner.Add(this);
        public override bool Modify() => Owner != null && Owner.objects.Contains(this);
        /// <summary>
        /// Only checks that the object is still in its view; Tekla's Select also reloads the
        /// object's properties from the drawing.
        /// </summary>
        public override bool Select() => Modify();
        public override bool Delete() => Owner != null && Owner.objects.Remove(this);
    }

    public partial class DrawingObjectEnumerator : IEnumerator
    {
        private readonly List<DrawingObject> items;
        private int index = -1;
        internal DrawingObjectEnumerator(IEnumerable<DrawingObject> objects) { items = new List<DrawingObject>(objects); }
        public DrawingObject Current => items[index];
        object IEnumerator.Current => Current;
        public bool MoveNext() => ++index < items.Count;
        public void Reset() => index = -1;
        public int GetSize() => items.Count;
    }

    public abstract partial class ViewBase : DrawingObject
    {
        internal readonly List<DrawingObject> objects = new List<DrawingObject>();

        public Point Origin { get; set; } = new Point();
        public double Width { get; protected set; }
        public double Height { get; protected set; }

        internal bool Add(DrawingObject o)
        {
            if (!objects.Contains(o)) objects.Add(o);
            o.Owner = this;
            return true;
        }

        internal virtual IEnumerable<DrawingObject> Everything() => objects;

        /// <summary>Everything in this view (on the sheet: the views and everything in them).</summary>
        public DrawingObjectEnumerator GetAllObjects() => new DrawingObjectEnumerator(Everything());

        /// <summary>The objects that are of one of the given types.</summary>
        public DrawingObjectEnumerator GetAllObjects(params Type[] types)
        {
            var found = new List<DrawingObject>();
            foreach (DrawingObject o in Everything())
                if (Array.Exists(types, t => t.IsInstanceOfType(o))) found.Add(o);
            return new DrawingObjectEnumerator(found);
        }

        public Drawing GetDrawing() => this is ContainerView c ? c.drawing : Owner?.GetDrawing();
    }

    /// <summary>The sheet of a drawing; its size is a fixed 420 x 297 (no layouts).</summary>
    public partial class ContainerView : ViewBase
    {
        internal readonly Drawing drawing;
        internal ContainerView(Drawing drawing) { this.drawing = drawing; Width = 420; Height = 297; }

        public DrawingObjectEnumerator GetViews() => new DrawingObjectEnumerator(objects.FindAll(o => o is View));

        internal override IEnumerable<DrawingObject> Everything()
        {
            foreach (DrawingObject o in objects)
            {
                yield return o;
                if (o is ViewBase v)
                    foreach (DrawingObject inner in v.Everything()) yield return inner;
            }
        }

        public override bool Insert() => false;
        public override bool Modify() => drawing.state != null;
        public override bool Delete() => false;
    }

    public partial class View : ViewBase
    {
        public enum ShorteningCutPartType { AllCutParts, XDirection, YDirection }

        public partial class ViewAttributes : AttributesBase
        {
            public double Scale { get; set; } = 1;
            public ViewShorteningAttributes Shortening { get; set; } = new ViewShorteningAttributes();
            public ViewMarkTagsAttributes TagsAttributes { get; set; } = new ViewMarkTagsAttributes();
        }

        public partial class ViewShorteningAttributes
        {
            public bool CutParts { get; set; }
            /// <summary>
            /// Update reads only CutParts and MinimumLength, so CutSkewParts, Offset and
            /// CutPartType change nothing in this stub, and it never shortens along Y, unlike
            /// Tekla, where these settings shape the cuts.
            /// </summary>
            public bool CutSkewParts { get; set; }
            public double MinimumLength { get; set; } = 1000;
            public double Offset { get; set; }
            public ShorteningCutPartType CutPartType { get; set; }
            public ViewShorteningAttributes() { }
            public ViewShorteningAttributes(bool cutParts, bool cutSkewParts, double minimumLength, double offset, ShorteningCutPartType cutPartType)
            {
                CutParts = cutParts; CutSkewParts = cutSkewParts; MinimumLength = minimumLength; Offset = offset; CutPartType = cutPartType;
            }
        }

        public partial class ViewMarkTagsAttributes
        {
            /// <summary>
            /// Stored but never drawn: the stub makes no view label, while Tekla prints these tags
            /// around the view.
            /// </summary>
            public ViewMarkTagAttributes TagA1 { get; set; } = new ViewMarkTagAttributes();
            public ViewMarkTagAttributes TagA2 { get; set; } = new ViewMarkTagAttributes();
            public ViewMarkTagAttributes TagA3 { get; set; } = new ViewMarkTagAttributes();
            public ViewMarkTagAttributes TagA4 { get; set; } = new ViewMarkTagAttributes();
            public ViewMarkTagAttributes TagA5 { get; set; } = new ViewMarkTagAttributes();
        }

        public partial class ViewMarkTagAttributes
        {
            public ContainerElement TagContent { get; set; } = new ContainerElement();
            public TextAlignment TagAlignment { get; set; }
            public TagLocation Location { get; set; }
        }

        private AABB restriction;

        public string Name { get; set; } = "";
        public ViewAttributes Attributes { get; set; } = new ViewAttributes();
        public CoordinateSystem ViewCoordinateSystem { get; set; } = new CoordinateSystem();
        public CoordinateSystem DisplayCoordinateSystem { get; set; } = new CoordinateSystem();
        /// <summary>Lower-left corner of the view's frame relative to its origin, on paper.</summary>
        public Point FrameOrigin { get; private set; } = new Point();

        /// <summary>The part of the model shown, in view coordinates; until set, the box of everything the drawing shows.</summary>
        public AABB RestrictionBox
        {
            get => restriction ?? Extent(Shapes(ViewCoordinateSystem), null);
            set => restriction = value;
        }

        private View(Drawing drawing, Point insertionPoint, ViewAttributes attributes, CoordinateSystem cs)
        {
            Owner = drawing.GetSheet();
            Origin = new Point(insertionPoint);
            Attributes = attributes;
            ViewCoordinateSystem = cs;
            DisplayCoordinateSystem = cs;
        }

        /// <summary>Drawing-side parts and bolts of the model objects the view shows.</summary>
        public DrawingObjectEnumerator GetModelObjects() => new DrawingObjectEnumerator(objects.FindAll(o => o is ModelObject));

        public override bool Insert()
        {
            if (!(Owner is ContainerView sheet) || sheet.drawing.state == null) return false;
            sheet.Add(this);
            Update();
            return true;
        }

        public override bool Modify()
        {
            if (!base.Modify()) return false;
            Update();
            return true;
        }

        /// <summary>Front view: the coordinate system of the drawing's main part (as in the model, X along it).</summary>
        public static bool CreateFrontView(Drawing drawing, Point insertionPoint, ViewAttributes attributes, out View view)
        {
            view = new View(drawing, insertionPoint, attributes, MainPartSystem(drawing));
            return view.Insert();
        }

        /// <summary>Top view: looks down the main part's Y axis, X along the part.</summary>
        public static bool CreateTopView(Drawing drawing, Point insertionPoint, ViewAttributes attributes, out View view)
        {
            CoordinateSystem front = MainPartSystem(drawing);
            var y = Vector.Cross(front.AxisX, front.AxisY) * -1;
            view = new View(drawing, insertionPoint, attributes, new CoordinateSystem(front.Origin, front.AxisX, y));
            return view.Insert();
        }

        /// <summary>
        /// Section view cut along the line start-end (coordinates of the view it is cut from). It looks across the
        /// line, showing what lies between depthUp on the viewer's side and depthDown behind the cut; its Y axis is
        /// the line when the line is more upright than level, else the parent's -Z. A mark is put on the line.
        /// </summary>
        public static bool CreateSectionView(View view, Point startPoint, Point endPoint, Point insertionPoint, double depthUp, double depthDown,
            ViewAttributes viewAttributes, SectionMarkBase.SectionMarkAttributes markAttributes, out View sectionView, out SectionMark sectionMark)
        {
            sectionView = null;
            sectionMark = null;
            Drawing drawing = view.GetDrawing();
            var d = new Vector(endPoint.X - startPoint.X, endPoint.Y - startPoint.Y, 0);
            if (drawing == null || d.Normalize() == 0) return false;
            var toViewer = new Vector(-d.Y, d.X, 0);
            var up = Math.Abs(d.Y) >= Math.Abs(d.X) ? d * Math.Sign(d.Y) : new Vector(0, 0, -1);
            var x = Vector.Cross(up, toViewer);
            Matrix toGlobal = MatrixFactory.FromCoordinateSystem(view.DisplayCoordinateSystem);
            Point origin = toGlobal.Transform(startPoint), zero = toGlobal.Transform(new Point());
            var cs = new CoordinateSystem(origin, new Vector(toGlobal.Transform(x) - zero), new Vector(toGlobal.Transform(up) - zero));

            sectionMark = new SectionMark(view, startPoint, endPoint) { Attributes = markAttributes };
            if (string.IsNullOrEmpty(markAttributes.MarkName)) markAttributes.MarkName = NextMarkName(drawing);
            sectionMark.Insert();
            sectionView = new View(drawing, insertionPoint, viewAttributes, cs) { Name = markAttributes.MarkName };
            sectionView.restriction = new AABB(new Point(-1e9, -1e9, -depthDown), new Point(1e9, 1e9, depthUp));
            return sectionView.Insert();
        }

        private static string NextMarkName(Drawing drawing)
        {
            var used = new List<string>();
            DrawingObjectEnumerator marks = drawing.GetSheet().GetAllObjects(typeof(SectionMark));
            while (marks.MoveNext()) used.Add(((SectionMark)marks.Current).Attributes.MarkName);
            for (char c = 'A'; ; c++)
                if (!used.Contains(c.ToString())) return c.ToString();
        }

        private static CoordinateSystem MainPartSystem(Drawing drawing)
        {
            TSM.ModelObject main = null;
            if (drawing is AssemblyDrawing a) main = (new TSM.Model().SelectModelObject(a.AssemblyIdentifier) as TSM.Assembly)?.GetMainPart() as TSM.ModelObject;
            if (drawing is SinglePartDrawing s) main = new TSM.Model().SelectModelObject(s.PartIdentifier);
            if (main == null) return new CoordinateSystem();
            return InPlane(new CoordinateSystem(), () => new TSM.Model().SelectModelObject(main.Identifier).GetCoordinateSystem());
        }

        /// <summary>Runs f with the model's work plane set to cs (global coordinates), then puts the plane back.</summary>
        private static T InPlane<T>(CoordinateSystem cs, Func<T> f)
        {
            TSM.WorkPlaneHandler plane = new TSM.Model().GetWorkPlaneHandler();
            TSM.TransformationPlane old = plane.GetCurrentTransformationPlane();
            plane.SetCurrentTransformationPlane(new TSM.TransformationPlane(cs));
            try { return f(); }
            finally { plane.SetCurrentTransformationPlane(old); }
        }

        private sealed class Shape
        {
            public Identifier Id;
            public bool IsBolt;
            public Point Min, Max;
            public List<double> Xs = new List<double>();
        }

        /// <summary>Boxes of the drawing's parts and bolt groups in the coordinates of cs.</summary>
        private List<Shape> Shapes(CoordinateSystem cs)
        {
            Drawing drawing = GetDrawing();
            if (drawing == null) return new List<Shape>();
            List<Identifier> ids = drawing.state != null ? drawing.state.Prototype.Contents() : drawing.Contents();
            return InPlane(cs, () =>
            {
                var shapes = new List<Shape>();
                var model = new TSM.Model();
                foreach (Identifier id in ids)
                {
                    TSM.ModelObject o = model.SelectModelObject(id);
                    var shape = new Shape { Id = id };
                    var points = new List<Point>();
                    if (o is TSM.BoltGroup bolts)
                    {
                        shape.IsBolt = true;
                        foreach (Point p in bolts.BoltPositions) { points.Add(p); shape.Xs.Add(p.X); }
                    }
                    else if (o is TSM.Part part)
                    {
                        TSM.Solid solid = part.GetSolid();
                        points.Add(solid.MinimumPoint);
                        points.Add(solid.MaximumPoint);
                    }
                    if (points.Count == 0) continue;
                    shape.Min = new Point(points[0]); shape.Max = new Point(points[0]);
                    foreach (Point p in points)
                    {
                        shape.Min = new Point(Math.Min(shape.Min.X, p.X), Math.Min(shape.Min.Y, p.Y), Math.Min(shape.Min.Z, p.Z));
                        shape.Max = new Point(Math.Max(shape.Max.X, p.X), Math.Max(shape.Max.Y, p.Y), Math.Max(shape.Max.Z, p.Z));
                    }
                    shape.Xs.Add(shape.Min.X); shape.Xs.Add(shape.Max.X);
                    shapes.Add(shape);
                }
                return shapes;
            });
        }

        private static AABB Extent(List<Shape> shapes, AABB clip)
        {
            if (shapes.Count == 0) return new AABB();
            var box = new AABB(shapes[0].Min, shapes[0].Max);
            foreach (Shape s in shapes)
            {
                box.MinPoint = new Point(Math.Min(box.MinPoint.X, s.Min.X), Math.Min(box.MinPoint.Y, s.Min.Y), Math.Min(box.MinPoint.Z, s.Min.Z));
                box.MaxPoint = new Point(Math.Max(box.MaxPoint.X, s.Max.X), Math.Max(box.MaxPoint.Y, s.Max.Y), Math.Max(box.MaxPoint.Z, s.Max.Z));
            }
            if (clip == null) return box;
            return new AABB(
                new Point(Math.Max(box.MinPoint.X, clip.MinPoint.X), Math.Max(box.MinPoint.Y, clip.MinPoint.Y), Math.Max(box.MinPoint.Z, clip.MinPoint.Z)),
                new Point(Math.Min(box.MaxPoint.X, clip.MaxPoint.X), Math.Min(box.MaxPoint.Y, clip.MaxPoint.Y), Math.Min(box.MaxPoint.Z, clip.MaxPoint.Z)));
        }

        private static bool SameSystem(CoordinateSystem a, CoordinateSystem b) =>
            a.Origin == b.Origin && Parallel(a.AxisX, b.AxisX) && Parallel(a.AxisY, b.AxisY);

        private static bool Parallel(Vector a, Vector b)
        {
            var u = new Vector(a); u.Normalize();
            var v = new Vector(b); v.Normalize();
            return u == v;
        }

        /// <summary>Works out what the view shows and its size on paper.</summary>
        internal void Update()
        {
            List<Shape> inView = Shapes(ViewCoordinateSystem);
            if (restriction != null)
                inView = inView.FindAll(s => new AABB(s.Min, s.Max).Collide(restriction));
            bool same = SameSystem(ViewCoordinateSystem, DisplayCoordinateSystem);
            List<Shape> shown = same ? inView : Shapes(DisplayCoordinateSystem).FindAll(s => inView.Exists(v => v.Id.ID == s.Id.ID));

            foreach (DrawingObject o in objects.ToArray())
                if (o is ModelObject m && !shown.Exists(s => s.Id.ID == m.ModelIdentifier.ID)) objects.Remove(o);
            foreach (Shape s in shown)
                if (!objects.Exists(o => o is ModelObject m && m.ModelIdentifier.ID == s.Id.ID))
                    Add(s.IsBolt ? (DrawingObject)new Bolt(s.Id) : new Part(s.Id));

            if (shown.Count == 0) { Width = Height = 0; FrameOrigin = new Point(); return; }
            AABB clip = same ? restriction : null;
            AABB box = Extent(shown, clip);
            double cut = 0;
            ViewShorteningAttributes shortening = Attributes?.Shortening;
            if (shortening != null && shortening.CutParts)
            {
                var xs = new List<double>();
                foreach (Shape s in shown)
                    xs.AddRange(s.Xs.FindAll(x => x >= box.MinPoint.X && x <= box.MaxPoint.X));
                xs.Add(box.MinPoint.X); xs.Add(box.MaxPoint.X);
                xs.Sort();
                double keep = Math.Max(0, shortening.MinimumLength);
                for (int i = 1; i < xs.Count; i++)
                    cut += Math.Max(0, xs[i] - xs[i - 1] - keep);
            }
            double scale = Attributes?.Scale ?? 1;
            Width = (box.MaxPoint.X - box.MinPoint.X - cut) * scale;
            Height = (box.MaxPoint.Y - box.MinPoint.Y) * scale;
            FrameOrigin = new Point(box.MinPoint.X * scale, box.MinPoint.Y * scale);
        }
    }

    public abstract partial class SectionMarkBase : DrawingObject
    {
        public partial class SectionMarkAttributes
        {
            public string MarkName { get; set; } = "";
            public double LineWidthOffsetLeft { get; set; }
            public double LineWidthOffsetRight { get; set; }
            public double LineLengthOffset { get; set; }
            public DrawingColors LineColor { get; set; }
        }

        public SectionMarkAttributes Attributes { get; set; } = new SectionMarkAttributes();
        public Point LeftPoint { get; set; }
        public Point RightPoint { get; set; }
    }

    public partial class SectionMark : SectionMarkBase
    {
        public SectionMark(ViewBase view, Point leftPoint, Point rightPoint)
        {
            Owner = view; LeftPoint = new Point(leftPoint); RightPoint = new Point(rightPoint);
        }
    }

    /// <summary>The drawing-side object of a model object shown in a view.</summary>
    public abstract partial class ModelObject : DrawingObject
    {
        public Identifier ModelIdentifier { get; set; }
        protected ModelObject(Identifier id) { ModelIdentifier = id; }
        /// <summary>Shown by the view itself; cannot be added by hand.</summary>
        public override bool Insert() => false;
    }

    public enum LineTypes { SolidLine, DashedLine, SlashedLine, DashDot, DottedLine }

    public partial class LineTypeAttributes
    {
        public DrawingColors Color { get; set; }
        public LineTypes Type { get; set; }
    }

    public partial class HatchAttributes
    {
        public string Name { get; set; } = "";
    }

    public partial class Part : ModelObject
    {
        public enum Representation { Outline, RealView, Symbol }

        public partial class PartAttributes
        {
            /// <summary>
            /// Stored only; nothing in this stub draws parts, so these settings change neither the
            /// view's size nor its content, unlike in Tekla's drawings.
            /// </summary>
            public Part.Representation Representation { get; set; }
            public LineTypeAttributes HiddenLines { get; set; } = new LineTypeAttributes { Type = LineTypes.DashedLine };
            public LineTypeAttributes VisibleLines { get; set; } = new LineTypeAttributes();
            public HatchAttributes SectionFaceHatch { get; set; } = new HatchAttributes();
            public HatchAttributes FaceHatch { get; set; } = new HatchAttributes();
            public bool DrawCenterLine { get; set; }
            public bool DrawHiddenLines { get; set; }
            public bool DrawOrientationMark { get; set; }
            public bool DrawReferenceLine { get; set; }
            public bool DrawPopMarks { get; set; }
            public bool DrawChamfers { get; set; }
            public bool DrawConnectingSideMarks { get; set; }
            public bool DrawOwnHiddenLines { get; set; }
        }

        public PartAttributes Attributes { get; set; } = new PartAttributes();
        public Part(Identifier id) : base(id) { }
    }

    public partial class Bolt : ModelObject
    {
        public enum Representation { Symbol, Solid, RealView }

        public partial class BoltAttributes
        {
            public Bolt.Representation Representation { get; set; }
            public DrawingColors Color { get; set; }
            public bool SymbolContainsHole { get; set; }
            public bool SymbolContainsAxis { get; set; }
        }

        public BoltAttributes Attributes { get; set; } = new BoltAttributes();
        public Bolt(Identifier id) : base(id) { }
    }
}
