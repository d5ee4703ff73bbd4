/*
 * Welds two angle members together and to a row of plates laid along the first angle, with the
 * plate settings read from an INI parameter file. 创建 checks the file and both members, then
 * switches the work plane to the first angle's coordinate system. It sorts the second angle's
 * position against the first into a layout using their solid bounding boxes, and places plates at
 * spacing steps on both sides of a centre point. 插入加劲板 runs once per plate and reuses one plate
 * Beam and one Weld object, changing only their X coordinates. Every return after the plane switch
 * first restores the original work plane and commits.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Point = Tekla.Structures.Geometry3d.Point;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;





namespace ZENRERIX
{
    public class J2
    {
        /// <summary>
        /// Lowest 参数文件版本号 accepted from the file's 版本 section; a smaller value stops 创建 before any
        /// model change.
        /// </summary>
        public static int 支持参数文件版本号=20210823 ;

        // 参数文件 角钢1 角钢2
        public static   bool  创建(string 参数文件路径,Beam 角钢1,Beam 角钢2)
        {
            string 提示 = "";

            //判断参数文件全部信息是否正常
            if (!System.IO.File.Exists(参数文件路径))
            {
                提示 = "参数文件信息不完整，请安检参数文件是否存在，文件信息是否正确";
                Operation.DisplayPrompt(提示);
                return false;
            }

            if (文本操作.到整数((string)INI文件.读配置项("版本", "参数文件版本号", "", 参数文件路径)) < 支持参数文件版本号)
            {
                提示 = "参数文件版本过低，请更新参数文件";
                Operation.DisplayPrompt(提示);
                return false;
            }

            if (角钢1 == null)
            {
                提示 = "未找到第一根角钢";
                Operation.DisplayPrompt(提示);
                return false;
            }

            if (角钢2 == null)
            {
                提示 = "未找到第二根角钢";
                Operation.DisplayPrompt(提示);
                return false;
            }

            //获取设定的工作平面
            var 模型 = new Model();
            var 工作平面 = 模型.GetWorkPlaneHandler();
            var 平面转换 = 工作平面.GetCurrentTransformationPlane();

            //设置参照平面为当前角钢的工作平面
            工作平面.SetCurrentTransformationPlane(new TransformationPlane(角钢1.GetCoordinateSystem()));
            // The solids are read after the plane switch, so their Minimum/MaximumPoint bounding
            // boxes are in the first angle's local frame, where X runs along its length; every
            // later point uses this frame.
            var 角钢1实体 = (Solid) 角钢1.GetSolid();
            var 角钢2实体 = (Solid) 角钢2.GetSolid();

            //根据两根角钢的相对位置确定布置方式
            string 布置方式 = "";
            // Layout rules, with 5 as the clear-gap threshold and 2 as the alignment tolerance:
            // angle 1 more than 5 above angle 2 and more than 5 beyond it in Y gives 交错; above it
            // with minimum Y within 2 gives 上下; minimum Z within 2 gives 左右; any other arrangement
            // is rejected.
            if (角钢1实体.MinimumPoint.Z - 角钢2实体.MaximumPoint.Z > 5)
            {
                if (角钢1实体.MinimumPoint.Y - 角钢2实体.MaximumPoint.Y > 5)
                {
                    布置方式 = "交错";
                }
                else if (Math.Abs(角钢1实体.MinimumPoint.Y - 角钢2实体.MinimumPoint.Y) < 2)
                {
                    布置方式 = "上下";
                }
                else
                {
                    提示 = "角钢位置不符合要求";
                    Operation.DisplayPrompt(提示);
                    // Restores the caller's work plane before leaving, so the model is not left in
                    // the angle's frame.
                    工作平面.SetCurrentTransformationPlane(平面转换);
                    模型.CommitChanges();
                    return false;
                }
            }
            else if (Math.Abs(角钢1实体.MinimumPoint.Z - 角钢2实体.MinimumPoint.Z) < 2)
            {
                布置方式 = "左右";
            }
            else
            {
                提示 = "角钢位置不符合要求";
                Operation.DisplayPrompt(提示);
                工作平面.SetCurrentTransformationPlane(平面转换);
                模型.CommitChanges();
                return false;
            }

            //获取钢板信息
            var 钢板PartPrefix = (string) INI文件.读配置项("钢板", "钢板PartPrefix", "", 参数文件路径);
            var 钢板零件号起始编号 = (string) INI文件.读配置项("钢板", "钢板零件号起始编号", "", 参数文件路径);
            var 钢板厚度 = (string) INI文件.读配置项("钢板", "钢板厚度", "", 参数文件路径);
            var 钢板宽度 = (string) INI文件.读配置项("钢板", "钢板宽度", "", 参数文件路径);
            var 钢板材料 = (string) INI文件.读配置项("钢板", "材料", "", 参数文件路径);
            // An empty 材料 entry falls back to the first angle's material.
            if (钢板材料 == "")
                钢板材料 = (string) 角钢1.Material.MaterialString;

            //获取加劲板信息
            double 加劲板加宽尺寸 = 文本操作.到数值((string) INI文件.读配置项("角钢", "单边加宽", "", 参数文件路径));
            double 焊接间距 = 文本操作.到数值((string) INI文件.读配置项("焊接", "焊接间距", "", 参数文件路径));

            //计算角钢边缘的距离
            double 加劲板边界尺寸 = 角钢1实体.MaximumPoint.X - 角钢1实体.MinimumPoint.X;
            // The count is odd, so one plate sits at the centre with equal numbers on each side:
            // an X extent of 1000 with 焊接间距 150 gives (int)3.33 = 3, and 3*2+1 = 7 plates.
            int 加劲板数量 = (int) (加劲板边界尺寸 / 2 / 焊接间距) * 2 + 1;
            if (加劲板数量 == 0)
            {
                提示 = "加劲板数量为0";
                Operation.DisplayPrompt(提示);
                工作平面.SetCurrentTransformationPlane(平面转换);
                模型.CommitChanges();
                return false;
            }

            //创建钢板
            var 钢板 = new Beam();
            钢板.Profile.ProfileString = "PL" + 钢板厚度 + "*" + 钢板宽度;
            钢板.Material.MaterialString = 钢板材料;
            钢板.PartNumber.Prefix = 钢板PartPrefix;
            钢板.PartNumber.StartNumber = 文本操作.到整数(钢板零件号起始编号);
            钢板.Position.Depth = Position.DepthEnum.MIDDLE;

            //角钢焊接
            var 角钢焊接 = new Weld();
            角钢焊接.MainObject = 角钢1;
            角钢焊接.SecondaryObject = 角钢2;
            角钢焊接.ShopWeld = true;
            角钢焊接.Insert();

            // Half the X extent gives the X of the middle plate; the other plates are offset from
            // it by multiples of 焊接间距.
            double 中心位置 = 加劲板边界尺寸 / 2;

            if (布置方式 == "交错")
            {
                MessageBox.Show(加劲板数量.ToString());

                //生成立板
                钢板.Position.Rotation = Position.RotationEnum.BELOW;
                // The vertical plate sits at the Y midway between the angles' facing sides and
                // spans Z from above angle 1 to below angle 2, lengthened by 加劲板加宽尺寸 at each end.
                钢板.StartPoint = new Point(中心位置,
                    角钢1实体.MinimumPoint.Y / 2 + 角钢2实体.MaximumPoint.Y / 2, 角钢1实体.MaximumPoint.Z + 加劲板加宽尺寸);
                钢板.EndPoint = new Point(中心位置,
                    角钢1实体.MinimumPoint.Y / 2 + 角钢2实体.MaximumPoint.Y / 2, 角钢2实体.MinimumPoint.Z - 加劲板加宽尺寸);
                插入加劲板(钢板, 角钢焊接, 中心位置);

                // Vertical plates take even multiples of 焊接间距 and horizontal ones odd multiples,
                // so the two kinds alternate; for 7 plates this loop adds ±2 spacings (3 vertical)
                // and the next adds ±1 and ±3 spacings (4 horizontal).
                for (var i = 1; i <= (加劲板数量 - 1) / 4; i++)
                {
                    插入加劲板(钢板, 角钢焊接, 中心位置 - i * 2 * 焊接间距);
                    插入加劲板(钢板, 角钢焊接, 中心位置 + i * 2 * 焊接间距);
                }

                //生成平板
                钢板.Position.Rotation = Position.RotationEnum.FRONT;
                // X is a placeholder that 插入加劲板 overwrites; the horizontal plate runs in Y from
                // beyond angle 1 to beyond angle 2, at the Z midway between their facing sides.
                钢板.StartPoint = new Point(0, 角钢1实体.MaximumPoint.Y + 加劲板加宽尺寸,
                    角钢1实体.MinimumPoint.Z / 2 + 角钢2实体.MaximumPoint.Z / 2);
                钢板.EndPoint = new Point(0, 角钢2实体.MinimumPoint.Y - 加劲板加宽尺寸,
                    角钢1实体.MinimumPoint.Z / 2 + 角钢2实体.MaximumPoint.Z / 2);

                for (var i = 1; i <= (加劲板数量 - 3) / 4 + 1; i++)
                {
                    插入加劲板(钢板, 角钢焊接, 中心位置 - (i * 2 - 1) * 焊接间距);
                    插入加劲板(钢板, 角钢焊接, 中心位置 + (i * 2 - 1) * 焊接间距);
                }
            }
            else if (布置方式 == "左右")
            {
                钢板.Position.Rotation = Position.RotationEnum.FRONT;
                // For 左右, one horizontal plate covers both angles' combined Y range plus the
                // widening on each side, at the Z midway between angle 1's bottom and angle 2's
                // top.
                钢板.StartPoint = new Point(中心位置, Math.Max(角钢1实体.MaximumPoint.Y, 角钢2实体.MaximumPoint.Y) + 加劲板加宽尺寸,
                    角钢1实体.MinimumPoint.Z / 2 + 角钢2实体.MaximumPoint.Z / 2);
                钢板.EndPoint = new Point(中心位置, Math.Min(角钢1实体.MinimumPoint.Y, 角钢2实体.MinimumPoint.Y) - 加劲板加宽尺寸,
                    角钢1实体.MinimumPoint.Z / 2 + 角钢2实体.MaximumPoint.Z / 2);
                插入加劲板(钢板, 角钢焊接, 中心位置);

                // Adds pairs at ±1, ±2 … spacings; with 7 plates, i runs from 1 to 3, giving 7
                // plates including the centre one.
                for (var i = 1; i <= (加劲板数量 - 1) / 2; i++)
                {
                    插入加劲板(钢板, 角钢焊接, 中心位置 - i * 焊接间距);
                    插入加劲板(钢板, 角钢焊接, 中心位置 + i * 焊接间距);
                }
            }
            else if (布置方式 == "上下")
            {
                // 上下 uses the same vertical plate as 交错, but puts every plate at whole spacing
                // steps.
                钢板.Position.Rotation = Position.RotationEnum.BELOW;
                钢板.StartPoint = new Point(中心位置,
                    角钢1实体.MinimumPoint.Y / 2 + 角钢2实体.MaximumPoint.Y / 2, 角钢1实体.MaximumPoint.Z + 加劲板加宽尺寸);
                钢板.EndPoint = new Point(中心位置,
                    角钢1实体.MinimumPoint.Y / 2 + 角钢2实体.MaximumPoint.Y / 2, 角钢2实体.MinimumPoint.Z - 加劲板加宽尺寸);
                插入加劲板(钢板, 角钢焊接, 中心位置);

                for (var i = 1; i <= (加劲板数量 - 1) / 2; i++)
                {
                    插入加劲板(钢板, 角钢焊接, 中心位置 - i * 焊接间距);
                    插入加劲板(钢板, 角钢焊接, 中心位置 + i * 焊接间距);
                }
            }

            //还原工作平面
            Operation.DisplayPrompt("修改完成");
            工作平面.SetCurrentTransformationPlane(平面转换);
            模型.CommitChanges();
            return true;
        }

        // 在指定位置插入钢板并与角钢焊接
        private static void 插入加劲板(Beam 钢板, Weld 角钢焊接, double 位置)
        {
            // Start and end get the same X, so the plate stays square to angle 1's length; Y and Z
            // keep the caller's values.
            钢板.StartPoint.X = 位置;
            钢板.EndPoint.X = 钢板.StartPoint.X;
            钢板.Insert();
            // MainObject stays angle 1, so replacing SecondaryObject welds this plate to angle 1.
            角钢焊接.SecondaryObject = 钢板;
            角钢焊接.Insert();
        }

    }
}
