/*
 * Specialises Visit for visits whose extra data is a VisitNeuroProps object stored as XML and read
 * from the otherProps column. ExtraProperties converts between that object and the inherited
 * extraPropsXML text. The two visit queries flatten the stored XML into ten extra string columns
 * of the returned DataTable. Saving goes through query builders from Visit, each statement run in
 * one ExecuteTrans call.
 */
using DAL;
using System;
using System.Collections.Generic;
using System.Data;

namespace ClinicApp.DBC
{
    public class VisitNeuro : Visit
    {
        
        public VisitNeuro()
        {
           
        }
        /// <summary>
        /// The getter parses extraPropsXML on every read, checking the root name VisitNeuroProps,
        /// so changes made to a returned object are not stored until it is assigned back. The
        /// setter casts the value, so a value of another type throws; null is ignored and leaves
        /// both the object and its XML as they were.
        /// </summary>
        public override object ExtraProperties
        {
            get
            {
               return XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitNeuroProps>(extraPropsXML, "VisitNeuroProps"); 
            }
            set
            {
              
                VisitNeuroProps tmp = (VisitNeuroProps)value;
                if (tmp != null)
                {
                    extraPropsOBJ = tmp;
                    extraPropsXML = XMLTools.XMLObjects.SerializeObject<VisitNeuroProps>(tmp);
                }
            }
        }
        /// <summary>
        /// Runs two queries with the same pID filter and pairs their rows by position, so row i of
        /// otherProps is taken to belong to row i of the visits. Rows whose props come back null
        /// keep DBNull in the added columns. An empty result returns the table without extra
        /// columns; a failure shows the error and returns null or the partly built table.
        /// </summary>
        public override System.Data.DataTable GetVisitsByPatient(Int32 _pId)
        {
            DataTable dt = null;
            try
            {
                string q = "SELECT * FROM Visit WHERE pID=" + _pId;
                dt = TransDB.Instance.SelectDataTable(q);
                if (dt.Rows.Count > 0)
                {
                    q = "SELECT otherProps FROM Visit WHERE pID=" + _pId;
                    DataTable otherProps = TransDB.Instance.SelectDataTable(q);
                    VisitNeuroProps props;
                    dt.Columns.Add("bloodPressure");
                    dt.Columns.Add("bodyTemperature");
                    dt.Columns.Add("pulseRate");
                    dt.Columns.Add("respiratoryRate");
                    dt.Columns.Add("aikoNote");
                    dt.Columns.Add("ECGNote");
                    dt.Columns.Add("ECGimgPath");
                    dt.Columns.Add("ECGimgNote");
                    dt.Columns.Add("catheterimgPath");
                    dt.Columns.Add("catheterimgNote");
                   
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        props = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitNeuroProps>(otherProps.Rows[i][0].ToString(), "VisitNeuroProps");
                        if (props != null)
                        {
                            dt.Rows[i]["bloodPressure"] = props.bloodPressure;
                            dt.Rows[i]["bodyTemperature"] = props.bodyTemperature;
                            dt.Rows[i]["pulseRate"] = props.pulseRate;
                            dt.Rows[i]["respiratoryRate"] = props.respiratoryRate;
                            dt.Rows[i]["aikoNote"] = props.aikoNote;
                            dt.Rows[i]["ECGNote"] = props.ECGNote;
                            dt.Rows[i]["ECGimgPath"] = props.ECGimgPath;
                            dt.Rows[i]["ECGimgNote"] = props.ECGimgNote;
                            dt.Rows[i]["catheterimgPath"] = props.catheterimgPath;
                            dt.Rows[i]["catheterimgNote"] = props.catheterimgNote;
                            
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return dt;
        }
        /// <summary>
        /// Applies the same flattening as GetVisitsByPatient to the single visit with this vID.
        /// </summary>
        public override DataTable GetVisitsByVisitID(Int32 _vId)
        {
            DataTable dt = null;
            try
            {
                string q = "SELECT * FROM Visit WHERE vID=" + _vId;
                dt = TransDB.Instance.SelectDataTable(q);
                if (dt.Rows.Count > 0)
                {
                    q = "SELECT otherProps FROM Visit WHERE vID=" + _vId;
                    DataTable otherProps = TransDB.Instance.SelectDataTable(q);
                    VisitNeuroProps props;
                    dt.Columns.Add("bloodPressure");
                    dt.Columns.Add("bodyTemperature");
                    dt.Columns.Add("pulseRate");
                    dt.Columns.Add("respiratoryRate");
                    dt.Columns.Add("aikoNote");
                    dt.Columns.Add("ECGNote");
                    dt.Columns.Add("ECGimgPath");
                    dt.Columns.Add("ECGimgNote");
                    dt.Columns.Add("catheterimgPath");
                    dt.Columns.Add("catheterimgNote");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        props = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitNeuroProps>(otherProps.Rows[i][0].ToString(), "VisitNeuroProps");
                        if (props != null)
                        {
                            dt.Rows[i]["bloodPressure"] = props.bloodPressure;
                            dt.Rows[i]["bodyTemperature"] = props.bodyTemperature;
                            dt.Rows[i]["pulseRate"] = props.pulseRate;
                            dt.Rows[i]["respiratoryRate"] = props.respiratoryRate;
                            dt.Rows[i]["aikoNote"] = props.aikoNote;
                            dt.Rows[i]["ECGNote"] = props.ECGNote;
                            dt.Rows[i]["ECGimgPath"] = props.ECGimgPath;
                            dt.Rows[i]["ECGimgNote"] = props.ECGimgNote;
                            dt.Rows[i]["catheterimgPath"] = props.catheterimgPath;
                            dt.Rows[i]["catheterimgNote"] = props.catheterimgNote;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return dt;
        }
        /// <summary>
        /// Appends six labelled headers, each 100 wide, after the base ones. Dictionary.Add throws
        /// if a label text equals a header already in the dictionary, and nothing here catches
        /// that.
        /// </summary>
        public override Dictionary<string, int> GetColumnsHeaders()
        {
            var TextLabelTools = new BL.TextLabelTools();
            Dictionary<string, int> d = base.GetColumnsHeaders();
            d.Add(TextLabelTools.GetTextLabel(372), 100);
            d.Add(TextLabelTools.GetTextLabel(373), 100);
            d.Add(TextLabelTools.GetTextLabel(374), 100);
            d.Add(TextLabelTools.GetTextLabel(375), 100);
            d.Add(TextLabelTools.GetTextLabel(376), 100);
            d.Add(TextLabelTools.GetTextLabel(377), 100);
            return d;
        }
        /// <summary>
        /// Builds the whole statement with AddVisit_UpdatePatientInfo_Doctor_query and runs it in
        /// one ExecuteTrans call, returning false if anything throws.
        /// </summary>
        public static bool AddVisit(Visit _vis, Patient pat , int pID)
        {
            bool returnValue = false;
            try
            {
                string q = AddVisit_UpdatePatientInfo_Doctor_query(_vis, pat, pID);

                returnValue = TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }
        /// <summary>
        /// The visit id passed to the query builder is _vis.VID, so the row that gets updated
        /// follows the Visit object.
        /// </summary>
        public static bool UpdateVisit(Visit _vis, Int32 _id, Patient pat , int pID)
        {
            bool returnValue = false;
            try
            {
                string q = UpdateVisit_UpdatePatientInfo_Doctor_query(_vis, _vis.VID, pat, pID);


                returnValue = TransDB.Instance.ExecuteTrans(q);
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return returnValue;
        }
        /// <summary>
        /// Takes the visit with the highest vID for this patient. Returns null when the patient has
        /// no visit, when that visit's otherProps is empty, or when the query fails.
        /// </summary>
        public static VisitNeuroProps GetLastHeartVisitInfo(Int32 _pID)
        {
            try
            {
                string q = "SELECT TOP(1) otherProps FROM Visit WHERE pID=" + _pID + " ORDER BY vID DESC ";
                DataTable dt = TransDB.Instance.SelectDataTable(q);
                VisitNeuroProps props;
                if (dt.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(dt.Rows[0][0].ToString()))
                    {
                        props = XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitNeuroProps>(dt.Rows[0][0].ToString(), "VisitNeuroProps");
                        return props;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
              

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
            return null;
        }
      
    }

}
