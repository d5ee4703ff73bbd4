/*
 * Gives Form_j1 a set of static pass-through helpers. Each takes its arguments as object, casts
 * them to the WinForms, Tekla Structures, file-system or string type it needs, and forwards them
 * to one call or property. Callers pass and receive untyped values, so a wrong type surfaces here
 * as an InvalidCastException. A null control or model fails as a NullReferenceException on the
 * member access. No helper keeps state, so their order matters only where the wrapped APIs require
 * it, as with layout suspension or enumeration.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

namespace ZENRERIX
{
    public partial class Form_j1 : ApplicationFormBase
    {
        // --- 窗体属性 ---
        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition value)
        {
            ((Form)form).StartPosition = value;
        }

        /// <summary>
        /// The target must implement ISupportInitialize or the cast throws. EndInit closes the
        /// batched initialization opened by a matching BeginInit on the same object.
        /// </summary>
        internal static void EndInitOf(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// With performLayout true, pending layout requests run at once. With false, layout logic
        /// is only re-enabled and waits for the next layout event.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Same cast and call as ResumeControlLayout.
        /// </summary>
        internal static void ResumeChildLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformChildLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void InitializeRuntime()
        {
            tTeaqg1YOOCSSWoZkH.EJpVwyNWv9kXOcFtJi.snlmypGzkj1qS();
        }

        /// <summary>
        /// The form must derive from the Tekla FormBase type for the cast to succeed.
        /// </summary>
        internal static void InitializeBaseForm(object form)
        {
            ((FormBase)form).InitializeForm();
        }

        // --- 模型 ---
        internal static bool IsModelConnected(object model)
        {
            // Gives false when no connection to a running Tekla Structures model exists, so
            // callers can stop before touching model data.
            return ((Model)model).GetConnectionStatus();
        }

        internal static DialogResult ShowMessage(object text)
        {
            // No owner is given and the box has only an OK button, so the result is OK once it
            // closes.
            return MessageBox.Show((string)text);
        }

        internal static object GetModelInfo(object model)
        {
            return ((Model)model).GetInfo();
        }

        internal static object GetModelPath(object modelInfo)
        {
            return ((ModelInfo)modelInfo).ModelPath;
        }

        // --- 字符串与文件 ---
        internal static object Concat3(object a, object b, object c)
        {
            // string.Concat treats null as empty, so ("a", null, "c") gives "ac" rather than
            // throwing.
            return string.Concat((string)a, (string)b, (string)c);
        }

        internal static object Concat4(object a, object b, object c, object d)
        {
            return string.Concat((string)a, (string)b, (string)c, (string)d);
        }

        internal static object CreateDirectory(object path)
        {
            // Creates any missing parent folders. If the folder already exists it does nothing,
            // and it returns a DirectoryInfo in either case.
            return Directory.CreateDirectory((string)path);
        }

        internal static object ReadIni(object file, object section, object key, object defaultValue)
        {
            // Arguments reach the INI reader in the order file, section, key, default, each cast
            // to string.
            return INI文件.读配置项((string)file, (string)section, (string)key, (string)defaultValue);
        }

        internal static bool StringEquals(object a, object b)
        {
            // String == compares contents ordinally, and two nulls count as equal.
            return (string)a == (string)b;
        }

        internal static object GetComboItems(object comboBox)
        {
            // Returns the live item collection, so adding to it changes the combo box itself.
            return ((ComboBox)comboBox).Items;
        }

        internal static object GetPropertyFileNames(object extension)
        {
            return TS模型.取属性文件名称列表((string)extension);
        }

        /// <summary>
        /// Because of array covariance, a string[] passes the object[] cast as well. A null values
        /// argument makes AddRange throw.
        /// </summary>
        internal static void AddComboItems(object items, object values)
        {
            ((ComboBox.ObjectCollection)items).AddRange((object[])values);
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static bool WriteIni(object file, object section, object key, object value)
        {
            return INI文件.写配置项((string)file, (string)section, (string)key, (string)value);
        }

        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        internal static bool FileExists(object path)
        {
            // File.Exists returns false rather than throwing for null, empty or invalid paths and
            // for files the caller may not read.
            return File.Exists((string)path);
        }

        internal static int ToInteger(object text)
        {
            return 文本操作.到整数((string)text);
        }

        internal static bool StringNotEquals(object a, object b)
        {
            return (string)a != (string)b;
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        internal static int FindComboItem(object comboBox, object text)
        {
            // The match ignores case and returns -1 when no item's text equals the given text.
            return ((ComboBox)comboBox).FindStringExact((string)text);
        }

        internal static object GetFiles(object path, object pattern)
        {
            // Returns full paths. With a pattern such as "*.ini", whose extension has exactly
            // three letters, the search also matches longer extensions that begin with it. A
            // missing folder throws DirectoryNotFoundException.
            return Directory.GetFiles((string)path, (string)pattern);
        }

        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // Replaces every occurrence using an ordinal match. An empty oldValue throws
            // ArgumentException.
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void CopyFile(object source, object destination)
        {
            // Overwrite is not allowed, so an existing destination file makes File.Copy throw
            // IOException.
            File.Copy((string)source, (string)destination);
        }

        // --- 表格 ---
        internal static object GetGridRows(object grid)
        {
            return ((DataGridView)grid).Rows;
        }

        internal static void ClearRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        internal static object Concat2(object a, object b)
        {
            return string.Concat((string)a, (string)b);
        }

        internal static int AddRow(object rows)
        {
            // Adds one empty row and returns its index, which GetRow can then use to reach the new
            // row.
            return ((DataGridViewRowCollection)rows).Add();
        }

        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static object GetCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        internal static object GetCell(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        internal static object GetFileNameWithoutExtension(object path)
        {
            return Path.GetFileNameWithoutExtension((string)path);
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static void SetCurrentCell(object grid, object cell)
        {
            ((DataGridView)grid).CurrentCell = (DataGridViewCell)cell;
        }

        internal static int GetRowCount(object rows)
        {
            // When AllowUserToAddRows is on, the count includes the trailing new-row placeholder.
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static object GetGridCell(object grid, int columnIndex, int rowIndex)
        {
            // The indexer takes the column first and the row second: (2, 0) is the third column of
            // the first row.
            return ((DataGridView)grid)[columnIndex, rowIndex];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static object ObjectToString(object value)
        {
            return 对象.ToString(value);
        }

        internal static DialogResult ShowOwnedMessage(object owner, object text)
        {
            // Passing an owner makes the box modal to that window.
            return MessageBox.Show((IWin32Window)owner, (string)text);
        }

        internal static object ConcatArray(object values)
        {
            // Only a real string[] passes the cast; an object[] holding strings throws. Null
            // elements add nothing.
            return string.Concat((string[])values);
        }

        internal static void DeleteFile(object path)
        {
            // A missing file is not an error for File.Delete, but a missing folder in the path is.
            File.Delete((string)path);
        }

        internal static int AddToList(object list, object value)
        {
            return ((ArrayList)list).Add(value);
        }

        internal static int GetCancelColumnIndex(object e)
        {
            // RowIndex and ColumnIndex can be -1 when the event concerns a header cell. That is
            // why cancelable and plain cell events have separate getters.
            return ((DataGridViewCellCancelEventArgs)e).ColumnIndex;
        }

        internal static int GetCancelRowIndex(object e)
        {
            return ((DataGridViewCellCancelEventArgs)e).RowIndex;
        }

        internal static int GetColumnIndex(object e)
        {
            return ((DataGridViewCellEventArgs)e).ColumnIndex;
        }

        internal static int GetRowIndex(object e)
        {
            return ((DataGridViewCellEventArgs)e).RowIndex;
        }

        internal static void MoveFile(object source, object destination)
        {
            // File.Move throws if the destination already exists.
            File.Move((string)source, (string)destination);
        }

        internal static object GetColumn(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        internal static object GetHeaderText(object column)
        {
            return ((DataGridViewColumn)column).HeaderText;
        }

        internal static object GetCurrentRow(object grid)
        {
            // Null when the grid has no current cell, for example after all rows are cleared.
            return ((DataGridView)grid).CurrentRow;
        }

        // --- 拾取与零件 ---
        internal static object PickObject(object picker, Picker.PickObjectEnum type, object prompt)
        {
            // Waits for the user to pick an object of the given kind in the model, showing the
            // prompt meanwhile.
            return ((Picker)picker).PickObject(type, (string)prompt);
        }

        internal static object GetProfile(object part)
        {
            return ((Part)part).Profile;
        }

        internal static object GetProfileString(object profile)
        {
            return ((Profile)profile).ProfileString;
        }

        internal static bool CreateJ1(object name, object part1, object part2, object part3)
        {
            // The name and the three parts reach J1.创建 in the order given here, and its bool
            // result is passed back unchanged.
            return J1.创建((string)name, (Part)part1, (Part)part2, (Part)part3);
        }

        internal static object AutoName(object path)
        {
            return 目录操作.自动命名((string)path);
        }

        internal static object InputBox(object prompt, object title, object defaultResponse, int xPos, int yPos)
        {
            // Interaction.InputBox returns an empty string when the user cancels. A position of -1
            // centres the box on that axis.
            return Microsoft.VisualBasic.Interaction.InputBox((string)prompt, (string)title, (string)defaultResponse, xPos, yPos);
        }

        internal static void RemoveRow(object rows, object row)
        {
            ((DataGridViewRowCollection)rows).Remove((DataGridViewRow)row);
        }

        internal static object GetListEnumerator(object list)
        {
            // MoveNext must be called before the first Current. Changing the ArrayList during
            // enumeration makes the next MoveNext throw InvalidOperationException.
            return ((ArrayList)list).GetEnumerator();
        }

        internal static object GetCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static bool MoveNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        internal static object GetJ1Image()
        {
            return ZENRERIX.Properties.Resources.j1;
        }

        internal static object GetControlName(object control)
        {
            return ((Control)control).Name;
        }

        internal static object ReadIniValue(object ini, object section, object key)
        {
            // Unlike ReadIni, this reads through an existing INI文件 instance, so no file path is
            // passed.
            return ((INI文件)ini).读((string)section, (string)key);
        }

        internal static Size GetSize(object control)
        {
            return ((Control)control).Size;
        }

        /// <summary>
        /// Passes the control, the text and the single-line length 单行长度 to the wrapping routine,
        /// and returns its result unchanged.
        /// </summary>
        internal static object WrapText(object control, object text, float 单行长度)
        {
            return 文本操作.自动换行((Control)control, (string)text, 单行长度);
        }

        internal static object GetToolStripItem(object items, int index)
        {
            return ((ToolStripItemCollection)items)[index];
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        internal static object GetSelectedMaterial(object catalog)
        {
            return ((Tekla.Structures.Dialog.UIControls.MaterialCatalog)catalog).SelectedMaterial;
        }

        internal static object GetStartupPath()
        {
            // Application.StartupPath is the folder of the process's executable, without the file
            // name.
            return Application.StartupPath;
        }
    }
}
