/*
 * Reads settings from an INI parameter file and, for each bolt in a chosen bolt group, creates a
 * copy of a plate that carries a single hole. Input is checked first: the file must exist, its
 * version must be recent enough, and a bolt group must be given. The work plane is then switched
 * to the bolt group's coordinate system. A template plate is built just above the group's solid
 * and drilled with a hole-only bolt array. The plate is copied to every bolt position and the
 * template is deleted. Finally the original work plane is restored and the model is committed.
 */
using Tekla.Structures;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Catalogs;


using Tekla.Structures.Model.Operations;

namespace ZENRERIX
{
    public class J3
    {

        /// <summary>
        /// Minimum parameter file version; a file whose 首部/参数文件版本 value is lower is rejected.
        /// </summary>
        public static int 支持参数文件版本号 = 20210823;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool 创建(string 参数文件路径, Tekla.Structures.Model.BoltGroup 螺栓组)
        {

            string 提示 = "";



            if (!System.IO.File.Exists(参数文件路径))
            {
                提示 = "参数文件不存在";
                Operation.DisplayPrompt(提示);
                return false;
            }



            int 参数文件版本 =
                 文本操作.到整数(INI文件.读配置项("首部", "参数文件版本", "", 参数文件路径));

            // Each failed check shows a prompt and returns false before the work plane is changed,
            // so nothing needs restoring on these paths.
            if (参数文件版本 < 支持参数文件版本号)
            {
                提示 = "参数文件版本过低";
                Operation.DisplayPrompt(提示);
                return false;
            }


            if (螺栓组 == null)
            {
                提示 = "未选择螺栓组";
                Operation.DisplayPrompt(提示);
                return false;
            }



            //主程序

            Model MyModel = new Model();

            WorkPlaneHandler wph = MyModel.GetWorkPlaneHandler();
            TransformationPlane 原工作面 = wph.GetCurrentTransformationPlane();


            wph.SetCurrentTransformationPlane(new TransformationPlane(螺栓组.GetCoordinateSystem()));


            // Fetches the bolt group again after the plane switch so that its positions and solid
            // are read in the bolt group's own local coordinates.
            螺栓组 = new Model().SelectModelObject(螺栓组.Identifier) as BoltGroup;



            //read info

            string 组名前缀 = INI文件.读配置项("板墩", "组名前缀", "", 参数文件路径);
            string 起始编号 = INI文件.读配置项("板墩", "起始编号", "", 参数文件路径);


            string 尺寸 =

                INI文件.读配置项("板墩", "尺寸", "", 参数文件路径);

            // An empty or "0" size falls back to a value derived from the profile string of the
            // part being bolted.
            if (尺寸 == "" || 尺寸 == "0")
            {
                double 板厚 = 数值转换.取最小值(文本操作.取数值(螺栓组.PartToBoltTo.Profile.ProfileString));
                尺寸 = 板厚.ToString();
            }


            double d = 文本操作.到数值(
                                INI文件.读配置项("板墩", "宽度",
                                 "", 参数文件路径));


            string 材料 =

                INI文件.读配置项("板墩", "材料", "", 参数文件路径);

            if (材料 == "")
            {
                材料 = 螺栓组.PartToBoltTo.Material.MaterialString;
            }


            double h = 文本操作.到数值(INI文件.读配置项("板墩", "高度", "", 参数文件路径));



            Beam LL = new Beam();

            LL.Profile.ProfileString = "PL" + 尺寸 + "*" + d;
            LL.Material.MaterialString = 材料;
            LL.PartNumber.Prefix = 组名前缀;
            LL.PartNumber.StartNumber = 文本操作.到整数(起始编号);

            LL.Position.Depth = Tekla.Structures.Model.Position.DepthEnum.MIDDLE;
            LL.Position.Rotation = Tekla.Structures.Model.Position.RotationEnum.FRONT;



            //截孔形状2

            Solid S = 螺栓组.GetSolid();

            // The plate runs along local X, centred on the origin, raised by half the size above
            // the top of the bolt solid. For example, size 20, width 100 and MaximumPoint.Z 50
            // give (-50,0,60) to (50,0,60). double.Parse throws if the size text is not numeric.
            LL.StartPoint = new Point(-d / 2, 0, S.MaximumPoint.Z + double.Parse(尺寸) / 2);
            LL.EndPoint = new Point(d / 2, 0, S.MaximumPoint.Z + double.Parse(尺寸) / 2);

            LL.Insert();



            BoltArray B = new BoltArray();

            B.BoltSize = 20;
            B.BoltStandard = "7990";


            if (h > 0)
            {
                // With bolt size 20, the hole comes out at h. For example, h = 26 gives tolerance
                // 6.
                B.Tolerance = h - 20;
            }
            else if (h <= 0)
            {
                // When h <= 0 it acts as an offset from the group's own hole. For example, bolt
                // size 20, tolerance 2 and h = -1 give tolerance 1, that is a 21 hole. Slotted
                // holes use the larger slot value. Other hole types with Hole1 set leave the
                // tolerance unset.
                if (!螺栓组.Hole1)
                {
                    B.Tolerance = 螺栓组.BoltSize + 螺栓组.Tolerance + h - 20;
                }
                else if (螺栓组.HoleType == Tekla.Structures.Model.BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_OVERSIZED)
                {
                    B.Tolerance = 螺栓组.BoltSize + 螺栓组.Tolerance + 螺栓组.SlottedHoleX + h - 20;
                }
                else if (螺栓组.HoleType == Tekla.Structures.Model.BoltGroup.BoltHoleTypeEnum.HOLE_TYPE_SLOTTED)
                {
                    if (螺栓组.SlottedHoleX > 螺栓组.SlottedHoleY)
                    {
                        B.Tolerance = 螺栓组.BoltSize + 螺栓组.Tolerance + 螺栓组.SlottedHoleX + h - 20;
                    }
                    else
                    {
                        B.Tolerance = 螺栓组.BoltSize + 螺栓组.Tolerance + 螺栓组.SlottedHoleY + h - 20;
                    }
                }
            }



            B.FirstPosition = LL.StartPoint;
            B.SecondPosition = LL.EndPoint;
            // Shifts the single bolt by half the width from the start point, placing it at the
            // plate's centre, the local origin.
            B.StartPointOffset.Dx = d / 2;
            B.PartToBoltTo = LL;
            B.PartToBeBolted = LL;
            // Only the hole is made, with no bolt object.
            B.Bolt = false;
            B.AddBoltDistX(0);
            B.AddBoltDistY(0);

            B.Insert();



            foreach (Point 位置 in 螺栓组.BoltPositions)
            {
                // Each copy is moved by the bolt's local X and Y offsets only, so it stays at the
                // template's height.
                Operation.CopyObject(LL, new Vector(位置.X, 位置.Y, 0));
            }

            LL.Delete();


            Operation.DisplayPrompt("创建完成");


            // The plane is restored before committing so that later tools see the user's original
            // plane.
            wph.SetCurrentTransformationPlane(原工作面);

            MyModel.CommitChanges();

            return true;
        }
    }
}
