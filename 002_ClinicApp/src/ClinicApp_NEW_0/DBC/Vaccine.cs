/*
 * Holds one vaccine record and runs static queries on the Vaccine table through DAL.TransDB. Each
 * query method catches any exception, reports it with BL.MyTools.ShowError and returns a fallback
 * value instead of throwing: null for a table, -1 for a day count. Callers must therefore check
 * for those values. The validity flag starts true, and nothing in this class changes it or sets
 * the validation text.
 */
using System;
using System.Linq;
using System.Data;


namespace ClinicApp.DBC
{
    public class Vaccine
    {
        private int vID;
        private string vName;
        private string period;
        private int periodDay;
        private string info;
        private bool is_valid;
        private string validation_text;



        public Vaccine()
        {

            is_valid = true;
        }


       //Properities
        public int VID
        {
            get { return vID; }
            set { vID = value; }
        }

        public string VName
        {
            get { return vName; }
            set { vName = value; }
        }

        public string Period
        {
            get { return period; }
            set { period = value; }
        }

        public int PeriodDay
        {
            get { return periodDay; }
            set { periodDay = value; }
        }

        public string Info
        {
            get { return info; }
            set { info = value; }
        }

        public bool Is_valid
        {
            get { return is_valid; }
        }

        public string Validation_text
        {
            get { return validation_text; }
        }

        /// <summary>
        /// GetAllVaccineAsDataTable :get data from database & store this in one DataTable & return that DataTable
        /// </summary>
        public static DataTable GetAllVaccineAsDataTable()
        {
            // Stays null if the query throws, so the caller gets null after the error has already
            // been shown.
            DataTable dt = null;
            try
            {
                // Prepare Query
                string query = " SELECT  * FROM Vaccine ";

                // Execute Query & Fill DataTable
                dt = DAL.TransDB.Instance.SelectDataTable(query);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return dt;
        }

        /// <summary>
        /// Returns one row per distinct (period, periodDay) pair, ordered by periodDay. Column vacc
        /// holds the distinct vaccine names of that period joined by FOR XML PATH, each with a
        /// space before it and a line break after it. STUFF removes the first character, which is
        /// the leading space. Example: names A and B in one period give "A", line break, " B", line
        /// break.
        /// </summary>
        public static DataTable GetAllVaccineAsDataTable_Combine()
        {
            DataTable dt = null;
            try
            {
                // Prepare Query
                string query = " SELECT [period],[periodDay], " +
                               " STUFF(" +
                               "  (SELECT DISTINCT ' ' +[vName] + '\n'  " +
                               "   FROM [Vaccine]  " +
                               "   WHERE  [period] = a.[period] " +
                               "  FOR XML PATH ('')) , 1, 1, '') " +
                               " AS vacc " +
                               " FROM [Vaccine] AS a " +
                               " GROUP BY  [period],[periodDay] order by [periodDay]"; 


                // Execute Query & Fill DataTable
                dt = DAL.TransDB.Instance.SelectDataTable(query);

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return dt;
        }


        /// <summary>
        /// GetPeriodDayByVaccineID :get the period day of one vaccine, -1 if not found
        /// </summary>
        public static int GetPeriodDayByVaccineID(int _vId)
        {
            try
            {
                // Prepare Query
                string query = "SELECT periodDay FROM Vaccine WHERE vID=" + _vId;
                DataTable dt = DAL.TransDB.Instance.SelectDataTable(query);

                // When no row matches, the method falls through to -1. A NULL periodDay turns into
                // an empty string, which Convert.ToInt32 rejects; that failure is caught and also
                // yields -1.
                if(dt.Rows.Count> 0)
                {
                    return Convert.ToInt32(dt.Rows[0][0].ToString());
                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }

            return -1;
        }

    }
}
