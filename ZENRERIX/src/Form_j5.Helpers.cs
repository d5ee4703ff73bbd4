/*
 * Static helpers for Form_j5. Each takes loosely typed object arguments, casts them to a concrete
 * WinForms, System.IO, string or Tekla Structures type, and makes a single call or property
 * access. Results come back as object or as a value type, so one helper's output is meant to be
 * passed into the next. GetModelInfo feeds GetModelPath. GetWorkPlaneHandler feeds GetCurrentPlane
 * and SetCurrentPlane. The face, loop and vertex enumerators nest in that order. The static
 * constructor fills the settings name, parameter-file extension and template folder once, before
 * the type is first used. Every method carries NoInlining, so each keeps its own stack frame.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.IO.Compression;
using System.Drawing;
using System.Drawing.Design;
using System.Data;
using System.Data.OleDb;


using MySql.Data.MySqlClient;

using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Datatype;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Drawing;
using Tekla.Structures.Drawing.UI;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using Tekla.Structures.Solid;
using TSG = Tekla.Structures.Geometry3d;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using TSD = Tekla.Structures.Drawing;
using TSDUI = Tekla.Structures.Drawing.UI;
using TSDT = Tekla.Structures.Datatype;
using EventArgs = System.EventArgs;

namespace ZENRERIX
{
    //图纸
    public partial class Form_j5 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static constructor: the runtime runs it at most once per application domain, before the
        /// first static member access or instance creation, so every later caller sees the three
        /// settings fields already set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static Form_j5()
        {
            // InitializeRuntime runs before any of the string lookups below, so its work is
            // complete when HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc is first called here.
            InitializeRuntime();
            // The version constant is stored as a plain int, so any comparison against it is
            // numeric rather than textual.
            支持参数文件版本号 = 20210823;
            // settingsName must be assigned before the next two lines, since both of them read it.
            settingsName = HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24518);
            // Concat2 returns object, so the cast back to string is needed for the assignment. The
            // extension is settingsName followed directly by a second looked-up string. If either
            // part were null, string.Concat would treat it as empty rather than throw.
            parameterFileExtension = (string)Concat2(settingsName, HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24526));
            // The order of the three parts matters: the value from GetStartupPath() comes first and
            // settingsName comes last.
            templateFolder = (string)Concat3(GetStartupPath(), HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(24534), settingsName);
        }

        /// <summary>
        /// Internal and unguarded, so calling it again elsewhere repeats the single forwarded call
        /// rather than being skipped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            // The method's only work is this parameterless call; it takes and returns nothing.
            tTeaqg1YOOCSSWoZkH.EJpVwyNWv9kXOcFtJi.snlmypGzkj1qS();
        }
        /// <summary>
        /// Returns the Tekla Model's connection status, true only when a running Tekla Structures
        /// model can be reached. Check it before the other Model helpers, whose calls need a live
        /// connection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ModelIsConnected(object h)
        {
            return ((Tekla.Structures.Model.Model)h).GetConnectionStatus();
        }
        /// <summary>
        /// MessageBox.Show with only a text argument shows a single OK button and blocks until it
        /// is closed, so the result is OK in normal use. A null text shows an empty box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessage(object h)
        {
            return System.Windows.Forms.MessageBox.Show((string)h);
        }
        /// <summary>
        /// Returns a ModelInfo as object; pass it to GetModelPath, whose cast expects exactly that
        /// type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModelInfo(object h)
        {
            return ((Tekla.Structures.Model.Model)h).GetInfo();
        }
        /// <summary>
        /// Reads ModelPath from the ModelInfo produced by GetModelInfo; any other argument type
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModelPath(object h)
        {
            return ((Tekla.Structures.Model.ModelInfo)h).ModelPath;
        }
        /// <summary>
        /// string.Concat treats null parts as empty, so ("ab", null, "cd") gives "abcd" rather than
        /// an exception. A non-string argument throws InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat3(object h, object m, object n)
        {
            return string.Concat((string)h, (string)m, (string)n);
        }
        /// <summary>
        /// Same as Concat3 with four parts, for example ("a", "-", "b", ".x") gives "a-b.x".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat4(object h, object m, object n, object o)
        {
            return string.Concat((string)h, (string)m, (string)n, (string)o);
        }
        /// <summary>
        /// Directory.CreateDirectory also creates any missing parent folders. It returns the
        /// DirectoryInfo without error when the folder already exists, but throws for an invalid
        /// path or missing permission.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateFolder(object h)
        {
            return System.IO.Directory.CreateDirectory((string)h);
        }
        /// <summary>
        /// Show makes the control visible; it does not bring it to the front or give it focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowControl(object h)
        {
            ((System.Windows.Forms.Control)h).Show();
        }
        /// <summary>
        /// Returns a string[] of full paths in the top folder only, matching the wildcard pattern
        /// m. A folder that does not exist throws DirectoryNotFoundException rather than yielding
        /// an empty array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFiles(object h, object m)
        {
            return System.IO.Directory.GetFiles((string)h, (string)m);
        }
        /// <summary>
        /// Replaces every occurrence, not just the first: "a_b_c" with "_" to "-" gives "a-b-c". A
        /// null or empty old value throws; a null new value deletes the matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object h, object m, object n)
        {
            return ((string)h).Replace((string)m, (string)n);
        }
        /// <summary>
        /// File.Exists returns false rather than throwing for a null, empty or invalid path, or
        /// when access is denied, so false does not prove the file is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool FileExists(object h)
        {
            return System.IO.File.Exists((string)h);
        }
        /// <summary>
        /// File.Copy is called without the overwrite flag, so an existing destination throws
        /// IOException. Use FileExists or DeleteFile on the destination first when replacing a
        /// file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CopyFile(object h, object m)
        {
            System.IO.File.Copy((string)h, (string)m);
        }
        /// <summary>
        /// Reads the control's current Text; for a ComboBox this is the edit-box text, which may
        /// not match any item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object h)
        {
            return ((System.Windows.Forms.Control)h).Text;
        }
        /// <summary>
        /// Uses string ==, which is ordinal and case-sensitive: "A" and "a" differ, and two nulls
        /// compare equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object h, object m)
        {
            return (string)h == (string)m;
        }
        /// <summary>
        /// Select activates the control within its container; it does not show a hidden control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectControl(object h)
        {
            ((System.Windows.Forms.Control)h).Select();
        }
        /// <summary>
        /// Parsing rules, including what an empty or malformed string yields, are decided entirely
        /// inside 文本操作.到整数.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int TextToInt(object h)
        {
            return 文本操作.到整数((string)h);
        }
        /// <summary>
        /// Joins the array with no separator: {"a", "b"} gives "ab". Null elements count as empty,
        /// but a null array throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object h)
        {
            return string.Concat((string[])h);
        }
        /// <summary>
        /// Passes all four strings in the same order to INI文件.写配置项 and returns its bool unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool WriteIniItem(object h, object m, object n, object o)
        {
            return INI文件.写配置项((string)h, (string)m, (string)n, (string)o);
        }
        /// <summary>
        /// The exact negation of TextEquals, with the same ordinal, case-sensitive rules and null
        /// handling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool TextNotEquals(object h, object m)
        {
            return (string)h != (string)m;
        }
        /// <summary>
        /// Setting Text on a ComboBox can also change its selection when the text matches an item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object h, object m)
        {
            ((System.Windows.Forms.Control)h).Text = (string)m;
        }
        /// <summary>
        /// Takes four strings in the same shape as WriteIniItem and returns whatever INI文件.读配置项
        /// gives, as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadIniItem(object h, object m, object n, object o)
        {
            return INI文件.读配置项((string)h, (string)m, (string)n, (string)o);
        }
        /// <summary>
        /// Returns the live ObjectCollection, not a copy, so adding or clearing through the other
        /// combo helpers changes the ComboBox itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object h)
        {
            return ((System.Windows.Forms.ComboBox)h).Items;
        }
        /// <summary>
        /// Uses Equals on each item and returns -1 when m is not in the collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOfComboItem(object h, object m)
        {
            return ((System.Windows.Forms.ComboBox.ObjectCollection)h).IndexOf(m);
        }
        /// <summary>
        /// Only -1 (clears the selection) or 0 to Count-1 are accepted; other values throw
        /// ArgumentOutOfRangeException. The -1 from IndexOfComboItem can therefore be passed
        /// straight in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object h, int m)
        {
            ((System.Windows.Forms.ListControl)h).SelectedIndex = m;
        }
        /// <summary>
        /// Removes every item; the combo's selection is cleared along with them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearComboItems(object h)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)h).Clear();
        }
        /// <summary>
        /// Two-part concatenation with the same null handling as Concat3: ("ab", null) gives "ab".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Concat2(object h, object m)
        {
            return string.Concat((string)h, (string)m);
        }
        /// <summary>
        /// Strips the folder and only the last extension: "dir/c.txt" gives "c", and "x.tar.gz"
        /// gives "x.tar".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FileNameWithoutExtension(object h)
        {
            return System.IO.Path.GetFileNameWithoutExtension((string)h);
        }
        /// <summary>
        /// Returns the index where the item landed; for a sorted combo this is its sorted position,
        /// not the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object h, object m)
        {
            return ((System.Windows.Forms.ComboBox.ObjectCollection)h).Add(m);
        }
        /// <summary>
        /// Whatever list 取属性文件名称列表 builds is returned as object; callers cast it to match their
        /// use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAttributeFileNames(object h)
        {
            return TS模型.取属性文件名称列表((string)h);
        }
        /// <summary>
        /// The argument must be an object[]; a null array throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object h, object m)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)h).AddRange((object[])m);
        }
        /// <summary>
        /// Splits on any of the string separators. With RemoveEmptyEntries, "a,,b" on "," gives
        /// ["a", "b"]; with None it gives ["a", "", "b"].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SplitText(object h, object m, System.StringSplitOptions n)
        {
            return ((string)h).Split((string[])m, n);
        }
        /// <summary>
        /// Uses Equals, matching IndexOfComboItem's rule, so Contains is true exactly when
        /// IndexOfComboItem is not -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ComboItemsContain(object h, object m)
        {
            return ((System.Windows.Forms.ComboBox.ObjectCollection)h).Contains(m);
        }
        /// <summary>
        /// Copies all items into the array from index n on; the array must have at least n + Count
        /// slots or CopyTo throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CopyComboItems(object h, object m, int n)
        {
            ((System.Windows.Forms.ComboBox.ObjectCollection)h).CopyTo((object[])m, n);
        }
        /// <summary>
        /// Puts separator h between elements: "," with ["a", "b", "c"] gives "a,b,c"; null elements
        /// become empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object JoinText(object h, object m)
        {
            return string.Join((string)h, (string[])m);
        }
        /// <summary>
        /// Number parsing and failure handling are left to 文本操作.到数值.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double TextToDouble(object h)
        {
            return 文本操作.到数值((string)h);
        }
        /// <summary>
        /// Returns the drawing's Layout object, whose attributes can then be loaded with
        /// LoadAttributesFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDrawingLayout(object h)
        {
            return ((Tekla.Structures.Drawing.Drawing)h).Layout;
        }
        /// <summary>
        /// Loads the named attribute file into the attributes object and returns its success flag;
        /// false means the values were not loaded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool LoadAttributesFile(object h, object m)
        {
            return ((Tekla.Structures.Drawing.AttributesBase)h).LoadAttributes((string)m);
        }
        /// <summary>
        /// The name is held on the object only; it is stored in the drawing database by a later
        /// InsertObject or ModifyObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawingName(object h, object m)
        {
            ((Tekla.Structures.Drawing.Drawing)h).Name = (string)m;
        }
        /// <summary>
        /// Insert creates the object in the Tekla drawing database and returns false when creation
        /// fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InsertObject(object h)
        {
            return ((Tekla.Structures.Drawing.DatabaseObject)h).Insert();
        }
        /// <summary>
        /// Opens drawing m through the handler; the bool is forwarded unchanged, and the result
        /// tells whether activation succeeded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ActivateDrawing(object h, object m, bool n)
        {
            return ((Tekla.Structures.Drawing.DrawingHandler)h).SetActiveDrawing((Tekla.Structures.Drawing.Drawing)m, n);
        }
        /// <summary>
        /// Hands the drawing to TS图纸.清空视图; what gets removed is decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearViews(object h)
        {
            TS图纸.清空视图((Tekla.Structures.Drawing.Drawing)h);
        }
        /// <summary>
        /// The handler returned here is what GetCurrentPlane and SetCurrentPlane expect as their
        /// first argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWorkPlaneHandler(object h)
        {
            return ((Tekla.Structures.Model.Model)h).GetWorkPlaneHandler();
        }
        /// <summary>
        /// Read and keep this plane before calling SetCurrentPlane, so the original can be restored
        /// afterward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentPlane(object h)
        {
            return ((Tekla.Structures.Model.WorkPlaneHandler)h).GetCurrentTransformationPlane();
        }
        /// <summary>
        /// Looks up the model object by its Identifier; the result is returned as object for the
        /// caller to cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectModelObject(object h, object m)
        {
            return ((Tekla.Structures.Model.Model)h).SelectModelObject((Tekla.Structures.Identifier)m);
        }
        /// <summary>
        /// The coordinate system is expressed in whatever transformation plane is current at the
        /// time of the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCoordinateSystem(object h)
        {
            return ((Tekla.Structures.Model.ModelObject)h).GetCoordinateSystem();
        }
        /// <summary>
        /// Every later model query, including GetPartSolid and GetCoordinateSystem, returns
        /// coordinates in this plane, so call order relative to this helper changes their results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool SetCurrentPlane(object h, object m)
        {
            return ((Tekla.Structures.Model.WorkPlaneHandler)h).SetCurrentTransformationPlane((Tekla.Structures.Model.TransformationPlane)m);
        }
        /// <summary>
        /// The solid's geometry is in the current transformation plane; it is the starting point
        /// for the face, loop and vertex walk below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPartSolid(object h)
        {
            return ((Tekla.Structures.Model.Part)h).GetSolid();
        }
        /// <summary>
        /// Passes the coordinate system to TS坐标系.取局部前视图坐标系 and returns its result as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object 取坐标轴(object h)
        {
            return TS坐标系.取局部前视图坐标系((Tekla.Structures.Geometry3d.CoordinateSystem)h);
        }
        /// <summary>
        /// Sets the view's display coordinate system; like the other View setters, it takes effect
        /// after ModifyObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDisplayCoordinateSystem(object h, object m)
        {
            ((Tekla.Structures.Drawing.View)h).DisplayCoordinateSystem = (Tekla.Structures.Geometry3d.CoordinateSystem)m;
        }
        /// <summary>
        /// Sets the view's own coordinate system, which is separate from the display one set above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetViewCoordinateSystem(object h, object m)
        {
            ((Tekla.Structures.Drawing.View)h).ViewCoordinateSystem = (Tekla.Structures.Geometry3d.CoordinateSystem)m;
        }
        /// <summary>
        /// Bounding-box computation for the identified object is done by TS模型.取边界框.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBoundingBox(object h)
        {
            return TS模型.取边界框((Tekla.Structures.Identifier)h);
        }
        /// <summary>
        /// The argument must be an AABB, such as the one GetBoundingBox returns; it limits what the
        /// view shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRestrictionBox(object h, object m)
        {
            ((Tekla.Structures.Drawing.View)h).RestrictionBox = (Tekla.Structures.Geometry3d.AABB)m;
        }
        /// <summary>
        /// Hands the view to TS图纸.清空标注对象, which decides what annotation is removed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearAnnotations(object h)
        {
            TS图纸.清空标注对象((Tekla.Structures.Drawing.View)h);
        }
        /// <summary>
        /// Modify writes pending property changes back to the database and returns false when that
        /// fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ModifyObject(object h)
        {
            return ((Tekla.Structures.Drawing.DatabaseObject)h).Modify();
        }
        /// <summary>
        /// Valid indexes are 0 to Count-1; anything else throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPointAt(object h, int m)
        {
            return ((Tekla.Structures.Drawing.PointList)h)[m];
        }
        /// <summary>
        /// ArrayList indexing throws ArgumentOutOfRangeException outside 0 to Count-1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListItem(object h, int m)
        {
            return ((System.Collections.ArrayList)h)[m];
        }
        /// <summary>
        /// Bolt positions for the part are gathered by 取螺栓位置.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPartBoltPositions(object h)
        {
            return 取螺栓位置((Tekla.Structures.Model.Part)h);
        }
        /// <summary>
        /// Works on any collection deriving from CollectionBase; other collection types throw
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object h)
        {
            return ((System.Collections.CollectionBase)h).Count;
        }
        /// <summary>
        /// Appends m's points to the end of h in their existing order; h is modified in place and m
        /// is left as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void 合并点(object h, object m)
        {
            ((Tekla.Structures.Drawing.PointList)h).AddRange((Tekla.Structures.Drawing.PointList)m);
        }
        /// <summary>
        /// Maps the model object to its counterpart in the given view through TS图纸.模型对象到图纸模型对象.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object 取图纸对象(object h, object m)
        {
            return TS图纸.模型对象到图纸模型对象((Tekla.Structures.Drawing.View)h, (Tekla.Structures.Model.ModelObject)m);
        }
        /// <summary>
        /// The string array and the int 框类型 go unchanged to TS图纸.new_零件标记属性.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object NewPartMarkAttributes(object h, object m, int 框类型)
        {
            return TS图纸.new_零件标记属性((Tekla.Structures.Drawing.Part)h, (string[])m, 框类型);
        }
        /// <summary>
        /// The mark is placed for object h at point m with attributes n; creation is done entirely
        /// by TS图纸.创建标记.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateMark(object h, object m, object n)
        {
            TS图纸.创建标记((Tekla.Structures.Drawing.ModelObject)h, (Tekla.Structures.Geometry3d.Point)m, (Tekla.Structures.Drawing.Mark.MarkAttributes)n);
        }
        /// <summary>
        /// Returns the part's bolts as an enumerator, meant for GetModelObjectEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPartBolts(object h)
        {
            return ((Tekla.Structures.Model.Part)h).GetBolts();
        }
        /// <summary>
        /// Returns the enumerator for the MoveNextItem and GetEnumeratorCurrent pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetModelObjectEnumerator(object h)
        {
            return ((Tekla.Structures.Model.ModelObjectEnumerator)h).GetEnumerator();
        }
        /// <summary>
        /// Valid only after MoveNextItem has returned true; before that, or after it returns false,
        /// Current is undefined.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(object h)
        {
            return ((System.Collections.IEnumerator)h).Current;
        }
        /// <summary>
        /// The bolt group's positions as a list of points, readable through GetListItem or
        /// GetListEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBoltGroupPositions(object h)
        {
            return ((Tekla.Structures.Model.BoltGroup)h).BoltPositions;
        }
        /// <summary>
        /// Like NewPartMarkAttributes, but built for a drawing Bolt through TS图纸.new_螺栓标记属性.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object NewBoltMarkAttributes(object h, object m, int 框类型)
        {
            return TS图纸.new_螺栓标记属性((Tekla.Structures.Drawing.Bolt)h, (string[])m, 框类型);
        }
        /// <summary>
        /// Advances any IEnumerator; false means there is no further item, and Current must not be
        /// read after that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextItem(object h)
        {
            return ((System.Collections.IEnumerator)h).MoveNext();
        }
        /// <summary>
        /// Calls Dispose on anything implementing IDisposable; a non-disposable argument throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object h)
        {
            ((System.IDisposable)h).Dispose();
        }
        /// <summary>
        /// Arranges the drawing's views on the sheet and returns whether it succeeded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PlaceDrawingViews(object h)
        {
            return ((Tekla.Structures.Drawing.Drawing)h).PlaceViews();
        }
        /// <summary>
        /// Closes the open drawing; the bool is forwarded unchanged to CloseActiveDrawing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CloseActiveDrawing(object h, bool m)
        {
            return ((Tekla.Structures.Drawing.DrawingHandler)h).CloseActiveDrawing(m);
        }
        /// <summary>
        /// The Identifier returned here is what SelectModelObject, GetBoundingBox and CreateDrawing
        /// accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetIdentifier(object h)
        {
            return ((Tekla.Structures.Model.Object)h).Identifier;
        }
        /// <summary>
        /// A fresh enumerator over the ArrayList; changing the list during enumeration makes
        /// MoveNext throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetListEnumerator(object h)
        {
            return ((System.Collections.ArrayList)h).GetEnumerator();
        }
        /// <summary>
        /// Appends one point and returns its index, which is Count-1 after the add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddPoint(object h, object m)
        {
            return ((Tekla.Structures.Drawing.PointList)h).Add((Tekla.Structures.Geometry3d.Point)m);
        }
        /// <summary>
        /// Start of the nested walk: MoveNextFace and GetCurrentFace, then per face
        /// GetLoopEnumerator, then per loop GetVertexEnumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFaceEnumerator(object h)
        {
            return ((Tekla.Structures.Model.Solid)h).GetFaceEnumerator();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentFace(object h)
        {
            return ((Tekla.Structures.Solid.FaceEnumerator)h).Current;
        }
        /// <summary>
        /// Returns the face's normal vector, in the transformation plane that was current when the
        /// solid was taken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFaceNormal(object h)
        {
            return ((Tekla.Structures.Solid.Face)h).Normal;
        }
        /// <summary>
        /// Rounds to m decimals; m outside 0 to 15 throws. Midpoints go to the even digit by
        /// default: 2.5 to 0 places gives 2, and 3.5 gives 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double RoundTo(double h, int m)
        {
            return System.Math.Round(h, m);
        }
        /// <summary>
        /// Returns the loops of one face; advance with MoveNextLoop before reading GetCurrentLoop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLoopEnumerator(object h)
        {
            return ((Tekla.Structures.Solid.Face)h).GetLoopEnumerator();
        }
        /// <summary>
        /// False once the face has no more loops.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextLoop(object h)
        {
            return ((Tekla.Structures.Solid.LoopEnumerator)h).MoveNext();
        }
        /// <summary>
        /// Read only after MoveNextLoop has returned true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentLoop(object h)
        {
            return ((Tekla.Structures.Solid.LoopEnumerator)h).Current;
        }
        /// <summary>
        /// Returns the vertices of one loop for MoveNextVertex and GetCurrentVertex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVertexEnumerator(object h)
        {
            return ((Tekla.Structures.Solid.Loop)h).GetVertexEnumerator();
        }
        /// <summary>
        /// Read only after MoveNextVertex has returned true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentVertex(object h)
        {
            return ((Tekla.Structures.Solid.VertexEnumerator)h).Current;
        }
        /// <summary>
        /// False once the loop's vertices are used up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextVertex(object h)
        {
            return ((Tekla.Structures.Solid.VertexEnumerator)h).MoveNext();
        }
        /// <summary>
        /// False once the solid has no more faces, which ends the outer walk.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextFace(object h)
        {
            return ((Tekla.Structures.Solid.FaceEnumerator)h).MoveNext();
        }
        /// <summary>
        /// ToArray copies the points, so later changes to the PointList do not reach the array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PointListToArray(object h)
        {
            return ((Tekla.Structures.Drawing.PointList)h).ToArray();
        }
        /// <summary>
        /// The direction value is computed by 平面图形.取多边形路径方向 from the ArrayList of points.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetPathDirection(object h)
        {
            return 平面图形.取多边形路径方向((System.Collections.ArrayList)h);
        }
        /// <summary>
        /// m is the start index and n the count, so m + n must not exceed Count. For example, (2,
        /// 3) takes indexes 2, 3 and 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPointRange(object h, int m, int n)
        {
            return ((Tekla.Structures.Drawing.PointList)h).GetRange(m, n);
        }
        /// <summary>
        /// Enumerates any CollectionBase, such as a PointList, through the MoveNextItem and
        /// GetEnumeratorCurrent pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCollectionEnumerator(object h)
        {
            return ((System.Collections.CollectionBase)h).GetEnumerator();
        }
        /// <summary>
        /// Rounds to a whole number, sending midpoints to even: 2.5 gives 2, 3.5 gives 4, and -2.5
        /// gives -2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double RoundValue(double h)
        {
            return System.Math.Round(h);
        }
        /// <summary>
        /// Replaces the point at index m, which must already exist; this helper does not append.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPointAt(object h, int m, object n)
        {
            ((Tekla.Structures.Drawing.PointList)h)[m] = (Tekla.Structures.Geometry3d.Point)n;
        }
        /// <summary>
        /// Returns the index of the added item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddListItem(object h, object m)
        {
            return ((System.Collections.ArrayList)h).Add(m);
        }
        /// <summary>
        /// The argument must be exactly a List of Identifier.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetIdentifierCount(object h)
        {
            return ((System.Collections.Generic.List<Tekla.Structures.Identifier>)h).Count;
        }
        /// <summary>
        /// Shows text in the Tekla Structures prompt line and returns the call's result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool DisplayPrompt(object h)
        {
            return Tekla.Structures.Model.Operations.Operation.DisplayPrompt((string)h);
        }
        /// <summary>
        /// All drawing-creation steps for the identified object and name are inside 创建图纸.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CreateDrawing(object h, object m)
        {
            return 创建图纸((Tekla.Structures.Identifier)h, (string)m);
        }
        /// <summary>
        /// File.Delete does nothing when the file is missing, but throws when the containing folder
        /// does not exist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DeleteFile(object h)
        {
            System.IO.File.Delete((string)h);
        }
        /// <summary>
        /// Returns the resource named j5 from the project resources as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetJ5Resource()
        {
            return ZENRERIX.Properties.Resources.j5;
        }
        /// <summary>
        /// Returns the control's Name, not its visible Text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlName(object h)
        {
            return ((System.Windows.Forms.Control)h).Name;
        }
        /// <summary>
        /// An instance call on an INI文件 object, unlike the static ReadIniItem; m and n are
        /// forwarded in order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadIniValue(object h, object m, object n)
        {
            return ((INI文件)h).读((string)m, (string)n);
        }
        /// <summary>
        /// Size is a struct, so the caller gets a copy and changing it does not resize the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Size GetControlSize(object h)
        {
            return ((System.Windows.Forms.Control)h).Size;
        }
        /// <summary>
        /// Line-breaking is done by 文本操作.自动换行 using the control and the 单行长度 width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object WrapText(object h, object m, float 单行长度)
        {
            return 文本操作.自动换行((System.Windows.Forms.Control)h, (string)m, 单行长度);
        }
        /// <summary>
        /// Returns the live item collection of the ToolStrip, for GetToolStripItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object h)
        {
            return ((System.Windows.Forms.ToolStrip)h).Items;
        }
        /// <summary>
        /// Indexes 0 to Count-1 are valid; others throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItem(object h, int m)
        {
            return ((System.Windows.Forms.ToolStripItemCollection)h)[m];
        }
        /// <summary>
        /// Changes the text shown on that ToolStrip item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object h, object m)
        {
            ((System.Windows.Forms.ToolStripItem)h).Text = (string)m;
        }
        /// <summary>
        /// Application.StartupPath is the executable's folder without a trailing separator, so the
        /// static constructor supplies the separating part between it and settingsName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            return System.Windows.Forms.Application.StartupPath;
        }
    }

}
