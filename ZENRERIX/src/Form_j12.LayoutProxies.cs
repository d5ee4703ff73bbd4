/*
 * Static one-line helpers each perform a single Windows Forms or Tekla catalog step on the form's
 * controls: setting a property, filling a collection, subscribing an event, or finishing layout
 * and initialization. Every helper takes its target as object and casts it to the type it needs,
 * so the wrong control type throws InvalidCastException at the call. NoInlining keeps each helper
 * a separate call rather than letting the JIT merge it into the caller. The layout helpers only
 * make sense after SuspendLayout or BeginInit has been called on the same object, and they are
 * meant to run once the properties are set.
 */
namespace ZENRERIX {
    using System;
    
    
    public partial class Form_j12 : System.Windows.Forms.Form {
        
        /// <summary>
        /// Adds the whole array in one call, so the combo box updates once instead of once per
        /// item. The value must be an object[]; any other array type fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddComboBoxItems(object target, object value) {
            ((System.Windows.Forms.ComboBox.ObjectCollection)(target)).AddRange(((object[])(value)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckState(object target, System.Windows.Forms.CheckState value) {
            ((System.Windows.Forms.CheckBox)(target)).CheckState = value;
        }
        
        /// <summary>
        /// Uses +=, so a second call with the same delegate subscribes it twice and the handler
        /// then runs twice per text change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object target, object value) {
            ((System.Windows.Forms.Control)(target)).TextChanged += ((System.EventHandler)(value));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetTransparentColor() {
            // Color.Transparent only shows through as a back color on controls that support
            // transparent backgrounds; others throw when it is assigned.
            return System.Drawing.Color.Transparent;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object target, System.Drawing.Color value) {
            ((System.Windows.Forms.Control)(target)).BackColor = value;
        }
        
        /// <summary>
        /// The value must be a string or null; it is passed to the material catalog control as the
        /// selected material name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedMaterial(object target, object value) {
            ((Tekla.Structures.Dialog.UIControls.MaterialCatalog)(target)).SelectedMaterial = ((string)(value));
        }
        
        /// <summary>
        /// Like SetSelectedMaterial, but it sets the profile name on a profile catalog control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedProfile(object target, object value) {
            ((Tekla.Structures.Dialog.UIControls.ProfileCatalog)(target)).SelectedProfile = ((string)(value));
        }
        
        /// <summary>
        /// Adds all items to the collection in one call; the value must be a ToolStripItem[].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object target, object value) {
            ((System.Windows.Forms.ToolStripItemCollection)(target)).AddRange(((System.Windows.Forms.ToolStripItem[])(value)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object target, object value) {
            ((System.Windows.Forms.ToolStripItem)(target)).Name = ((string)(value));
        }
        
        /// <summary>
        /// The size is set on the item itself; a strip that sizes its items automatically may still
        /// change it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.ToolStripItem)(target)).Size = value;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemTextAlign(object target, System.Drawing.ContentAlignment value) {
            ((System.Windows.Forms.ToolStripItem)(target)).TextAlign = value;
        }
        
        /// <summary>
        /// AutoScaleDimensions records the font or DPI size the layout was designed at. At load,
        /// the form compares it with the current one and scales the controls by that ratio, so it
        /// works together with SetAutoScaleMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object target, System.Drawing.SizeF value) {
            ((System.Windows.Forms.ContainerControl)(target)).AutoScaleDimensions = value;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value) {
            ((System.Windows.Forms.ContainerControl)(target)).AutoScaleMode = value;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Form)(target)).ClientSize = value;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object target, bool value) {
            ((System.Windows.Forms.Form)(target)).MaximizeBox = value;
        }
        
        /// <summary>
        /// A zero width or height in the size means no limit on that axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)(target)).MaximumSize = value;
        }
        
        /// <summary>
        /// A zero width or height likewise means no lower limit on that axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object target, System.Drawing.Size value) {
            ((System.Windows.Forms.Control)(target)).MinimumSize = value;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object target, System.Windows.Forms.FormStartPosition value) {
            ((System.Windows.Forms.Form)(target)).StartPosition = value;
        }
        
        /// <summary>
        /// Passing true also runs any pending layout right away; false only lifts the suspension.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value) {
            ((System.Windows.Forms.Control)(target)).ResumeLayout(value);
        }
        
        /// <summary>
        /// Closes the batch of property changes opened by BeginInit on the same component, so the
        /// component can check and apply them together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target) {
            ((System.ComponentModel.ISupportInitialize)(target)).EndInit();
        }
        
        /// <summary>
        /// Forces a layout pass now, even when no layout request is pending.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target) {
            ((System.Windows.Forms.Control)(target)).PerformLayout();
        }
        
        /// <summary>
        /// Same body as ResumeControlLayout; the cast is to Control, so it accepts any control, not
        /// only a form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value) {
            ((System.Windows.Forms.Control)(target)).ResumeLayout(value);
        }
        
        /// <summary>
        /// Same body as PerformControlLayout, also accepting any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformFormLayout(object target) {
            ((System.Windows.Forms.Control)(target)).PerformLayout();
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStartupPath() {
            // Returns the folder of the executable that started the process, not that of this
            // assembly. It is typed as object, so callers must cast it to string.
            return System.Windows.Forms.Application.StartupPath;
        }
    }
}
