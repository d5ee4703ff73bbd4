/*
 * Holds a 3D point as three public doubles and converts it to and from Tekla Geometry3d points,
 * flat double arrays, strings and ArrayLists. Constructors build a single point. The static From
 * methods split a flat sequence into consecutive triples or pairs, and the static To methods
 * reverse that, so feeding the output of To3dDouble back into FromDouble rebuilds the same
 * coordinates. The flat-sequence readers answer an empty or wrongly sized input with an empty list
 * rather than an exception.
 */
using Tekla.Structures.Geometry3d;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Linq;
namespace ZENRERIX
{
    public class UPoint
    {
        /// <summary>
        /// Coordinates are public, mutable fields that every converter below reads directly.
        /// </summary>
        public double X;
        public double Y;
        public double Z;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UPoint()
        {
            X = 0;
            Y = 0;
            Z = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UPoint(double X, double Y, double Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public UPoint(string S)
        {
            double[] a;
            // Only the first three values returned by 文本操作.取数值 are used. The array must hold at
            // least three, or the indexing throws; any extra values are ignored.
            a = 文本操作.取数值(S);
            X = a[0];
            Y = a[1];
            Z = a[2];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UPoint(Tekla.Structures.Geometry3d.Point TS点)
        {
            X = TS点.X;
            Y = TS点.Y;
            Z = TS点.Z;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UPoint(double[] D)
        {
            // Any length other than three, such as a two-element array, yields the origin instead
            // of throwing. A null array still throws when Length is read.
            if (D.Length != 3)
            {
                X = 0;
                Y = 0;
                Z = 0;
                return;
            }
            X = D[0];
            Y = D[1];
            Z = D[2];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UPoint(double[] D, double Z)
        {
            // Here the array must hold exactly X and Y. On any other length all three coordinates
            // fall back to zero, including the supplied Z.
            if (D.Length != 2)
            {
                X = 0;
                Y = 0;
                this.Z = 0;
                return;
            }
            X = D[0];
            Y = D[1];
            this.Z = Z;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double[] ToArray()
        {
            double[] a;
            // Gives the same content as To3dDouble. Each call returns a fresh array, so editing it
            // does not move the point.
            a = new double[3];
            a[0] = X;
            a[1] = Y;
            a[2] = Z;
            return a;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            string S;
            object[] a;
            // The empty trailing element adds nothing. For X=1, Y=2.5, Z=0 the result is "XYZ: 1
            // 2.5 0", with each number formatted in the current culture.
            a = new object[]
            {
            "XYZ: ",
            X,
            " ",
            Y,
            " ",
            Z,
            ""
            };
            S = string.Concat(a);
            return S;
        }



        /// <summary>
        /// 转换为Tekla的点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Tekla.Structures.Geometry3d.Point ToTPoint()
        {
            Tekla.Structures.Geometry3d.Point localPoint = new Tekla.Structures.Geometry3d.Point(X, Y, Z);
            return localPoint;
        }
        /// <summary>
        /// 仅包含前两位坐标的double数组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double[] To2dDouble()
        {
            // Drops Z, giving the two-value layout that FromDouble(Ds, Z) reads back.
            double[] B;
            B = new double[]
            {
            X,
            Y
            };
            return B;
        }
        /// <summary>
        /// 全部三位坐标的double数组
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double[] To3dDouble()
        {
            double[] B;
            B = new double[]
            {
            X,
            Y,
            Z
            };
            return B;
        }
        /// <summary>
        /// 从读取UPoint的字符串转换为UPoint点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<UPoint> FromString(string Ss)
        {
            List<ZENRERIX.UPoint> H = new List<UPoint>();
            double[] D = 文本操作.取数值(Ss);
            // An empty result, or a count that is not a multiple of three, returns an empty list.
            // So seven numbers give no points at all rather than two.
            bool flag = !(D.Length == 0);
            if (!flag)
            {
                return H;
            }
            flag = D.Length % 3 == 0;
            if (!flag)
            {
                return H;
            }
            // The counter runs from 1, so point j takes indices 3j-3 to 3j-1. For j=2 that is
            // D[3], D[4] and D[5].
            for (int j = 1; j <= D.Length / 3; j++)
            {
                H.Add(new UPoint(D[j * 3 - 3], D[j * 3 - 2], D[j * 3 - 1]));
            }
            return H;
        }
        /// <summary>
        /// 从double[]读取UPoint的列表，每三位数字为一个点。适用于dat文件读取坐标格式。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<UPoint> FromDouble(double[] Ds)
        {
            List<ZENRERIX.UPoint> H = new List<UPoint>();
            bool flag = !(Ds.Length == 0);
            if (!flag)
            {
                return H;
            }
            // Follows the same rule as FromString: six values give two points, and five give none.
            flag = Ds.Length % 3 == 0;
            if (!flag)
            {
                return H;
            }
            for (int j = 1; j <= Ds.Length / 3; j++)
            {
                H.Add(new UPoint(Ds[j * 3 - 3], Ds[j * 3 - 2], Ds[j * 3 - 1]));
            }
            return H;
        }
        /// <summary>
        /// 从double[]读取UPoint的列表，每两位数字为一个点。可以指定Z值，适用于dat文件读取坐标格式。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<UPoint> FromDouble(double[] Ds, double Z)
        {
            List<ZENRERIX.UPoint> H = new List<UPoint>();
            bool flag = !(Ds.Length == 0);
            if (!flag)
            {
                return H;
            }
            flag = Ds.Length % 2 == 0;
            if (!flag)
            {
                return H;
            }
            // Each pair becomes one point that shares the given Z. For example, [1,2,3,4] with Z=5
            // gives (1,2,5) and (3,4,5).
            for (int j = 1; j <= Ds.Length / 2; j++)
            {
                H.Add(new UPoint(Ds[j * 2 - 2], Ds[j * 2 - 1], Z));
            }
            return H;
        }
        /// <summary>
        /// 从Tekla的List<Point>读取点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<UPoint> FromTPoint(List<Tekla.Structures.Geometry3d.Point> Ts)
        {
            List<ZENRERIX.UPoint> H = new List<UPoint>();
            // Each Tekla point is copied into a new UPoint, so the result keeps the input order
            // and count.
            for (int j = 1; j <= Ts.Count; j++)
            {
                H.Add(new UPoint(Ts[j - 1].X, Ts[j - 1].Y, Ts[j - 1].Z));
            }
            return H;
        }
        /// <summary>
        /// 从ArrayList中，识别Tekla的Point和自定义的UPoint类型。转换为List<UPoint>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<UPoint> FromArrayList(ArrayList A)
        {
            List<ZENRERIX.UPoint> H;
            H = new List<UPoint>();
            for (int j = 1; j <= A.Count; j++)
            {
                // Point here is the Tekla Geometry3d type brought in by the using directive, and
                // it is copied into a new UPoint.
                bool flag = !(A[j - 1] is Point);
                if (!flag)
                {
                    Point B1 = A[j - 1] as Point;
                    H.Add(new UPoint(B1.X, B1.Y, B1.Z));
                    continue;
                }
                flag = !(A[j - 1] is UPoint);
                if (!flag)
                {
                    // Existing UPoint elements are added as the same instances, so changing them
                    // later also changes what this list holds.
                    UPoint B2 = A[j - 1] as UPoint;
                    H.Add(B2);
                    continue;
                }
                // An element that is not a Point, UPoint or double array, including a null
                // element, discards every point gathered so far and returns an empty list.
                flag = !(A[j - 1] is double[]);
                if (flag)
                {
                    return new List<UPoint>();
                }
                double[] D = A[j - 1] as double[];
                // Only three-value arrays are accepted. Any other length also empties the whole
                // result.
                flag = !(D.Length == 3);
                if (!flag)
                {
                    H.Add(new UPoint(D[0], D[1], D[2]));
                }
                else
                {
                    return new List<UPoint>();
                }
            }
            return H;
        }
        /// <summary>
        /// 从List<UPoint>读取转换为Tekla的点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Tekla.Structures.Geometry3d.Point> ToTPoint(List<UPoint> Us)
        {
            List<Tekla.Structures.Geometry3d.Point> H;
            H = new List<Tekla.Structures.Geometry3d.Point>();
            // A null list gives an empty result rather than an exception.
            bool flag = !(Us == null);
            if (!flag)
            {
                return H;
            }
            for (int i = 1; i <= Us.Count; i++)
            {
                H.Add(new Tekla.Structures.Geometry3d.Point(Us[i - 1].X, Us[i - 1].Y, Us[i - 1].Z));
            }
            return H;
        }
        /// <summary>
        /// 从List<UPoint>读取转换为ArrayList类型的坐标点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ArrayList ToArrayList(List<UPoint> Us)
        {
            // The ArrayList holds Tekla points, which FromArrayList accepts, so the two methods
            // round-trip the coordinates.
            ArrayList H = new ArrayList();
            for (int i = 1; i <= Us.Count; i++)
            {
                H.Add(new Tekla.Structures.Geometry3d.Point(Us[i - 1].X, Us[i - 1].Y, Us[i - 1].Z));
            }
            return H;
        }
        /// <summary>
        /// 从List<UPoint>读取转换为全部三位坐标的double数组，总数组三位单独一个点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double[] To3dDouble(List<UPoint> Us)
        {
            // Flattens each point as X, Y, Z in list order. Points (1,2,3) and (4,5,6) give
            // [1,2,3,4,5,6], the layout FromDouble(Ds) reads.
            List<double> H;
            H = new List<double>();
            for (int i = 1; i <= Us.Count; i++)
            {
                H.Add(Us[i - 1].X);
                H.Add(Us[i - 1].Y);
                H.Add(Us[i - 1].Z);
            }
            return H.ToArray();
        }
    }
}
