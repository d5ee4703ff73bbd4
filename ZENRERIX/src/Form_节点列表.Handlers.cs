/*
 * Handles the events of the node-list window, using an INI file of nodes and an INI file of
 * settings. Selecting an item shows its text with a note read from the node file. Clicking an item
 * reads its type from the node file and then either runs the node or creates a form of that name
 * and shows it as the single tool window. The resize and view handlers lay out the controls and
 * save the window size and view mode to the settings file. The remaining handlers show messages,
 * check the Tekla model connection and draw a CAD line to a picked circle's center.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Windows.Forms;

using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Drawing;
using Tekla.Structures.Drawing.UI;
using Tekla.Structures.Dialog.UIControls;
using MSS = Tekla.Structures.Model.Solid;
using TSMUI = Tekla.Structures.Model.UI;
using TSM = Tekla.Structures.Model;
using TSD = Tekla.Structures.Dialog;


namespace ZENRERIX
{
	public partial class Form_节点列表:Form
	{
		/// <summary>
		/// Keeps at most one item selected and shows that node's note in the text box.
		/// </summary>
		private void 节点列表_ItemSelectionChanged(object h, System.Windows.Forms.ListViewItemSelectionChangedEventArgs m)
		{
			string s = "";
			if(listView节点.SelectedItems.Count != 0)
			{
				s = listView节点.SelectedItems[0].Text;
				// With several items selected, the first one's text is kept and that item is
				// reselected alone; Items[s] looks items up by their Name key, so this relies on
				// each item's Name equaling its Text.
				if(listView节点.SelectedItems.Count > 1)
				{
					listView节点.SelectedItems.Clear();
					listView节点.Items[s].Selected = true;
				}
				// The note is read from the node file, in the section named by the item text, with
				// an empty default.
				textBoxNote.Text = s + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50526) + INI文件.读配置项(s, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50536), "", 节点文件路径);
			}
		}
		private void 打开节点窗口(object h, System.Windows.Forms.MouseEventArgs m)
		{
			// The list window stays hidden while the node runs or its window opens, and is shown
			// again at the end.
			this.Visible = false;
			System.Windows.Forms.ListViewItem li = listView节点.GetItemAt(m.X, m.Y);
			// The type is read from the item's section of the node file; an empty or unmatched
			// type opens nothing.
			string 类型 = INI文件.读配置项(li.Text, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50544), "", 节点文件路径);
			if(类型 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50552))
			{
				运行节点(li.Text);
			}
			else if(类型 == HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50560))
			{
				System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
				// The item text must match a Form class name in the ZENRERIX namespace of this
				// assembly; any other name gives null and nothing opens.
				System.Windows.Forms.Form f = asm.CreateInstance("ZENRERIX." + li.Text) as System.Windows.Forms.Form;//选择动态窗口作为父窗口
				if(f != null)
				{
					// The new window takes the old tool window's place and the old one is closed,
					// so only one tool window stays open.
					if(openToolWindow != null)
					{
						f.Location = openToolWindow.Location;
						openToolWindow.Close();
					}
					// The item's tooltip becomes the window title.
					f.Text = li.ToolTipText;
					f.Visible = true;
					f.ShowInTaskbar = false;
					f.Owner = this;
					openToolWindow = f;
				}
			}
			this.Visible = true;
		}
		private void 调整布局(object sender, System.EventArgs e)
		{
			// The list fills the form less fixed margins, and the group box sits directly below
			// it; for example, a 400×600 form gives a 375×390 list.
			listView节点.Size = new System.Drawing.Size(this.Width - 25,this.Height -210);
			groupBox1.Size = new System.Drawing.Size(this.Width - 10,groupBox1.Height);
			groupBox1.Location = new System.Drawing.Point(5, listView节点.Location.Y + listView节点.Height);
			textBoxNote.Size = new System.Drawing.Size(groupBox1.Width - 25,textBoxNote.Height);
			// Width and height are written to the settings file on every resize, under 节点主窗口.
			INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50588), @"节点主窗口", this.Width.ToString(), 设置文件路径);
			INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50612), @"节点主窗口", this.Height.ToString(), 设置文件路径);
		}
		private void 大图标显示(object sender, System.EventArgs e)
		{
			listView节点.View = System.Windows.Forms.View.LargeIcon;
			// Each view handler saves the chosen mode's name, so the view can be restored from the
			// settings file.
			INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50636), @"节点主窗口", @"LargeIcon", 设置文件路径);
		}
		private void 小图标显示(object sender, System.EventArgs e)
		{
			listView节点.View = System.Windows.Forms.View.SmallIcon;
			INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50678), @"节点主窗口", @"SmallIcon", 设置文件路径);
		}
		private void 列表显示(object sender, System.EventArgs e)
		{
			listView节点.View = System.Windows.Forms.View.List;
			INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50720), @"节点主窗口", @"List", 设置文件路径);
		}
		private void 平铺显示(object sender, System.EventArgs e)
		{
			listView节点.View = System.Windows.Forms.View.Tile;
			INI文件.写配置项(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50752), @"节点主窗口", @"Tile", 设置文件路径);
		}
		private void 备注提示(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult answer = MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50784), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50846), System.Windows.Forms.MessageBoxButtons.YesNoCancel);
			// Cancel closes the prompt with no further message.
			if(answer == System.Windows.Forms.DialogResult.No)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50942));
			}
			else if (answer == System.Windows.Forms.DialogResult.Yes)
			{
				MessageBox.Show(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(50858));
			}
		}
		private void 显示运行目录(object sender, System.EventArgs e)
		{
			MessageBox.Show(运行目录);
		}
		private void 检查Tekla连接(object sender, System.EventArgs e)
		{	
			Tekla.Structures.Model.Model t = new Tekla.Structures.Model.Model();
			// The connection check succeeds only when Tekla Structures is reachable; the message
			// then shows the open model's name.
			if(t.GetConnectionStatus())
			{
				MessageBox.Show(t.GetInfo().ModelName + HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(51030));
			}
			else
			{
				MessageBox.Show("未运行CAD");
			}
		}
		private void 拾取CAD圆心(object sender, System.EventArgs e)
		{
			System.Collections.ArrayList line = CAD操作.选择线弧();
			// Only the first picked object is used, and it is read as a circle.
			if(line.Count != 0)
			{
				AutoCAD.AcadCircle circle = line[0] as AutoCAD.AcadCircle;
				// The circle's Center is a double array, which is converted into the line's end
				// point.
				CAD操作.创建直线(new UPoint(),new UPoint((double[])circle.Center));
			}
		}					
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, not during
			// finalization.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
