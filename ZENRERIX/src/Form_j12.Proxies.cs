namespace ZENRERIX
{
	public partial class Form_j12 : global::System.Windows.Forms.Form
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Form_j12()
		{
			// This runs before the lookups below. Keep it first so nothing is fetched from
			// HDq2fcVn6AMiW91bXM before this call has run.
			Form_j12.InitializeRuntime();
			Form_j12.settingsCategory = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(14162);
			// Depends on settingsCategory, so it must stay after the line above. With category C
			// and looked-up suffix S, settingsExtension is C followed by S.
			Form_j12.settingsExtension = (string)Form_j12.Concat2(Form_j12.settingsCategory, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(14172));
			// The folder is the startup path, then a looked-up piece, then the category. This uses
			// settingsCategory too, so its assignment must come first.
			Form_j12.defaultSettingsFolder = (string)Form_j12.Concat3(Form_j12.GetStartupPath(), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(14180), Form_j12.settingsCategory);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			tTeaqg1YOOCSSWoZkH.EJpVwyNWv9kXOcFtJi.snlmypGzkj1qS();
		}

		/// <summary>
		/// Every wrapper below takes its arguments as object and casts them inside. A wrong type
		/// only shows up at run time, as InvalidCastException. A null passes a reference-type cast
		/// but throws NullReferenceException on member access, except where a method only passes
		/// the string on.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool GetConnectionStatus(object h)
		{
			// False when no running Tekla Structures instance is reachable through this Model.
			return ((global::Tekla.Structures.Model.Model)h).GetConnectionStatus();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Windows.Forms.DialogResult ShowMessage(object h)
		{
			// Modal: blocks the calling thread's UI until the user closes the box.
			return global::System.Windows.Forms.MessageBox.Show((string)h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetModelInfo(object h)
		{
			return ((global::Tekla.Structures.Model.Model)h).GetInfo();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetModelPath(object h)
		{
			// The ModelInfo comes from GetModelInfo.
			return ((global::Tekla.Structures.Model.ModelInfo)h).ModelPath;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object Concat2(object h, object m)
		{
			// A null string on either side is treated as empty by C# concatenation, so this never
			// throws for null. For example, null + "x" gives "x".
			return (string)h + (string)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object Concat3(object h, object m, object n)
		{
			// Null parts become empty, as in Concat2.
			return (string)h + (string)m + (string)n;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CreateDirectory(object h)
		{
			// Succeeds without error if the directory already exists, and returns its
			// DirectoryInfo either way.
			return global::System.IO.Directory.CreateDirectory((string)h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabSelectedIndex(object h, int m)
		{
			((global::System.Windows.Forms.TabControl)h).SelectedIndex = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetListSelectedIndex(object h, int m)
		{
			((global::System.Windows.Forms.ListControl)h).SelectedIndex = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsRadioChecked(object h)
		{
			return ((global::System.Windows.Forms.RadioButton)h).Checked;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetPointCount(object h)
		{
			// The cast must match List<Point> exactly. A list of any other element type throws.
			return ((global::System.Collections.Generic.List<global::Tekla.Structures.Geometry3d.Point>)h).Count;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPrompt(object h)
		{
			global::ZENRERIX.TS模型.置提示((string)h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetArrayListCount(object h)
		{
			return ((global::System.Collections.ArrayList)h).Count;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetLineCount(object h)
		{
			// The cast must match List<ULine> exactly.
			return ((global::System.Collections.Generic.List<global::ZENRERIX.ULine>)h).Count;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ClearArrayList(object h)
		{
			((global::System.Collections.ArrayList)h).Clear();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlText(object h, object m)
		{
			((global::System.Windows.Forms.Control)h).Text = (string)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetFiles(object h, object m)
		{
			// Throws DirectoryNotFoundException if the folder is missing. The result is an empty
			// array, not null, when nothing matches.
			return global::System.IO.Directory.GetFiles((string)h, (string)m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ReplaceText(object h, object m, object n)
		{
			// An empty search string throws ArgumentException. A null replacement deletes the
			// matches.
			return ((string)h).Replace((string)m, (string)n);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool FileExists(object h)
		{
			return global::System.IO.File.Exists((string)h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void CopyFile(object h, object m)
		{
			// The two-argument File.Copy never overwrites. If the destination already exists it
			// throws IOException, so the target must be absent or removed first.
			global::System.IO.File.Copy((string)h, (string)m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatArray(object h)
		{
			// Null elements are treated as empty. Only a null array throws ArgumentNullException.
			return string.Concat((string[])h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlText(object h)
		{
			return ((global::System.Windows.Forms.Control)h).Text;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool WriteIniValue(object h, object m, object n, object o)
		{
			return global::ZENRERIX.INI文件.写配置项((string)h, (string)m, (string)n, (string)o);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsCheckBoxChecked(object h)
		{
			return ((global::System.Windows.Forms.CheckBox)h).Checked;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRows(object h)
		{
			return ((global::System.Windows.Forms.DataGridView)h).Rows;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRow(object h, int m)
		{
			// An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
			return ((global::System.Windows.Forms.DataGridViewRowCollection)h)[m];
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCells(object h)
		{
			return ((global::System.Windows.Forms.DataGridViewRow)h).Cells;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCell(object h, int m)
		{
			return ((global::System.Windows.Forms.DataGridViewCellCollection)h)[m];
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCellValue(object h)
		{
			// Null for a cell that was never given a value.
			return ((global::System.Windows.Forms.DataGridViewCell)h).Value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object h, object m)
		{
			// This is string value equality, ordinal and case-sensitive, not reference equality.
			// Two nulls compare equal.
			return (string)h == (string)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetRowCount(object h)
		{
			// When AllowUserToAddRows is true, this count includes the empty new-row placeholder
			// at the end.
			return ((global::System.Windows.Forms.DataGridViewRowCollection)h).Count;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ReadIniValue(object h, object m, object n, object o)
		{
			return global::ZENRERIX.INI文件.读配置项((string)h, (string)m, (string)n, (string)o);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSelectedItem(object h, object m)
		{
			((global::System.Windows.Forms.ComboBox)h).SelectedItem = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRadioChecked(object h, bool m)
		{
			((global::System.Windows.Forms.RadioButton)h).Checked = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCheckBoxChecked(object h, bool m)
		{
			((global::System.Windows.Forms.CheckBox)h).Checked = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ClearRows(object h)
		{
			((global::System.Windows.Forms.DataGridViewRowCollection)h).Clear();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SplitText(object h, object m, global::System.StringSplitOptions n)
		{
			return ((string)h).Split((char[])m, n);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int AddRow(object h)
		{
			// Returns the index of the added row, which callers can pass to GetRow.
			return ((global::System.Windows.Forms.DataGridViewRowCollection)h).Add();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetCellValue(object h, object m)
		{
			((global::System.Windows.Forms.DataGridViewCell)h).Value = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SelectControl(object h)
		{
			((global::System.Windows.Forms.Control)h).Select();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsPositiveInteger(object h)
		{
			return 文本操作.是否正整数((string)h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsNumeric(object h)
		{
			return 文本操作.是否数值((string)h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object h)
		{
			return ((global::System.Windows.Forms.ComboBox)h).Items;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ClearComboItems(object h)
		{
			((global::System.Windows.Forms.ComboBox.ObjectCollection)h).Clear();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetFileNameWithoutExtension(object h)
		{
			// Removes only the last extension, so "a.b.c" gives "a.b".
			return global::System.IO.Path.GetFileNameWithoutExtension((string)h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int AddComboItem(object h, object m)
		{
			// Returns the index of the new item.
			return ((global::System.Windows.Forms.ComboBox.ObjectCollection)h).Add(m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetArrayListItem(object h, int m)
		{
			// The index must be below Count, or ArgumentOutOfRangeException is thrown.
			return ((global::System.Collections.ArrayList)h)[m];
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetEntityVisible(object h, bool m)
		{
			((global::AutoCAD.IAcadEntity)h).Visible = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void UpdateEntity(object h)
		{
			((global::AutoCAD.IAcadEntity)h).Update();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void UpdateCad()
		{
			CAD操作.更新程序();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void HighlightEntity(object h, bool m)
		{
			((global::AutoCAD.IAcadEntity)h).Highlight(m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlName(object h)
		{
			return ((global::System.Windows.Forms.Control)h).Name;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Drawing.Size GetControlSize(object h)
		{
			return ((global::System.Windows.Forms.Control)h).Size;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object WrapText(object h, object m, float 单行长度)
		{
			return 文本操作.自动换行((global::System.Windows.Forms.Control)h, (string)m, 单行长度);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetToolStripItems(object h)
		{
			return ((global::System.Windows.Forms.ToolStrip)h).Items;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetToolStripItem(object h, int m)
		{
			return ((global::System.Windows.Forms.ToolStripItemCollection)h)[m];
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemText(object h, object m)
		{
			((global::System.Windows.Forms.ToolStripItem)h).Text = (string)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCurrentRow(object h)
		{
			// Null when the grid has no current cell, for example when it is empty.
			return ((global::System.Windows.Forms.DataGridView)h).CurrentRow;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetBandIndex(object h)
		{
			// -1 when the band does not belong to a grid.
			return ((global::System.Windows.Forms.DataGridViewBand)h).Index;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void InsertRow(object h, int m, object n)
		{
			((global::System.Windows.Forms.DataGridViewRowCollection)h).Insert(m, (object[])n);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RemoveRow(object h, object m)
		{
			((global::System.Windows.Forms.DataGridViewRowCollection)h).Remove((global::System.Windows.Forms.DataGridViewRow)m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DeleteFile(object h)
		{
			// No exception if the file does not exist. A missing directory in the path still
			// throws.
			global::System.IO.File.Delete((string)h);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCurrentCell(object h)
		{
			// Null when there is no current cell.
			return ((global::System.Windows.Forms.DataGridView)h).CurrentCell;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object PickText()
		{
			return CAD操作.拾取一个文本();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRecombinedProfile(object h, object m)
		{
			return global::ZENRERIX.Form_j15.取重组规格((string)h, (string)m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Windows.Forms.DialogResult ShowDialogWithOwner(object h, object m)
		{
			// Blocks until the dialog closes. A form shown with ShowDialog is hidden on close, not
			// disposed, so it still holds resources until it is disposed.
			return ((global::System.Windows.Forms.Form)h).ShowDialog((global::System.Windows.Forms.IWin32Window)m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SelectLines()
		{
			return CAD操作.选择线();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatObjects(object h, object m, object n)
		{
			// Each argument is turned into text with ToString. A null argument adds nothing.
			return string.Concat(h, m, n);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object h, bool m)
		{
			((global::System.Windows.Forms.Control)h).Visible = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object h)
		{
			((global::System.IDisposable)h).Dispose();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object h, bool m)
		{
			((global::ZENRERIX.Form_j12)h).Dispose(m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object h)
		{
			((global::System.Windows.Forms.Control)h).SuspendLayout();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BeginInitComponent(object h)
		{
			((global::System.ComponentModel.ISupportInitialize)h).BeginInit();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SuspendLayoutOf(object h)
		{
			((global::System.Windows.Forms.Control)h).SuspendLayout();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object h, bool m)
		{
			((global::System.Windows.Forms.Control)h).AutoSize = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLocation(object h, global::System.Drawing.Point m)
		{
			((global::System.Windows.Forms.Control)h).Location = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetControlName(object h, object m)
		{
			((global::System.Windows.Forms.Control)h).Name = (string)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetSize(object h, global::System.Drawing.Size m)
		{
			((global::System.Windows.Forms.Control)h).Size = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object h, int m)
		{
			((global::System.Windows.Forms.Control)h).TabIndex = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddMouseEnter(object h, object m)
		{
			((global::System.Windows.Forms.Control)h).MouseEnter += (global::System.EventHandler)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetButtonVisualStyle(object h, bool m)
		{
			((global::System.Windows.Forms.ButtonBase)h).UseVisualStyleBackColor = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddClick(object h, object m)
		{
			((global::System.Windows.Forms.Control)h).Click += (global::System.EventHandler)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDropDownStyle(object h, global::System.Windows.Forms.ComboBoxStyle m)
		{
			((global::System.Windows.Forms.ComboBox)h).DropDownStyle = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object h, bool m)
		{
			((global::System.Windows.Forms.ListControl)h).FormattingEnabled = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddDropDown(object h, object m)
		{
			((global::System.Windows.Forms.ComboBox)h).DropDown += (global::System.EventHandler)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChanged(object h, object m)
		{
			((global::System.Windows.Forms.ComboBox)h).SelectedIndexChanged += (global::System.EventHandler)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControls(object h)
		{
			return ((global::System.Windows.Forms.Control)h).Controls;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddControl(object h, object m)
		{
			((global::System.Windows.Forms.Control.ControlCollection)h).Add((global::System.Windows.Forms.Control)m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabPageLocation(object h, global::System.Drawing.Point m)
		{
			((global::System.Windows.Forms.TabPage)h).Location = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetPadding(object h, global::System.Windows.Forms.Padding m)
		{
			((global::System.Windows.Forms.Control)h).Padding = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabPageTabIndex(object h, int m)
		{
			((global::System.Windows.Forms.TabPage)h).TabIndex = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTabPageVisualStyle(object h, bool m)
		{
			((global::System.Windows.Forms.TabPage)h).UseVisualStyleBackColor = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(object h, bool m)
		{
			((global::System.Windows.Forms.DataGridView)h).AllowUserToAddRows = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(object h, bool m)
		{
			((global::System.Windows.Forms.DataGridView)h).AllowUserToDeleteRows = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeightSizeMode(object h, global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode m)
		{
			((global::System.Windows.Forms.DataGridView)h).ColumnHeadersHeightSizeMode = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetColumns(object h)
		{
			return ((global::System.Windows.Forms.DataGridView)h).Columns;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddColumns(object h, object m)
		{
			((global::System.Windows.Forms.DataGridViewColumnCollection)h).AddRange((global::System.Windows.Forms.DataGridViewColumn[])m);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate(object h)
		{
			return ((global::System.Windows.Forms.DataGridView)h).RowTemplate;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object h, int m)
		{
			((global::System.Windows.Forms.DataGridViewRow)h).Height = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetHeaderText(object h, object m)
		{
			((global::System.Windows.Forms.DataGridViewColumn)h).HeaderText = (string)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object h, object m)
		{
			((global::System.Windows.Forms.DataGridViewColumn)h).Name = (string)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetFillWeight(object h, float m)
		{
			((global::System.Windows.Forms.DataGridViewColumn)h).FillWeight = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetColumnWidth(object h, int m)
		{
			((global::System.Windows.Forms.DataGridViewColumn)h).Width = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxTabStop(object h, bool m)
		{
			((global::System.Windows.Forms.GroupBox)h).TabStop = m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void AddCheckedChanged(object h, object m)
		{
			((global::System.Windows.Forms.RadioButton)h).CheckedChanged += (global::System.EventHandler)m;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetRadioTabStop(object h, bool m)
		{
			((global::System.Windows.Forms.RadioButton)h).TabStop = m;
		}
	}
}
