/*
 * Runs model-building commands from a Tekla Structures Windows Forms toolbar. Each Create method
 * gathers input in a fixed order: a number from a toolbar text box where one is needed, then a
 * picked model object with a type check, then picked points. It passes that input to a matching
 * Build method. Every failed step shows a message box and returns false before any later pick
 * happens, so the user is not asked for input that would be thrown away. A final message reports
 * success, and only then does the method return true.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using ZENRERIX;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Model = Tekla.Structures.Model.Model;
using Tekla.Structures.Model.UI;
using TSMUI = Tekla.Structures.Model.UI;
using System.Linq;


namespace ZENRERIX
{
	public partial class Form_j17 : Form
	{
		private IContainer components = null;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStrip toolStrip1;
		private ToolStripSplitButton toolStripSplitButton1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripSplitButton toolStripSplitButton2;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripSplitButton toolStripSplitButton3;
		private ToolStripMenuItem toolStripMenuItem9;
		private ToolStripMenuItem toolStripMenuItem10;
		private ToolStripTextBox toolStripTextBox1;
		private ToolStripMenuItem toolStripMenuItem11;
		private ToolStripMenuItem toolStripMenuItem12;
		private ToolStripTextBox toolStripTextBox2;
		private ToolStripMenuItem toolStripMenuItem13;
		private ToolStripTextBox toolStripTextBox3;
		private ToolStripMenuItem toolStripMenuItem14;
		private ToolStripSplitButton toolStripSplitButton4;
		private ToolStripMenuItem toolStripMenuItem15;
		private ToolStripMenuItem toolStripMenuItem16;
		private ToolStripMenuItem toolStripMenuItem17;
		private ToolStripMenuItem toolStripMenuItem18;
		/// <summary>
		/// Read by CreateByTwoPointsAndCount as the count, which must parse to 1 or more.
		/// </summary>
		private ToolStripTextBox toolStripTextBox4;
		private ToolStripMenuItem toolStripMenuItem19;
		private ToolStripMenuItem toolStripMenuItem20;
		/// <summary>
		/// Read by CreateByControlCircle as a number that must be above zero.
		/// </summary>
		private ToolStripTextBox toolStripTextBox5;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripMenuItem toolStripMenuItem21;
		private ToolStrip toolStrip2;
		private ToolStripSplitButton toolStripSplitButton5;
		private ToolStripMenuItem toolStripMenuItem22;
		private ToolStripMenuItem toolStripMenuItem23;
		private ToolStripSplitButton toolStripSplitButton6;
		private ToolStripMenuItem toolStripMenuItem24;
		private ToolStripMenuItem toolStripMenuItem25;
		private ToolStripMenuItem toolStripMenuItem26;
		private ToolStripMenuItem toolStripMenuItem27;
		private ToolStripTextBox toolStripTextBox6;

		public Form_j17()
		{
			this.InitializeComponent();
			// The new Model is not stored, so only the work its constructor does has any effect.
			new Model();
		}

		/// <summary>
		/// Uses one pick call and passes the first two list entries on; extra picked points are
		/// allowed and ignored.
		/// </summary>
		private bool CreateByTwoPoints()
		{
			ArrayList peakPoints = TS模型.选择点(1, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52568));
			if (peakPoints.Count < 2)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52588));
				return false;
			}
			// An entry that is not a Point becomes null through the as-cast, and that null goes to
			// BuildFromTwoPoints.
			if (!BuildFromTwoPoints(peakPoints[0] as Point, peakPoints[1] as Point))
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52620));
				return false;
			}
			MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52604));
			return true;
		}

		/// <summary>
		/// Asks for a control line, then a point. A wrong object type ends the command at once
		/// instead of asking again, unlike CreateByControlPlane.
		/// </summary>
		private bool CreateByControlLine()
		{
			ModelObject modelObject = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52636));
			if (modelObject == null)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52654));
				return false;
			}
			if (!(modelObject is ControlLine))
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52672));
				return false;
			}
			// Only the first returned point is used when several are picked.
			ArrayList peakPoints = TS模型.选择点(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52698));
			if (peakPoints.Count == 0)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52730));
				return false;
			}
			if (!BuildFromControlLine(modelObject as ControlLine, peakPoints[0] as Point))
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52780));
				return false;
			}
			MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52764));
			return true;
		}

		/// <summary>
		/// The count is checked before any picking, so a bad count costs the user no picks.
		/// </summary>
		private bool CreateByTwoPointsAndCount()
		{
			// Text that is not a whole number in Int32 range reads as zero, so it meets the count < 1
			// message.
			int count = 文本操作.到整数(this.toolStripTextBox4.Text);
			// For example, "3" gives 3 and passes, while "0" or "-2" stop here.
			if (count < 1)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52836));
				return false;
			}
			ArrayList peakPoints = TS模型.选择点(1, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52854));
			if (peakPoints.Count < 2)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52874));
				return false;
			}
			if (!BuildFromTwoPointsAndCount(peakPoints[0] as Point, peakPoints[1] as Point, count))
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52906));
				return false;
			}
			MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52890));
			return true;
		}

		/// <summary>
		/// Works like CreateByControlLine but first reads a positive number from the text box.
		/// </summary>
		private bool CreateByControlCircle()
		{
			double num = 文本操作.到数值(this.toolStripTextBox5.Text);
			// For example, "250" passes, while "0" or a negative value ends the command before any
			// pick.
			if (num <= 0d)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52922));
				return false;
			}
			ModelObject modelObject = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52944));
			if (modelObject == null)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52960));
				return false;
			}
			if (!(modelObject is ControlCircle))
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52976));
				return false;
			}
			ArrayList peakPoints = TS模型.选择点(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(52996));
			if (peakPoints.Count == 0)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53024));
				return false;
			}
			// The number is passed unchanged as the third argument.
			if (!BuildFromControlCircle(modelObject as ControlCircle, peakPoints[0] as Point, num))
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53068));
				return false;
			}
			MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53052));
			return true;
		}

		/// <summary>
		/// Makes two separate pick calls, both with a null prompt. The first list is passed whole
		/// as the group, and the second supplies the one point used, its first entry.
		/// </summary>
		private bool CreateByPointGroup()
		{
			// An empty group stops the command before the second pick is asked for.
			ArrayList groupPoints = TS模型.选择点(4, null);
			if (groupPoints.Count == 0)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53084));
				return false;
			}
			ArrayList peakPoints = TS模型.选择点(0, null);
			if (peakPoints.Count == 0)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53100));
				return false;
			}
			if (!BuildFromPointGroup(groupPoints, peakPoints[0] as Point))
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53132));
				return false;
			}
			MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53116));
			return true;
		}

		/// <summary>
		/// A wrong object type only shows a message and loops back to pick again. The loop ends
		/// only when nothing is returned, which cancels the command, or when a ControlPlane is
		/// picked.
		/// </summary>
		private bool CreateByControlPlane()
		{
			ModelObject modelObject;
			while (true)
			{
				modelObject = TS模型.选择一个对象(0, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53148));
				if (modelObject == null)
				{
					MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53170));
					return false;
				}
				// After this break modelObject is known to be a ControlPlane, so the as-cast in
				// the build call below cannot give null.
				if (modelObject is ControlPlane)
				{
					break;
				}
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53192));
			}
			// As in the other commands, only the first returned point is used.
			ArrayList peakPoints = TS模型.选择点(0, null);
			if (peakPoints.Count == 0)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53232));
				return false;
			}
			if (!BuildFromControlPlane(modelObject as ControlPlane, peakPoints[0] as Point))
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53264));
				return false;
			}
			MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(53248));
			return true;
		}
	}
}
