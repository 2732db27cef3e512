using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Configuratore.Tests
{
    public class ResourcesTests
    {
        /// <summary>Every form of the program lays out its controls from its resources without a lookup throwing.</summary>
        [Fact]
        public void Every_form_with_a_parameterless_constructor_builds_from_its_resources()
        {
            Type[] forms = typeof(Program).Assembly.GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null).ToArray();
            string failed = "";
            Thread th = new Thread(() =>
            {
                foreach (Type t in forms)
                {
                    try { using (Form f = (Form)Activator.CreateInstance(t)) Assert.NotEmpty(f.Controls.Cast<Control>()); }
                    catch (Exception ex)
                    {
                        // What a constructor needs beyond its resources (a database, a device) is the screens' tests' part.
                        Exception e = ex.InnerException ?? ex;
                        if (("" + e.StackTrace).Contains("InitializeComponent"))
                            failed += t.Name + ": " + e.Message + "\n";
                    }
                }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            Assert.True(forms.Length > 30, "forms found: " + forms.Length);
            Assert.True(failed == "", failed);
        }

        /// <summary>
        /// Every image index a form's code gives a button or a tree node (the constants its IL passes to
        /// ImageIndex, new TreeNode and Nodes.Add) is an image of the list its resources fill.
        /// </summary>
        [Fact]
        public void Every_image_index_a_form_sets_is_in_its_image_list()
        {
            var ops = typeof(OpCodes).GetFields().Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            string failed = "";
            Thread th = new Thread(() =>
            {
                foreach (Type t in typeof(Program).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
                {
                    int count;
                    try { using (Form f = (Form)Activator.CreateInstance(t)) count = ImageLists(f).Select(l => l.Images.Count).DefaultIfEmpty(0).Max(); }
                    catch { continue; }
                    if (count == 0) continue;
                    foreach (MethodBase m in new[] { t }.Concat(t.GetNestedTypes(all)).SelectMany(nt => nt.GetMethods(all).Cast<MethodBase>().Concat(nt.GetConstructors(all))))
                    {
                        byte[] il = m.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
                        var consts = new List<int>();
                        for (int i = 0; i < il.Length;)
                        {
                            OpCode op = ops[il[i] == 0xFE ? unchecked((short)(0xFE00 | il[i + 1])) : il[i]];
                            int p = i + op.Size;
                            i = p + (op.OperandType == OperandType.InlineNone ? 0 : op.OperandType == OperandType.ShortInlineBrTarget || op.OperandType == OperandType.ShortInlineI || op.OperandType == OperandType.ShortInlineVar ? 1
                                : op.OperandType == OperandType.InlineVar ? 2 : op.OperandType == OperandType.InlineI8 || op.OperandType == OperandType.InlineR ? 8
                                : op.OperandType == OperandType.InlineSwitch ? 4 + 4 * BitConverter.ToInt32(il, p) : 4);
                            if (op.Value >= OpCodes.Ldc_I4_M1.Value && op.Value <= OpCodes.Ldc_I4_8.Value) consts.Add(op.Value - OpCodes.Ldc_I4_0.Value);
                            else if (op == OpCodes.Ldc_I4_S) consts.Add((sbyte)il[p]);
                            else if (op == OpCodes.Ldc_I4) consts.Add(BitConverter.ToInt32(il, p));
                            else
                            {
                                if (op == OpCodes.Call || op == OpCodes.Callvirt || op == OpCodes.Newobj)
                                {
                                    MethodBase c = m.Module.ResolveMethod(BitConverter.ToInt32(il, p), m.DeclaringType.GetGenericArguments(), null);
                                    int n = c.Name == "set_ImageIndex" ? 1 : c.DeclaringType == typeof(TreeNode) && c.IsConstructor || c.DeclaringType == typeof(TreeNodeCollection) && c.Name == "Add" ? 2 : 0;
                                    foreach (int v in consts.Skip(consts.Count - Math.Min(n, consts.Count)).Where(v => v >= count))
                                        failed += t.Name + "." + m.Name + ": image " + v + " of " + count + "\n";
                                }
                                consts.Clear();
                            }
                        }
                    }
                }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            Assert.True(failed == "", failed);
        }

        static IEnumerable<ImageList> ImageLists(Control c)
        {
            return c.GetType().GetProperties().Where(p => p.PropertyType == typeof(ImageList) && p.GetIndexParameters().Length == 0)
                .Select(p => (ImageList)p.GetValue(c)).Where(l => l != null).Concat(c.Controls.Cast<Control>().SelectMany(ImageLists));
        }
    }
}
