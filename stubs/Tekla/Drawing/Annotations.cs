// Stand-in for Tekla.Structures.Drawing (not Tekla's code): marks, their content and frames, straight
// dimension sets and point lists. A mark goes into the view of the drawing object it marks; a dimension
// set into the view it is created in, keeping its points, direction and distance (view coordinates).
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Drawing
{
    /// <summary>
    /// No named members here, unlike Tekla's DrawingColors, which names its colours; only the
    /// default value can be given.
    /// </summary>
    public enum DrawingColors { }
    public enum FrameTypes { None, Rectangle, Line, Circle }
    public enum ArrowheadPositions { None, Start, End, Both }
    /// <summary>
    /// Empty here, unlike Tekla's ArrowheadTypes, which names the arrowhead shapes; only the
    /// default value can be given.
    /// </summary>
    public enum ArrowheadTypes { }

    public partial class FontAttributes
    {
        public DrawingColors Color { get; set; }
        public double Height { get; set; } = 2.5;
        public string Name { get; set; } = "";
        public bool Italic { get; set; }
        public bool Bold { get; set; }
        public FontAttributes() { }
        public FontAttributes(DrawingColors color, double height, string name, bool italic, bool bold)
        {
            Color = color; Height = height; Name = name; Italic = italic; Bold = bold;
        }
    }

    public partial class Frame
    {
        public FrameTypes Type { get; set; }
        public DrawingColors Color { get; set; }
        public Frame(FrameTypes type, DrawingColors color) { Type = type; Color = color; }
    }

    public partial class ArrowheadAttributes
    {
        public ArrowheadPositions Head { get; set; }
        public ArrowheadTypes Type { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public ArrowheadAttributes(ArrowheadPositions head, ArrowheadTypes type, double height, double width)
        {
            Head = head; Type = type; Height = height; Width = width;
        }
    }

    public abstract partial class PlacingBase { }
    public partial class PointPlacing : PlacingBase { }
    public partial class LeaderLinePlacing : PlacingBase { }

    public static partial class PreferredPlacingTypes
    {
        public static PlacingBase PointPlacingType() => new PointPlacing();
        public static PlacingBase LeaderLinePlacingType() => new LeaderLinePlacing();
    }

    public abstract partial class ElementBase { }

    /// <summary>The ordered content of a mark or view tag.</summary>
    public partial class ContainerElement : ElementBase, IEnumerable
    {
        private readonly List<ElementBase> elements = new List<ElementBase>();
        public int Count => elements.Count;
        public void Add(ElementBase element) => elements.Add(element);
        public void Clear() => elements.Clear();
        public IEnumerator GetEnumerator() => elements.GetEnumerator();
    }

    public partial class TextElement : ElementBase
    {
        public string Value { get; set; }
        public FontAttributes Font { get; set; }
        public TextElement(string value, FontAttributes font) { Value = value; Font = font; }
    }

    /// <summary>A mark element that prints a property of the marked object, named by its type.</summary>
    public partial class PropertyElement : ElementBase
    {
        public partial class PropertyElementType
        {
            public string Name { get; }
            private PropertyElementType(string name) { Name = name; }

            public static partial class PartMarkPropertyElementTypes
            {
                public static PropertyElementType AssemblyPosition() => new PropertyElementType("ASSEMBLY_POS");
                public static PropertyElementType PartPosition() => new PropertyElementType("PART_POS");
                public static PropertyElementType Profile() => new PropertyElementType("PROFILE");
                public static PropertyElementType Material() => new PropertyElementType("MATERIAL");
                public static PropertyElementType Name() => new PropertyElementType("NAME");
                public static PropertyElementType Length() => new PropertyElementType("LENGTH");
            }

            public static partial class BoltMarkPropertyElementTypes
            {
                public static PropertyElementType Size() => new PropertyElementType("BOLT_SIZE");
                public static PropertyElementType BoltDiameter() => new PropertyElementType("DIAMETER");
                public static PropertyElementType FullName() => new PropertyElementType("BOLT_FULL_NAME");
                public static PropertyElementType NumberOfBolts() => new PropertyElementType("NUMBER_OF_BOLTS");
            }

            public static partial class ViewLabelMarkPropertyElementTypes
            {
                public static PropertyElementType Scale() => new PropertyElementType("VIEW_SCALE");
                public static PropertyElementType ViewName() => new PropertyElementType("VIEW_NAME");
                public static PropertyElementType DrawingName() => new PropertyElementType("DRAWING_NAME");
                public static PropertyElementType SourceDrawingName() => new PropertyElementType("SOURCE_DRAWING_NAME");
                public static PropertyElementType SourceDrawingNameWhenMoved() => new PropertyElementType("SOURCE_DRAWING_NAME_WHEN_MOVED");
            }
        }

        public PropertyElementType Value { get; }
        public FontAttributes Font { get; set; } = new FontAttributes();
        public PropertyElement(PropertyElementType type) { Value = type; }
    }

    public partial class Mark : DrawingObject
    {
        public partial class MarkAttributes
        {
            public Frame Frame { get; set; } = new Frame(FrameTypes.Rectangle, default(DrawingColors));
            public PlacingBase PreferredPlacing { get; set; } = new LeaderLinePlacing();
            public ArrowheadAttributes ArrowHead { get; set; }
            public ContainerElement Content { get; } = new ContainerElement();
            public MarkAttributes() { }
            public MarkAttributes(ModelObject modelObject) { }
        }

        /// <summary>The drawing object the mark belongs to.</summary>
        public ModelObject MarkedObject { get; }
        public MarkAttributes Attributes { get; set; } = new MarkAttributes();
        public Point InsertionPoint { get; set; } = new Point();

        public Mark(ModelObject modelObject) { MarkedObject = modelObject; }

        /// <summary>Goes into the view that shows the marked object; fails without one.</summary>
        public override bool Insert()
        {
            Owner = MarkedObject?.Owner;
            return base.Insert();
        }
    }

    public partial class TextAttributes
    {
        public FontAttributes Font { get; set; } = new FontAttributes();
    }

    public abstract partial class DimensionSetBase : DrawingObject { }

    public partial class StraightDimensionSet : DimensionSetBase
    {
        public partial class StraightDimensionSetAttributes
        {
            public TextAttributes Text { get; set; } = new TextAttributes();
            public DrawingColors Color { get; set; }
        }

        public StraightDimensionSetAttributes Attributes { get; set; }
        /// <summary>Offset of the dimension line from the first point, along Direction.</summary>
        public double Distance { get; set; }
        public PointList Points { get; }
        public Vector Direction { get; }

        internal StraightDimensionSet(ViewBase view, PointList points, Vector direction, double distance, StraightDimensionSetAttributes attributes)
        {
            Owner = view;
            Points = new PointList();
            Points.AddRange(points);
            Direction = new Vector(direction);
            Distance = distance;
            Attributes = attributes;
        }
    }

    public partial class StraightDimensionSetHandler
    {
        /// <summary>Dimensions the distances between consecutive points, measured across the direction; null for fewer than two points.</summary>
        public StraightDimensionSet CreateDimensionSet(ViewBase view, PointList points, Vector direction, double distance, StraightDimensionSet.StraightDimensionSetAttributes attributes)
        {
            if (view == null || points == null || points.Count < 2 || direction.GetLength() == 0) return null;
            var set = new StraightDimensionSet(view, points, direction, distance, attributes);
            return set.Insert() ? set : null;
        }
    }

    public partial class AngleDimension : DrawingObject { }

    public partial class PointList : CollectionBase
    {
        public Point this[int index]
        {
            get => (Point)InnerList[index];
            set => InnerList[index] = value;
        }
        public int Add(Point point) => InnerList.Add(point);
        /// <summary>True when a point equal to this one (within Point's tolerance) is in the list.</summary>
        public bool Contains(Point point) => InnerList.Contains(point);
        public void Insert(int index, Point point) => InnerList.Insert(index, point);
        public void AddRange(PointList points) => InnerList.AddRange(points.InnerList);
        public PointList GetRange(int index, int count)
        {
            var range = new PointList();
            range.InnerList.AddRange(InnerList.GetRange(index, count));
            return range;
        }
        public Point[] ToArray() => (Point[])InnerList.ToArray(typeof(Point));
    }
}
