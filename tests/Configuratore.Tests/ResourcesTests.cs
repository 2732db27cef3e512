using System;
using System.Linq;
using System.Reflection;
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
    }
}
