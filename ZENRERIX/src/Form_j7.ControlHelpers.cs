/*
 * Static helpers on the partial form class. Each takes its target as object, casts it to one
 * specific WinForms type, and then sets one property, returns one collection, subscribes one
 * handler or makes one layout call. A caller builds the UI by fetching a collection with
 * GetControls or GetToolStripItems and passing that object to AddControl, GetToolStripItem or
 * AddToolStripItems. Since every target is typed as object, a target of the wrong type throws
 * InvalidCastException at the cast. A null target passes the cast and then throws
 * NullReferenceException at the member access.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZENRERIX
{
    public partial class Form_j7 : Form
    {
        /// <summary>
        /// NoInlining stops the JIT from merging this body into its callers, so each helper stays a
        /// separate call; every method here carries the same attribute. The live collection is
        /// returned, so items added later through AddToolStripItems show on the strip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip)target).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItem(object target, int index)
        {
            // The index is not checked here, so a value outside 0 to Count-1 throws from the
            // collection indexer.
            return ((ToolStripItemCollection)target)[index];
        }

        /// <summary>
        /// A null value casts to string without error, while a non-string value throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object target, object value)
        {
            ((ToolStripItem)target).Text = (string)value;
        }

        /// <summary>
        /// Dispose(bool) is protected on Form, and this static member of Form_j7 may call it on a
        /// Form_j7 instance. A disposing value of true releases managed resources as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object target, bool disposing)
        {
            ((Form_j7)target).Dispose(disposing);
        }

        /// <summary>
        /// This has the same body as SuspendFormLayout. Each call raises the layout-suspend count,
        /// so it needs a matching ResumeControlLayout or ResumeFormLayout call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object target)
        {
            ((Control)target).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object target)
        {
            return ((Control)target).Controls;
        }

        /// <summary>
        /// The target must be a Control.ControlCollection, such as the object GetControls returns;
        /// adding the control makes that collection's owner its parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object target, object value)
        {
            ((Control.ControlCollection)target).Add((Control)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object target, Point value)
        {
            ((Control)target).Location = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object target, Size value)
        {
            ((Control)target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object target, int value)
        {
            ((Control)target).TabIndex = value;
        }

        /// <summary>
        /// The cast accepts only a GroupBox or a subclass of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxTabStop(object target, bool value)
        {
            ((GroupBox)target).TabStop = value;
        }

        /// <summary>
        /// ButtonBase covers Button, CheckBox and RadioButton, so this works for any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate, and a null handler adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMouseEnterHandler(object target, object handler)
        {
            ((Control)target).MouseEnter += (EventHandler)handler;
        }

        /// <summary>
        /// ListControl is the shared base of ComboBox and ListBox.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object target, bool value)
        {
            ((Control)target).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        /// <summary>
        /// Only ComboBox targets are accepted, unlike the Control-typed Click and MouseEnter
        /// helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object target, object handler)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The items must really be a ToolStripItem[]; a list or an array of another element type
        /// fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object items)
        {
            ((ToolStripItemCollection)target).AddRange((ToolStripItem[])items);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value)
        {
            ((ToolStripItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, Size value)
        {
            ((ToolStripItem)target).Size = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemTextAlign(object target, ContentAlignment value)
        {
            ((ToolStripItem)target).TextAlign = value;
        }

        /// <summary>
        /// Scaling compares these design-time dimensions with the current ones for the mode set
        /// through SetAutoScaleMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, SizeF value)
        {
            ((ContainerControl)target).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }

        /// <summary>
        /// ClientSize excludes the border and title bar, so the outer form ends up larger than this
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFormControls(object target)
        {
            return ((Control)target).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object target, bool value)
        {
            ((Form)target).MaximizeBox = value;
        }

        /// <summary>
        /// A zero width or height means that dimension has no maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(object target, object value)
        {
            ((Control)target).Name = (string)value;
        }

        /// <summary>
        /// The start position only has an effect if it is set before the form is first shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, FormStartPosition value)
        {
            ((Form)target).StartPosition = value;
        }

        /// <summary>
        /// If performLayout is true, pending layout runs now. If it is false, layout is deferred,
        /// and a PerformControlLayout call usually follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// This mirrors ResumeControlLayout and closes the suspend opened by SuspendFormLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool performLayout)
        {
            ((Control)target).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            // This is the folder of the executable that started the application.
            return Application.StartupPath;
        }
    }
}
