using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAL;

namespace ClinicApp.Tests
{
    /// <summary>Reaching a form's controls and the database from the tests.</summary>
    internal static class Ui
    {
        /// <summary>A field of the form (its controls are private fields of the form or of a base class).</summary>
        internal static T Get<T>(object form, string name)
        {
            // The name must be declared on the form's type or one of its bases. If no type in the
            // chain declares it, t becomes null and the lookup throws.
            Type t = form.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
                t = t.BaseType;
            return (T)t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Raises an event of the control as its user would, through its protected On... method.</summary>
        internal static void Raise(Control c, string method, EventArgs e)
        {
            // The method is looked up by the exact runtime type of e, so the EventArgs subtype
            // must match the On... parameter, such as KeyEventArgs for OnKeyDown.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>The values of one column of a grid, as text.</summary>
        internal static string[] Column(DataGridView g, string name)
        {
            // Convert.ToString turns a null or DBNull cell into "", so empty cells show up as ""
            // rather than null.
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

        /// <summary>The values of one column of a table.</summary>
        internal static object[] Column(DataTable table, string name)
        {
            return table.Rows.Cast<DataRow>().Select(r => r[name]).ToArray();
        }

        internal static object Scalar(string sql)
        {
            return TransDB.Instance.SelectScaler(sql);
        }
    }
}
