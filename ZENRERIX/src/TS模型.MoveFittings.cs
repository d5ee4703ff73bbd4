/*
 * Moves the fittings attached to one Tekla part onto another part: details, connections, other
 * components, seams, bolt groups, welds and booleans. The public method walks the source part's
 * children, bolts, welds and booleans. Wherever the source appears as primary, secondary, input,
 * father or bolted part, it puts the target in that place and calls Modify on the object. Four
 * flags choose which kinds are moved. Small wrappers read and write the secondary lists of
 * connections and seams, and the 配件信息 helper sets primary parts.
 */
using Tekla.Structures.Model;
using System.Collections;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;

using Tekla.Structures;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;

using TSM = Tekla.Structures.Model;
using System;
using View = Tekla.Structures.Model.Operations.Operation;
using 视图 = Tekla.Structures.Model.Operations.Operation;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        /// <summary>
        /// Each branch finds the role 零件1 holds in a fitting, puts 零件2 in that same role and leaves
        /// the other linked parts as they were. Objects whose GetFatherComponent is not null belong
        /// to a component and are skipped, so only fittings placed directly on the part are
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 配件移动到零件(Part 零件1, Part 零件2, bool 移动螺栓=true, bool 移动焊缝=true, bool 移动切割=true, bool 移动组件=true)
        {
            // This flag covers details, connections, other components and seams found among the
            // part's children.
            if (移动组件)
            {
                foreach (ModelObject mo in 零件1.GetChildren())
                {
                    if (mo.GetFatherComponent() == null)
                    {
                        if (mo is Detail)
                        {
                            Detail dt = mo as Detail;
                            // Only the detail's primary part is changed here.
                            配件信息.SetDetailPrimaryPart(dt, 零件2);
                            dt.Modify();
                        }
                        else if (mo is Connection)
                        {
                            Connection cn = mo as Connection;
                            // The primary is replaced only if it is the source part, but the
                            // secondary list is rebuilt in either case, since the part may sit
                            // there instead.
                            if (object.Equals(cn.GetPrimaryObject(), 零件1))
                            {
                                配件信息.SetConnectionPrimaryPart(cn, 零件2);
                            }
                            var ts = Get配件(cn);
                            // Rebuilding keeps the order and replaces every match: secondaries [X,
                            // 零件1, Y] become [X, 零件2, Y].
                            var ns = new ArrayList();
                            foreach (var t in ts)
                            {
                                var mo1 = t as ModelObject;
                                if (object.Equals(mo1, 零件1))
                                {
                                    ns.Add(零件2);
                                }
                                else
                                {
                                    ns.Add(mo1);
                                }
                            }
                            Set配件(cn, ns);
                            cn.Modify();
                        }
                        else if (mo is Component)
                        {
                            var com = mo as Component;
                            var input1 = com.GetComponentInput() as ComponentInput;
                            // A new input is built from the old one, with each occurrence of the
                            // source part replaced by the target and the other objects kept in
                            // order.
                            var input = new ComponentInput();
                            foreach (var m in input1)
                            {
                                var mo1 = m as ModelObject;
                                if (object.Equals(mo1, 零件1))
                                {
                                    input.AddInputObject(零件2);
                                }
                                else
                                {
                                    input.AddInputObject(mo1);
                                }
                                com.SetComponentInput(input);
                                com.Modify();
                            }
                        }
                        else if (mo is Seam)
                        {
                            var s = mo as Seam;
                            // Seams follow the connection pattern: the primary is swapped if it
                            // matches, then the secondary list is rebuilt with the same
                            // order-keeping swap.
                            if (object.Equals(s.GetPrimaryObject(), 零件1))
                            {
                                s.SetPrimaryObject(零件2);
                            }
                            var ts = Get配件(s);
                            var ns = new ArrayList();
                            foreach (var t in ts)
                            {
                                var mo1 = t as ModelObject;
                                if (object.Equals(mo1, 零件1))
                                {
                                    ns.Add(零件2);
                                }
                                else
                                {
                                    ns.Add(mo1);
                                }
                            }
                            Set配件(s, ns);
                            s.Modify();
                        }
                    }
                }
            }
            if (移动螺栓)
            {
                foreach (BoltGroup b in 零件1.GetBolts())
                {
                    if (b.GetFatherComponent() == null)
                    {
                        // A bolt group has a part to bolt to, a part to be bolted and other parts.
                        // If 零件1 fills either of the first two roles, only those roles are
                        // changed. For example, in a group bolting A to B, moving A to D gives D
                        // bolted with B. Otherwise 零件1 is treated as one of the other parts and
                        // swapped in that list.
                        if (object.Equals(b.PartToBoltTo, 零件1) || object.Equals(b.PartToBeBolted, 零件1))
                        {
                            if (object.Equals(b.PartToBoltTo, 零件1))
                            {
                                b.PartToBoltTo = 零件2;
                            }
                            if (object.Equals(b.PartToBeBolted, 零件1))
                            {
                                b.PartToBeBolted = 零件2;
                            }
                        }
                        else
                        {
                            // The source is removed before the target is added, so the target
                            // takes its place among the other parts.
                            b.RemoveOtherPartToBolt(零件1);
                            b.AddOtherPartToBolt(零件2);
                        }
                        b.Modify();
                    }
                }
            }
            if (移动焊缝)
            {
                foreach (Weld w in 零件1.GetWelds())
                {
                    if (w.GetFatherComponent() == null)
                    {
                        // At most one role changes per weld: if the source is the main object, the
                        // secondary object is not checked.
                        if (object.Equals(w.MainObject, 零件1))
                        {
                            w.MainObject = 零件2;
                        }
                        else if (object.Equals(w.SecondaryObject, 零件1))
                        {
                            w.SecondaryObject = 零件2;
                        }
                        w.Modify();
                    }
                }
            }
            if (移动切割)
            {
                foreach (TSM.Boolean b in 零件1.GetBooleans())
                {
                    if (b.GetFatherComponent() == null)
                    {
                        // Each boolean found directly on the source is given the target as its
                        // father, so it now acts on 零件2.
                        b.Father = 零件2;
                        b.Modify();
                    }
                }
            }
        }

        // The secondary parts of a connection or seam, in order.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ArrayList Get配件(Connection 连接) { return 连接.GetSecondaryObjects(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ArrayList Get配件(Seam 节点) { return 节点.GetSecondaryObjects(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Set配件(Connection 连接, ArrayList 配件) { return 连接.SetSecondaryObjects(配件); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Set配件(Seam 节点, ArrayList 配件) { return 节点.SetSecondaryObjects(配件); }
    }

    /// <summary>
    /// Puts a part in place of another in a detail or connection: the part becomes its primary object.
    /// </summary>
    internal static class 配件信息
    {
        /// <summary>
        /// Called for every detail found directly under the source part, whatever its current
        /// primary.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDetailPrimaryPart(Detail 详图, Part 零件) { 详图.SetPrimaryObject(零件); }

        /// <summary>
        /// Used only when the connection's current primary is the part being replaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetConnectionPrimaryPart(Connection 连接, Part 零件) { 连接.SetPrimaryObject(零件); }
    }
}
