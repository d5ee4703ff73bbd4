/*
 * Merges model parts that share one profile into a single continuous part, and separately splits
 * beams at a given point. 梁连续组合 seeds a point chain from the first Beam or PolyBeam it finds. It
 * then grows that chain from either end by joining further parts whose end points meet it. The
 * chain is passed through 点表简化 and rebuilt as one Beam (two points) or one PolyBeam (more points),
 * and each merged original is handed to 配件移动到零件 and deleted. 梁批量拆分 splits every Beam in a set at
 * one point, and both methods commit the model when they finish.
 */
using System;
using System.Collections;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Point = Tekla.Structures.Geometry3d.Point;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {

        #region 梁连续组合
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void 梁连续组合(ArrayList 零件集合)
        {
            // The caller's list is copied so that removing entries while matching leaves the
            // passed-in collection unchanged.
            ArrayList arrayList = new ArrayList(零件集合);
            ArrayList list = new ArrayList();
            ArrayList arrayList2 = new ArrayList();
            string chainProfile = "";

            // The first Beam or PolyBeam found becomes the chain seed, and its PROFILE becomes the
            // profile every later part must match. Entries of other types before it are discarded.
            for (int i = 1; i < arrayList.Count; i++)
            {
                if (arrayList[i - 1] is Beam)
                {
                    Beam beam = arrayList[i - 1] as Beam;
                    beam.GetReportProperty("PROFILE", ref chainProfile);
                    // A Beam adds its start and end as contour points with a default chamfer, so
                    // the chain can be used directly as a PolyBeam contour.
                    list.Add(new ContourPoint(beam.StartPoint, new Chamfer()));
                    list.Add(new ContourPoint(beam.EndPoint, new Chamfer()));
                    arrayList2.Add(arrayList[i - 1]);
                    arrayList.RemoveAt(i - 1);
                    break;
                }

                if (arrayList[i - 1] is PolyBeam)
                {
                    PolyBeam polyBeam = arrayList[i - 1] as PolyBeam;
                    polyBeam.GetReportProperty("PROFILE", ref chainProfile);
                    list.AddRange(new ArrayList(polyBeam.Contour.ContourPoints));
                    arrayList2.Add(arrayList[i - 1]);
                    arrayList.RemoveAt(i - 1);
                    break;
                }

                arrayList.RemoveAt(i - 1);
                i--;
            }

            // If no seed was found, the chain profile is still empty and nothing is merged.
            if (chainProfile == "")
            {
                return;
            }

            // Each pass joins at most one part and then rescans from the start, because the chain
            // ends may have moved. The loop stops when no candidates remain or a full pass joins
            // nothing.
            while (arrayList.Count != 0)
            {
                bool 已连接 = false;
                for (int i = 1; i <= arrayList.Count; i++)
                {
                    if (arrayList[i - 1] is Beam)
                    {
                        Beam beam = arrayList[i - 1] as Beam;
                        string profile = "";
                        beam.GetReportProperty("PROFILE", ref profile);
                        // A part with a different profile can never join, so it is dropped from
                        // the candidates for good.
                        if (chainProfile != profile)
                        {
                            arrayList.RemoveAt(i - 1);
                            i--;
                            continue;
                        }

                        // Distances are truncated to int, so points count as meeting when they are
                        // less than one model unit apart. For example, 0.7 becomes 0 and matches,
                        // while 1.2 becomes 1 and does not.
                        if ((int)Distance.PointToPoint(list[0] as Point, beam.StartPoint) == 0)
                        {
                            // The beam's start touches the chain head, so its far end is
                            // prepended. The shared point is kept only once.
                            list.Insert(0, new ContourPoint(beam.EndPoint, new Chamfer()));
                        }
                        else if ((int)Distance.PointToPoint(list[0] as Point, beam.EndPoint) == 0)
                        {
                            list.Insert(0, new ContourPoint(beam.StartPoint, new Chamfer()));
                        }
                        else if ((int)Distance.PointToPoint(list[list.Count - 1] as Point, beam.StartPoint) == 0)
                        {
                            list.Add(new ContourPoint(beam.EndPoint, new Chamfer()));
                        }
                        else if ((int)Distance.PointToPoint(list[list.Count - 1] as Point, beam.EndPoint) == 0)
                        {
                            list.Add(new ContourPoint(beam.StartPoint, new Chamfer()));
                        }
                        else
                        {
                            // A part that touches neither end stays a candidate and may connect
                            // later, once the chain has grown.
                            continue;
                        }

                        arrayList2.Add(arrayList[i - 1]);
                        arrayList.RemoveAt(i - 1);
                        已连接 = true;
                        break;
                    }

                    if (arrayList[i - 1] is PolyBeam)
                    {
                        PolyBeam polyBeam = arrayList[i - 1] as PolyBeam;
                        string profile = "";
                        polyBeam.GetReportProperty("PROFILE", ref profile);
                        if (chainProfile != profile)
                        {
                            arrayList.RemoveAt(i - 1);
                            i--;
                            continue;
                        }

                        ArrayList arrayList5 = (ArrayList)polyBeam.Contour.ContourPoints;
                        if ((int)Distance.PointToPoint(list[0] as Point, arrayList5[0] as Point) == 0)
                        {
                            // The chain head meets the polybeam's first point, so that point is
                            // dropped and the rest is reversed before prepending. For example,
                            // chain [A,B] and polybeam [A,C,D] give [D,C,A,B].
                            arrayList5 = arrayList5.GetRange(1, arrayList5.Count - 1);
                            arrayList5.Reverse();
                            list.InsertRange(0, arrayList5);
                        }
                        else if ((int)Distance.PointToPoint(list[0] as Point, arrayList5[arrayList5.Count - 1] as Point) == 0)
                        {
                            // The head meets the polybeam's last point, so its other points go in
                            // front unchanged. Polybeam [D,C,A] gives [D,C,A,B].
                            list.InsertRange(0, arrayList5.GetRange(0, arrayList5.Count - 1));
                        }
                        else if ((int)Distance.PointToPoint(list[list.Count - 1] as Point, arrayList5[0] as Point) == 0)
                        {
                            // The tail meets the polybeam's first point. Polybeam [B,E,F] appends
                            // [E,F].
                            list.AddRange(arrayList5.GetRange(1, arrayList5.Count - 1));
                        }
                        else if ((int)Distance.PointToPoint(list[list.Count - 1] as Point, arrayList5[arrayList5.Count - 1] as Point) == 0)
                        {
                            // The tail meets the polybeam's last point. Polybeam [F,E,B] becomes
                            // [F,E], which is reversed to [E,F] and appended.
                            arrayList5 = arrayList5.GetRange(0, arrayList5.Count - 1);
                            arrayList5.Reverse();
                            list.AddRange(arrayList5);
                        }
                        else
                        {
                            continue;
                        }

                        arrayList2.Add(arrayList[i - 1]);
                        arrayList.RemoveAt(i - 1);
                        已连接 = true;
                        break;
                    }
                }

                // Parts left unjoined at this point are not modified or deleted.
                if (!已连接)
                {
                    break;
                }
            }

            // 点表简化 is called with false, and a result with fewer than two points produces no new
            // part.
            list = (ArrayList)点表简化(list, false);
            if (list.Count < 2)
            {
                return;
            }

            if (list.Count == 2)
            {
                Beam beam7 = new Beam();
                beam7.StartPoint = list[0] as Point;
                beam7.EndPoint = list[1] as Point;
                // Profile, material, position and class are all taken from the first chained part,
                // which is the seed.
                beam7.Profile.ProfileString = (arrayList2[0] as Part).Profile.ProfileString;
                beam7.Material.MaterialString = (arrayList2[0] as Part).Material.MaterialString;
                beam7.Position = (arrayList2[0] as Part).Position;
                beam7.Class = (arrayList2[0] as Part).Class;
                // The new beam is inserted before 配件移动到零件 receives it. It is modified only after
                // every original has been passed on and deleted.
                beam7.Insert();
                for (int n = 1; n <= arrayList2.Count; n++)
                {
                    配件移动到零件(arrayList2[n - 1] as Part, beam7, true, true, true, true);
                    (arrayList2[n - 1] as Part).Delete();
                }

                beam7.Modify();
            }
            else
            {
                PolyBeam polyBeam2 = new PolyBeam();
                polyBeam2.Contour.ContourPoints = list;
                polyBeam2.Profile.ProfileString = (arrayList2[0] as Part).Profile.ProfileString;
                polyBeam2.Material.MaterialString = (arrayList2[0] as Part).Material.MaterialString;
                polyBeam2.Position = (arrayList2[0] as Part).Position;
                polyBeam2.Class = (arrayList2[0] as Part).Class;
                polyBeam2.Insert();
                for (int n = 1; n <= arrayList2.Count; n++)
                {
                    配件移动到零件(arrayList2[n - 1] as Part, polyBeam2, true, true, true, true);
                    (arrayList2[n - 1] as Part).Delete();
                }

                polyBeam2.Modify();
            }

            // The model changes are committed only once all inserts, deletes and modifications are
            // done.
            new Model().CommitChanges();
        }
        #endregion
        #region 梁批量拆分
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void 梁批量拆分(ArrayList 零件集合, Point 拆分点)
        {
            // Only Beam entries are split, each at the same point. Other part types are skipped,
            // and the parts returned by Split are not kept.
            for (int i = 1; i <= 零件集合.Count; i++)
            {
                if (零件集合[i - 1] is Beam)
                {
                    Operation.Split(零件集合[i - 1] as Beam, 拆分点);
                }
            }

            new Model().CommitChanges();
        }
        #endregion
    }
}
