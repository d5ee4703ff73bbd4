/*
 * Gives the form's layout code static one-step helpers: each takes untyped object arguments, casts
 * them to a concrete Windows Forms or Tekla dialog type, then sets one property, calls one method
 * or subscribes one EventHandler. No helper keeps state; every effect lands on the object passed
 * in. A wrong type throws InvalidCastException at the cast, and a null target throws
 * NullReferenceException when its member is reached. Windows Forms expects the suspend, property,
 * EndInit, resume and perform steps in that order on each control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tekla.Structures.Model;

using System.Security.Cryptography;

using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;

using System.Resources;

using Tekla.Structures;

using T3D = Tekla.Structures.Geometry3d;





namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        /// <summary>
        /// Increments the control's suspend count; layout stays deferred until a matching
        /// ResumeControlLayout or ResumeFormLayout on the same control brings the count back to
        /// zero.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static void SetAttributeName(object extender, object control, object name)
        {
            ((StructuresExtender)extender).SetAttributeName((Control)control, (string)name);
        }

        internal static void SetAttributeTypeName(object extender, object control, object typeName)
        {
            ((StructuresExtender)extender).SetAttributeTypeName((Control)control, (string)typeName);
        }

        internal static void SetBindPropertyName(object extender, object control, object propertyName)
        {
            ((StructuresExtender)extender).SetBindPropertyName((Control)control, (string)propertyName);
        }

        /// <summary>
        /// GetObject returns null when no resource has this name, so a misspelled key reaches the
        /// image setters as null instead of failing here; a null name throws ArgumentNullException.
        /// </summary>
        internal static object GetResourceObject(object resources, object name)
        {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        internal static void SetPictureImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void SetPictureSizeMode(object pictureBox, PictureBoxSizeMode mode)
        {
            ((PictureBox)pictureBox).SizeMode = mode;
        }

        internal static void SetPictureTabIndex(object pictureBox, int index)
        {
            ((PictureBox)pictureBox).TabIndex = index;
        }

        internal static void SetPictureTabStop(object pictureBox, bool tabStop)
        {
            ((PictureBox)pictureBox).TabStop = tabStop;
        }

        /// <summary>
        /// Alpha is fixed at 255, so the color is opaque; each component must be 0 to 255 or
        /// Color.FromArgb throws ArgumentException, e.g. (240, 240, 240) gives A=255, R=G=B=240.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }

        internal static void SetControlBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetControlFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }

        internal static void SetControlTabIndex(object control, int index)
        {
            ((Control)control).TabIndex = index;
        }

        /// <summary>
        /// Each call adds one more subscription, so registering the same handler twice makes it run
        /// twice per MouseEnter; the other Add helpers behave the same way.
        /// </summary>
        internal static void AddMouseEnterHandler(object control, object handler)
        {
            ((Control)control).MouseEnter += (EventHandler)handler;
        }

        /// <summary>
        /// Assigning the streamer loads the images it holds into the list, so key names from
        /// SetImageKeyName only refer to loaded images when set after this call.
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

        internal static object GetImageListImages(object imageList)
        {
            return ((ImageList)imageList).Images;
        }

        /// <summary>
        /// The index must point at an image already in the collection.
        /// </summary>
        internal static void SetImageKeyName(object images, int index, object keyName)
        {
            ((ImageList.ImageCollection)images).SetKeyName(index, (string)keyName);
        }

        /// <summary>
        /// Returns the control's own child collection, so AddControl on the result changes this
        /// control; GetFormControls does the same.
        /// </summary>
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetGroupBoxTabStop(object groupBox, bool tabStop)
        {
            ((GroupBox)groupBox).TabStop = tabStop;
        }

        /// <summary>
        /// SelectClicked and SelectionDone are separate events; subscribing one does not subscribe
        /// the other, and the profile catalog helpers below work the same way.
        /// </summary>
        internal static void AddMaterialSelectClickedHandler(object catalog, object handler)
        {
            ((MaterialCatalog)catalog).SelectClicked += (EventHandler)handler;
        }

        internal static void AddMaterialSelectionDoneHandler(object catalog, object handler)
        {
            ((MaterialCatalog)catalog).SelectionDone += (EventHandler)handler;
        }

        internal static void AddProfileSelectClickedHandler(object catalog, object handler)
        {
            ((ProfileCatalog)catalog).SelectClicked += (EventHandler)handler;
        }

        internal static void AddProfileSelectionDoneHandler(object catalog, object handler)
        {
            ((ProfileCatalog)catalog).SelectionDone += (EventHandler)handler;
        }

        internal static void SetControlAutoSize(object control, bool autoSize)
        {
            ((Control)control).AutoSize = autoSize;
        }

        /// <summary>
        /// AutoSizeMode only has an effect while AutoSize is true, which SetControlAutoSize sets.
        /// </summary>
        internal static void SetUserControlAutoSizeMode(object userControl, AutoSizeMode mode)
        {
            ((UserControl)userControl).AutoSizeMode = mode;
        }

        internal static void SetBackgroundImageLayout(object control, ImageLayout layout)
        {
            ((Control)control).BackgroundImageLayout = layout;
        }

        internal static void SetComboDefaultValue(object comboBox, object value)
        {
            ((ImageListComboBox)comboBox).DefaultValue = (string)value;
        }

        internal static Color GetDodgerBlue()
        {
            return Color.DodgerBlue;
        }

        internal static void SetComboHoverColor(object comboBox, Color color)
        {
            ((ImageListComboBox)comboBox).HoverColor = color;
        }

        internal static void SetComboImageList(object comboBox, object imageList)
        {
            ((ImageListComboBox)comboBox).ImageList = (ImageList)imageList;
        }

        /// <summary>
        /// A zero width or height here means no limit in that dimension.
        /// </summary>
        internal static void SetControlMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetControlMinimumSize(object control, Size size)
        {
            ((Control)control).MinimumSize = size;
        }

        internal static void SetComboSelectedItem(object comboBox, object item)
        {
            ((ImageListComboBox)comboBox).SelectedItem = item;
        }

        internal static void SetComboToolTipText(object comboBox, object text)
        {
            ((ImageListComboBox)comboBox).ToolTipText = (string)text;
        }

        /// <summary>
        /// This is the combo box's own ImageListComboBoxSelectedIndexChanged event, not the
        /// ComboBox SelectedIndexChanged that AddSelectedIndexChangedHandler subscribes.
        /// </summary>
        internal static void AddComboSelectedIndexChangedHandler(object comboBox, object handler)
        {
            ((ImageListComboBox)comboBox).ImageListComboBoxSelectedIndexChanged += (EventHandler)handler;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetTextBoxReadOnly(object textBox, bool readOnly)
        {
            ((TextBoxBase)textBox).ReadOnly = readOnly;
        }

        internal static void SetDropDownStyle(object comboBox, ComboBoxStyle style)
        {
            ((ComboBox)comboBox).DropDownStyle = style;
        }

        internal static void SetFormattingEnabled(object listControl, bool enabled)
        {
            ((ListControl)listControl).FormattingEnabled = enabled;
        }

        internal static void AddDropDownHandler(object comboBox, object handler)
        {
            ((ComboBox)comboBox).DropDown += (EventHandler)handler;
        }

        internal static void AddSelectedIndexChangedHandler(object comboBox, object handler)
        {
            ((ComboBox)comboBox).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Array covariance lets a ToolStripMenuItem[] pass the ToolStripItem[] cast; items are
        /// appended in array order.
        /// </summary>
        internal static void AddToolStripItems(object items, object range)
        {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])range);
        }

        internal static void SetToolStripItemName(object item, object name)
        {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size)
        {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemTextAlign(object item, ContentAlignment alignment)
        {
            ((ToolStripItem)item).TextAlign = alignment;
        }

        /// <summary>
        /// Checked follows CheckState: Checked and Indeterminate both read back as Checked == true.
        /// </summary>
        internal static void SetCheckState(object checkBox, CheckState state)
        {
            ((CheckBox)checkBox).CheckState = state;
        }

        /// <summary>
        /// Scaling uses the ratio of the runtime font or DPI measure to these design values: with
        /// 6x13 stored and a runtime measure of 7x15, widths scale by 7/6 and heights by 15/13.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions)
        {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode)
        {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        /// <summary>
        /// ClientSize excludes borders and title bar, so the form's outer Size ends up larger.
        /// </summary>
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static object GetFormControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetFormName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// StartPosition is read when the form is first shown; setting it later has no visible
        /// effect.
        /// </summary>
        internal static void SetStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        /// <summary>
        /// Closes the component's BeginInit/EndInit batch, where it applies deferred
        /// initialization, so it belongs after that component's properties are set.
        /// </summary>
        internal static void EndInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With false, the pending layout is not run, which is why PerformControlLayout lays the
        /// control out once afterwards; the form variants below do the same.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformFormLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Returns the folder of the executable that started the process, which for a form hosted
        /// in another program is that host's folder.
        /// </summary>
        internal static object GetStartupPath()
        {
            return Application.StartupPath;
        }
    }
}
