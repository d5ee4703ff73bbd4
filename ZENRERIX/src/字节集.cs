/*
 * Decodes image file bytes held in a byte array into a GDI+ Image through a memory stream.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ZENRERIX {
	/// <summary>
	/// 易语言专用字节集类
	/// </summary>
	public sealed class 字节集 {
		/// <summary>
		/// 转换字节数组为图像位图对象
		/// </summary>
		public static Image 到位图(byte[] 字节集) {
			MemoryStream 图像数据流 = new MemoryStream(字节集);
			// FromStream throws ArgumentException on bytes that are not a valid image, and the
			// stream must stay open while the Image is used.
			Image 图像句柄 = Image.FromStream(图像数据流);
			return 图像句柄;
		}

	}
}
