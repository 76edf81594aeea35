using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace ClinicApp.Tests
{
    public class FormResourcesTests
    {
        // Thrown while reading a resource, a resource of the wrong type, or a null (missing entry) refused by a
        // property the Designers fill from resources.GetObject.
        static bool IsResourceFailure(Exception e)
        {
            string text = e.ToString();
            return text.Contains("System.Resources.") || e is InvalidCastException
                || ((e is NullReferenceException || e is ArgumentNullException)
                    && new[] { "set_Icon", "set_Image", "set_OcxState", "set_Colors" }.Any(text.Contains));
        }

        // Runs only InitializeComponent of every form (the constructors would also read the database):
        // each one must find the images, icons and texts its Designer reads.
        [Fact]
        public void EveryFormFindsItsResources()
        {
            var types = typeof(ClinicApp.PL.VisitFrm).Assembly.GetTypes()
                .Concat(new[] { typeof(AdminTools.DbConnectionForm) })
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract);
            var failed = new List<string>();
            int tried = 0;
            foreach (Type t in types)
            {
                // DeclaredOnly keeps a base form's InitializeComponent from being run again for a
                // derived form.
                MethodInfo init = t.GetMethod("InitializeComponent",
                    BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (init == null) continue;
                // This skips the form's own constructor. Form's parameterless constructor then
                // sets up the base state that InitializeComponent needs.
                var form = (Form)FormatterServices.GetUninitializedObject(t);
                typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
                tried++;
                try { init.Invoke(form, null); }
                catch (TargetInvocationException e)
                {
                    // Only resource failures are counted. Other exceptions thrown while building
                    // the controls are ignored.
                    if (IsResourceFailure(e.InnerException))
                        failed.Add(t.FullName + ": " + e.InnerException.GetBaseException().Message);
                }
                finally { form.Dispose(); }
            }
            // A floor on the number of forms tried keeps the test from passing because reflection
            // found too few forms.
            Assert.True(tried >= 39, "forms tried: " + tried);
            Assert.True(failed.Count == 0, string.Join(Environment.NewLine, failed));
        }
    }
}
