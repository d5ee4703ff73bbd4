/*
 * Splits a closed contour along a polyline and returns the points of the piece on the requested
 * side. Both point lists are moved into a coordinate system built from the contour. The contour
 * positions of the split line's two ends set where the cut starts and stops. The walking direction
 * comes from the requested side, the contour's orientation and which end lies further along. A run
 * of contour points is then taken from a rotated copy, closed with the split line in matching
 * order, and moved back to the original coordinates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using T3D = Tekla.Structures.Geometry3d;

namespace ZENRERIX
{
    public sealed partial class TS模型
    {
        /// <summary>
        /// 使用一组拆分线以左右区分为二组轮廓点集,返回所取一侧部分
        /// </summary>
        /// <param name="轮廓点集"></param>
        /// <param name="拆分线"></param>
        /// <param name="取左侧部分"></param>
        /// <returns></returns>
        public static System.Collections.ArrayList 轮廓点集拆分(System.Collections.ArrayList 轮廓点集, System.Collections.ArrayList 拆分线, System.Boolean 取左侧部分)
        {
            // Results from 取点在多边形上位置: zero means off the contour, the absolute value is a 1-based
            // contour index (it is read back with Math.Abs(pos) - 1), and the sign picks which
            // split-line end points are appended.
            int pos_start = 0, pos_end = 0;

            ArrayList segmentList = null;
            ArrayList splittingLine = new ArrayList();

            // A split line needs at least two points; shorter input yields null.
            if (拆分线.Count < 2)
                return null;

            ArrayList contourPoint = (ArrayList)点集坐标转换(轮廓点集, null, 创建点集坐标系(轮廓点集));
            splittingLine = (ArrayList)拆分线.Clone();
            splittingLine = (ArrayList)点集坐标转换(splittingLine, null, 创建点集坐标系(轮廓点集));

            ((Point)splittingLine[0]).Z = 0;
            ((Point)splittingLine[1]).Z = 0;

            pos_start = 平面图形.取点在多边形上位置(contourPoint, (Point)splittingLine[0], 0d);
            pos_end = 平面图形.取点在多边形上位置(contourPoint, (Point)splittingLine[splittingLine.Count - 1], 0d);

            //起终点须均在轮廓上
            if (pos_start == 0 || pos_end == 0)
                return null;

            // The flag starts as the requested side and is inverted when 取多边形路径方向 returns 1, so
            // one walking rule serves both contour orientations.
            var is_forward = 取左侧部分;
            if (平面图形.取多边形路径方向(contourPoint) == 1)
                is_forward = !is_forward;

            // A split line whose start lies further along the contour than its end is walked the
            // other way round, so the side flips again.
            if (Math.Abs(pos_start) > Math.Abs(pos_end))
            {
                is_forward = !is_forward;
            }
            else if (Math.Abs(pos_start) == Math.Abs(pos_end))
            {
                // When both ends fall at the same position, the end nearer that contour point
                // counts as first; a farther start means the line runs backwards.
                double distance1 = Distance.PointToPoint((Point)contourPoint[Math.Abs(pos_start) - 1], (Point)splittingLine[0]);
                double distance2 = Distance.PointToPoint((Point)contourPoint[Math.Abs(pos_start) - 1], (Point)splittingLine[splittingLine.Count - 1]);
                if (distance1 > distance2)
                    is_forward = !is_forward;
            }

            //交换拆分线起终点
            if (Math.Abs(pos_start) > Math.Abs(pos_end))
            {
                // The swap makes the start the lower position and keeps the split line in the same
                // order, so later index arithmetic assumes |start| <= |end|.
                int temp = pos_start;
                pos_start = pos_end;
                pos_end = temp;
                splittingLine.Reverse();
            }

            segmentList = new ArrayList();

            if (is_forward)
            {
                if (pos_end > 0)
                {
                    contourPoint = 轮廓点集置起点(contourPoint, Math.Abs(pos_end), false);
                    // The run wraps from the end round to the start, e.g. 6 points, start 2, end 5
                    // gives 6 - 5 + 2 + 1 = 4 points.
                    segmentList = new ArrayList(contourPoint.GetRange(0, contourPoint.Count - Math.Abs(pos_end) + Math.Abs(pos_start) + 1));
                }
                else
                {
                    if (Math.Abs(pos_end) < contourPoint.Count)
                        contourPoint = 轮廓点集置起点(contourPoint, Math.Abs(pos_end) + 1, false);
                    segmentList = new ArrayList(contourPoint.GetRange(0, contourPoint.Count - Math.Abs(pos_end) + Math.Abs(pos_start)));
                }

                //补充拆分线
                if (pos_start > 0 && pos_end > 0)
                {
                    if (splittingLine.Count > 2)
                        segmentList.AddRange(new ArrayList(splittingLine.GetRange(1, splittingLine.Count - 2)));
                }
                else if (pos_start > 0)
                    segmentList.AddRange(new ArrayList(splittingLine.GetRange(1, splittingLine.Count - 1)));
                else if (pos_end <= 0)
                    segmentList.AddRange(new ArrayList(splittingLine.GetRange(0, splittingLine.Count)));
                else
                    segmentList.AddRange(new ArrayList(splittingLine.GetRange(0, splittingLine.Count - 1)));

                // With a negative end position the list is rotated so its last element becomes the
                // first.
                if (pos_end < 0)
                    segmentList = 轮廓点集置起点(segmentList, segmentList.Count, false);
            }
            else
            {
                if (pos_start > 0)
                {
                    contourPoint = 轮廓点集置起点(contourPoint, Math.Abs(pos_start), false);
                    // The run goes directly from start to end, e.g. start 2, end 5 gives 5 - 2 + 1
                    // = 4 points.
                    segmentList = new ArrayList(contourPoint.GetRange(0, Math.Abs(pos_end) - Math.Abs(pos_start) + 1));
                }
                else if (Math.Abs(pos_end) > Math.Abs(pos_start))
                {
                    contourPoint = 轮廓点集置起点(contourPoint, Math.Abs(pos_start) + 1, false);
                    segmentList = new ArrayList(contourPoint.GetRange(0, Math.Abs(pos_end) - Math.Abs(pos_start)));
                }

                //补充逆序拆分线
                splittingLine.Reverse();
                if (pos_end > 0 && pos_start > 0)
                {
                    if (splittingLine.Count > 2)
                        segmentList.AddRange(new ArrayList(splittingLine.GetRange(1, splittingLine.Count - 2)));
                }
                else if (pos_end > 0)
                    segmentList.AddRange(new ArrayList(splittingLine.GetRange(1, splittingLine.Count - 1)));
                else if (pos_start <= 0)
                    segmentList.AddRange(new ArrayList(splittingLine));
                else
                    segmentList.AddRange(new ArrayList(splittingLine.GetRange(0, splittingLine.Count - 1)));

                if (pos_start < 0)
                    segmentList = 轮廓点集置起点(segmentList, segmentList.Count, false);
            }

            // Fewer than three points cannot enclose an area, so null is returned.
            if (segmentList.Count < 3)
                return null;

            segmentList = (ArrayList)点集坐标转换(segmentList, 创建点集坐标系(轮廓点集), null);
            return segmentList;
        }
    }
}
