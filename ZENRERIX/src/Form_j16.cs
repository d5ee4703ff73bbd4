/*
 * Holds the controls of the part-alignment form: the axis buttons pick X, Y or Z, the reference
 * and moved groups pick min, max or middle of each solid's extent, and the button starts picking.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
	public partial class Form_j16 : Form
	{
		private IContainer components;

		private GroupBox axisGroupBox;

		private RadioButton radioAxisZ;

		private RadioButton radioAxisY;

		private RadioButton radioAxisX;

		private GroupBox referenceGroupBox;

		/// <summary>
		/// Middle (the mean of the solid's min and max) is checked by default in both groups.
		/// </summary>
		private RadioButton radioReferenceMax;

		private RadioButton radioReferenceMin;

		private GroupBox movedGroupBox;

		private RadioButton radioMovedMax;

		private RadioButton radioMovedMin;

		private Button alignButton;

		private RadioButton radioReferenceMiddle;

		private RadioButton radioMovedMiddle;

		private StatusStrip statusStrip;

		private ToolStripStatusLabel statusLabel;
	}
}
