/*
 * Joins beams from a part list into longer parts wherever two share an identical profile string
 * and an end of one lies within 5 units of an end of the other. Each part in turn is the first
 * part and is tested against every later part. On a match, both point lists are chained so the
 * shared end sits in the middle, then passed through 点表简化. A two-point result becomes a Beam and a
 * longer one a PolyBeam, reusing one of the pair when its type fits and otherwise inserting a new
 * part. The list is edited in place so the merged part is tested again against the remaining
 * parts.
 */
using System.Collections;//数组
using System.Runtime.CompilerServices;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {

        #region 梁组合批量
        /// <summary>
        /// 梁组合批量
        /// </summary>
        /// <param name="零件集合"></param>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static void 梁批量组合(ArrayList 零件集合)
        {
            #region 梁批量组合
            // i and j are one-based counters and every lookup subtracts one. So j runs up to and
            // including Count.
            int i = 1, j = 0;
            // beam0 and beam1 live outside both loops and keep their last assignment, so only the
            // one set by the current merge is read when the list is updated.
            ArrayList 节点组1 = null, 节点组2 = null;
            Beam beam0 = null;
            PolyBeam beam1 = null;
            for (; i < 零件集合.Count; i++)
            {
                //取第一个梁
                var p0 = 零件集合[i - 1] as Part;
                // A new list is made on each pass. The PolyBeam branch copies the contour list, so
                // the later Reverse and AddRange do not act on the part's own contour list.
                节点组1 = new ArrayList();
                if (p0 is Beam)
                {
                    var b0 = p0 as Beam;
                    节点组1.Add(new ContourPoint(b0.StartPoint, new Chamfer()));
                    节点组1.Add(new ContourPoint(b0.EndPoint, new Chamfer()));
                }
                else if (p0 is PolyBeam)
                {
                    节点组1 = new ArrayList(((PolyBeam)p0).Contour.ContourPoints);
                }
                else
                {
                    // A first part that is neither Beam nor PolyBeam is skipped but stays in the
                    // list.
                    continue;
                }
                //下一根梁
                for (j = i + 1; j <= 零件集合.Count; j++)
                {
                    var p1 = 零件集合[j - 1] as Part;
                    节点组2 = new ArrayList();
                    // Only parts whose profile strings match exactly are joined.
                    if (p0.Profile.ProfileString != p1.Profile.ProfileString)
                    {
                        continue;
                    }
                    if (p1 is Beam)
                    {
                        var b1 = p1 as Beam;
                        节点组2.Add(new ContourPoint(b1.StartPoint, new Chamfer()));
                        节点组2.Add(new ContourPoint(b1.EndPoint, new Chamfer()));
                    }
                    else if (p1 is PolyBeam)
                    {
                        节点组2 = new ArrayList(((PolyBeam)p1).Contour.ContourPoints);
                    }
                    else
                    {
                        //无效对象
                        零件集合.RemoveAt(j - 1);
                        // Decrementing j after removing the entry makes the loop test the part
                        // that slid into this index.
                        j--;
                        continue;
                    }
                    //比较端点
                    Point 起点1 = 节点组1[0] as Point;
                    Point 终点1 = 节点组1[节点组1.Count - 1] as Point;
                    Point 起点2 = 节点组2[0] as Point;
                    Point 终点2 = 节点组2[节点组2.Count - 1] as Point;
                    // The order of these tests matters: both ends of the first part are tried
                    // against both ends of the second, and the first pair within 5 units wins.
                    if (Distance.PointToPoint(起点1, 起点2) < 5)
                    {
                        // Start meets start: the first list is reversed so its start becomes its
                        // last point. For example, A-B and A-C become B,A then B,A,A,C.
                        节点组1.Reverse();
                        节点组1.AddRange(节点组2);
                    }
                    else if (Distance.PointToPoint(起点1, 终点2) < 5)
                    {
                        // Start meets end: both lists are reversed, so B,A is followed by A,C from
                        // the reversed C,A.
                        节点组1.Reverse();
                        节点组2.Reverse();
                        节点组1.AddRange(节点组2);
                    }
                    else if (Distance.PointToPoint(终点1, 起点2) < 5)
                    {
                        节点组1.AddRange(节点组2);
                    }
                    else if (Distance.PointToPoint(终点1, 终点2) < 5)
                    {
                        // End meets end: only the second list is reversed, so A,B is followed by
                        // B,C from C,B.
                        节点组2.Reverse();
                        节点组1.AddRange(节点组2);
                    }
                    else
                    {
                        continue;
                    }
                    // The shared joint now appears twice in a row; simplifying drops the repeat and
                    // then the collinear joint, so two straight beams A-B and B-C become A-C.
                    节点组1 = (ArrayList)点表简化(节点组1, false);
                    if (节点组1.Count <= 2)
                    {
                        if (节点组1.Count != 2)
                        {
                            // Fewer than two points cannot form a part, so this pair is left
                            // unchanged and the search goes on.
                            continue;
                        }
                        // An existing Beam is reused before a new one is made. The other part goes
                        // through 配件复制到零件 into it and is then deleted.
                        if (p0 is Beam)
                        {
                            beam0 = p0 as Beam;
                            beam0.StartPoint = 节点组1[0] as Point;
                            beam0.EndPoint = 节点组1[1] as Point;
                            beam0.Modify();
                            配件复制到零件(p1, beam0, true, true, true, true);
                            p1.Delete();
                        }
                        else if (p1 is Beam)
                        {
                            beam0 = p1 as Beam;
                            beam0.StartPoint = 节点组1[0] as Point;
                            beam0.EndPoint = 节点组1[1] as Point;
                            beam0.Modify();
                            配件复制到零件(p0, beam0, true, true, true, true);
                            p0.Delete();
                        }
                        else
                        {
                            // Neither part is a Beam, so a new one takes p0's profile, name,
                            // class, material, finish and position.
                            beam0 = new Beam();
                            beam0.Profile.ProfileString = p0.Profile.ProfileString;
                            beam0.Name = p0.Name;
                            beam0.Class = p0.Class;
                            beam0.Material = p0.Material;
                            beam0.Finish = p0.Finish;
                            beam0.Position = p0.Position;
                            beam0.StartPoint = 节点组1[0] as Point;
                            beam0.EndPoint = 节点组1[1] as Point;
                            beam0.Insert();
                            配件复制到零件(p0, beam0, true, true, true, true);
                            配件复制到零件(p1, beam0, true, true, true, true);
                            p0.Delete();
                            p1.Delete();
                        }
                    }
                    else
                    {
                        // With more than two points the result must be a PolyBeam. An existing
                        // PolyBeam is reused first, mirroring the straight case.
                        if (p0 is PolyBeam)
                        {
                            beam1 = p0 as PolyBeam;
                            beam1.Contour.ContourPoints = 节点组1;
                            beam1.Modify();
                            配件复制到零件(p1, beam1, true, true, true, true);
                            p1.Delete();
                        }
                        else if (p1 is PolyBeam)
                        {
                            beam1 = p1 as PolyBeam;
                            beam1.Contour.ContourPoints = 节点组1;
                            beam1.Modify();
                            配件复制到零件(p0, beam1, true, true, true, true);
                            p0.Delete();
                        }
                        else
                        {
                            // If both parts are Beams, a new PolyBeam is built from p0's
                            // properties and receives both parts through 配件复制到零件.
                            beam1 = new PolyBeam();
                            beam1.Profile.ProfileString = p0.Profile.ProfileString;
                            beam1.Name = p0.Name;
                            beam1.Class = p0.Class;
                            beam1.Material = p0.Material;
                            beam1.Finish = p0.Finish;
                            beam1.Position = p0.Position;
                            beam1.Contour.ContourPoints = 节点组1;
                            beam1.Insert();
                            配件复制到零件(p0, beam1, true, true, true, true);
                            配件复制到零件(p1, beam1, true, true, true, true);
                            p0.Delete();
                            p1.Delete();
                        }
                    }
                    // Changes are committed after every merge rather than once at the end.
                    new Model().CommitChanges();
                    // Removing p0 first shifts every later entry down by one, so p1, which sat at
                    // j - 1, is now at j - 2. The decrement of i cancels the loop's increment, so
                    // the merged part, inserted at that position, is taken as the next first part.
                    零件集合.RemoveAt(i - 1); //删除原构件
                    i--;
                    零件集合.RemoveAt(j - 2);
                    // The point count selects the variable this merge assigned: beam0 for two
                    // points, beam1 otherwise.
                    零件集合.Insert(i, 节点组1.Count == 2 ? (Part)beam0 : beam1);
                    // Breaking out ends the inner search. The outer loop then restarts from the
                    // merged part.
                    break;
                }
            }
            #endregion
        }
        #endregion

    }

}
