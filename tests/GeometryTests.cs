using System.Collections;
using Tekla.Structures.Geometry3d;
using Xunit;

namespace ZENRERIX.Tests
{
    /// <summary>The space and plane geometry rules the Tekla library's edits rest on (三维图形, 平面图形).</summary>
    public class GeometryTests
    {
        /// <summary>
        /// Rounding each coordinate keeps tiny floating-point residue out of the string
        /// comparisons. A null point prints as "null", so a missing intersection can be asserted as
        /// text.
        /// </summary>
        private static string XYZ(Point p) => p == null ? "null" : System.Math.Round(p.X) + "," + System.Math.Round(p.Y) + "," + System.Math.Round(p.Z);

        /// <summary>
        /// Three points spanning the plane Z = 0, so projecting onto it only drops Z: (10, 20, 30)
        /// gives (10, 20, 0).
        /// </summary>
        private static readonly ArrayList Ground = new ArrayList { new Point(0, 0, 0), new Point(1000, 0, 0), new Point(0, 1000, 0) };
        /// <summary>
        /// The same 100 by 100 square in either direction. With Y upward, the true branch runs
        /// counterclockwise, and the tests expect -1 for it and 1 for the other.
        /// </summary>
        private static ArrayList Square(bool counterClockwise) => counterClockwise
            ? new ArrayList { new Point(0, 0, 0), new Point(100, 0, 0), new Point(100, 100, 0), new Point(0, 100, 0) }
            : new ArrayList { new Point(0, 0, 0), new Point(0, 100, 0), new Point(100, 100, 0), new Point(100, 0, 0) };

        [Fact]
        public void Space_projections_and_intersections()
        {
            Assert.Equal("10,20,0", XYZ(三维图形.取点在面的投影点(new Point(10, 20, 30), Ground)));
            // Projecting (3, 4, 0) onto the X axis keeps only X, so the result is (3, 0, 0).
            Assert.Equal("3,0,0", XYZ(三维图形.取点在线的投影点(new Point(0, 0, 0), new Point(10, 0, 0), new Point(3, 4, 0))));
            var wall = new ArrayList { new Point(0, 0, 0), new Point(0, 1000, 0), new Point(0, 0, 1000) };
            // The wall is the plane X = 0. The line from (100, 0, 0) runs along (-50, 100, 0) and
            // reaches X = 0 at twice that step, at Y = 200.
            Assert.Equal("0,200,0", XYZ(三维图形.取线与面交点(new Point(100, 0, 0), new Point(50, 100, 0), wall)));
            Assert.Equal("5,5,5", XYZ(三维图形.取线交点(new Point(0, 0, 0), new Point(10, 10, 10), new Point(10, 0, 0), new Point(0, 10, 10))));
            Assert.Equal("null", XYZ(三维图形.取线交点(new Point(0, 0, 0), new Point(10, 0, 0), new Point(0, 5, 0), new Point(10, 5, 0)))); // parallel
            Assert.True(三维图形.判断三点是否共线(new Point(0, 0, 0), new Point(10, 10, 10), new Point(5, 5, 5)));
            Assert.False(三维图形.判断三点是否共线(new Point(0, 0, 0), new Point(10, 0, 0), new Point(5, 5, 0)));
        }

        [Fact]
        public void Plane_intersections_positions_and_polygon_direction()
        {
            Assert.Equal("50,0,0", XYZ(平面图形.取线交点(new Point(0, 0, 0), new Point(100, 0, 0), new Point(50, 10, 0), new Point(50, 20, 0))));
            // The lines still meet at (50, 0, 0), as the previous assert shows, but Y = 0 lies
            // outside the second segment's 10 to 20.
            Assert.Null(平面图形.取线段交点(new Point(0, 0, 0), new Point(100, 0, 0), new Point(50, 10, 0), new Point(50, 20, 0))); // beyond the segment
            Assert.Equal(-1, 平面图形.取多边形路径方向(Square(true)));
            Assert.Equal(1, 平面图形.取多边形路径方向(Square(false)));
            // On the outline: vertex i gives i, inside edge i gives -i, elsewhere 0.
            Assert.Equal(new[] { 3, -2, 0 }, new[] {
                平面图形.取点在多边形上位置(Square(true), new Point(100, 100, 0)),
                平面图形.取点在多边形上位置(Square(true), new Point(100, 40, 0)),
                平面图形.取点在多边形上位置(Square(true), new Point(50, 50, 0)) });
            Assert.Equal(1, 平面图形.取点在线的位置(new Point(0, 0, 0), new Point(100, 0, 0), new Point(50, 10, 0)));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Offset_polygon_grows_outward_for_either_winding(bool counterClockwise)
        {
            // Each corner moves 10 outward on both axes and the point order is kept, whichever way
            // the square runs.
            ArrayList grown = 平面图形.取偏移多边形(Square(counterClockwise), 10);
            Assert.Equal(counterClockwise ? "-10,-10,0 110,-10,0 110,110,0 -10,110,0" : "-10,-10,0 -10,110,0 110,110,0 110,-10,0",
                string.Join(" ", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<Point>(grown), XYZ)));
        }
    }
}
