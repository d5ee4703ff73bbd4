// Stand-in for Tekla.Structures.Model.PolyBeam.AddContourPoint (not Tekla's code), which Form_j12 calls:
// the point is appended to the poly-beam's contour.
namespace Tekla.Structures.Model
{
    public partial class PolyBeam
    {
        public bool AddContourPoint(ContourPoint contourPoint)
        {
            Contour.AddContourPoint(contourPoint);
            return true;
        }
    }
}
