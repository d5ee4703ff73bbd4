/*
 * Reads settings from an INI-style parameter file and inserts the "檩条连接" component (number
 * 80000001) on a main part with one or two purlins. If enabled, it then adds a contour plate
 * beside the component's child beam whose PART_POS is "Z1", and shop-welds that plate to the main
 * part. The file, its version, the main part and the first purlin are checked in that order, and
 * each failed check shows a prompt and returns false. All settings are read before the connection
 * is built. The model is committed only on the path that reaches the end.
 */
using System.Collections;
using System.IO;
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Catalogs;

namespace ZENRERIX
{
    public class J1
    {
        /// <summary>
        /// Lowest accepted value of the file's 参数/版本号 entry; a file reporting 0 is refused, while 1
        /// or higher passes.
        /// </summary>
        public static int 支持参数文件版本号 = 1;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool 创建(string 参数文件路径, Part 主零件, Part 檩条1, Part 檩条2)
        {          //根据外部传入的主零件和檩条创建连接，按参数文件的设置补充实体和焊缝
                   //加载参数文件上面的参数

            if (File.Exists(参数文件路径) == false)
            {
                Operation.DisplayPrompt("参数文件不存在");
                return false;
            }

            if (文本操作.到整数((string)INI文件.读配置项("参数", "版本号", "", 参数文件路径)) < 支持参数文件版本号)
            {
                Operation.DisplayPrompt("参数文件版本号不受支持");
                return false;
            }

            if (主零件 == null)
            {
                Operation.DisplayPrompt("没有主零件");
                return false;
            }

            if (檩条1 == null)
            {
                Operation.DisplayPrompt("没有檩条");
                return false;
            }

            string 开体模式 = (string)INI文件.读配置项("开体", "模式", "", 参数文件路径);
            string 编号前缀 = (string)INI文件.读配置项("开体", "前缀", "", 参数文件路径);
            string 起始编号 = (string)INI文件.读配置项("开体", "起始编号", "", 参数文件路径);
            string 板厚 = (string)INI文件.读配置项("开体", "厚度", "", 参数文件路径);
            string 材质 = (string)INI文件.读配置项("开体", "材质", "", 参数文件路径);
            string 方位下 = (string)INI文件.读配置项("位置", "下", "", 参数文件路径);
            string 方位中 = (string)INI文件.读配置项("位置", "中", "", 参数文件路径);
            string 开体底坡口 = (string)INI文件.读配置项("开体", "底坡口", "", 参数文件路径);
            //倒角大小
            string 倒角大小 = (string)INI文件.读配置项("倒角", "大小", "", 参数文件路径);
            string 焊接文件名 = (string)INI文件.读配置项("焊接", "文件名", "", 参数文件路径);

            Connection 连接 = new Connection();
            连接.SetPrimaryObject(主零件);
            // The name and number are set first: they tell which component's attribute file to load.
            连接.Name = "檩条连接";
            连接.Number = 80000001;
            // The attribute file named under 焊接/文件名 must load before any object is inserted, so a
            // bad name leaves the model untouched.
            if (连接.LoadAttributesFromFile(焊接文件名) == false)
            {
                Operation.DisplayPrompt("无法载入连接属性文件");
                return false;
            }

            // A second purlin turns the single secondary into a two-item secondary list, with the
            // first purlin added first.
            if (檩条2 == null)
            {
                连接.SetSecondaryObject(檩条1);
            }
            else
            {
                ArrayList 二次对象集合 = new ArrayList();
                二次对象集合.Add(檩条1);
                二次对象集合.Add(檩条2);
                连接.SetSecondaryObjects(二次对象集合);
            }

            // A failed insert returns false with no prompt and no commit.
            if (连接.Insert() == false)
            {
                return false;
            }

            // Only the exact text "是" enables the plate; any other value, including empty, skips
            // straight to the commit.
            if (开体模式 == "是")
            {
                double 零件厚 = 0;
                double 零件高 = 0;
                double 零件宽 = 0;

                Beam 站位零件 = null;
                // The loop does not stop at a match, so if several children report "Z1" the last
                // one supplies the sizes. The first two numbers of its profile string are taken as
                // thickness and height, and its start-to-end length as width.
                foreach (ModelObject 对象 in 连接.GetChildren())
                {
                    if (!(对象 is Beam)) continue;
                    if (TS模型.GetReportProperty(对象, "PART_POS") != "Z1") continue;
                    站位零件 = (Beam)对象;
                    double[] 零件坐标 = 文本操作.取数值(站位零件.Profile.ProfileString);
                    零件厚 = 零件坐标[0];
                    零件高 = 零件坐标[1];
                    零件宽 = 三维图形.取两点距离(站位零件.StartPoint, 站位零件.EndPoint);
                }

                if (站位零件 == null)
                {
                    return false;
                }

                ContourPlate 实体 = new ContourPlate();
                实体.Profile.ProfileString = "PL" + 板厚;

                if (材质 != "")
                {
                    实体.Material.MaterialString = 材质;
                }
                else
                {
                    实体.Material.MaterialString = 站位零件.Material.MaterialString;
                }

                if (编号前缀 != "")
                {
                    实体.PartNumber.Prefix = 编号前缀;
                }
                else
                {
                    实体.PartNumber.Prefix = 站位零件.PartNumber.Prefix;
                }

                if (起始编号 != "")
                {
                    实体.PartNumber.StartNumber = 文本操作.到整数(起始编号);
                }
                else
                {
                    实体.PartNumber.StartNumber = 站位零件.PartNumber.StartNumber;
                }

                //未设置时取零件高，负值时从零件高往回量
                if (方位下 == "")
                {
                    // Worked case: with a part height of 300, an empty value becomes 300 and "-50"
                    // becomes 250.
                    方位下 = 零件高.ToString();
                }
                else if (文本操作.到数值(方位下) < 0)
                {
                    方位下 = (零件高 + 文本操作.到数值(方位下)).ToString();
                }

                // The points are built in the Z1 beam's local coordinates. x sits at half its
                // length, y starts at its bottom edge and z sits on its face at half thickness.
                // Only this first point carries the chamfer; 倒角大小 is converted to an integer.
                Point p1 = new Point(零件宽 / 2, 0 - 零件高 / 2, 零件厚 / 2);
                ContourPoint c1 = new ContourPoint(p1,
                    new Chamfer(文本操作.到整数(倒角大小), 文本操作.到整数(倒角大小), Chamfer.ChamferTypeEnum.CHAMFER_LINE));
                实体.Contour.AddContourPoint(c1);

                // The second point moves off the face by the 底坡口 distance, which forms the bevel
                // at the bottom.
                Point p2 = new Point(零件宽 / 2, 0 - 零件高 / 2, 零件厚 / 2 + 文本操作.到数值(开体底坡口));
                ContourPoint c2 = new ContourPoint(p2, new Chamfer());
                实体.Contour.AddContourPoint(c2);

                // A middle point is added only when 方位中 is non-zero, which gives the outline a
                // sloped edge up to the 方位下 height.
                if (文本操作.到数值(方位中) != 0)
                {
                    Point p3 = new Point(零件宽 / 2, 0 - 零件高 / 2 + 文本操作.到数值(方位下), 零件厚 / 2 + 文本操作.到数值(方位中));
                    ContourPoint c3 = new ContourPoint(p3, new Chamfer());
                    实体.Contour.AddContourPoint(c3);
                }

                Point p4 = new Point(零件宽 / 2, 0 - 零件高 / 2 + 文本操作.到数值(方位下), 零件厚 / 2);
                ContourPoint c4 = new ContourPoint(p4, new Chamfer());
                实体.Contour.AddContourPoint(c4);

                // Local coordinates are converted using the Z1 beam's coordinate system before
                // insertion; otherwise the plate would sit near the origin.
                实体.Contour.ContourPoints = TS模型.轮廓点集坐标转换(实体.Contour.ContourPoints, 站位零件.GetCoordinateSystem(), null);
                实体.Insert();

                // The results of the plate and weld inserts are not checked, so the method still
                // commits and reports success even if either one fails.
                Weld 焊机 = new Weld();
                焊机.MainObject = 主零件;
                焊机.SecondaryObject = 实体;
                焊机.ShopWeld = true;
                焊机.Insert();
            }

            new Model().CommitChanges();
            Operation.DisplayPrompt("创建完成");
            return true;
        }
    }
}
