/*
 * Joins two parts that share a profile into one part along their common joint. Each part's points
 * are ordered so that part 1 ends at the end nearest 组合点1 and part 2 starts at the end nearest
 * 组合点2. The two lists are concatenated and passed through 点表简化. More than two remaining points
 * make a polybeam, and exactly two make a straight beam. An existing part of the needed kind is
 * reused and the other is deleted after 配件复制到零件; the changes are then committed.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool 梁组合(Part 零件1, Point 组合点1, Part 零件2, Point 组合点2)
        {
            // A profile mismatch returns false before anything in the model is touched.
            if (零件1.Profile.ProfileString != 零件2.Profile.ProfileString)
                return false;

            // 零件1 的点表，组合点一端放在最后
            ArrayList 点表1 = new ArrayList();
            if (零件1 is Beam)
            {
                Beam 梁1 = 零件1 as Beam;
                // Wrapping the end points as ContourPoints with a default Chamfer lets the same
                // list become a polybeam contour if the joined result has a bend.
                Point 起点 = new ContourPoint(梁1.StartPoint, new Chamfer());
                Point 终点 = new ContourPoint(梁1.EndPoint, new Chamfer());
                // This keeps the end nearer 组合点1 last, and a tie keeps start-first order. Example:
                // start at 0, end at 1000, 组合点1 at 990: 990 >= 10, so the order is start, end.
                if (Distance.PointToPoint(梁1.StartPoint, 组合点1) >= Distance.PointToPoint(梁1.EndPoint, 组合点1))
                {
                    点表1.Add(起点);
                    点表1.Add(终点);
                }
                else
                {
                    点表1.Add(终点);
                    点表1.Add(起点);
                }
            }
            else if (零件1 is PolyBeam)
            {
                PolyBeam 折梁1 = 零件1 as PolyBeam;
                点表1 = new ArrayList(折梁1.Contour.ContourPoints);
                Point 首点 = 折梁1.Contour.ContourPoints[0] as Point;
                Point 末点 = 折梁1.Contour.ContourPoints[折梁1.Contour.ContourPoints.Count - 1] as Point;
                // Reversing only when the first contour point is strictly nearer puts the point
                // nearest 组合点1 last; a tie keeps the stored order.
                if (Distance.PointToPoint(首点, 组合点1) < Distance.PointToPoint(末点, 组合点1))
                    点表1.Reverse();
            }
            else
            {
                return false;
            }

            // 零件2 的点表，组合点一端放在最前
            ArrayList 点表2 = new ArrayList();
            if (零件2 is Beam)
            {
                Beam 梁2 = 零件2 as Beam;
                Point 起点 = new ContourPoint(梁2.StartPoint, new Chamfer());
                Point 终点 = new ContourPoint(梁2.EndPoint, new Chamfer());
                // This is the mirror of part 1: the end nearer 组合点2 goes first, and a tie keeps
                // the start first.
                if (Distance.PointToPoint(梁2.StartPoint, 组合点2) <= Distance.PointToPoint(梁2.EndPoint, 组合点2))
                {
                    点表2.Add(起点);
                    点表2.Add(终点);
                }
                else
                {
                    点表2.Add(终点);
                    点表2.Add(起点);
                }
            }
            else if (零件2 is PolyBeam)
            {
                PolyBeam 折梁2 = 零件2 as PolyBeam;
                点表2 = new ArrayList(折梁2.Contour.ContourPoints);
                Point 首点 = 折梁2.Contour.ContourPoints[0] as Point;
                Point 末点 = 折梁2.Contour.ContourPoints[折梁2.Contour.ContourPoints.Count - 1] as Point;
                if (Distance.PointToPoint(首点, 组合点2) > Distance.PointToPoint(末点, 组合点2))
                    点表2.Reverse();
            }
            else
            {
                return false;
            }

            // After concatenation the two joint ends sit side by side. For example, A-B then B-C
            // gives A, B, B, C, and simplification collapses the repeated B.
            点表1.AddRange(点表2);
            点表1 = (ArrayList)点表简化(点表1, false);

            // When both parts are polybeams, part 1 is the one reused and part 2 is deleted.
            if (点表1.Count > 2)
            {
                if (零件1 is PolyBeam)
                {
                    PolyBeam 折梁 = 零件1 as PolyBeam;
                    折梁.Contour.ContourPoints = 点表1;
                    折梁.Modify();
                    配件复制到零件(零件2, 折梁, true, true, true, true);
                    零件2.Delete();
                }
                else if (零件2 is PolyBeam)
                {
                    PolyBeam 折梁 = 零件2 as PolyBeam;
                    折梁.Contour.ContourPoints = 点表1;
                    折梁.Modify();
                    配件复制到零件(零件1, 折梁, true, true, true, true);
                    零件1.Delete();
                }
                else
                {
                    // When neither part is a polybeam, a new polybeam is inserted, copying
                    // profile, name, finish, material, class and position from part 1 only.
                    PolyBeam 折梁 = new PolyBeam();
                    折梁.Contour.ContourPoints = 点表1;
                    折梁.Profile.ProfileString = 零件1.Profile.ProfileString;
                    折梁.Name = 零件1.Name;
                    折梁.Finish = 零件1.Finish;
                    折梁.Material = 零件1.Material;
                    折梁.Class = 零件1.Class;
                    折梁.Position = 零件1.Position;
                    折梁.Insert();
                    配件复制到零件(零件1, 折梁, true, true, true, true);
                    配件复制到零件(零件2, 折梁, true, true, true, true);
                    零件1.Delete();
                    零件2.Delete();
                }
                // CommitChanges runs after the Modify, Insert and Delete calls so that they are
                // applied to the model together.
                new Model().CommitChanges();
                return true;
            }

            // A list that simplifies to fewer than two points returns false before any Modify,
            // Insert or Delete has run.
            if (点表1.Count != 2)
                return false;

            // For a straight result, an existing Beam is preferred. Two polybeams that collapse to
            // two points are replaced by a new Beam built from part 1's properties.
            if (零件1 is Beam)
            {
                Beam 梁 = 零件1 as Beam;
                梁.StartPoint = 点表1[0] as Point;
                梁.EndPoint = 点表1[1] as Point;
                梁.Modify();
                配件复制到零件(零件2, 梁, true, true, true, true);
                零件2.Delete();
            }
            else if (零件2 is Beam)
            {
                Beam 梁 = 零件2 as Beam;
                梁.StartPoint = 点表1[0] as Point;
                梁.EndPoint = 点表1[1] as Point;
                梁.Modify();
                配件复制到零件(零件1, 梁, true, true, true, true);
                零件1.Delete();
            }
            else
            {
                Beam 梁 = new Beam();
                梁.StartPoint = 点表1[0] as Point;
                梁.EndPoint = 点表1[1] as Point;
                梁.Profile.ProfileString = 零件1.Profile.ProfileString;
                梁.Name = 零件1.Name;
                梁.Finish = 零件1.Finish;
                梁.Material = 零件1.Material;
                梁.Class = 零件1.Class;
                梁.Position = 零件1.Position;
                梁.Insert();
                配件复制到零件(零件1, 梁, true, true, true, true);
                配件复制到零件(零件2, 梁, true, true, true, true);
                零件1.Delete();
                零件2.Delete();
            }
            new Model().CommitChanges();
            return true;
        }

        /// <summary>
        /// Drops each contour point that lies on the one kept before it (the joint of two members
        /// appears twice), then the points 轮廓点集清理点 finds redundant. Two collinear members
        /// A-B, B-C give A, C; a bent pair gives A, B, C.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ArrayList 点表简化(ArrayList 点表, bool 闭合)
        {
            ArrayList 去重点表 = new ArrayList();
            foreach (Point 点 in 点表)
            {
                // A point is compared only with the last point kept, and the distance is rounded.
                // Any point closer than 0.5 model units rounds to 0 and is dropped, so a run of
                // near-coincident points keeps only its first.
                if (去重点表.Count == 0 || System.Math.Round(Distance.PointToPoint(去重点表[去重点表.Count - 1] as Point, 点)) != 0)
                    去重点表.Add(点);
            }
            // The 闭合 flag is passed through unchanged; this method itself never treats the list as
            // closed.
            return 轮廓点集清理点(去重点表, 闭合);
        }
    }
}
