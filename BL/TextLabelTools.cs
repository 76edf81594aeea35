/*
 * Reads display texts and fixed lookup values through TransDB, and picks the Arabic or English
 * column from System_Varibles._CULTURE on every call. Texts looked up by number come from a cache
 * that is loaded once per process. The queries by type run again on each call.
 */
using DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BL
{
    /// <summary>
    /// The program's texts (table TextLabels, read by number or by type) and fixed objects (table FixedObjects),
    /// in the language of System_Varibles._CULTURE.
    /// </summary>
    public class TextLabelTools
    {
        /// <summary>
        /// Cache keyed by tlID, with the Arabic text at index 0 and the English text at index 1; it
        /// is shared by every instance.
        /// </summary>
        private static Dictionary<int, string[]> labels;

        private static bool Arabic
        {
            get { return System_Varibles._CULTURE == "ar"; }
        }

        public string GetTextLabel(int id)
        {
            if (labels == null)
            {
                Dictionary<int, string[]> all = new Dictionary<int, string[]>();
                foreach (DataRow r in TransDB.Instance.SelectDataTable("SELECT tlID, TextAr, TextEn FROM TextLabels").Rows)
                    all[Convert.ToInt32(r["tlID"])] = new string[] { r["TextAr"].ToString(), r["TextEn"].ToString() };
                // The cache is set only after the whole table is read, so a failed query leaves it
                // null and the next call tries again; rows changed later are not seen.
                labels = all;
            }
            string[] text;
            // An unknown ID gives an empty string; the language is chosen per call, so switching
            // _CULTURE needs no reload.
            return labels.TryGetValue(id, out text) ? text[Arabic ? 0 : 1] : "";
        }

        /// <summary>The texts of one type (e.g. medicalAdvice), column TheText.</summary>
        public DataTable GetTextLablesByLableType(string type)
        {
            // Single quotes in type are doubled before it goes into the SQL literal.
            return TransDB.Instance.SelectDataTable("SELECT tlID, " + (Arabic ? "TextAr" : "TextEn") + " AS TheText FROM TextLabels WHERE tlType = '"
                + type.Replace("'", "''") + "' ORDER BY tlID");
        }

        /// <summary>objID, objValue and objName (in the current language) of one objType, by objValue.</summary>
        public DataTable GetFixedObjectsByType(string type)
        {
            return TransDB.Instance.SelectDataTable("SELECT objID, objValue, " + (Arabic ? "objName" : "objNameEn") + " AS objName FROM FixedObjects WHERE objType = '"
                + type.Replace("'", "''") + "' ORDER BY objValue");
        }

        /// <summary>
        /// Once bound, the combo's SelectedValue is the objValue of the chosen row.
        /// </summary>
        public void GetFixedObjects(ComboBox combo, string type)
        {
            combo.DataSource = GetFixedObjectsByType(type);
            combo.DisplayMember = "objName";
            combo.ValueMember = "objValue";
        }

        public void GetFixedObjects(DataGridViewComboBoxColumn column, string type)
        {
            column.DataSource = GetFixedObjectsByType(type);
            column.DisplayMember = "objName";
            column.ValueMember = "objValue";
        }

        public string GetFixedObjectsNameByTypeAndValue(string type, int value)
        {
            // Scans a fresh query and returns the first matching name, or an empty string when
            // none matches.
            foreach (DataRow r in GetFixedObjectsByType(type).Rows)
                if (Convert.ToInt32(r["objValue"]) == value)
                    return r["objName"].ToString();
            return "";
        }
    }
}
