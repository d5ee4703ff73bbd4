/*
 * Static helpers on the partial TS模型 class query Tekla model objects for their geometry and their
 * relationships. The bounding-box helper resolves an identifier to a part or an assembly and
 * gathers those parts and their bolt groups into one list. It then widens an axis-aligned box over
 * every solid's minimum and maximum points. Other helpers list an assembly's parts, report what a
 * weld joins, and find the objects welded to one part or a list of parts. Helpers that start from
 * an identifier create their own Model instance, so calls share no state.
 */
using System;
using Tekla.Structures.Model;
using System.Collections;
using Tekla.Structures.Geometry3d;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        /// <summary>
        /// 取得模型对象对应的边界框
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static AABB 取边界框(Tekla.Structures.Identifier ID)
        {
            // Holds parts and bolt groups mixed, each part followed by its own bolt groups.
            ArrayList PartArray = new ArrayList();
            ModelObject P = new Model().SelectModelObject(ID);

            if (P is Part) //是构件
            {
                PartArray.Add((Part)P);

                ModelObjectEnumerator BoltGroups = ((Part)P).GetBoltGroups(); //取螺栓集合
                foreach (ModelObject O in BoltGroups)
                {
                    PartArray.Add((BoltGroup)O);
                }
            }
            else
            {
                if (P is Assembly)  //是部件
                {
                    // The main part goes in first, so PartArray[0] is a Part, which the initial
                    // box below depends on.
                    ArrayList AssemblyParts = new ArrayList();
                    AssemblyParts.Add(((Assembly)P).GetMainPart());
                    AssemblyParts.AddRange(((Assembly)P).GetSecondaries());

                    foreach (ModelObject M in AssemblyParts)
                    {
                        PartArray.Add((Part)M);

                        ModelObjectEnumerator BoltGroups = ((Part)M).GetBoltGroups(); //取螺栓集合
                        foreach (ModelObject O in BoltGroups)
                        {
                            PartArray.Add((BoltGroup)O);
                        }
                    }
                }
                else
                {
                    // Anything neither a part nor an assembly yields a zero-size box at the
                    // origin. This includes an identifier that selects nothing, since `is` is
                    // false on null.
                    return new AABB(new Point(0.0, 0.0, 0.0), new Point(0.0, 0.0, 0.0));
                }
            }


            Point minpoint = null;
            Point maxpoint = null;
            // The box starts from the first part's own extents, so the first loop pass compares it
            // with itself and changes nothing.
            AABB box = new AABB(((Part)PartArray[0]).GetSolid().MinimumPoint, ((Part)PartArray[0]).GetSolid().MaximumPoint);

            // Each axis widens on its own. For X ranges 0..100 and -50..80, the box ends at
            // -50..100.
            foreach (ModelObject PO in PartArray)
            {
                minpoint = null;
                maxpoint = null;

                // Objects of any other type leave minpoint null and are skipped by the check
                // below.
                if (PO is Part)
                {
                    minpoint = ((Part)PO).GetSolid().MinimumPoint;
                    maxpoint = ((Part)PO).GetSolid().MaximumPoint;
                }
                else
                {
                    if (PO is BoltGroup)
                    {
                        minpoint = ((BoltGroup)PO).GetSolid().MinimumPoint;
                        maxpoint = ((BoltGroup)PO).GetSolid().MaximumPoint;
                    }
                }

                if (minpoint != null)
                {
                    if (box.MinPoint.X > minpoint.X)
                    {
                        box.MinPoint.X = minpoint.X;
                    }

                    if (box.MinPoint.Y > minpoint.Y)
                    {
                        box.MinPoint.Y = minpoint.Y;
                    }

                    if (box.MinPoint.Z > minpoint.Z)
                    {
                        box.MinPoint.Z = minpoint.Z;
                    }

                    if (box.MaxPoint.X < maxpoint.X)
                    {
                        box.MaxPoint.X = maxpoint.X;
                    }

                    if (box.MaxPoint.Y < maxpoint.Y)
                    {
                        box.MaxPoint.Y = maxpoint.Y;
                    }

                    if (box.MaxPoint.Z < maxpoint.Z)
                    {
                        box.MaxPoint.Z = maxpoint.Z;
                    }
                }
            }

            return box;
        }


        /// <summary>
        /// 取构件和部件下所有零件的标识
        /// </summary>
        /// <param name="构件"></param>
        /// <returns></returns>
        public static ArrayList 取构件所有零件(Assembly 构件)
        {
            ArrayList n = new ArrayList();
            // Index 0 holds the main part's identifier. Secondaries follow in the order
            // GetSecondaries returns them.
            n.Add(构件.GetMainPart().Identifier); //为了使用主构件，让数组的0位元素是主构件
            ArrayList PartArray = 构件.GetSecondaries();

            // i runs from 1 to Count and reads i - 1, so each secondary is visited once. With no
            // secondaries, only the main part remains.
            for (int i = 1; i <= PartArray.Count; i++)
            {
                n.Add((PartArray[i - 1] as ModelObject).Identifier);
            }

            return n;
        }



        /// <summary>
        /// 取构件和部件下的次零件
        /// </summary>
        /// <param name="构件ID"></param>
        /// <returns></returns>
        public static ArrayList 取构件所有零件(Tekla.Structures.Identifier 构件ID)
        {
            // Unlike the overload taking an Assembly, this returns the secondary part objects
            // themselves, without the main part.
            ArrayList n;
            Assembly m = null;
            m = new Model().SelectModelObject(构件ID) as Assembly;

            // An identifier that does not select an Assembly gives an empty list rather than null.
            if (!(m == null))
            {
                n = ((Assembly)m).GetSecondaries();
            }
            else
            {
                ArrayList x = new ArrayList();
                n = x;
            }
            return n;
        }



        /// <summary>
        /// 取焊缝连接的主零件和次零件
        /// </summary>
        /// <param name="焊缝"></param>
        /// <returns></returns>
        public static ArrayList 查询焊缝(Weld 焊缝)
        {
            ArrayList n;
            if (焊缝 == null)
            {
                n = new ArrayList();
            }
            else
            {
                // For a non-null weld the list has exactly two entries: the main object at index 0
                // and the secondary object at index 1.
                ArrayList a = new ArrayList();
                a.Add(焊缝.MainObject);
                a.Add(焊缝.SecondaryObject);
                n = a;
            }
            return n;
        }


        /// <summary>
        ///  取被焊零件
        /// </summary>
        /// <param name="零件"></param>
        /// <returns></returns>
        public static ArrayList 取被焊零件(Part 零件)
        {
            // Collects the object on the other side of each weld on the part. A neighbour joined
            // by several welds appears once per weld.
            ArrayList n = new ArrayList();
            BaseWeld m;

            if (零件 == null)
            {
                return n;
            }

            ModelObjectEnumerator Welds = 零件.GetWelds();
            while (Welds.MoveNext())
            {
                m = Welds.Current as BaseWeld;

                // Comparing identifiers drops the queried part itself, whichever role it has in
                // the weld.
                if (!m.MainObject.Identifier.Equals(零件.Identifier))
                {
                    n.Add(m.MainObject);
                }

                if (!m.SecondaryObject.Identifier.Equals(零件.Identifier))
                {
                    n.Add(m.SecondaryObject);
                }
            }
            return n;
        }



        /// <summary>
        /// 取零件序列里零件的焊接集合
        /// </summary>
        /// <param name="零件集合"></param>
        /// <returns></returns>
        public static ArrayList 取被焊零件(ArrayList 零件集合)
        {
            ArrayList n;
            ArrayList m;
            if (零件集合 == null)
            {
                n = new ArrayList();
            }
            else
            {
                n = new ArrayList();

                // Each part's neighbours are appended in list order, with no deduplication.
                // Entries that are not Part become null through `as`, and the single-part overload
                // returns an empty list for them.
                for (int x = 1; x <= 零件集合.Count; x++)
                {
                    m = 取被焊零件(零件集合[x - 1] as Part);
                    if (m.Count != 0)
                    {
                        n.AddRange(m);
                    }
                }
            }
            return n;
        }


        /// <summary>
        /// Empty instance constructor; every member shown here is static.
        /// </summary>
        public TS模型()
        {
        }
    }
}
