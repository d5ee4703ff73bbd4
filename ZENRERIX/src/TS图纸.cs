/*
 * Provides static helpers for Tekla Structures drawings: they collect the identifiers of an
 * assembly's hierarchic objects, delete views or typed objects from a sheet or view, find the
 * drawing object that matches a model object, build attribute objects for marks, parts, bolts,
 * views, section marks and dimensions, and create straight dimension sets. The new_ builders only
 * return configured attribute objects, and the modify and create helpers apply them to drawing
 * objects. Every dimension helper ends in 创建尺寸, which creates the set with the attributes from
 * new_直线尺寸集属性 and then sets its Distance. Mark, view-tag and part-mark content are built from
 * string arrays in which tokens such as "#4#" become property elements and any other string
 * becomes literal text.
 */
using System;
using System.Collections;
using System.Linq;
using Tekla.Structures.Drawing;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using T = Tekla.Structures.Model;
using TSD = Tekla.Structures.Drawing;
using P = Tekla.Structures.Geometry3d;
using static ZENRERIX.TS模型;


namespace ZENRERIX
{
    /// <summary>
    /// Holds only static members and is never instantiated for state, so each call works purely on
    /// the objects passed in.
    /// </summary>
    public sealed class TS图纸
    {
        #region 图纸对象处理
        /// <summary>
        /// 取构件下所有图形对象集合
        /// </summary>
        /// <param name="构件">Tekla装配体对象</param>
        /// <returns>图形对象集合</returns>
        public static ArrayList 取构件所有图形对象(T.Assembly 构件)
        {
            // Returns Identifier values rather than the model objects, in an untyped ArrayList
            // that callers must cast; an assembly whose hierarchy yields nothing gives an empty
            // list.
            ArrayList 对象集合 = new ArrayList();
            ModelObjectEnumerator 嵌套对象 = 构件.GetHierarchicObjects();
            foreach (T.ModelObject 模型对象 in 嵌套对象)
            {
                对象集合.Add(模型对象.Identifier);
            }
            return 对象集合;
        }
        /// <summary>
        /// 取构件下所有图形对象集合
        /// </summary>
        /// <param name="构件ID">Tekla构件对象ID</param>
        /// <returns>图形对象集合</returns>
        public static ArrayList 取构件所有图形对象(Tekla.Structures.Identifier 构件ID)
        {
            ArrayList 对象集合 = new ArrayList();
            // Opens a new Model connection on each call, selects the object by identifier, and
            // then walks its hierarchic objects in the same way as the overload above.
            T.Model Tekla = new T.Model();
            ModelObjectEnumerator 嵌套对象 = Tekla.SelectModelObject(构件ID).GetHierarchicObjects();
            foreach (T.ModelObject 模型对象 in 嵌套对象)
            {
                对象集合.Add(模型对象.Identifier);
            }
            return 对象集合;
        }
        /// <summary>
        /// 清空Tekla图纸页面
        /// </summary>
        /// <param name="图纸">Tekla当前图纸</param>
        public static void 清空视图(Drawing 图纸)
        {
            // Removes every view on the sheet one by one as the enumerator yields them.
            DrawingObjectEnumerator enumerator = 图纸.GetSheet().GetViews();
            while (enumerator.MoveNext())
            {
                enumerator.Current.Delete();
            }
            // Unlike the type-filtered clearing helpers, which call Modify, this one commits the
            // drawing after the deletions.
            图纸.CommitChanges();
        }

        /// <summary>
        /// 清空Tekla图纸页面上指定对象
        /// </summary>
        /// <param name="图纸">Tekla当前图纸</param>
        /// <param name="类型集合">需要删除的对象类型集合</param>
        public static void 清空对象(Drawing 图纸, Type[] 类型集合)
        {
            // Only objects whose types appear in 类型集合 are returned by the sheet's GetAllObjects
            // and deleted; all other objects stay.
            DrawingObjectEnumerator enumerator = 图纸.GetSheet().GetAllObjects(类型集合);
            while (enumerator.MoveNext())
            {
                enumerator.Current.Delete();
            }
            // Applies the deletions to the drawing once, after the loop rather than per object.
            图纸.Modify();
        }

        /// <summary>
        /// 清空图纸视图指定对象
        /// </summary>
        /// <param name="视图">Tekla图纸视图</param>
        /// <param name="类型集合">需要删除的对象类型集合</param>
        public static void 清空对象(View 视图, Type[] 类型集合)
        {
            // Works like the sheet overload but is limited to what the given view's GetAllObjects
            // returns, and calls Modify on the view.
            DrawingObjectEnumerator enumerator = 视图.GetAllObjects(类型集合);
            while (enumerator.MoveNext())
            {
                enumerator.Current.Delete();
            }
            视图.Modify();
        }

        /// <summary>
        /// 清空Tekla图纸页面上所有标注对象
        /// </summary>
        /// <param name="图纸">Tekla当前图纸</param>
        public static void 清空标注对象(Drawing 图纸)
        {
            // Deletes only StraightDimensionSet and AngleDimension objects; any other dimension
            // type on the sheet is kept.
            DrawingObjectEnumerator enumerator = 图纸.GetSheet().GetAllObjects(typeof(StraightDimensionSet), typeof(AngleDimension));
            while (enumerator.MoveNext())
            {
                enumerator.Current.Delete();
            }
            图纸.Modify();
        }
        /// <summary>
        /// 清空图纸视图上的所有标注对象
        /// </summary>
        /// <param name="视图">Tekla当前图纸视图</param>
        public static void 清空标注对象(View 视图)
        {
            // The view-level counterpart: the same two dimension types, limited to this view, and
            // then a Modify on the view.
            DrawingObjectEnumerator enumerator = 视图.GetAllObjects(typeof(StraightDimensionSet), typeof(AngleDimension));
            while (enumerator.MoveNext())
            {
                enumerator.Current.Delete();
            }
            视图.Modify();
        }
        /// <summary>
        /// 在指定的绘图视图中查找与给定的模型对象相对应的绘图模型对象。
        /// </summary>
        /// <param name="视图">要进行查找操作的绘图视图。</param>
        /// <param name="模型对象">要在绘图视图中查找对应绘图模型对象的模型对象。</param>
        /// <returns>如果在绘图视图中找到了与给定的模型对象相对应的绘图模型对象，则返回该绘图模型对象；否则返回null。</returns>
        public static Tekla.Structures.Drawing.ModelObject 模型对象到图纸模型对象(Tekla.Structures.Drawing.View 视图, Tekla.Structures.Model.ModelObject 模型对象)
        {
            // Scans the view's model objects in order and returns the first one whose
            // ModelIdentifier.ID equals the model object's Identifier.ID; only the numeric ID is
            // compared, and the method returns null when nothing matches.
            var 对比对象集合 = 视图.GetModelObjects();
            Tekla.Structures.Drawing.ModelObject 对比对象 = null;
            while (对比对象集合.MoveNext())
            {
                // Entries that are not drawing model objects are skipped before their ID is
                // compared.
                if (!(对比对象集合.Current is Tekla.Structures.Drawing.ModelObject)) continue;
                对比对象 = 对比对象集合.Current as Tekla.Structures.Drawing.ModelObject;
                if (对比对象.ModelIdentifier.ID != 模型对象.Identifier.ID) continue;
                return 对比对象;
            }
            return null;
        }
        /// <summary>
        /// 在图纸中查找与模型对象对应的图纸模型对象
        /// </summary>
        /// <param name="图纸">图纸对象</param>
        /// <param name="模型对象">模型对象</param>
        /// <returns>图纸模型对象，未找到时为null</returns>
        public static Tekla.Structures.Drawing.ModelObject 模型对象到图纸模型对象(Tekla.Structures.Drawing.Drawing 图纸, Tekla.Structures.Model.ModelObject 模型对象)
        {
            // Same first-match ID search, but over every object the sheet returns, so a match can
            // come from any view on the drawing.
            var 对比对象集合 = 图纸.GetSheet().GetAllObjects();
            Tekla.Structures.Drawing.ModelObject 对比对象 = null;
            while (对比对象集合.MoveNext())
            {
                if (!(对比对象集合.Current is Tekla.Structures.Drawing.ModelObject)) continue;
                对比对象 = 对比对象集合.Current as Tekla.Structures.Drawing.ModelObject;
                if (对比对象.ModelIdentifier.ID != 模型对象.Identifier.ID) continue;
                return 对比对象;
            }
            return null;

        }
        /// <summary>
        /// 创建标记
        /// </summary>
        public static void 创建标记(Tekla.Structures.Drawing.ModelObject 图纸零件, Tekla.Structures.Geometry3d.Point 插入点, Tekla.Structures.Drawing.Mark.MarkAttributes 标记属性)
        {
            // Attaches a new mark to the given drawing object using prepared attributes, usually
            // from new_零件标记属性 or new_螺栓标记属性; Insert is the only call here, and no Modify or commit
            // follows.
            Mark cn = new Mark(图纸零件);
            cn.Attributes = 标记属性;
            cn.InsertionPoint = 插入点;
            cn.Insert();
        }
        /// <summary>
        /// 创建零件标记属性
        /// </summary>
        /// <param name="图纸零件">图纸零件</param>
        /// <param name="零件标记名称集合">零件标记名称集合</param>
        /// <param name="框类型">框类型,0为无框,1为方框,2为线框，其他不设置</param>
        /// <returns>标记属性</returns>
        public static TSD.Mark.MarkAttributes new_零件标记属性(TSD.Part 图纸零件, string[] 零件标记名称集合, int 框类型)
        {
            // Starts from attributes built for this part, so any setting not overwritten below
            // keeps the value the constructor gives it.
            TSD.Mark.MarkAttributes 标记属性 = new TSD.Mark.MarkAttributes(图纸零件);
            // 框类型 1 gives a rectangle, 0 no frame and 2 a line frame; any other value leaves the
            // frame from the constructor. The colour is a numeric DrawingColors code cast
            // directly.
            if (框类型 == 1) 标记属性.Frame = new TSD.Frame(TSD.FrameTypes.Rectangle, (TSD.DrawingColors)161);
            else
            if (框类型 == 0) 标记属性.Frame = new TSD.Frame(TSD.FrameTypes.None, (TSD.DrawingColors)161);
            else if (框类型 == 2) 标记属性.Frame = new TSD.Frame(TSD.FrameTypes.Line, (TSD.DrawingColors)161);
            // Part marks use point placing, whereas bolt marks use leader-line placing.
            标记属性.PreferredPlacing = TSD.PreferredPlacingTypes.PointPlacingType();
            // The arrowhead goes at the end, with a numeric arrowhead type code cast directly and
            // the size arguments 2 and 2.5.
            标记属性.ArrowHead = new TSD.ArrowheadAttributes(TSD.ArrowheadPositions.End, (TSD.ArrowheadTypes)(-1005), 2, 2.5);
            TSD.TextElement 内容元素;
            TSD.PropertyElement 属性元素;
            // A single font object (height 2.5, 微软雅黑) is reused by every element added below.
            TSD.FontAttributes 字体属性 = new TSD.FontAttributes((TSD.DrawingColors)133, 2.5, "微软雅黑", false, true);
            // Clearing first means the mark holds only the listed items, in array order; a null
            // array leaves the content empty.
            标记属性.Content.Clear();
            if (零件标记名称集合 != null)
                foreach (string 名称 in 零件标记名称集合)
                    if (名称 == "#4#")
                    {
                        // The token "#4#" adds assembly position, "#5#" part position, "#6#"
                        // profile, "#1#" material, "#7#" name and "#8#" length; for example
                        // {"#5#", "Myc-", "#6#"} yields part position, "-", profile.
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.PartMarkPropertyElementTypes.AssemblyPosition());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else if (名称 == "#5#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.PartMarkPropertyElementTypes.PartPosition());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else if (名称 == "#6#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.PartMarkPropertyElementTypes.Profile());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else if (名称 == "#1#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.PartMarkPropertyElementTypes.Material());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else if (名称 == "#7#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.PartMarkPropertyElementTypes.Name());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else if (名称 == "#8#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.PartMarkPropertyElementTypes.Length());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else
                    {
                        // Any string that is not a recognised token becomes literal text with
                        // every "Myc" removed, so "Myc x" becomes " x", and an unknown token such
                        // as "#2#" is printed as written.
                        内容元素 = new TSD.TextElement(名称.Replace("Myc", ""), 字体属性);
                        标记属性.Content.Add(内容元素);
                    }
            return 标记属性;
        }
        /// <summary>
        /// 创建螺栓标记属性
        /// </summary>
        /// <param name="图纸螺栓">图纸螺栓</param>
        /// <param name="螺栓标记名称集合">螺栓标记名称集合</param>
        /// <param name="框类型">框类型,0为无框,1为方框,2为线框，其他不设置</param>
        /// <returns>标记属性</returns>
        public static TSD.Mark.MarkAttributes new_螺栓标记属性(TSD.Bolt 图纸螺栓, string[] 螺栓标记名称集合, int 框类型)
        {
            // Uses the same frame mapping as the part builder, but the attributes are built from a
            // drawing bolt.
            TSD.Mark.MarkAttributes 标记属性 = new TSD.Mark.MarkAttributes(图纸螺栓);
            if (框类型 == 1)
            {
                标记属性.Frame = new TSD.Frame(TSD.FrameTypes.Rectangle, (TSD.DrawingColors)161);
            }
            else if (框类型 == 0)
            {
                标记属性.Frame = new TSD.Frame(TSD.FrameTypes.None, (TSD.DrawingColors)161);
            }
            else if (框类型 == 2)
            {
                标记属性.Frame = new TSD.Frame(TSD.FrameTypes.Line, (TSD.DrawingColors)161);
            }
            // Bolt marks use leader-line placing, unlike the point placing used for part marks.
            标记属性.PreferredPlacing = TSD.PreferredPlacingTypes.LeaderLinePlacingType();
            标记属性.ArrowHead = new TSD.ArrowheadAttributes(TSD.ArrowheadPositions.End, (TSD.ArrowheadTypes)(-1005), 2, 2.5);
            TSD.TextElement 内容元素;
            TSD.PropertyElement 属性元素;
            // Bolt mark text uses 黑体 at height 2.5 with a different colour code from the part
            // marks.
            TSD.FontAttributes 字体属性 = new TSD.FontAttributes((TSD.DrawingColors)165, 2.5, "黑体", false, true);
            // Removes the constructor's default content so that only the listed tokens and texts
            // appear, in order.
            标记属性.Content.Clear();
            if (螺栓标记名称集合 != null)
                foreach (string 名称 in 螺栓标记名称集合)
                    if (名称 == "#2#")
                    {
                        // "#2#" adds the bolt size, "#3#" the bolt diameter, "#9#" the full name
                        // and "#10#" the number of bolts; other part tokens such as "#5#" are not
                        // recognised here and fall through to literal text.
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.BoltMarkPropertyElementTypes.Size());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else if (名称 == "#3#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.BoltMarkPropertyElementTypes.BoltDiameter());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else if (名称 == "#9#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.BoltMarkPropertyElementTypes.FullName());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else if (名称 == "#10#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.BoltMarkPropertyElementTypes.NumberOfBolts());
                        属性元素.Font = 字体属性;
                        标记属性.Content.Add(属性元素);
                    }
                    else
                    {
                        // Non-token strings become literal text with every "Myc" removed.
                        内容元素 = new TSD.TextElement(名称.Replace("Myc", ""), 字体属性);
                        标记属性.Content.Add(内容元素);
                    }
            return 标记属性;
        }
        /// <summary>
        /// 修改图框上零件属性
        /// </summary>
        /// <param name="图纸">图纸</param>
        public static void 修改零件属性(Drawing 图纸)
        {
            // Gives every TSD.Part that the sheet returns a newly built attribute object from
            // new_零件属性 and modifies each part on its own; the drawing itself is not modified or
            // committed here.
            DrawingObjectEnumerator enumerator = 图纸.GetSheet().GetAllObjects(typeof(TSD.Part));
            TSD.Part 图纸零件;
            while (enumerator.MoveNext())
                if (enumerator.Current is TSD.Part)
                {
                    图纸零件 = enumerator.Current as TSD.Part;
                    图纸零件.Attributes = new_零件属性();
                    图纸零件.Modify();
                }
        }
        /// <summary>
        /// 修改视图上零件属性
        /// </summary>
        /// <param name="视图">视图</param>
        public static void 修改零件属性(View 视图)
        {
            // Same as the sheet overload, but limited to parts in this view.
            DrawingObjectEnumerator enumerator = 视图.GetAllObjects(typeof(TSD.Part));
            TSD.Part 图纸零件;
            while (enumerator.MoveNext())
                if (enumerator.Current is TSD.Part)
                {
                    图纸零件 = enumerator.Current as TSD.Part;
                    图纸零件.Attributes = new_零件属性();
                    图纸零件.Modify();
                }
        }
        /// <summary>
        /// 创建零件属性
        /// </summary>
        /// <returns>零件属性</returns>
        public static TSD.Part.PartAttributes new_零件属性()
        {
            // Sets real-view representation, dashed hidden lines, solid visible lines with the
            // same colour code, and hidden lines drawn, including the part's own hidden lines;
            // centre lines, orientation marks, reference lines, pop marks, chamfers and
            // connecting-side marks are turned off.
            TSD.Part.PartAttributes pa = new TSD.Part.PartAttributes();
            pa.Representation = TSD.Part.Representation.RealView;
            pa.HiddenLines.Color = (TSD.DrawingColors)163;
            pa.HiddenLines.Type = Tekla.Structures.Drawing.LineTypes.DashedLine;
            pa.VisibleLines.Color = (TSD.DrawingColors)163;
            pa.VisibleLines.Type = Tekla.Structures.Drawing.LineTypes.SolidLine;
            pa.DrawCenterLine = false;
            pa.DrawHiddenLines = true;
            pa.DrawOrientationMark = false;
            pa.DrawReferenceLine = false;
            pa.DrawPopMarks = false;
            pa.SectionFaceHatch.Name = "";
            pa.FaceHatch.Name = "";
            pa.DrawChamfers = false;
            pa.DrawConnectingSideMarks = false;
            pa.DrawOwnHiddenLines = true;
            return pa;
        }
        /// <summary>
        /// 修改图纸页面上的螺栓属性
        /// </summary>
        /// <param name="图纸">图纸</param>
        public static void 修改螺栓属性(Drawing 图纸)
        {
            // Builds the bolt attributes once before the loop and assigns that same object to
            // every bolt, whereas the part helpers build new attributes for each part.
            TSD.Bolt.BoltAttributes 螺栓属性 = new_螺栓属性();
            DrawingObjectEnumerator enumerator = 图纸.GetSheet().GetAllObjects(typeof(Bolt));
            Bolt 图纸螺栓;
            while (enumerator.MoveNext())
                if (enumerator.Current is Bolt)
                {
                    图纸螺栓 = enumerator.Current as Bolt;
                    图纸螺栓.Attributes = 螺栓属性;
                    图纸螺栓.Modify();
                }
        }
        /// <summary>
        /// 修改视图上的螺栓属性
        /// </summary>
        /// <param name="视图">图纸视图</param>
        public static void 修改螺栓属性(View 视图)
        {
            // View-level counterpart: the same single attribute object is assigned to each bolt in
            // the view.
            TSD.Bolt.BoltAttributes 螺栓属性 = new_螺栓属性();
            DrawingObjectEnumerator enumerator = 视图.GetAllObjects(typeof(Bolt));
            Bolt 图纸螺栓;
            while (enumerator.MoveNext())
                if (enumerator.Current is Bolt)
                {
                    图纸螺栓 = enumerator.Current as Bolt;
                    图纸螺栓.Attributes = 螺栓属性;
                    图纸螺栓.Modify();
                }
        }
        /// <summary>
        /// 创建螺栓属性
        /// </summary>
        /// <returns>螺栓属性</returns>
        public static TSD.Bolt.BoltAttributes new_螺栓属性()
        {
            TSD.Bolt.BoltAttributes 螺栓属性;
            // Real-view bolts in a fixed colour code, with the symbol showing both the hole and
            // the axis.
            螺栓属性 = new TSD.Bolt.BoltAttributes();
            螺栓属性.Representation = TSD.Bolt.Representation.RealView;
            螺栓属性.Color = (TSD.DrawingColors)165;
            螺栓属性.SymbolContainsHole = true;
            螺栓属性.SymbolContainsAxis = true;
            return 螺栓属性;
        }

        /// <summary>
        /// 创建视图属性
        /// </summary>
        /// <param name="比例">视图比例</param>
        /// <param name="最小切割零件长度">零件自动切割长度</param>
        /// <param name="视图标记集属性">视图标记属性</param>
        /// <returns>视图属性</returns>
        public static TSD.View.ViewAttributes new_视图属性(double 比例, double 最小切割零件长度, TSD.View.ViewMarkTagsAttributes 视图标记集属性 = null)
        {
            TSD.View.ViewAttributes 视图属性;
            if (最小切割零件长度 > 0)
                视图属性 = new TSD.View.ViewAttributes
                {
                    Scale = 比例
                };
            else
                视图属性 = new TSD.View.ViewAttributes
                {
                    Scale = 比例
                };
            // When no tag set is passed, all five tags are filled with empty TopLeft defaults from
            // new_视图标记集属性.
            if (视图标记集属性 != null)
                视图属性.TagsAttributes = 视图标记集属性;
            else
            {
                视图属性.TagsAttributes = new_视图标记集属性(null, null, null, null, null);
            }
            // A positive 最小切割零件长度 turns shortening on with that length and 0.1; zero or negative
            // turns it off, with 1000 passed in its place. For example, (20, 500) gives Scale 20
            // with shortening on at 500, while (20, 0) gives Scale 20 with shortening off.
            if (最小切割零件长度 > 0)
                视图属性.Shortening = new TSD.View.ViewShorteningAttributes(true, false, 最小切割零件长度, 0.1, TSD.View.ShorteningCutPartType.AllCutParts);
            else
            {
                视图属性.Shortening = new TSD.View.ViewShorteningAttributes(false, false, 1000, 0.1, TSD.View.ShorteningCutPartType.AllCutParts);
            }
            return 视图属性;
        }
        /// <summary>
        /// 创建视图标记集合属性
        /// </summary>
        /// <param name="A1">A1视图标题位置</param>
        /// <param name="A2">A2视图标题位置</param>
        /// <param name="A3">A3视图标题位置</param>
        /// <param name="A4">A4视图标题位置</param>
        /// <param name="A5">A5视图标题位置</param>
        /// <returns>视图标题位置属性组合</returns>
        public static TSD.View.ViewMarkTagsAttributes new_视图标记集属性(TSD.View.ViewMarkTagAttributes A1 = null, TSD.View.ViewMarkTagAttributes A2 = null, TSD.View.ViewMarkTagAttributes A3 = null, TSD.View.ViewMarkTagAttributes A4 = null, TSD.View.ViewMarkTagAttributes A5 = null)
        {
            // Each of the tags A1 to A5 takes the argument when one is given; otherwise it gets a
            // tag with no content at TopLeft.
            TSD.View.ViewMarkTagsAttributes 标记集属性 = new TSD.View.ViewMarkTagsAttributes();
            if (A1 != null) 标记集属性.TagA1 = A1;
            else 标记集属性.TagA1 = new_视图标记属性(null, TagLocation.TopLeft);
            if (A2 != null) 标记集属性.TagA2 = A2;
            else 标记集属性.TagA2 = new_视图标记属性(null, TagLocation.TopLeft);
            if (A3 != null) 标记集属性.TagA3 = A3;
            else 标记集属性.TagA3 = new_视图标记属性(null, TagLocation.TopLeft);
            if (A4 != null) 标记集属性.TagA4 = A4;
            else 标记集属性.TagA4 = new_视图标记属性(null, TagLocation.TopLeft);
            if (A5 != null) 标记集属性.TagA5 = A5;
            else 标记集属性.TagA5 = new_视图标记属性(null, TagLocation.TopLeft);
            return 标记集属性;
        }
        /// <summary>
        /// 创建视图标记属性
        /// </summary>
        /// <param name="标记名称集合">标记名称集合</param>
        /// <param name="位置">位置</param>
        /// <returns>图纸标记属性</returns>
        public static TSD.View.ViewMarkTagAttributes new_视图标记属性(string[] 标记名称集合 = null, TagLocation 位置 = TagLocation.TopLeft)
        {
            // Builds one view label tag whose content is made from tokens and text in array order;
            // a null array gives an empty tag that only has its alignment and location set.
            TSD.View.ViewMarkTagAttributes 视图标记属性 = new TSD.View.ViewMarkTagAttributes();
            TSD.TextElement 内容元素;
            TSD.PropertyElement 属性元素;
            // All tag elements share one font object: 宋体 at height 2.5.
            TSD.FontAttributes 字体属性 = new TSD.FontAttributes((TSD.DrawingColors)165, 2.5, "宋体", false, true);
            // Clears the default tag content so that only the listed items remain.
            视图标记属性.TagContent.Clear();
            if (标记名称集合 != null)
                foreach (string 名称 in 标记名称集合)
                    if (名称 == "#11#")
                    {
                        // "#11#" adds the scale, "#12#" the view name, "#13#" the drawing name,
                        // "#14#" the source drawing name and "#15#" the source drawing name when
                        // moved.
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.ViewLabelMarkPropertyElementTypes.Scale());
                        属性元素.Font = 字体属性;
                        视图标记属性.TagContent.Add(属性元素);
                    }
                    else if (名称 == "#12#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.ViewLabelMarkPropertyElementTypes.ViewName());
                        属性元素.Font = 字体属性;
                        视图标记属性.TagContent.Add(属性元素);
                    }
                    else if (名称 == "#13#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.ViewLabelMarkPropertyElementTypes.DrawingName());
                        属性元素.Font = 字体属性;
                        视图标记属性.TagContent.Add(属性元素);
                    }
                    else if (名称 == "#14#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.ViewLabelMarkPropertyElementTypes.SourceDrawingName());
                        属性元素.Font = 字体属性;
                        视图标记属性.TagContent.Add(属性元素);
                    }
                    else if (名称 == "#15#")
                    {
                        属性元素 = new TSD.PropertyElement(TSD.PropertyElement.PropertyElementType.ViewLabelMarkPropertyElementTypes.SourceDrawingNameWhenMoved());
                        属性元素.Font = 字体属性;
                        视图标记属性.TagContent.Add(属性元素);
                    }
                    else
                    {
                        // Other strings become literal text with every "Myc" removed.
                        内容元素 = new TSD.TextElement(名称.Replace("Myc", ""), 字体属性);
                        视图标记属性.TagContent.Add(内容元素);
                    }
            // Left alignment is always applied, and the location comes from the argument, which
            // defaults to TopLeft.
            视图标记属性.TagAlignment = TextAlignment.Left;
            视图标记属性.Location = 位置;
            return 视图标记属性;
        }
        /// <summary>
        /// 修改图纸剖面标记属性
        /// </summary>
        /// <param name="剖面标记">剖面标记</param>
        /// <param name="名称">剖面名称，为空时沿用原名称</param>
        public static void 修改剖面标记属性(SectionMark 剖面标记, string 名称 = "")
        {
            // A null or empty name falls back to the current MarkName; this has to be read before
            // the next line replaces the attributes, or the old name would be lost.
            if (名称 == "" || 名称 == null)
                名称 = 剖面标记.Attributes.MarkName;
            // Replaces the whole attribute object, so settings from the old attributes other than
            // the name are not kept.
            剖面标记.Attributes = new_剖面标记属性(名称);
            剖面标记.Modify();
        }
        /// <summary>
        /// 创建剖面属性
        /// </summary>
        /// <param name="名称">剖面名称</param>
        /// <returns>剖面属性</returns>
        public static TSD.SectionMarkBase.SectionMarkAttributes new_剖面标记属性(string 名称)
        {
            // Sets the name, left and right line-width offsets of 1, a line-length offset of 5 and
            // a line colour code; everything else stays at the constructor defaults.
            TSD.SectionMarkBase.SectionMarkAttributes 剖面属性 = new TSD.SectionMarkBase.SectionMarkAttributes();
            剖面属性.MarkName = 名称;
            剖面属性.LineWidthOffsetLeft = 1;
            剖面属性.LineWidthOffsetRight = 1;
            剖面属性.LineLengthOffset = 5;
            剖面属性.LineColor = (TSD.DrawingColors)165;
            return 剖面属性;
        }
        /// <summary>
        /// 创建尺寸标注集合属性
        /// </summary>
        /// <returns>尺寸标注属性</returns>
        public static TSD.StraightDimensionSet.StraightDimensionSetAttributes new_直线尺寸集属性()
        {
            TSD.StraightDimensionSet.StraightDimensionSetAttributes 尺寸集属性;
            尺寸集属性 = new TSD.StraightDimensionSet.StraightDimensionSetAttributes();
            // Only the text font colour and the dimension line colour are set; everything else
            // stays at the constructor defaults.
            尺寸集属性.Text.Font.Color = (TSD.DrawingColors)133;
            尺寸集属性.Color = (TSD.DrawingColors)161;
            return 尺寸集属性;
        }
        /// <summary>
        /// 在视图上创建尺寸
        /// </summary>
        /// <param name="视图">视图</param>
        /// <param name="点集">尺寸点集</param>
        /// <param name="方向">尺寸方向</param>
        /// <param name="距离">尺寸距离</param>
        /// <param name="相对点">相对点，换算到以点集首点和尺寸方向建立的坐标系后，其X值与距离相加作为尺寸距离</param>
        /// <returns></returns>
        public static TSD.StraightDimensionSet 创建尺寸(TSD.ViewBase 视图, TSD.PointList 点集, P.Vector 方向, double 距离, P.Point 相对点 = null)
        {
            // Creates the set with the default dimension attributes and the raw 距离; the Distance
            // is then overwritten below and saved with Modify.
            TSD.StraightDimensionSet 尺寸集 = new TSD.StraightDimensionSetHandler().CreateDimensionSet(视图, 点集, 方向, 距离, new_直线尺寸集属性());
            if (相对点 != null)
            {
                // Converts 相对点 from the axis-aligned system into one whose origin is 点集[0], whose
                // X axis is 方向 and whose Y axis is 方向 × (0,0,-1000). For example, with 方向
                // (0,-1000,0), 点集[0] (100,200) and 相对点 (100,50), the point lies 150 along 方向, so
                // Distance becomes 150 + 距离.
                P.Point 基准点 = 点坐标转换(相对点, new P.CoordinateSystem(new P.Point(), new P.Vector(1000, 0, 0), new P.Vector(0, 1000, 0)), new P.CoordinateSystem(点集[0], 方向, 方向.Cross(new P.Vector(0, 0, -1 * 1000))));
                尺寸集.Distance = 基准点.X + 距离;
            }
            else
            {
                尺寸集.Distance = 距离;
            }
            // Saves the adjusted Distance to the created set.
            尺寸集.Modify();
            return 尺寸集;
        }
        /// <summary>
        /// 创建水平方向尺寸，同一竖线上的点只保留最低点或最高点
        /// </summary>
        /// <param name="视图">视图</param>
        /// <param name="尺寸点集">尺寸点集</param>
        /// <param name="距离">尺寸间距</param>
        /// <param name="下边">为真时取最低点并标注在下侧，为假时取最高点并标注在上侧</param>
        /// <param name="相对点">相对点</param>
        /// <returns></returns>
        public static TSD.StraightDimensionSet 创建水平尺寸(TSD.ViewBase 视图, TSD.PointList 尺寸点集, double 距离, System.Boolean 下边 = true, P.Point 相对点 = null)
        {
            // Reduces the input to one point per vertical line: the lowest when 下边 is true, the
            // highest otherwise. For example, (0,0), (0,-50), (100,10) with 下边 true leaves
            // (0,-50), (100,10).
            TSD.PointList 点集 = new TSD.PointList();
            TSD.StraightDimensionSet 尺寸集;
            // Seeds the list with the first input point, so the method needs at least one point.
            点集.Add(尺寸点集[0]);
            // The loop starts again at the first input point, which matches the seed in its own
            // column and is dropped, so it is not added twice.
            for (int i = 1; i <= 尺寸点集.Count; i++)
            {
                P.Point 当前点 = 尺寸点集[i - 1];
                for (int j = 1; j <= 点集.Count; j++)
                {
                    P.Point 已有点 = 点集[j - 1];
                    // Two points share a column when their X difference rounds to zero: 0.4 apart
                    // counts as the same column, 0.6 apart does not.
                    bool 同列 = Math.Round(当前点.X - 已有点.X) == 0;
                    double 高差 = Math.Round(当前点.Y - 已有点.Y);
                    // A point in the same column replaces the kept point only when it is lower
                    // (下边) or higher (otherwise).
                    if (同列 && (下边 ? 高差 < 0 : 高差 > 0))
                    {
                        点集[j - 1] = 当前点;
                        break;
                    }
                    // A point in the same column that is not better is discarded.
                    if (同列) break;
                    // When no kept point shares its column, the point is appended; at the next j
                    // it is compared with itself, which ends the inner loop.
                    if (j == 点集.Count)
                        点集.Add(当前点);
                }
            }
            // Dimensions to the lower side use direction (0,-1000,0) and to the upper side
            // (0,1000,0).
            if (下边)
                尺寸集 = 创建尺寸(视图, 点集, new P.Vector(0, -1000, 0), 距离, 相对点);
            else
                尺寸集 = 创建尺寸(视图, 点集, new P.Vector(0, 1000, 0), 距离, 相对点);
            return 尺寸集;
        }
        /// <summary>
        /// 创建竖直方向尺寸，同一水平线上的点只保留最右点或最左点
        /// </summary>
        /// <param name="视图">当前视图</param>
        /// <param name="尺寸点集">尺寸点集</param>
        /// <param name="距离">尺寸集展示距离</param>
        /// <param name="右边">显示在点集右侧，为假时显示在左侧</param>
        /// <param name="相对点">尺寸集坐标系X方向将移动到相对点X位置</param>
        /// <returns></returns>
        public static TSD.StraightDimensionSet 创建垂直尺寸(TSD.ViewBase 视图, TSD.PointList 尺寸点集, double 距离, System.Boolean 右边 = true, P.Point 相对点 = null)
        {
            // Mirrors 创建水平尺寸 with rows instead of columns: one point per horizontal line is kept,
            // the rightmost when 右边 is true and the leftmost otherwise. It also needs at least one
            // point.
            TSD.PointList 点集 = new TSD.PointList();
            TSD.StraightDimensionSet 尺寸集;
            点集.Add(尺寸点集[0]);
            for (int i = 1; i <= 尺寸点集.Count; i++)
            {
                P.Point 当前点 = 尺寸点集[i - 1];
                for (int j = 1; j <= 点集.Count; j++)
                {
                    P.Point 已有点 = 点集[j - 1];
                    // Two points share a row when their Y difference rounds to zero.
                    bool 同行 = Math.Round(当前点.Y - 已有点.Y) == 0;
                    double 水平差 = Math.Round(当前点.X - 已有点.X);
                    // A point in the same row replaces the kept point only when it lies further
                    // right (右边) or further left (otherwise); other points in the same row are
                    // dropped.
                    if (同行 && (右边 ? 水平差 > 0 : 水平差 < 0))
                    {
                        点集[j - 1] = 当前点;
                        break;
                    }
                    if (同行) break;
                    if (j == 点集.Count)
                        点集.Add(当前点);
                }
            }
            // The direction is (1,0,0) for the right side and (-1,0,0) for the left side.
            if (右边)
                尺寸集 = 创建尺寸(视图, 点集, new P.Vector(1, 0, 0), 距离, 相对点);
            else
                尺寸集 = 创建尺寸(视图, 点集, new P.Vector(-1, 0, 0), 距离, 相对点);
            return 尺寸集;
        }
        /// <summary>
        /// 创建自由方向尺寸
        /// </summary>
        /// <param name="视图">视图</param>
        /// <param name="尺寸点集">尺寸点集</param>
        /// <param name="距离">尺寸集展示距离</param>
        /// <param name="相对点">尺寸集坐标系X方向将移动到相对点X位置</param>
        /// <returns></returns>
        public static TSD.StraightDimensionSet 创建自由尺寸(TSD.ViewBase 视图, TSD.PointList 尺寸点集, double 距离, P.Point 相对点 = null)
        {
            P.Vector vector;
            TSD.StraightDimensionSet 尺寸集;
            // Only the first and last points set the direction; any points in between are
            // dimensioned but do not affect it.
            P.Point point = (P.Point)尺寸点集[0];
            P.Point point2 = (P.Point)尺寸点集[尺寸点集.Count - 1];
            vector = new P.Vector(point2.X - point.X, point2.Y - point.Y, 0.0);
            // Crossing (dx,dy,0) with (0,0,1000) gives (1000·dy, -1000·dx, 0), which is
            // perpendicular to the first-to-last line; from (0,0) to (100,0) this gives
            // (0,-100000,0), so the dimension goes below the line.
            vector = vector.Cross(new P.Vector(0.0, 0.0, 1 * 1000));
            尺寸集 = 创建尺寸(视图, 尺寸点集, vector, 距离, 相对点);
            return 尺寸集;
        }
        /// <summary>
        /// 创建指定点集间的线性或直角线性尺寸标注
        /// </summary>
        /// <param name="视图">Tekla图纸视图对象</param>
        /// <param name="起点">线性或直角线性尺寸标注的起点坐标</param>
        /// <param name="终点">线性或直角线性尺寸标注的终点坐标</param>
        /// <param name="方向">线性或直角线性尺寸标注的方向向量</param>
        /// <param name="距离">线性或直角线性尺寸标注的距离值</param>
        /// <param name="相对点">线性或直角线性尺寸标注的参考点位置</param>
        /// <returns>创建好的线性或直角线性尺寸标注集合对象</returns>
        public static TSD.StraightDimensionSet 创建两点尺寸(TSD.ViewBase 视图, P.Point 起点, P.Point 终点, P.Vector 方向, double 距离, P.Point 相对点 = null)
        {
            // Puts the two points into a list and passes the caller's direction on to 创建尺寸
            // unchanged.
            var 点集 = new TSD.PointList();
            TSD.StraightDimensionSet 尺寸集;
            点集.Add(起点);
            点集.Add(终点);
            尺寸集 = 创建尺寸(视图, 点集, 方向, 距离, 相对点);
            return 尺寸集;
        }
        /// <summary>
        /// 创建两点自由尺寸
        /// </summary>
        /// <param name="视图">视图</param>
        /// <param name="起点">起点</param>
        /// <param name="终点">终点</param>
        /// <param name="距离">尺寸集展示距离</param>
        /// <param name="相对点">相对点</param>
        /// <returns></returns>
        public static TSD.StraightDimensionSet 创建两点自由尺寸(TSD.ViewBase 视图, P.Point 起点, P.Point 终点, double 距离, P.Point 相对点 = null)
        {
            P.Vector 方向;
            var 点集 = new TSD.PointList();
            TSD.StraightDimensionSet 尺寸集;
            点集.Add(起点);
            点集.Add(终点);
            // Uses the same perpendicular rule as 创建自由尺寸: from (0,0) to (0,100) the cross product
            // gives (100000,0,0), so the dimension goes to the right.
            方向 = new P.Vector(终点.X - 起点.X, 终点.Y - 起点.Y, 0.0);
            方向 = 方向.Cross(new P.Vector(0.0, 0.0, 1 * 1000));
            尺寸集 = 创建尺寸(视图, 点集, 方向, 距离, 相对点);
            return 尺寸集;
        }
        /// <summary>
        /// 创建指定点集间的水平线性尺寸标注
        /// </summary>
        /// <param name="视图">Tekla图纸视图对象</param>
        /// <param name="起点">水平线性尺寸标注的起点坐标</param>
        /// <param name="终点">水平线性尺寸标注的终点坐标</param>
        /// <param name="距离">水平线性尺寸标注的距离值</param>
        /// <param name="相对点">水平线性尺寸标注的参考点位置</param>
        /// <returns>创建好的水平线性尺寸标注集合对象，两点横坐标相同时为null</returns>
        public static TSD.StraightDimensionSet 创建两点水平尺寸(TSD.ViewBase 视图, P.Point 起点, P.Point 终点, double 距离, P.Point 相对点 = null)
        {
            TSD.PointList 点集 = new TSD.PointList();
            TSD.StraightDimensionSet 尺寸集 = null;
            点集.Add(起点);
            点集.Add(终点);
            // The sign of the rounded X difference picks the side: an end point to the right gives
            // a lower dimension, one to the left an upper dimension. When the difference rounds to
            // zero, nothing is created and null is returned.
            if (Math.Round(终点.X - 起点.X) > 0)
            {
                尺寸集 = 创建尺寸(视图, 点集, new P.Vector(0, -1000, 0), 距离, 相对点);
            }
            else if (Math.Round(终点.X - 起点.X) < 0)
            {
                尺寸集 = 创建尺寸(视图, 点集, new P.Vector(0, 1000, 0), 距离, 相对点);
            }
            return 尺寸集;
        }
        /// <summary>
        /// 创建指定点集间的垂直线性尺寸标注
        /// </summary>
        /// <param name="视图">Tekla图纸视图对象</param>
        /// <param name="起点">垂直线性尺寸标注的起点坐标</param>
        /// <param name="终点">垂直线性尺寸标注的终点坐标</param>
        /// <param name="距离">垂直线性尺寸标注的距离值</param>
        /// <param name="相对点">垂直线性尺寸标注的参考点位置</param>
        /// <returns>创建好的垂直线性尺寸标注集合对象，两点纵坐标相同时为null</returns>
        public static TSD.StraightDimensionSet 创建两点垂直尺寸(TSD.ViewBase 视图, P.Point 起点, P.Point 终点, double 距离, P.Point 相对点 = null)
        {
            TSD.PointList point = new TSD.PointList();
            TSD.StraightDimensionSet num = null;
            point.Add(起点);
            point.Add(终点);
            // The sign of the rounded Y difference picks the side: an end point above gives
            // direction (1000,0,0), one below gives (-1000,0,0). When the difference rounds to
            // zero, nothing is created and null is returned.
            if (Math.Round(终点.Y - 起点.Y) > 0)
            {
                num = 创建尺寸(视图, point, new P.Vector(1000, 0, 0), 距离, 相对点);
            }
            else if (Math.Round(终点.Y - 起点.Y) < 0)
            {
                num = 创建尺寸(视图, point, new P.Vector(-1000, 0, 0), 距离, 相对点);
            }
            return num;
        }
        #endregion 图纸对象处理
    }
}
