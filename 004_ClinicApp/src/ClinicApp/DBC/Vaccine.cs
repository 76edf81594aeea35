/*
 * Maps Vaccine table rows (id, name, period text, period length in days, info) to objects and runs
 * SQL for them through DAL.TransDB.Instance. Setters validate as values arrive. After the first
 * failure they record a label in validation_text and ignore later assignments, while Info is
 * stored without checks. Static methods load, list, insert, update and delete rows, compute the
 * next id, and report whether Child_Vac still refers to a vaccine. Errors go to
 * BL.MyTools.ShowError, and each method then falls back to null, -1, 0, false or true depending on
 * its return type.
 */
using System;
using System.Data;

namespace ClinicApp.DBC
{    
    public class Vaccine
    {        
        #region Fields

        private int vID; // PK
        private string vName;
        private string period;
        private int periodDay;
        private string info;

        /// <summary>
        /// Shared gate for the validating setters; Info is the only setter that ignores it.
        /// </summary>
        private bool is_valid;
        private string validation_text;

        #endregion
        #region Ctor

        public Vaccine()
        {
            is_valid = true;
        }

        #endregion
        #region Properties


        public int VID
        {
            get { return vID; }
            set
            {
                if (is_valid)
                {
                    vID = value;
                    // Negative ids are rejected with label 361; zero is accepted.
                    if (vID.ToString().Trim() == string.Empty || vID < 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(361);
                        is_valid = false;
                    }
                }
            }
        }
        public string VName
        {
            get { return vName; }
            set
            {
                if (is_valid)
                {
                    vName = value;
                    // Null or empty names fail, but a name made only of spaces passes.
                    if (string.IsNullOrEmpty(vName))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(362);
                        is_valid = false;
                    }
                }
            }
        }
        public string Period
        {
            get { return period; }
            set
            {
                if (is_valid)
                {
                    period = value;
                    if (string.IsNullOrEmpty(period))
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(363);
                        is_valid = false;
                    }
                }
            }
        }
        public int PeriodDay
        {
            get { return periodDay; }
            set
            {
                if (is_valid)
                {
                    periodDay = value;
                    // Zero and negative day counts are rejected with label 364, so a period set
                    // through this property is at least one day.
                    if (periodDay.ToString().Trim() == string.Empty || periodDay <= 0)
                    {
                        validation_text = new BL.TextLabelTools().GetTextLabel(364);
                        is_valid = false;
                    }
                }
            }
        }
        public string Info
        {
            get { return info; }
            // Has no validation and no is_valid check, so Info can still be changed on an invalid
            // object.
            set
            {
                info = value;

            }
        }
        public bool Is_valid
        {
            get { return is_valid; }
        }
        public string Validation_text
        {
            get { return validation_text; }
        }

        #endregion
        #region Funcs

        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns true and marks the object invalid (label 365) when the id is already in the
        /// table. After an error it also returns true.
        /// </summary>
        public bool Is_Exist()
        {
            try
            {
                string sql = "SELECT COUNT(VID) FROM Vaccine WHERE VID = " + vID;
                
                object obj = DAL.TransDB.Instance.SelectScaler(sql);
                if (obj != null && Convert.ToInt32(obj) > 0)
                {
                    validation_text = new BL.TextLabelTools().GetTextLabel(365);
                    is_valid = false;
                    return true;
                }
                else { return false; }

            } catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return true;
        }
        /// <summary>
        /// Adds one to the current maximum in C#: an empty table gives 0 + 1 = 1, and a maximum of
        /// 12 gives 13. Any error returns -1.
        /// </summary>
        public static int GetNewVaccineID()
        {
            int num = 0;
            try
            {
                string sql = "SELECT ISNULL(MAX(VID),0)  FROM Vaccine";
                
                num = Convert.ToInt32(DAL.TransDB.Instance.SelectScaler(sql));
                num += 1;
                return num;
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return -1;
        }
        /// <summary>
        /// Fills the fields directly, so loaded objects skip validation. On a bad column the partly
        /// filled object is still returned.
        /// </summary>
        public static Vaccine MatchVaccine(DataRow dr)
        {
            Vaccine vac = new Vaccine();
            try
            {
                vac.vID = Convert.ToInt32(dr["VID"]);
                vac.vName = dr["vName"].ToString();
                vac.period = dr["period"].ToString();
                vac.periodDay = Convert.ToInt32(dr["periodDay"]);
                vac.info = dr["info"].ToString();
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return vac;
        }
        public static DataTable GetAllVaccineAsDataTable()
        {
            DataTable table = null;
            try
            {
                string sql = " SELECT  * FROM Vaccine ";
                
                table = DAL.TransDB.Instance.SelectDataTable(sql); // select all tables rows
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return table;
        }
        /// <summary>
        /// Returns one row per period and periodDay pair, ordered by periodDay. Its vacc column
        /// holds the distinct vaccine names of that period. FOR XML PATH('') concatenates each name
        /// as a space, the name and a line break, and STUFF removes the first character, which is
        /// the leading space.
        /// </summary>
        public static DataTable GetAllVaccineAsDataTable_Combine()
        {
            DataTable table = null;
            try
            {
                string sql = " SELECT [period],[periodDay],  STUFF(  (SELECT DISTINCT ' ' +[vName] + '\n'   FROM [Vaccine]   WHERE  [period] = a.[period]  FOR XML PATH ('')) , 1, 1, '')  AS vacc  FROM [Vaccine] AS a  GROUP BY  [period],[periodDay] order by [periodDay]";

                table = DAL.TransDB.Instance.SelectDataTable(sql); // select all tables rows
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return table;
        }
        /// <summary>
        /// Returns -1 when the id is not found or the query fails.
        /// </summary>
        public static int GetPeriodDayByVaccineID(int _vId)
        {
            try
            {
                string sql = "SELECT periodDay FROM Vaccine WHERE vID="+_vId;

                DataTable table = DAL.TransDB.Instance.SelectDataTable(sql);
               
                if (table.Rows.Count > 0)
                {
                    return Convert.ToInt32(table.Rows[0][0].ToString());
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return -1;
        }

        /// <summary>
        /// Returns null when no row has this VID or the query fails.
        /// </summary>
        public static Vaccine GetVaccineById(int _id)
        {
            Vaccine tmpVaccine = null;

            try
            {
                string sql = "SELECT * FROM Vaccine WHERE VID = " + _id;
                
                DataTable table = DAL.TransDB.Instance.SelectDataTable(sql);
                if (table.Rows.Count > 0)
                {
                    tmpVaccine = MatchVaccine(table.Rows[0]);
                }

            } catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return tmpVaccine;
        }
        /// <summary>
        /// Inserts all five columns in table order, so vID must already be set, for example from
        /// GetNewVaccineID. Text values go through SqlText.
        /// </summary>
        public static bool AddVaccine(Vaccine _vac)
        {

            bool result = false;

            try
            {
                string sql = "INSERT INTO Vaccine VALUES ("
                            + _vac.vID + ",'" + SqlText(_vac.vName) + "','" + SqlText(_vac.period) + "'," + _vac.periodDay
                            + ",'" + SqlText(_vac.info) + "')";

                return DAL.TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }


            return result;
        }
        /// <summary>
        /// Keeps the key and rewrites only the name, period, periodDay and info of row _id.
        /// </summary>
        public static bool UpdateVaccine(Vaccine _vac, int _id)
        {
            bool result = false;

            try
            {
                string sql = "UPDATE Vaccine SET "
                           + " vName = '" + SqlText(_vac.vName) + "' "
                           + ", period = '" + SqlText(_vac.period) + "'"
                           + ",  periodDay = " + _vac.periodDay
                           + ",  info='" + SqlText(_vac.info) + "' "
                           + " WHERE vID = " + _id;

                return DAL.TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;
        }
        public static bool DeleteVaccine(int _id)
        {
            bool result = false;
            try
            {
                string sql = "DELETE FROM Vaccine WHERE vID = " + _id;
                               
                return DAL.TransDB.Instance.ExecuteTrans(sql);

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;
        }

        /// <summary>
        /// True when at least one Child_Vac row has vacID equal to _id. False when none does or the
        /// query fails.
        /// </summary>
        public static bool CheckVaccineExitsInDBTables(int _id)
        {
            bool result = false;
            DataTable table = null;
            try
            {
                string sql = "SELECT * FROM Child_Vac WHERE vacID=" + _id;
                table = DAL.TransDB.Instance.SelectDataTable(sql);

                if (table.Rows.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return result;

        }

        /// <summary>
        /// Returns the row count, or 0 when the table is empty, the result is null or the query
        /// fails.
        /// </summary>
        public static int GetVaccineCount()
        {
            try
            {
                string sql = "SELECT COUNT(vID) FROM Vaccine ";
                object obj = DAL.TransDB.Instance.SelectScaler(sql);
                if (obj != null)
                {
                    if (Convert.ToInt32(obj) > 0)
                    {
                        return Convert.ToInt32(obj);
                    }
                }

            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }

            return 0;
        }

        #endregion
    }
}
