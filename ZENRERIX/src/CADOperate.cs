/*
 * Wraps AutoCAD's COM automation so callers can pick points, select entities and read their text,
 * draw 3D polylines, lines and circles, and set a named user coordinate system. Each helper
 * reaches AutoCAD again through 连接, which attaches to the running instance. It then walks from the
 * application to the active document and on to its utility, model space, selection sets or UCS
 * collection. Most lookups turn a COM failure into null or an empty result instead of an
 * exception. Points travel in user coordinates: picks are translated from world to UCS by 点坐标转换,
 * and the creation methods translate back to world before adding entities.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AutoCAD;
using System.Runtime.InteropServices;
using Tekla.Structures.Geometry3d;
using Line = AutoCAD.AcadLine;



namespace ZENRERIX
{
    /// <summary>
    /// 定义连杆AutoCAD功能实现类，推荐使用
    /// </summary>
    public class CAD操作
    {
        /// <summary>
        /// 选择集名称序号
        /// </summary>
        private static int 选择集序号;

        /// <summary>
        /// 用户坐标系名称
        /// </summary>
        private const string 坐标系名 = "XUCS";


        /// <summary>
        /// 不使用现有版本（没打开CAD时候使用）
        /// </summary>
        public static AcadApplication 创建()
        {
            AcadApplication cad = null;
            try
            {
                // Starts a new AutoCAD instance through the COM class instead of attaching to a
                // running one; any failure, such as AutoCAD not being registered, yields null.
                cad = new AcadApplicationClass();
                cad.Visible = true;
            }
            catch
            {
                return null;
            }
            return cad;
        }

        /// <summary>
        /// 使用已打开的cad
        /// </summary>
        public static AcadApplication 连接()
        {
            AcadApplication cad=null;
            try
            {
                // Looks up the running AutoCAD in the running object table; GetActiveObject throws
                // when none is registered, and the catch turns that into null. Setting Visible on
                // every call also brings a hidden instance into view.
                cad = (AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
                cad.Visible = true;
            }
            catch
            {
                return null;
            }
            return cad;
        }

        /// <summary>
        /// 强行更新程序
        /// </summary>
        public static void 更新程序()
        {
            AcadApplication cad=null;
            try
            {
                // If no object is registered under this ProgID, the refresh is skipped without
                // error.
                cad = (AcadApplication) Marshal.GetActiveObject("AutoCAD.Application.17");
            }
            catch
            {
                return;
            }

            // Update refreshes the AutoCAD window so that entities just created show at once; the
            // creation methods and 选择对象 call this after their work.
            cad.Update();
        }


        /// <summary>
        /// 获取CAD活动文档
        /// </summary>
        public static AcadDocument 取活动文档()
        {
            // Each call reconnects through 连接 instead of caching the application, so every helper
            // below sees whichever document is active at that moment.
            AcadApplication cad = 连接();
            AcadDocument 文档 =null;
            bool 启动成功 = (cad != null);

            if (!启动成功)
            {
                return null;
            }

            try
            {
                // ActiveDocument can throw when no drawing is open; that case returns null, the
                // same as when AutoCAD is missing.
                文档 = (AcadDocument)cad.ActiveDocument;
            }
            catch
            {
                文档 = null;
            }

            return 文档;
        }


        /// <summary>
        /// 获取CAD实用工具对象，用于转换坐标等
        /// </summary>
        public static AcadUtility 取实用工具()
        {
            AcadDocument cad = 取活动文档();
            AcadUtility 实用工具 = null;
            // A null at any step (no AutoCAD, no document, a failed cast) yields null, so callers
            // need only one null check.
            bool 启动成功 = (cad != null);

            if (!启动成功)
            {
                实用工具 = null;
            }
            else
            {
                try
                {
                    实用工具 = (AcadUtility)cad.Utility;
                }
                catch
                {
                    实用工具 = null;
                }
            }
          

            return 实用工具;
        }

        /// <summary>
        /// 获取CAD模型空间对象，用于创建图元等
        /// </summary>
        public static AcadModelSpace 取模型空间()
        {
            AcadDocument cad = 取活动文档();
            AcadModelSpace 模型空间 = null;
            bool 启动成功 = (cad != null);

            if (!启动成功)
            {
                模型空间= null;
            }
            else
            {
                try
                {
                    // Model space is where 创建多段线, 创建直线 and 创建圆 add their entities.
                    模型空间 = (AcadModelSpace)cad.ModelSpace;
                }
                catch
                {
                    模型空间 = null;
                }
            }

            return 模型空间;
        }

        /// <summary>
        /// 置CAD命令提示
        /// </summary>
        /// <param name="提示">字符串</param>
        public static void 置提示(string 提示)
        {
            AcadUtility au = 取实用工具();
            bool 成功 = (au != null);

            if(!成功)
            {
                return;
            }

            // Prompt failures are ignored, so without AutoCAD this method does nothing.
            try
            {
                au.Prompt(提示);
            }
            catch
            {
            }
        }


        /// <summary>
        /// 选择点，暂时只能X-Y平面系
        /// </summary>
        /// <param name="操作">0-选择一个点1-选择多点，最后回车结束</param>
        /// <param name="提示">命令行提示字符，默认提示可以为空</param>
        public static List<UPoint> 选择点(int 操作,string 提示=null)
        {
            AcadUtility p = 取实用工具();
            UPoint 临时点;
            UPoint 基点;
            List<UPoint>  返回点集;

            // 操作 equal to 1 keeps picking until GetPoint throws; any other value returns after the
            // first pick.
            if(p==null)
            {
                return null;
            }

            if(提示==null)
            {
                if(操作==1)
                { 提示 = "选择一个点，若选多个点最后按回车键结束";}
                else
                { 提示 = "选择一个点";}
            }

            返回点集 = new List<UPoint>();
            临时点 = null;
            基点 = null;


            // The loop has no exit condition of its own. Pressing Enter or Esc at the GetPoint
            // prompt makes the COM call throw, and the catch returns the points gathered so far,
            // which may be an empty list.
            do
            {
                try
                {
                    // After the first pick, the previous point is passed as the base point, so
                    // AutoCAD draws a rubber-band line from it to the cursor.
                    if(基点!=null)
                    {
                        临时点 = new UPoint((double[])p.GetPoint(基点.ToArray(), 提示));
                    }
                    else
                    {
                        临时点 = new UPoint((double[])p.GetPoint(Type.Missing, 提示));
                    }
                }
                catch
                {return 返回点集; }
                // GetPoint answers in world coordinates; the point is translated to the current
                // UCS, so callers receive UCS values.
                临时点 = 点坐标转换(临时点, AcCoordinateSystem.acWorld, AcCoordinateSystem.acUCS);

                // A null from the translation (no utility object) is not stored and does not
                // become the next base point.
                if(临时点!=null)
                {
                    基点 = 临时点;
                    返回点集.Add(临时点);
                }
                if(操作!=1)
                {
                    return 返回点集;
                }
            }while(true);

        }

        /// <summary>
        /// 选择结果转换为Tekla点
        /// </summary>
        /// <param name="点">3D点坐标</param>
        /// <returns>点Point</returns>
        public static Point 到TS点(double[] 点 )
        {
            Point 值;

            // Only a three-element array is accepted; null or a 2D array gives null, not a point
            // with a default Z.
            if (点 != null && 点.Length == 3)
            {
                值 = new Point(点[0], 点[1], 点[2]);
            }
            else
            {
                值 = null;
            }

            return 值;
        }

        /// <summary>
        /// 3D点集坐转换为TeklaPoint（ArrayList）格式
        /// </summary>
        /// <param name="点集">选中点集</param>
        public static ArrayList 到TS点集(double[] 点集)
        {
            ArrayList 点坐标集 = new ArrayList();
            int i;
            Point 点坐标;

            // Input must be a non-empty flat array of X,Y,Z triples; anything else returns an
            // empty list, never null.
            if (点集 == null || 点集.Length == 0 || 点集.Length % 3 != 0)
            {
                return 点坐标集;
            }

            // For i counting from 1, indices 3i-3, 3i-2 and 3i-1 pick one triple: the array
            // {1,2,3,4,5,6} gives the points (1,2,3) and (4,5,6).
            for (i = 1; i <= 点集.Length / 3; i++)
            {
                点坐标 = new Point(点集[i * 3 - 3], 点集[i * 3 - 2], 点集[i * 3 - 1]);
                点坐标集.Add(点坐标);
            }

            return 点坐标集;
        }


        /// <summary>
        /// 点2d集到3d集
        /// </summary>
        /// <param name="Z">Z坐标值</param>
        /// <param name="点集2d">坐标点（XY平面）</param>
        /// <returns>空间坐标点</returns>
        public static double[] 到3d点集(double[] 点集2d, double Z=0d)
        {
            List<double> 暂存数组;
            int i;
            double[] 结果数组;

            // Odd-length, empty or null input returns a zero-length array rather than null, so
            // callers can loop over the result without checks.
            if (点集2d == null || 点集2d.Length == 0 || 点集2d.Length % 2 != 0)
            {
                结果数组 = new double[0];
                return 结果数组;
            }

            暂存数组 = new List<double>();

            // The shared Z follows each X,Y pair: {1,2,3,4} with Z=5 becomes {1,2,5,3,4,5}.
            for(i=1; i <=点集2d.Length / 2; i++)
            {
                暂存数组.Add(点集2d[i * 2 - 2]);
                暂存数组.Add(点集2d[i * 2 - 1]);
                暂存数组.Add(Z);
            }

            结果数组 = 暂存数组.ToArray();
            return 结果数组;
        }

        /// <summary>
        /// 打开选择集
        /// </summary>
        /// <returns>CAD选择集</returns>
        public static AcadSelectionSets 取选择集集()
        {
            AcadDocument 当前文档 = 取活动文档();
            AcadSelectionSets 选择集集;
            bool 启动成功 = (当前文档 != null);

            if (!启动成功)
            {
                return null;
            }

            try
            {
                选择集集 = (AcadSelectionSets)当前文档.SelectionSets;
            }
            catch
            {
                选择集集 = null;
            }

            return 选择集集;
        }

        /// <summary>
        /// 交互选择对象
        /// </summary>
        /// <param name="过滤类型">过滤类型</param>
        /// <param name="过滤值">过滤值</param>
        /// <returns>选择对象集</returns>
        public static ArrayList 选择对象(short[] 过滤类型 = null, object[] 过滤值 = null)
        {
            const bool 显示亮点 = true;
            const int 最大试探次数 = 1000;
            AcadSelectionSets 集集;
            int i;
            ArrayList 结果 = new ArrayList();

            集集 = 取选择集集();
            if (集集 == null)
            {
                return 结果;
            }

            // The counter advances before each selection so that consecutive calls use new set
            // names; after 1000 it wraps to 1, and old names come back into use.
            选择集序号++;
            if (选择集序号 > 最大试探次数)
            {
                选择集序号 = 1;
            }

            // Any set left under the same name is deleted first so that Add can create it again;
            // when no such set exists, Item throws and the catch ignores it.
            try
            {
                集集.Item(("XCAD" + 选择集序号)).Delete();
            }
            catch
            {
            }

            // Cancelling the selection, or any COM error, lands in the empty catch, which leaves
            // in 结果 whatever entities were already copied.
            try
            {
                AcadSelectionSet 假集 = (AcadSelectionSet)集集.Add(("XCAD" + 选择集序号));
                // The filter is applied only when both arrays are given; if either is missing, the
                // user may pick any entity.
                if (过滤类型 != null && 过滤值 != null)
                {
                   假集.SelectOnScreen(过滤类型, 过滤值);
                }
                else
                {
                   假集.SelectOnScreen(Type.Missing, Type.Missing);
                }
                假集.Highlight(显示亮点);
                假集.Update();
                // Items are copied into the ArrayList before the set is deleted, which frees its
                // name; Item is zero-based, hence i - 1.
                for (i = 1; i <= 假集.Count; i++)
                    结果.Add(假集.Item((i - 1)));
                假集.Delete();
                更新程序();
            }
            catch
            {
            }

            return 结果;
        }

        /// <summary>
        /// 交互选择文本
        /// </summary>
        /// <returns>选择对象集</returns>
        public static ArrayList 选择文本()
        {
            ArrayList 返回 = null;
            short[] 过滤 = null;

            // In a selection filter, group code -4 marks the <or and or> operators and code 0 is
            // the entity type. The two middle slots keep their default value of 0, so the filter
            // matches MTEXT or TEXT.
            过滤 = new short[4];
            过滤[0] = -4;
            过滤[3] = -4;
            返回 = 选择对象(过滤, new object[4] { "<or", "MTEXT", "TEXT", "or>" });

            return 返回;
        }

        /// <summary>
        /// 拾取一个文本
        /// </summary>
        /// <returns>文本字符串</returns>
        public static string 拾取一个文本()
        {
            ArrayList 选中对象 = 选择文本();
            AcadText 单行文本;
            AcadMText 多行文本;
            string 文本;

            // Only the last entity in the selection is read, and its text is returned whether it
            // is MTEXT or TEXT. An empty selection or any other type yields an empty string.
            if (选中对象.Count == 0)
            {
                文本 = "";
            }
            else if (选中对象[(选中对象.Count - 1)] is AcadMText)
            {
                多行文本 = (AcadMText)选中对象[(选中对象.Count - 1)];
                文本 = (string)多行文本.TextString;
            }
            else if (选中对象[(选中对象.Count - 1)] is AcadText)
            {
                单行文本 = (AcadText)选中对象[(选中对象.Count - 1)];
                文本 = (string)单行文本.TextString;
            }
            else
            {
                文本 = "";
            }

            return 文本;
        }

        /// <summary>
        /// 选择直线
        /// </summary>
        /// <returns>直线对象</returns>
        public static ArrayList 选择线()
        {
            ArrayList 返回;

            // As in 选择文本, the slots between the two -4 brackets stay 0 (entity type), so each of
            // the four names is tested as an entity type inside the OR group.
            short[] 过滤 = new short[6];
            过滤[0] = -4;
            过滤[5] = -4;

            返回 = 选择对象(过滤, new object[] { "<or", "LINE", "3DPOLY", "POLYLINE", "ARC", "or>" });

            return 返回;
        }

        /// <summary>
        /// 选择直线、弧
        /// </summary>
        /// <returns>选中的CAD对象</returns>
        public static ArrayList 选择线弧()
        {
            ArrayList 返回;

            // The same OR pattern with six entity-type slots between the brackets, so the array
            // length must be the number of names plus two.
            short[] 过滤 = new short[8];
            过滤[0] = -4;
            过滤[7] = -4;
            返回 = 选择对象(过滤, new object[] { "<or", "3DPOLY", "POLYLINE", "LWPOLYLINE", "LINE", "ARC", "CIRCLE", "or>" });

            return 返回;
        }
    
        /// <summary>
        /// 用选择集取选中的文本
        /// </summary>
        /// <param name="选择集">CAD选择集</param>
        /// <returns>文本字符串</returns>
        public static List<string> 取文本(ArrayList 选择集)
        {
            List<string> 文本 = new List<string>();
            int i;

            // Entities that are neither MTEXT nor TEXT are skipped, so the result can be shorter
            // than the selection but keeps its order; continue stops an MText from also being
            // tested as Text.
            for (i = 1; i <= 选择集.Count; i++)
            {
                if (选择集[(i - 1)] is AcadMText)
                {
                    文本.Add(((AcadMText)选择集[(i - 1)]).TextString);
                    continue;
                }

                if (选择集[(i - 1)] is AcadText)
                {
                    文本.Add(((AcadText)选择集[(i - 1)]).TextString);
                }
            }

            return 文本;
        }


        /// <summary>
        /// 根据点坐标创建CAD3D多段线
        /// </summary>
        /// <param name="点集">线集点坐标集</param>
        public static Acad3DPolyline 创建多段线(List<UPoint> 点集)
        {
            AcadModelSpace 模型空间 = 取模型空间();
            List<UPoint> 临时;
            Acad3DPolyline 多段线;
            bool 启动成功 = (模型空间 != null);

            if (!启动成功)
            {
                return null;
            }
            else
            {
               // Points are given in UCS and translated to world coordinates before Add3DPoly, the
               // same convention that 创建直线 and 创建圆 follow.
               临时 = 点坐标转换(点集, AcCoordinateSystem.acUCS, AcCoordinateSystem.acWorld);
                try
                {

                   多段线 = 模型空间.Add3DPoly(UPoint.To3dDouble(临时));
                }
                catch
                {
                    return null;
                }
                // The display is refreshed only after a successful Add; a failed Add returns null
                // without a refresh.
                更新程序();
                return 多段线;
            }

        }

        /// <summary>
        /// 根据两点创建CAD直线
        /// </summary>
        /// <param name="起点">起点坐标</param>
        /// <param name="终点">终点坐标</param>
        public static AcadLine 创建直线(UPoint 起点, UPoint 终点)
        {
            AcadModelSpace 模型空间 = 取模型空间();
            UPoint 临时起点;
            UPoint 临时终点;
            AcadLine 直线;

            if (模型空间 == null)
            {
                return null;
            }

            // Both ends are translated from UCS to world, the reverse of 选择点, which hands out UCS
            // points.
            临时起点 = 点坐标转换(起点, AcCoordinateSystem.acUCS, AcCoordinateSystem.acWorld);
            临时终点 = 点坐标转换(终点, AcCoordinateSystem.acUCS, AcCoordinateSystem.acWorld);
            try
            {
                直线 = 模型空间.AddLine(临时起点.To3dDouble(), 临时终点.To3dDouble());
            }
            catch
            {
                return null;
            }
            更新程序();
            return 直线;
        }

        /// <summary>
        /// 根据圆心、半径创建CAD圆
        /// </summary>
        /// <param name="圆心">圆心坐标</param>
        /// <param name="半径">半径值</param>
        /// <param name="法线点">垂直平面的点坐标</param>
        public static AcadCircle 创建圆(UPoint 圆心, double 半径, UPoint 法线点)
        {
            AcadModelSpace 模型空间 = 取模型空间();
            UPoint 临时圆心;
            UPoint 临时法线点;
            AcadCircle 圆;
            bool 启动成功 = (模型空间 != null);

            if (!启动成功)
            {
                return null;
            }

            临时圆心 = 点坐标转换(圆心, AcCoordinateSystem.acUCS, AcCoordinateSystem.acWorld);
            // The normal point is translated as a position, not with the vector flag, so the
            // normal can be taken below as the difference of two world points.
            临时法线点 = 点坐标转换(法线点, AcCoordinateSystem.acUCS, AcCoordinateSystem.acWorld);

            try
            {
                圆 = 模型空间.AddCircle(临时圆心.To3dDouble(), 半径);
            }
            catch
            {
                return null;
            }

            // The normal is the vector from the centre to 法线点: a centre at (1,1,0) and 法线点 at
            // (1,1,5) give (0,0,5), so the circle lies parallel to world XY. Update applies the
            // new normal before the application refresh.
            圆.Normal = new UPoint((临时法线点.X - 临时圆心.X), (临时法线点.Y - 临时圆心.Y), (临时法线点.Z - 临时圆心.Z)).To3dDouble();
            圆.Update();

            更新程序();

            return 圆;
        }

        /// <summary>
        /// 根据用户弧创建CAD圆
        /// </summary>
        /// <param name="用户弧">用户弧</param>
        public static AcadCircle 创建圆(UArc 用户弧)
        {
            // Delegates to the three-argument overload with the arc's centre, radius and normal
            // point; a null from that overload passes straight through.
            AcadCircle 圆 = (AcadCircle)创建圆(用户弧.圆心, 用户弧.半径, 用户弧.法线点);


            return 圆;
        }

        /// <summary>
        /// 取得用户坐标系集合
        /// </summary>
        public static AcadUCSs 取用户坐标系集()
        {
            AcadDocument CAD = 取活动文档();
            AcadUCSs CAD用户坐标系集;
            bool 启动成功 = (CAD != null);

            if (!启动成功)
            {
                return null;
            }

            try
            {
                CAD用户坐标系集 = (AcadUCSs)CAD.UserCoordinateSystems;
            }
            catch
            {
                CAD用户坐标系集 = null;
            }

            return CAD用户坐标系集;
        }

        /// <summary>
        /// 设置用户坐标系
        /// </summary>
        /// <param name="原点">原点坐标</param>
        /// <param name="向量X">X轴向量</param>
        /// <param name="向量Y">Y轴向量</param>
        public static AcadUCS 置用户坐标系(double[] 原点, double[] 向量X, double[] 向量Y)
        {
            AcadDocument 当前文档 = 取活动文档();
            AcadUCSs 用户坐标系集;
            bool 启动成功 = (当前文档 != null);
            AcadUCS 坐标系;

            if (!启动成功)
            {
                return null;
            }

            try
            {
                用户坐标系集 = (AcadUCSs)当前文档.UserCoordinateSystems;
            }
            catch
            {
                return null;
            }

            try
            {
                // Deleting first lets Add reuse the fixed name; when no UCS has that name, the
                // lookup throws and the error is ignored.
                用户坐标系集.Item(坐标系名).Delete();
            }
            catch
            {
            }

            try
            {
                坐标系 = (AcadUCS)用户坐标系集.Add(原点, 向量X, 向量Y, 坐标系名);
            }
            catch
            {
                return null;
            }

            // The new UCS is made current and its icon is shown at the origin, so later acUCS
            // translations in 点坐标转换 use this system.
            当前文档.ActiveViewport.UCSIconAtOrigin = true;
            当前文档.ActiveViewport.UCSIconOn = true;
            当前文档.ActiveUCS = 坐标系;

            return 坐标系;
        }

        /// <summary>
        /// 根据三点设置用户坐标系
        /// </summary>
        /// <param name="原点">坐标原点</param>
        /// <param name="点X">第1点X</param>
        /// <param name="点Y">第2点Y</param>
        public static AcadUCS 置用户坐标系3P(double[] 原点, double[] 点X, double[] 点Y)
        {
            double[] 向量X;
            double[] 向量Y;
            AcadUCS 坐标系;
            // Each axis vector runs from the origin to its point: 原点 (1,1,0) and 点X (3,1,0) give
            // 向量X (2,0,0). Each array is read at indices 0 to 2.
            向量X = new double[] { (点X[0] - 原点[0]), (点X[1] - 原点[1]), (点X[2] - 原点[2]) };
            向量Y = new double[] { (点Y[0] - 原点[0]), (点Y[1] - 原点[1]), (点Y[2] - 原点[2]) };
            坐标系 = (AcadUCS)(置用户坐标系(原点, 向量X, 向量Y));


            return 坐标系;
        }


        /// <summary>
        /// 从一个坐标系转换到另一坐标系：在接口的基点和要转换点的坐标之间按要求对position所定义的坐标系的矢量之间执行转换。
        /// </summary>
        /// <param name="点集">被转换的点坐标列表</param>
        /// <param name="原坐标系">坐标系替代值之1：WCS、ECS、OCS、PSDCS、世界坐标系（WCS）、当前ECS、PaperspaceDCS、PlotabledeviceCoordinatesystemUCS</param>
        /// <param name="新坐标系">坐标系替代值之2：WCS、ECS、OCS、PSDCS、世界坐标系（WCS）、当前ECS、PaperspaceDCS、PlotabledeviceCoordinatesystemUCS</param>
        /// <param name="是否向量">1 - 只有方向从 OCS1 转换为 OCS2<br />0 - 点</param>
        /// <param name="OCS法线">AutoCad.AcadUtility.TranslateCoordinate返回直线的法线3点转换</param>
        public static List<UPoint> 点坐标转换(List<UPoint> 点集, AcCoordinateSystem 原坐标系, AcCoordinateSystem 新坐标系, bool 是否向量 = false, double[] OCS法线 = null)
        {
            AcadUtility cad实用工具;
            List<UPoint> 点返回;
            int i;
            // TranslateCoordinates takes an integer flag: 1 treats the input as a displacement,
            // and 0 treats it as a point.
            int o是1否 = 0;
            UPoint 坐标;

            点返回 = new List<UPoint>();

            // Null input and a missing AutoCAD both give an empty list, not null, so the creation
            // methods then receive an empty point list.
            if (点集 == null)
            {
                return 点返回;
            }

            cad实用工具 = 取实用工具();

            if (cad实用工具 == null)
            {
                return 点返回;
            }

            if (是否向量)
            {
                o是1否 = 1;
            }

            for (i = 1; i <= 点集.Count; i++)
            {
                // The OCS normal is passed only when one is given, because TranslateCoordinates
                // takes it as an optional last argument.
                if (OCS法线 == null)
                {
                    坐标 = new UPoint((double[])cad实用工具.TranslateCoordinates(点集[i - 1].ToArray(), 原坐标系, 新坐标系, o是1否));
                }
                else
                {
                    坐标 = new UPoint((double[])cad实用工具.TranslateCoordinates(点集[i - 1].ToArray(), 原坐标系, 新坐标系, o是1否, OCS法线));
                }

                // A null point aborts the whole batch with an empty list, so this method never
                // returns a partial translation.
                if (坐标 != null)
                {
                    点返回.Add(坐标);
                }
                else
                {
                    return new List<UPoint>();
                }
            }

            return 点返回;

        }

        /// <summary>
        /// 单个点坐标转换
        /// </summary>
        /// <param name="点">被转换的点</param>
        /// <param name="原坐标系">坐标系替代值之1：WCS、ECS、OCS、PSDCS、世界坐标系（WCS）、当前ECS、PaperspaceDCS、PlotabledeviceCoordinatesystemUCS</param>
        /// <param name="新坐标系">坐标系替代值之2：WCS、ECS、OCS、PSDCS、世界坐标系（WCS）、当前ECS、PaperspaceDCS、PlotabledeviceCoordinatesystemUCS</param>
        /// <param name="是否向量">1 - 只有方向从 OCS1 转换为 OCS2<br />0 - 点</param>
        /// <param name="OCS法线">AutoCad.AcadUtility.TranslateCoordinate返回直线的法线3点转换</param>
        public static UPoint 点坐标转换(UPoint 点, AcCoordinateSystem 原坐标系, AcCoordinateSystem 新坐标系, bool 是否向量 = false, double[] OCS法线 = null)
        {
            AcadUtility cad实用工具;
            int o是1否 = 0;
            double[] 坐标;
            UPoint 点坐标;

            // Unlike the list overload, this overload returns null, not an empty value, for null
            // input or a missing AutoCAD.
            if(点==null)
            {
               return null;
            }

            cad实用工具 = 取实用工具();
            if (cad实用工具 == null)
            {
                return null;
            }

            if(是否向量)
            {
                o是1否 = 1;
            }
            else
            {
                o是1否 = 0;
            }

            if (OCS法线 == null)
            {
                坐标 = (double[])cad实用工具.TranslateCoordinates(点.ToArray(), 原坐标系, 新坐标系, o是1否);
            }
            else
            {
                坐标 = (double[])cad实用工具.TranslateCoordinates(点.ToArray(), 原坐标系, 新坐标系, o是1否, OCS法线);
            }

            点坐标 = new UPoint(坐标);

            return 点坐标;
        }
    }
}
