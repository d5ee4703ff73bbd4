/*
 * Gives the form one set of static helpers, plus a static constructor that sets its shared folder
 * fields. Each helper takes its arguments as object, casts them to a concrete WinForms,
 * file-system, string or Tekla Open API type, and forwards to a single member. A wrong argument
 * type therefore fails with InvalidCastException inside the helper. A null reference casts without
 * error and usually fails on the member access. The helpers keep no state of their own, and any
 * ordering comes from the underlying API, such as inserting model objects before CommitChanges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        /// <summary>
        /// Runs once, before the first use of any static member of Form_j10. sourceFolder and
        /// fileExtension are computed here a single time, so later changes to modelFolderName do
        /// not flow into them.
        /// </summary>
        static Form_j10()
        {
            modelFolderName = "";
            // Built from modelFolderName, so modelFolderName must be assigned first. Moving this above the
            // previous line would concatenate null, which string concatenation treats as empty.
            fileExtension = modelFolderName + "";
            // Depends on GetStartupPath() and on modelFolderName already being set.
            sourceFolder = GetStartupPath() + "" + modelFolderName;
        }

        /// <summary>
        /// Reports whether this Model instance could reach a running Tekla Structures session.
        /// Calls into the model are only meaningful when this is true.
        /// </summary>
        internal static bool GetConnectionStatus(object model)
        {
            return ((Model)model).GetConnectionStatus();
        }

        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// Returns a ModelInfo object. GetModelPath below expects exactly that object as its
        /// argument.
        /// </summary>
        internal static object GetModelInfo(object model)
        {
            return ((Model)model).GetInfo();
        }

        internal static object GetModelPath(object modelInfo)
        {
            return ((ModelInfo)modelInfo).ModelPath;
        }

        /// <summary>
        /// string.Concat treats a null part as empty, so ("a", null, "c") gives "ac" rather than
        /// throwing.
        /// </summary>
        internal static object Concat3(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        /// <summary>
        /// Returns a DirectoryInfo. No error is raised if the folder already exists, so this can
        /// run before every GetFiles or CopyFile into that folder.
        /// </summary>
        internal static object CreateDirectory(object path)
        {
            return Directory.CreateDirectory((string)path);
        }

        /// <summary>
        /// Returns a string[] of full paths matching the pattern in the top folder only. It throws
        /// DirectoryNotFoundException if the folder is absent.
        /// </summary>
        internal static object GetFiles(object path, object searchPattern)
        {
            return Directory.GetFiles((string)path, (string)searchPattern);
        }

        /// <summary>
        /// string.Replace throws if oldValue is null or empty. A null newValue deletes each
        /// occurrence, so ("a-b", "-", null) gives "ab".
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// Returns false, rather than throwing, for a null, empty or invalid path, or one the
        /// caller cannot read.
        /// </summary>
        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        /// <summary>
        /// File.Copy here does not overwrite: an existing destination raises IOException.
        /// FileExists or DeleteFile is needed first when the target may exist.
        /// </summary>
        internal static void CopyFile(object source, object destination)
        {
            File.Copy((string)source, (string)destination);
        }

        /// <summary>
        /// Expects a string[]. A null array throws ArgumentNullException, while null elements count
        /// as empty.
        /// </summary>
        internal static object ConcatArray(object values)
        {
            return string.Concat((string[])values);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static bool WriteIniValue(object section, object key, object value, object file)
        {
            return INI文件.写配置项((string)section, (string)key, (string)value, (string)file);
        }

        internal static bool IsChecked(object checkBox)
        {
            return ((System.Windows.Forms.CheckBox)checkBox).Checked;
        }

        internal static object ReadIniValue(object section, object key, object defaultValue, object file)
        {
            return INI文件.读配置项((string)section, (string)key, (string)defaultValue, (string)file);
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Both sides are cast to string so that == compares text instead of object references. Two
        /// nulls compare equal, and null never equals a non-null string.
        /// </summary>
        internal static bool TextEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static void SetChecked(object checkBox, bool value)
        {
            ((System.Windows.Forms.CheckBox)checkBox).Checked = value;
        }

        internal static void SetImageComboIndex(object comboBox, int index)
        {
            ((Tekla.Structures.Dialog.UIControls.ImageListComboBox)comboBox).SelectedIndex = index;
        }

        internal static void SelectControl(object control)
        {
            ((Control)control).Select();
        }

        internal static bool IsPositiveInteger(object text)
        {
            return 文本操作.是否正整数((string)text);
        }

        internal static double ToNumber(object text)
        {
            return 文本操作.到数值((string)text);
        }

        internal static object ToDoubleArray(object text)
        {
            return 文本操作.到双精度数组((string)text);
        }

        /// <summary>
        /// Returns the ObjectCollection itself, the object ClearComboItems and AddComboItem cast
        /// their argument to, so changes through it show in the combo box.
        /// </summary>
        internal static object GetComboItems(object comboBox)
        {
            return ((System.Windows.Forms.ComboBox)comboBox).Items;
        }

        internal static void ClearComboItems(object items)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)items).Clear();
        }

        internal static object Concat2(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object GetFileNameWithoutExtension(object path)
        {
            return Path.GetFileNameWithoutExtension((string)path);
        }

        /// <summary>
        /// Returns the zero-based position of the added item. For a sorted combo box this can
        /// differ from the order of addition.
        /// </summary>
        internal static int AddComboItem(object items, object item)
        {
            return ((System.Windows.Forms.ComboBox.ObjectCollection)items).Add(item);
        }

        /// <summary>
        /// The ArrayList helpers from here on all cast to ArrayList. Contour.ContourPoints is an
        /// ArrayList in the Tekla API, so they also work on the value from GetContourPoints.
        /// </summary>
        internal static int GetListCount(object list)
        {
            return ((ArrayList)list).Count;
        }

        /// <summary>
        /// Shows the message in the Tekla Structures prompt area rather than in a dialog box.
        /// </summary>
        internal static bool DisplayPrompt(object message)
        {
            return Operation.DisplayPrompt((string)message);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException unless 0 &lt;= index &lt; Count.
        /// </summary>
        internal static object GetListItem(object list, int index)
        {
            return ((ArrayList)list)[index];
        }

        internal static object GetPartProfile(object part)
        {
            return ((Part)part).Profile;
        }

        internal static object GetProfileString(object profile)
        {
            return ((Profile)profile).ProfileString;
        }

        internal static bool IsMatch(object text, object pattern)
        {
            return 文本操作.匹配((string)text, (string)pattern);
        }

        /// <summary>
        /// Removing shifts later items down by one. For example, removing index 1 of [a, b, c]
        /// leaves [a, c], so loops that delete items must adjust or reverse their index.
        /// </summary>
        internal static void RemoveListItemAt(object list, int index)
        {
            ((ArrayList)list).RemoveAt(index);
        }

        internal static object GetWorkPlaneHandler(object model)
        {
            return ((Model)model).GetWorkPlaneHandler();
        }

        /// <summary>
        /// The plane returned here can later be handed back to SetCurrentPlane to restore the
        /// caller's work plane. This matters because coordinates given to the model are read
        /// relative to the current plane.
        /// </summary>
        internal static object GetCurrentPlane(object handler)
        {
            return ((WorkPlaneHandler)handler).GetCurrentTransformationPlane();
        }

        /// <summary>
        /// Returns the object's own coordinate system. GetOrigin, GetAxisX and GetAxisY read its
        /// parts.
        /// </summary>
        internal static object GetCoordinateSystem(object modelObject)
        {
            return ((ModelObject)modelObject).GetCoordinateSystem();
        }

        internal static bool SetCurrentPlane(object handler, object plane)
        {
            return ((WorkPlaneHandler)handler).SetCurrentTransformationPlane((TransformationPlane)plane);
        }

        /// <summary>
        /// Math.Abs on a double never overflows. NaN stays NaN and -0.0 becomes 0.0.
        /// </summary>
        internal static double Absolute(double value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Select reads the object's current properties from the model by its identifier and
        /// returns false if no such object can be read.
        /// </summary>
        internal static bool SelectObject(object modelObject)
        {
            return ((ModelObject)modelObject).Select();
        }

        /// <summary>
        /// Returns the index at which the item was stored, which is the previous Count.
        /// </summary>
        internal static int AddListItem(object list, object item)
        {
            return ((ArrayList)list).Add(item);
        }

        internal static object GetOrigin(object coordinateSystem)
        {
            return ((CoordinateSystem)coordinateSystem).Origin;
        }

        /// <summary>
        /// Index may equal Count to append. Anything outside 0..Count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static void InsertListItem(object list, int index, object item)
        {
            ((ArrayList)list).Insert(index, item);
        }

        internal static object ExtractNumber(object text)
        {
            return 文本操作.取数值((string)text);
        }

        internal static int ToInteger(object text)
        {
            return 文本操作.到整数((string)text);
        }

        internal static void SetPartNumber(object part, object series)
        {
            ((Part)part).PartNumber = (NumberingSeries)series;
        }

        internal static void SetAssemblyNumber(object part, object series)
        {
            ((Part)part).AssemblyNumber = (NumberingSeries)series;
        }

        internal static void SetProfileString(object profile, object value)
        {
            ((Profile)profile).ProfileString = (string)value;
        }

        internal static object GetPartMaterial(object part)
        {
            return ((Part)part).Material;
        }

        internal static void SetMaterialString(object material, object value)
        {
            ((Material)material).MaterialString = (string)value;
        }

        internal static void SetPartClass(object part, object value)
        {
            ((Part)part).Class = (string)value;
        }

        internal static object GetBeamStartOffset(object beam)
        {
            return ((Beam)beam).StartPointOffset;
        }

        internal static void SetOffsetDx(object offset, double value)
        {
            ((Offset)offset).Dx = value;
        }

        internal static object GetBeamEndOffset(object beam)
        {
            return ((Beam)beam).EndPointOffset;
        }

        internal static object GetPartPosition(object part)
        {
            return ((Part)part).Position;
        }

        internal static void SetPositionDepth(object position, Position.DepthEnum depth)
        {
            ((Position)position).Depth = depth;
        }

        internal static void SetBolt(object boltGroup, bool value)
        {
            ((BoltGroup)boltGroup).Bolt = value;
        }

        internal static void SetBoltStandard(object boltGroup, object value)
        {
            ((BoltGroup)boltGroup).BoltStandard = (string)value;
        }

        internal static void SetBoltSize(object boltGroup, double value)
        {
            ((BoltGroup)boltGroup).BoltSize = value;
        }

        internal static void SetBoltTolerance(object boltGroup, double value)
        {
            ((BoltGroup)boltGroup).Tolerance = value;
        }

        internal static void SetHole1(object boltGroup, bool value)
        {
            ((BoltGroup)boltGroup).Hole1 = value;
        }

        internal static void SetHoleType(object boltGroup, BoltGroup.BoltHoleTypeEnum value)
        {
            ((BoltGroup)boltGroup).HoleType = value;
        }

        /// <summary>
        /// Slotted hole sizes are used by Tekla when the hole type set through SetHoleType is the
        /// slotted one.
        /// </summary>
        internal static void SetSlottedHoleX(object boltGroup, double value)
        {
            ((BoltGroup)boltGroup).SlottedHoleX = value;
        }

        internal static void SetSlottedHoleY(object boltGroup, double value)
        {
            ((BoltGroup)boltGroup).SlottedHoleY = value;
        }

        internal static bool AddBoltDistY(object boltArray, double distance)
        {
            return ((BoltArray)boltArray).AddBoltDistY(distance);
        }

        /// <summary>
        /// Expects a double[]. A List&lt;double&gt; would fail the cast, and GetDoubleListCount
        /// exists for that type instead.
        /// </summary>
        internal static double SumArray(object values)
        {
            return 数值转换.取数组和((double[])values);
        }

        internal static int GetDoubleListCount(object list)
        {
            return ((List<double>)list).Count;
        }

        internal static object GetBoltStartOffset(object boltGroup)
        {
            return ((BoltGroup)boltGroup).StartPointOffset;
        }

        internal static bool AddBoltDistX(object boltArray, double distance)
        {
            return ((BoltArray)boltArray).AddBoltDistX(distance);
        }

        /// <summary>
        /// Takes a position in the Y distance list, not a distance value. GetBoltDistYCount gives
        /// the valid range 0..count-1.
        /// </summary>
        internal static bool RemoveBoltDistY(object boltArray, int index)
        {
            return ((BoltArray)boltArray).RemoveBoltDistY(index);
        }

        internal static int GetBoltDistYCount(object boltArray)
        {
            return ((BoltArray)boltArray).GetBoltDistYCount();
        }

        internal static object GetAxisX(object coordinateSystem)
        {
            return ((CoordinateSystem)coordinateSystem).AxisX;
        }

        internal static object GetAxisY(object coordinateSystem)
        {
            return ((CoordinateSystem)coordinateSystem).AxisY;
        }

        /// <summary>
        /// The full name Tekla.Structures.Geometry3d.Point is required because System.Drawing, also
        /// imported, declares its own Point.
        /// </summary>
        internal static void SetBeamStartPoint(object beam, object point)
        {
            ((Beam)beam).StartPoint = (Tekla.Structures.Geometry3d.Point)point;
        }

        internal static void SetBeamEndPoint(object beam, object point)
        {
            ((Beam)beam).EndPoint = (Tekla.Structures.Geometry3d.Point)point;
        }

        /// <summary>
        /// Inserted objects are not shown in the Tekla model until CommitChanges is called.
        /// </summary>
        internal static bool InsertObject(object modelObject)
        {
            return ((ModelObject)modelObject).Insert();
        }

        internal static void SetBoltFirstPosition(object boltGroup, object point)
        {
            ((BoltGroup)boltGroup).FirstPosition = (Tekla.Structures.Geometry3d.Point)point;
        }

        internal static void SetBoltSecondPosition(object boltGroup, object point)
        {
            ((BoltGroup)boltGroup).SecondPosition = (Tekla.Structures.Geometry3d.Point)point;
        }

        internal static void SetPartToBeBolted(object boltGroup, object part)
        {
            ((BoltGroup)boltGroup).PartToBeBolted = (Part)part;
        }

        internal static void SetPartToBoltTo(object boltGroup, object part)
        {
            ((BoltGroup)boltGroup).PartToBoltTo = (Part)part;
        }

        internal static object GetPolyBeamContour(object polyBeam)
        {
            return ((PolyBeam)polyBeam).Contour;
        }

        internal static object GetContourPoints(object contour)
        {
            return ((Contour)contour).ContourPoints;
        }

        internal static void ClearList(object list)
        {
            ((ArrayList)list).Clear();
        }

        /// <summary>
        /// Appends after existing points. Calling ClearList on the ContourPoints list first
        /// replaces the outline instead of extending it.
        /// </summary>
        internal static void AddContourPoint(object contour, object point)
        {
            ((Contour)contour).AddContourPoint((ContourPoint)point);
        }

        /// <summary>
        /// Pushes pending inserts and modifications to the Tekla Structures user interface. Without
        /// it, earlier Insert calls may not show in the model view.
        /// </summary>
        internal static bool CommitChanges(object model)
        {
            return ((Model)model).CommitChanges();
        }

        internal static void SetSelectedProfile(object catalog, object profile)
        {
            ((Tekla.Structures.Dialog.UIControls.ProfileCatalog)catalog).SelectedProfile = (string)profile;
        }

        internal static object GetSelectedProfile(object catalog)
        {
            return ((Tekla.Structures.Dialog.UIControls.ProfileCatalog)catalog).SelectedProfile;
        }

        internal static void SetSelectedMaterial(object catalog, object material)
        {
            ((Tekla.Structures.Dialog.UIControls.MaterialCatalog)catalog).SelectedMaterial = (string)material;
        }

        internal static object GetSelectedMaterial(object catalog)
        {
            return ((Tekla.Structures.Dialog.UIControls.MaterialCatalog)catalog).SelectedMaterial;
        }

        /// <summary>
        /// Does not throw when the file is missing, but does throw if the file is in use or the
        /// folder does not exist.
        /// </summary>
        internal static void DeleteFile(object path)
        {
            File.Delete((string)path);
        }

        internal static int GetImageComboIndex(object comboBox)
        {
            return ((Tekla.Structures.Dialog.UIControls.ImageListComboBox)comboBox).SelectedIndex;
        }

        internal static object GetControlName(object control)
        {
            return ((Control)control).Name;
        }

        /// <summary>
        /// Size is a struct, so the caller receives a copy, and changing it does not resize the
        /// control.
        /// </summary>
        internal static Size GetControlSize(object control)
        {
            return ((Control)control).Size;
        }

        internal static object WrapText(object control, object text, float 单行长度)
        {
            return 文本操作.自动换行((Control)control, (string)text, 单行长度);
        }

        internal static object GetToolStripItems(object toolStrip)
        {
            return ((ToolStrip)toolStrip).Items;
        }

        /// <summary>
        /// Indexes the collection from GetToolStripItems and throws for an index outside
        /// 0..Count-1.
        /// </summary>
        internal static object GetToolStripItem(object items, int index)
        {
            return ((ToolStripItemCollection)items)[index];
        }

        internal static void SetToolStripItemText(object item, object text)
        {
            ((ToolStripItem)item).Text = (string)text;
        }

        /// <summary>
        /// Throws InvalidCastException for objects that do not implement IDisposable.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Goes through the private instance method DisposeBase because a static method cannot use
        /// base.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((Form_j10)form).DisposeBase(disposing);
        }

        /// <summary>
        /// base.Dispose is a non-virtual call to ApplicationFormBase's Dispose. It skips any
        /// Dispose override in Form_j10, so such an override can call through here without
        /// recursing into itself.
        /// </summary>
        private void DisposeBase(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts deferred initialization for the component. Its settings are applied only once
        /// EndInit is called on the same component.
        /// </summary>
        internal static void BeginInit(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }
    }
}
