/*
 * Wraps single WinForms, reflection, Tekla model, CAD and helper calls in internal static methods
 * that take loosely typed object arguments, cast each one to the concrete type the call needs, and
 * forward exactly one call or property access. No state is kept or shared between these methods,
 * so they can be called in any order, apart from the layout suspend and resume pairs the WinForms
 * API itself requires. An argument of the wrong runtime type throws InvalidCastException at the
 * cast, before any work is done. Reference results come back typed as object, while Point, Size,
 * Color and DialogResult results keep their value types.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Tekla.Structures.Model;
using static ZENRERIX.模块1;
using Assembly = System.Reflection.Assembly;

namespace ZENRERIX
{
    public partial class Form_节点列表 : Form
    {
        /// <summary>
        /// The cast to string throws for any non-string argument, and the returned bool is whatever
        /// 执行命令 reports for that string.
        /// </summary>
        internal static bool RunCommand(object command)
        {
            return 执行命令((string)command);
        }

        /// <summary>
        /// GetExecutingAssembly returns the assembly that contains the calling code. Because the
        /// call is made here, the result is always this assembly, whichever assembly called the
        /// wrapper.
        /// </summary>
        internal static object GetExecutingAssembly()
        {
            return Assembly.GetExecutingAssembly();
        }

        /// <summary>
        /// Assembly.CreateInstance(string) looks up the type name case-sensitively and runs its
        /// parameterless constructor. It returns null rather than throwing when no type of that
        /// name exists, so callers must check the result.
        /// </summary>
        internal static object CreateAssemblyInstance(object assembly, object typeName)
        {
            return ((Assembly)assembly).CreateInstance((string)typeName);
        }

        /// <summary>
        /// Point is a struct, so the caller gets a copy; moving the form requires passing a new
        /// value to SetFormLocation.
        /// </summary>
        internal static Point GetFormLocation(object form)
        {
            return ((Form)form).Location;
        }

        internal static void SetFormLocation(object form, Point location)
        {
            ((Form)form).Location = location;
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// The string is returned boxed as object, so callers cast it back before comparing or
        /// concatenating.
        /// </summary>
        internal static object GetItemText(object item)
        {
            return ((ListViewItem)item).Text;
        }

        internal static void SetTopMost(object form, bool value)
        {
            ((Form)form).TopMost = value;
        }

        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and then returns the DialogResult it was closed
        /// with. The owner must implement IWin32Window.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form, object owner)
        {
            return ((Form)form).ShowDialog((IWin32Window)owner);
        }

        /// <summary>
        /// Size is returned by value, like the location getters, so changing it has no effect on
        /// the form itself.
        /// </summary>
        internal static Size GetFormSize(object form)
        {
            return ((Form)form).Size;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        /// <summary>
        /// Returns the same value as GetWidth below; both read Control.Width.
        /// </summary>
        internal static int GetControlWidth(object control)
        {
            return ((Control)control).Width;
        }

        internal static int GetControlHeight(object control)
        {
            return ((Control)control).Height;
        }

        internal static Point GetControlLocation(object control)
        {
            return ((Control)control).Location;
        }

        internal static Size GetControlSize(object control)
        {
            return ((Control)control).Size;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static int GetWidth(object control)
        {
            return ((Control)control).Width;
        }

        /// <summary>
        /// The four arguments must all be strings, in file, section, key, value order, and the bool
        /// passed back is the result of 写配置项.
        /// </summary>
        internal static bool WriteIniValue(object file, object section, object key, object value)
        {
            return INI文件.写配置项((string)file, (string)section, (string)key, (string)value);
        }

        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Process.Start(string) returns the started Process. It can return null when no new
        /// process is started, for example when an existing one handles the file, so callers cannot
        /// rely on a non-null result.
        /// </summary>
        internal static object StartProcess(object fileName)
        {
            return Process.Start((string)fileName);
        }

        /// <summary>
        /// Reports whether the Model instance is connected to a running Tekla Structures session,
        /// which is normally checked before GetModelInfo.
        /// </summary>
        internal static bool GetModelConnectionStatus(object model)
        {
            return ((Model)model).GetConnectionStatus();
        }

        /// <summary>
        /// Used together with GetModelPath: the ModelInfo returned here is the argument
        /// GetModelPath expects.
        /// </summary>
        internal static object GetModelInfo(object model)
        {
            return ((Model)model).GetInfo();
        }

        internal static object GetModelPath(object modelInfo)
        {
            return ((ModelInfo)modelInfo).ModelPath;
        }

        internal static object SelectLineOrArc()
        {
            return CAD操作.选择线弧();
        }

        /// <summary>
        /// The circle must be an AutoCAD.IAcadCircle COM object. Normal is returned unconverted as
        /// object.
        /// </summary>
        internal static object GetCircleNormal(object circle)
        {
            return ((AutoCAD.IAcadCircle)circle).Normal;
        }

        internal static object CreateLine(object startPoint, object endPoint)
        {
            // Both points must already be UPoint values; the object returned by 创建直线 is passed
            // through untouched.
            return CAD操作.创建直线((UPoint)startPoint, (UPoint)endPoint);
        }

        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// The protected Dispose(bool) is reachable only because this wrapper is a member of
        /// Form_节点列表. Passing any other Form type fails at the cast.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((Form_节点列表)form).Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout nests, so every call must be matched by a ResumeLayout
        /// (ResumeControlLayout or ResumeLayoutOf) before layout runs again on that control.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SuspendLayoutOf(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetListColumns(object listView)
        {
            return ((ListView)listView).Columns;
        }

        /// <summary>
        /// The headers argument must really be a ColumnHeader[] array. An object[] holding
        /// ColumnHeader items fails the cast even though each element has the right type.
        /// </summary>
        internal static void AddColumns(object columns, object headers)
        {
            ((ListView.ColumnHeaderCollection)columns).AddRange((ColumnHeader[])headers);
        }

        internal static void SetFullRowSelect(object listView, bool value)
        {
            ((ListView)listView).FullRowSelect = value;
        }

        internal static void SetGridLines(object listView, bool value)
        {
            ((ListView)listView).GridLines = value;
        }

        internal static void SetGroupHeader(object group, object header)
        {
            ((ListViewGroup)group).Header = (string)header;
        }

        internal static void SetGroupName(object group, object name)
        {
            ((ListViewGroup)group).Name = (string)name;
        }

        /// <summary>
        /// Like AddColumns, this needs an actual ListViewGroup[] array, and the target must be the
        /// ListView's group collection.
        /// </summary>
        internal static void AddGroups(object groups, object items)
        {
            ((ListViewGroupCollection)groups).AddRange((ListViewGroup[])items);
        }

        internal static void SetHideSelection(object listView, bool value)
        {
            ((ListView)listView).HideSelection = value;
        }

        /// <summary>
        /// The tag is stored uncast, so any object, including null, can be attached to the item.
        /// </summary>
        internal static void SetItemTag(object item, object tag)
        {
            ((ListViewItem)item).Tag = tag;
        }

        /// <summary>
        /// Adds the items in array order to an existing ListViewItemCollection, which callers
        /// obtain from the list view.
        /// </summary>
        internal static void AddItems(object items, object newItems)
        {
            ((ListView.ListViewItemCollection)items).AddRange((ListViewItem[])newItems);
        }

        internal static void SetLabelEdit(object listView, bool value)
        {
            ((ListView)listView).LabelEdit = value;
        }

        internal static void SetLargeImageList(object listView, object imageList)
        {
            ((ListView)listView).LargeImageList = (ImageList)imageList;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetShowItemToolTips(object listView, bool value)
        {
            ((ListView)listView).ShowItemToolTips = value;
        }

        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }

        internal static void SetUseCompatibleStateImageBehavior(object listView, bool value)
        {
            ((ListView)listView).UseCompatibleStateImageBehavior = value;
        }

        /// <summary>
        /// The handler must be an ItemSelectionChangedEventHandler delegate; a delegate of another
        /// type fails the cast even with a matching signature. Subscribing the same handler twice
        /// makes it run twice.
        /// </summary>
        internal static void AddItemSelectionChangedHandler(object listView, object handler)
        {
            ((ListView)listView).ItemSelectionChanged += (ListViewItemSelectionChangedEventHandler)handler;
        }

        internal static void AddMouseDoubleClickHandler(object control, object handler)
        {
            ((Control)control).MouseDoubleClick += (MouseEventHandler)handler;
        }

        internal static void SetColumnText(object column, object text)
        {
            ((ColumnHeader)column).Text = (string)text;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((ColumnHeader)column).Width = width;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has that name, so the result
        /// should be checked before it is cast.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// Loads all images at once from a designer-serialized ImageListStreamer, usually obtained
        /// through GetResourceObject.
        /// </summary>
        internal static void SetImageStream(object imageList, object stream)
        {
            ((ImageList)imageList).ImageStream = (ImageListStreamer)stream;
        }

        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetImageListTransparentColor(object imageList, Color color)
        {
            ((ImageList)imageList).TransparentColor = color;
        }

        /// <summary>
        /// Index must point at an existing image in the collection, otherwise the call throws. The
        /// key lets an image be looked up by name.
        /// </summary>
        internal static void SetImageKeyName(object images, int index, object name)
        {
            ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
        }

        internal static void SetImageScalingSize(object toolStrip, Size size)
        {
            ((ToolStrip)toolStrip).ImageScalingSize = size;
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        internal static void AddToolStripItems(object items, object newItems)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        internal static void SetDisplayStyle(object item, ToolStripItemDisplayStyle style)
        {
            ((ToolStripItem)item).DisplayStyle = style;
        }

        internal static object GetDropDownItems(object item)
        {
            return ((ToolStripDropDownItem)item).DropDownItems;
        }

        /// <summary>
        /// Usually paired with SetImageTransparentColor, so magenta pixels in tool strip images are
        /// drawn as transparent.
        /// </summary>
        internal static Color GetMagentaColor()
        {
            return Color.Magenta;
        }

        internal static void SetImageTransparentColor(object item, Color color)
        {
            ((ToolStripItem)item).ImageTransparentColor = color;
        }

        internal static void SetItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        internal static void SetItemTextAlign(object item, ContentAlignment alignment)
        {
            ((ToolStripItem)item).TextAlign = alignment;
        }

        internal static void AddItemClickHandler(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the live ControlCollection, which AddControl expects as its first argument.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetGroupBoxTabStop(object groupBox, bool value)
        {
            ((GroupBox)groupBox).TabStop = value;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// Multiline and ReadOnly apply to any TextBoxBase, while ScrollBars below needs a TextBox
        /// specifically.
        /// </summary>
        internal static void SetMultiline(object textBox, bool value)
        {
            ((TextBoxBase)textBox).Multiline = value;
        }

        internal static void SetReadOnly(object textBox, bool value)
        {
            ((TextBoxBase)textBox).ReadOnly = value;
        }

        internal static void SetScrollBars(object textBox, ScrollBars scrollBars)
        {
            ((TextBox)textBox).ScrollBars = scrollBars;
        }

        /// <summary>
        /// AutoScaleDimensions records the dimensions the layout was designed at. WinForms compares
        /// them with the current ones under the AutoScaleMode set next to scale the form's
        /// controls.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// Same result as GetControls: the child collection of the control.
        /// </summary>
        internal static object GetChildControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetFormIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        internal static void SetMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        internal static void SetNameOf(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        internal static void SetFormTopMost(object form, bool value)
        {
            ((Form)form).TopMost = value;
        }

        internal static void AddSizeChangedHandler(object control, object handler)
        {
            ((Control)control).SizeChanged += (EventHandler)handler;
        }

        /// <summary>
        /// With performLayout true, any layout requests held back since the matching SuspendLayout
        /// run immediately.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeLayoutOf(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformLayoutOf(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Returns the 头像 resource from the project's generated Resources class, typed as object.
        /// </summary>
        internal static object GetAvatarResource()
        {
            return ZENRERIX.Properties.Resources.头像;
        }

        /// <summary>
        /// The argument must be a byte[]; the conversion itself is done by 字节集.到位图.
        /// </summary>
        internal static object BytesToBitmap(object bytes)
        {
            return 字节集.到位图((byte[])bytes);
        }

        internal static object GetStartupPath()
        {
            // Application.StartupPath is the folder of the executable that started the process,
            // which is not necessarily the folder that holds this assembly.
            return Application.StartupPath;
        }
    }
}
