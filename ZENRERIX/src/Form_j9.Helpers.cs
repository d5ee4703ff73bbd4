/*
 * Static wrappers that each take a target typed as object, cast it to a specific Windows Forms
 * type, and perform one step: read an indexed or child collection, set a property, subscribe a
 * handler, add items, or suspend, resume or force layout. Because every target and most values
 * arrive as object, a mismatched type fails at runtime with an InvalidCastException rather than at
 * compile time. The layout helpers follow the Windows Forms convention that SuspendLayout defers
 * layout work until a matching ResumeLayout, so property and child changes made in between are
 * laid out once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tekla.Structures.Model;
using System.IO.Ports;
using Tekla.Structures.Dialog;
using System.Runtime.CompilerServices;

namespace ZENRERIX
{
	public partial class Form_j9 : Form
	{
		/// <summary>
		/// Returns the item at position m; an index outside 0 to Count minus 1 throws instead of
		/// returning null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolStripItemAt(object h, int m)
		{
			return ((ToolStripItemCollection)h)[m];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemText(object h, object m)
		{
			((ToolStripItem)h).Text = (string)m;
		}

		/// <summary>
		/// Calls the form's Dispose(bool) overload, reachable because this helper sits inside the
		/// class; true means a call from Dispose() rather than from a finalizer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object h, bool m)
		{
			((Form_j9)h).Dispose(m);
		}

		/// <summary>
		/// Behaves exactly like SuspendChildLayout; each call should be matched by a later
		/// ResumeLayout on the same control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object h)
		{
			((System.Windows.Forms.Control)h).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendChildLayout(object h)
		{
			((System.Windows.Forms.Control)h).SuspendLayout();
		}

		/// <summary>
		/// Returns the same ControlCollection as GetChildControls, still typed as object, so
		/// callers pass it to AddControl.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object h)
		{
			return ((System.Windows.Forms.Control)h).Controls;
		}

		/// <summary>
		/// h must be a ControlCollection, such as the value from GetControls, and m a Control;
		/// adding it makes m a child of that collection's owner.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object h, object m)
		{
			((System.Windows.Forms.Control.ControlCollection)h).Add((System.Windows.Forms.Control)m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLocation(object h, Point m)
		{
			((System.Windows.Forms.Control)h).Location = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object h, object m)
		{
			((System.Windows.Forms.Control)h).Name = (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSize(object h, System.Drawing.Size m)
		{
			((System.Windows.Forms.Control)h).Size = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTabIndex(object h, int m)
		{
			((System.Windows.Forms.Control)h).TabIndex = m;
		}

		/// <summary>
		/// Only a GroupBox is accepted, so passing any other control throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxTabStop(object h, bool m)
		{
			((GroupBox)h).TabStop = m;
		}

		/// <summary>
		/// Accepts any ButtonBase, which covers buttons, check boxes and radio buttons.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetUseVisualStyleBackColor(object h, bool m)
		{
			((System.Windows.Forms.ButtonBase)h).UseVisualStyleBackColor = m;
		}

		/// <summary>
		/// m must be an EventHandler delegate; calling this twice with the same handler subscribes
		/// it twice, so it runs twice per event.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMouseEnterHandler(object h, object m)
		{
			((System.Windows.Forms.Control)h).MouseEnter += (EventHandler)m;
		}

		/// <summary>
		/// Accepts any ListControl, such as a ComboBox or ListBox.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFormattingEnabled(object h, bool m)
		{
			((ListControl)h).FormattingEnabled = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object h, bool m)
		{
			((System.Windows.Forms.Control)h).AutoSize = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDropDownStyle(object h, ComboBoxStyle m)
		{
			((ComboBox)h).DropDownStyle = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChangedHandler(object h, object m)
		{
			((ComboBox)h).SelectedIndexChanged += (EventHandler)m;
		}

		/// <summary>
		/// m must be a ToolStripItem array; the items are appended in array order after any
		/// existing ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddToolStripItems(object h, object m)
		{
			((System.Windows.Forms.ToolStripItemCollection)h).AddRange((ToolStripItem[])m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemName(object h, object m)
		{
			((ToolStripItem)h).Name = (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemSize(object h, System.Drawing.Size m)
		{
			((ToolStripItem)h).Size = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetToolStripItemTextAlign(object h, ContentAlignment m)
		{
			((System.Windows.Forms.ToolStripItem)h).TextAlign = m;
		}

		/// <summary>
		/// Together with SetAutoScaleMode, this sets the baseline the form compares against the
		/// current font or DPI when it scales its controls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleDimensions(object h, SizeF m)
		{
			((System.Windows.Forms.ContainerControl)h).AutoScaleDimensions = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoScaleMode(object h, System.Windows.Forms.AutoScaleMode m)
		{
			((System.Windows.Forms.ContainerControl)h).AutoScaleMode = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetClientSize(object h, System.Drawing.Size m)
		{
			((Form)h).ClientSize = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetChildControls(object h)
		{
			return ((System.Windows.Forms.Control)h).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximizeBox(object h, bool m)
		{
			((System.Windows.Forms.Form)h).MaximizeBox = m;
		}

		/// <summary>
		/// A zero width or height in m leaves that dimension without an upper limit.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMaximumSize(object h, System.Drawing.Size m)
		{
			((System.Windows.Forms.Control)h).MaximumSize = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetMinimumSize(object h, System.Drawing.Size m)
		{
			((System.Windows.Forms.Control)h).MinimumSize = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetName(object h, object m)
		{
			((System.Windows.Forms.Control)h).Name = (string)m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStartPosition(object h, FormStartPosition m)
		{
			((System.Windows.Forms.Form)h).StartPosition = m;
		}

		/// <summary>
		/// With m true, pending layout runs immediately; with false, it stays deferred until the
		/// next layout pass, for example one started by PerformControlLayout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object h, bool m)
		{
			((System.Windows.Forms.Control)h).ResumeLayout(m);
		}

		/// <summary>
		/// Forces a layout pass now, applying changes made while layout was suspended.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object h)
		{
			((System.Windows.Forms.Control)h).PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeChildLayout(object h, bool m)
		{
			((System.Windows.Forms.Control)h).ResumeLayout(m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformChildLayout(object h)
		{
			((System.Windows.Forms.Control)h).PerformLayout();
		}

		/// <summary>
		/// Returns the directory of the executable that started the application, boxed as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetStartupPath()
		{
			return Application.StartupPath;
		}
	}
}
