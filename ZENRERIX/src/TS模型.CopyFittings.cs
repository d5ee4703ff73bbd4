/*
 * Re-points the items attached to part 零件1 so that they belong to part 零件2 instead. Each enabled
 * group is handled in turn: components first, then bolt groups, then welds, then boolean cuts. For
 * each item, every reference to 零件1 is replaced by 零件2, and the existing object is saved with
 * Modify; nothing new is inserted. Each of the four boolean flags defaults to true and skips its
 * whole group when false. References are matched with object.Equals against 零件1.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Tekla.Structures.Model;
namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        //修改并复制配件
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 配件复制到零件(Part 零件1, Part 零件2, bool 复制螺栓 = true, bool 复制焊缝 = true, bool 复制切割 = true, bool 复制组件 = true)
        {
            if (复制组件)
            {
                // Each attached component is sorted by its runtime type, tested as Detail, then
                // Connection, then Component, then Seam. Any other BaseComponent kind falls
                // through every branch and is left unchanged.
                foreach (ModelObject modelObject in 零件1.GetComponents())
                {
                    BaseComponent baseComponent;
                    if ((baseComponent = (modelObject as BaseComponent)) != null)
                    {
                        Detail detail;
                        if ((detail = (baseComponent as Detail)) != null)
                        {
                            // A detail has only a primary object, so it is moved to 零件2 without
                            // first checking that its primary was 零件1.
                            detail.SetPrimaryObject(零件2);
                            detail.Modify();
                        }
                        else
                        {
                            Connection connection;
                            if ((connection = (baseComponent as Connection)) != null)
                            {
                                System.Windows.Forms.MessageBox.Show(connection.Name + "件连接" + connection.Number.ToString());
                                // The primary is replaced only when it is 零件1. When 零件1 is only a
                                // secondary, the primary part stays as it was.
                                if (object.Equals(connection.GetPrimaryObject(), 零件1))
                                {
                                    connection.SetPrimaryObject(零件2);
                                }
                                ArrayList arrayList = (ArrayList)connection.GetSecondaryObjects();
                                // The secondaries are rebuilt into a new list in their original
                                // order, with 零件2 put in place of 零件1. For example, [A, 零件1, B]
                                // becomes [A, 零件2, B].
                                ArrayList arrayList2 = new ArrayList();
                                using (IDisposable enumerator = arrayList.GetEnumerator() as IDisposable)
                                {
                                }
                                IEnumerator secondaryEnumerator = arrayList.GetEnumerator();
                                while (secondaryEnumerator.MoveNext())
                                {
                                    ModelObject modelObject2 = (ModelObject)secondaryEnumerator.Current;
                                    if (object.Equals(modelObject2, 零件1))
                                    {
                                        arrayList2.Add(零件2);
                                    }
                                    else
                                    {
                                        arrayList2.Add(modelObject2);
                                    }
                                }
                                // Both the primary and the secondaries are set before the single
                                // Modify call, so one save commits both changes.
                                connection.SetSecondaryObjects(arrayList2);
                                connection.Modify();
                            }
                            else
                            {
                                Component component;
                                if ((component = (baseComponent as Component)) != null)
                                {
                                    // The inputs are copied one by one into a fresh
                                    // ComponentInput, with 零件2 put in place of 零件1 and every other
                                    // input kept in the same position.
                                    ComponentInput componentInput = component.GetComponentInput();
                                    ComponentInput componentInput2 = new ComponentInput();
                                    IEnumerator inputEnumerator = componentInput.GetEnumerator();
                                    while (inputEnumerator.MoveNext())
                                    {
                                        ModelObject modelObject3 = inputEnumerator.Current as ModelObject;
                                        if (object.Equals(modelObject3, 零件1))
                                        {
                                            componentInput2.AddOneInputObject(零件2);
                                        }
                                        else
                                        {
                                            componentInput2.AddOneInputObject(modelObject3);
                                        }
                                        component.SetComponentInput(componentInput2);
                                        component.Modify();
                                    }
                                }
                                else
                                {
                                    Seam seam;
                                    if ((seam = (baseComponent as Seam)) != null)
                                    {
                                        // A seam is re-pointed the same way as a connection: its
                                        // primary is swapped if it equals 零件1, then its
                                        // secondaries are rebuilt in order.
                                        if (object.Equals(seam.GetPrimaryObject(), 零件1))
                                        {
                                            seam.SetPrimaryObject(零件2);
                                        }
                                        ArrayList arrayList3 = (ArrayList)seam.GetSecondaryObjects();
                                        ArrayList arrayList4 = new ArrayList();
                                        IEnumerator seamEnumerator = arrayList3.GetEnumerator();
                                        while (seamEnumerator.MoveNext())
                                        {
                                            ModelObject modelObject4 = (ModelObject)seamEnumerator.Current;
                                            if (object.Equals(modelObject4, 零件1))
                                            {
                                                arrayList4.Add(零件2);
                                            }
                                            else
                                            {
                                                arrayList4.Add(modelObject4);
                                            }
                                        }
                                        seam.SetSecondaryObjects(arrayList4);
                                        seam.Modify();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (复制螺栓)
            {
                // Each bolt group linked to 零件1 is examined; items that are not BoltGroup are
                // skipped.
                foreach (ModelObject modelObject5 in 零件1.GetBolts())
                {
                    BoltGroup boltGroup;
                    if ((boltGroup = (modelObject5 as BoltGroup)) != null)
                    {
                        if (!(boltGroup == null))
                        {
                            // When 零件1 is the main part or the bolted part, only those slots are
                            // reassigned. The two checks are separate, so a group with 零件1 in both
                            // slots gets both moved to 零件2.
                            if (object.Equals(boltGroup.PartToBoltTo, 零件1) || object.Equals(boltGroup.PartToBeBolted, 零件1))
                            {
                                if (object.Equals(boltGroup.PartToBoltTo, 零件1))
                                {
                                    boltGroup.PartToBoltTo = 零件2;
                                }
                                if (object.Equals(boltGroup.PartToBeBolted, 零件1))
                                {
                                    boltGroup.PartToBeBolted = 零件2;
                                }
                            }
                            else
                            {
                                // Otherwise 零件1 is treated as one of the other bolted parts, so it
                                // is removed from that list and 零件2 is added.
                                boltGroup.RemoveOtherPartToBolt(零件1);
                                boltGroup.AddOtherPartToBolt(零件2);
                            }
                            // Modify runs for every bolt group reached here, whichever branch
                            // above was taken.
                            boltGroup.Modify();
                        }
                    }
                }
            }
            if (复制焊缝)
            {
                // Each weld on 零件1 is checked. The main object is tested first, and the secondary
                // object is tested only when the main object is not 零件1.
                foreach (object obj2 in 零件1.GetWelds())
                {
                    Weld weld;
                    if ((weld = (obj2 as Weld)) != null)
                    {
                        if (!(weld == null))
                        {
                            if (object.Equals(weld.MainObject, 零件1))
                            {
                                weld.MainObject = 零件2;
                            }
                            else if (object.Equals(weld.SecondaryObject, 零件1))
                            {
                                weld.SecondaryObject = 零件2;
                            }
                            // Modify is called even when neither end of the weld matched 零件1.
                            weld.Modify();
                        }
                    }
                }
            }
            if (复制切割)
            {
                // GetBooleans yields the cuts owned by 零件1. Setting Father hands each cut to 零件2,
                // so after Modify it applies to 零件2 instead.
                ModelObjectEnumerator cuts = 零件1.GetBooleans();
                while (cuts.MoveNext())
                {
                    // The direct cast assumes that every item the enumerator yields is a Boolean;
                    // any other type would throw an InvalidCastException.
                    Tekla.Structures.Model.Boolean booleanPart = (Tekla.Structures.Model.Boolean)cuts.Current;
                    if (!(booleanPart == null))
                    {
                        booleanPart.Father = 零件2;
                        booleanPart.Modify();
                    }
                }
            }
        }
    }
}
