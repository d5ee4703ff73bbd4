// Stand-in addition for Tekla.Structures.Model.ControlCircle (not Tekla's code), for Form_j17. As Tekla
// documents, Insert refuses duplicate or collinear points, and a circle reads back (Select, picks) with
// Point1 = its centre. Point2 then is the first given point (on the circle) and Point3 a point on the
// circle's axis, one radius from the centre: the callers take Point2/Point3 as radius and normal points.
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    public partial class ControlCircle
    {
        public override bool Insert()
        {
            Vector a = new Vector(Point2 - Point1), b = new Vector(Point3 - Point1), n = Vector.Cross(a, b);
            double nn = Vector.Dot(n, n);
            if (nn < 1e-9) return false;
            Point given1 = Point1, given2 = Point2, given3 = Point3;
            // Circumcentre: Point1 + (|a|² (b × n) + |b|² (n × a)) / (2 |n|²).
            Point centre = Point1 + (Vector.Cross(b, n) * Vector.Dot(a, a) + Vector.Cross(n, a) * Vector.Dot(b, b)) * (0.5 / nn);
            n.Normalize(Distance.PointToPoint(centre, given1));
            Point1 = centre; Point2 = given1; Point3 = centre + n;
            bool inserted = base.Insert();
            Point1 = given1; Point2 = given2; Point3 = given3;
            return inserted;
        }
    }
}
