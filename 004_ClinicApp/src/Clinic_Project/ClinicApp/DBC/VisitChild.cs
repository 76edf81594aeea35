/*
 * Specialises Visit for child visits, which carry length, weight and head values as
 * VisitChildProps XML. ExtraProperties turns extraPropsXML into an object on each read and, on
 * write, stores both the object and its XML. The visit queries load Visit rows, add text columns
 * lenght, weight and head, and fill them by deserialising the otherProps column row by row.
 * GetColumnsHeaders adds the matching headers after the base ones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;

namespace ClinicApp.DBC
{
    public class VisitChildProps
    {
        public string length;
        public string weight;
        public string head;

        public VisitChildProps()
        {

        }
    }
    public class VisitChild : Visit
    {
        //>[Properties]

        public VisitChild()
             : base()
        {

        }

        public override object ExtraProperties
        {
            get
            {
                // Deserialises anew on every read with "VisitChildProps" as the expected root.
                // Changes to the returned object are therefore not kept until it is assigned back.
                return (VisitChildProps)XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitChildProps>(this.extraPropsXML, "VisitChildProps");

            }
            set
            {
                VisitChildProps obj = (VisitChildProps)value;
                // A null value is ignored and the previous object and XML are kept.
                if (obj != null)
                {
                    this.extraPropsOBJ = obj;
                    this.extraPropsXML = XMLTools.XMLObjects.SerializeObject<VisitChildProps>(obj);
                }
            }
        }

        //>[Funcs]

        public override DataTable GetVisitsByPatient(int _pId)
        {
            DataTable dt = null;
            try
            {
                string sql = "SELECT * FROM Visit WHERE pID=" + _pId;
                dt = DAL.TransDB.Instance.SelectDataTable(sql);


                    // The columns are added before the row check, so even an empty result carries
                    // lenght, weight and head.
                    dt.Columns.Add("lenght");
                    dt.Columns.Add("weight");
                    dt.Columns.Add("head");

                    if (dt.Rows.Count > 0)
                    {
                        // Props rows are matched to dt rows by index i, so both queries must
                        // return the patient's visits in the same order. When the helper returns
                        // null, that row's extra cells stay empty.
                        sql = "SELECT otherProps FROM Visit WHERE pID=" + _pId;
                        DataTable props = DAL.TransDB.Instance.SelectDataTable(sql);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            VisitChildProps prop = (VisitChildProps)XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitChildProps>(props.Rows[i][0].ToString(), "VisitChildProps");
                            if (prop != null)
                            {
                                dt.Rows[i]["lenght"] = prop.length;
                                dt.Rows[i]["weight"] = prop.weight;
                                dt.Rows[i]["head"] = prop.head;
                            }
                        }
                    }
                
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return dt;
        }

        public override DataTable GetVisitsByVisitID(int _vId)
        {
            DataTable dt = null;
            try
            {
                string sql = "SELECT * FROM Visit WHERE vID=" + _vId;
                dt = DAL.TransDB.Instance.SelectDataTable(sql);

                if (dt.Rows.Count > 0)
                {
                    sql = "SELECT otherProps FROM Visit WHERE vID=" + _vId;
                    DataTable props = DAL.TransDB.Instance.SelectDataTable(sql);

                    // Here the columns are added only when the visit exists, so an empty result
                    // has none of them.
                    dt.Columns.Add("lenght");
                    dt.Columns.Add("weight");
                    dt.Columns.Add("head");

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        VisitChildProps prop = (VisitChildProps)XMLTools.XMLObjects.DeserializeObjectWithCheck<VisitChildProps>(props.Rows[i][0].ToString(), "VisitChildProps");
                        if (prop != null)
                        {
                            dt.Rows[i]["lenght"] = prop.length;
                            dt.Rows[i]["weight"] = prop.weight;
                            dt.Rows[i]["head"] = prop.head;
                        }
                    }
                }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            return dt;
        }

        /// <summary>
        /// Appends three headers of width 100 after the base headers. Dictionary.Add throws if a
        /// label text equals a key already present.
        /// </summary>
        public override Dictionary<string, int> GetColumnsHeaders()
        {
            BL.TextLabelTools txtTools = new BL.TextLabelTools();
            
            Dictionary<string, int> dic = base.GetColumnsHeaders();
            dic.Add(txtTools.GetTextLabel(167), 100);
            dic.Add(txtTools.GetTextLabel(168), 100);
            dic.Add(txtTools.GetTextLabel(169), 100);
            return dic;
        }
    }
}
