using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZENRERIX.Tests
{
    /// <summary>Shared test helpers: reach the windows' private handlers and fields as the program wires them.</summary>
    internal static class TestKit
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The folder of the built program, where its config files lie; the working directory of every test.</summary>
        public static string ProgramFolder => Path.GetDirectoryName(typeof(TestKit).Assembly.Location);

        /// <summary>Runs a method (a handler) by name; handlers get (sender, EventArgs.Empty) when no arguments are given.</summary>
        public static object Call(object target, string name, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            object self = target is Type ? null : target;
            for (; t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(All | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    object[] a = args;
                    if (args.Length == 0 && ps.Length == 2 && typeof(EventArgs).IsAssignableFrom(ps[1].ParameterType))
                        a = new object[] { self, ps[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null };
                    if (ps.Length != a.Length) continue;
                    try { return m.Invoke(self, a); }
                    catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                }
            throw new MissingMethodException(target.ToString(), name);
        }

        /// <summary>
        /// Runs an action while answering every modal dialog it opens (message boxes and other modal forms)
        /// with <paramref name="answer"/>; returns the texts of the message boxes (a modal form's title otherwise), in order.
        /// </summary>
        public static System.Collections.Generic.List<string> Dialogs(Action action, System.Windows.Forms.DialogResult answer = System.Windows.Forms.DialogResult.OK)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 30 };
            timer.Tick += (s, e) =>
            {
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", All);
                    texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = answer;
                    f.Close();
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Opens an empty stand-in model in <paramref name="folder"/> (created): TEKLA_STANDIN_MODEL names it.</summary>
        public static void OpenModel(string folder)
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", folder);
            Tekla.Structures.Model.Model.Reset();
        }

        /// <summary>Empties and closes the stand-in model and deletes the test's folder.</summary>
        public static void CloseModel(string folderToDelete)
        {
            Tekla.Structures.Model.Model.Reset();
            Environment.SetEnvironmentVariable("TEKLA_STANDIN_MODEL", null);
            if (Directory.Exists(folderToDelete)) Directory.Delete(folderToDelete, true);
        }

        /// <summary>Reads a field or property by name.</summary>
        public static T Get<T>(object target, string name)
        {
            Type t = target as Type ?? target.GetType();
            object self = target is Type ? null : target;
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(self);
                PropertyInfo p = t.GetProperty(name, All | BindingFlags.DeclaredOnly);
                if (p != null) return (T)p.GetValue(self);
            }
            throw new MissingMemberException(target.ToString(), name);
        }
    }
}
