// Stand-in for Tekla.Structures.Filtering (not Tekla's code): filter expressions and Filter, whose
// CreateFile writes the expressions to a plain text file, one line per item
// ("<left> <operator> <right> <join>"), at the path plus ".SObjGrp" for an object group selection.
using System.Collections;
using System.IO;
using System.Linq;

namespace Tekla.Structures.Filtering
{
    public enum StringOperatorType { IS_EQUAL, IS_NOT_EQUAL, CONTAINS, NOT_CONTAINS, STARTS_WITH, NOT_STARTS_WITH, ENDS_WITH, NOT_ENDS_WITH }
    public enum BinaryFilterOperatorType { EMPTY, BOOLEAN_AND, BOOLEAN_OR }
    public enum FilterExpressionFileType { OBJECT_GROUP_SELECTION, OBJECT_GROUP_VIEW }

    public abstract partial class FilterExpression
    {
        internal abstract string Text();
    }

    public partial class StringConstantFilterExpression : FilterExpression
    {
        private readonly string value;
        public StringConstantFilterExpression(string value) { this.value = value ?? ""; }
        internal override string Text() => "\"" + value + "\"";
    }

    public abstract partial class DataFilterExpression : FilterExpression
    {
        internal readonly string Name;
        protected DataFilterExpression(string name) { Name = name; }
        internal override string Text() => Name;
    }

    public partial class BinaryFilterExpression : FilterExpression
    {
        private readonly FilterExpression left, right;
        private readonly StringOperatorType op;

        public BinaryFilterExpression(FilterExpression left, StringOperatorType op, FilterExpression right)
        { this.left = left; this.op = op; this.right = right; }

        internal override string Text() => left.Text() + " " + op + " " + right.Text();
    }

    public partial class BinaryFilterExpressionItem
    {
        internal readonly FilterExpression Expression;
        internal readonly BinaryFilterOperatorType Operator;

        public BinaryFilterExpressionItem(FilterExpression expression) : this(expression, BinaryFilterOperatorType.EMPTY) { }
        public BinaryFilterExpressionItem(FilterExpression expression, BinaryFilterOperatorType op) { Expression = expression; Operator = op; }
    }

    public partial class BinaryFilterExpressionCollection : IEnumerable
    {
        internal readonly ArrayList Items = new ArrayList();
        public void Add(BinaryFilterExpressionItem item) { Items.Add(item); }
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public partial class Filter
    {
        private readonly BinaryFilterExpressionCollection expressions;
        public Filter(BinaryFilterExpressionCollection expressions) { this.expressions = expressions; }

        public string CreateFile(FilterExpressionFileType type, string fullFileName)
        {
            string path = fullFileName + (type == FilterExpressionFileType.OBJECT_GROUP_SELECTION ? ".SObjGrp" : ".VObjGrp");
            File.WriteAllLines(path, expressions.Items.Cast<BinaryFilterExpressionItem>()
                .Select(i => i.Expression.Text() + " " + i.Operator).ToArray());
            return path;
        }
    }
}

namespace Tekla.Structures.Filtering.Categories
{
    public static partial class PartFilterExpressions
    {
        public partial class Name : DataFilterExpression { public Name() : base("Part.Name") { } }
        public partial class CustomString : DataFilterExpression { public CustomString(string name) : base("Part." + name) { } }
    }
}
