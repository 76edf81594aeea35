/*
 * Lets the user edit one visit's prescription as a grid of drug rows plus a grid of advice rows
 * toggled between "+" and "-". On load the columns are built, then rows come from PerList if the
 * caller set it, or else from the database by VID when Form_mode is "update"; once the form is
 * shown, a background thread loads the drug list into the drug combo box. The entry fields and
 * btn_perSave append or overwrite grid rows, and a left click on a row loads it back into the
 * fields. btn_save turns both grids into a new perList and advicesSelected for the caller to read,
 * and closing without a successful save restores the snapshots taken at load.
 */
using ClinicApp.BL;
using ClinicApp.DAL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class VisitPerscriptionFrm : Form
    {
        /// <summary>
        /// Index of the prescription row last hit by a mouse click; edit-save and delete both act
        /// on it. It stays 0 until a row is clicked.
        /// </summary>
        int currentMouseClickRow;
        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Visit id: stamped on every prescription object built here, and used in "update" mode to
        /// load that visit's rows from the database.
        /// </summary>
        int vID;
        /// <summary>
        /// Read only by FillDgvData, and only when perList is null: "New" gives an empty drug grid,
        /// "update" loads from the database, and any other value fills neither grid.
        /// </summary>
        string form_mode ="";
        /// <summary>
        /// Result of the last successful btn_save; when it is non-null at load, the grid is filled
        /// from it instead of the database.
        /// </summary>
        List<DBC.Perscription> perList;
        /// <summary>
        /// Snapshot of perList taken in FillDgvData. InstanceItemObject puts a new list in perList,
        /// so this still refers to the list from load time, and btn_close restores it when saved is
        /// false.
        /// </summary>
        List<DBC.Perscription> perList_temp ;
        /// <summary>
        /// One entry per advice row, in grid order: 1 where the button shows "-" (advice chosen), 0
        /// where it shows "+".
        /// </summary>
        int[] advicesSelected;
        /// <summary>
        /// Snapshot of AdvicesSelected taken in FillDgvData, restored by btn_close alongside
        /// perList_temp.
        /// </summary>
        int[] advicesSelected_temp;
        /// <summary>
        /// Set true when InstanceItemObject or InstancePerscriptionObject finishes, false when
        /// either catches an error; btn_close decides from it whether to restore the snapshots.
        /// </summary>
        bool saved;

        /// <summary>
        /// -1 means the entry fields describe a new row; otherwise it holds the grid row index set
        /// by a left click, and btn_perSave overwrites that row instead of appending.
        /// </summary>
        int persID_NewUpdate = -1;
        /// <summary>
        /// Drug id of the row loaded for editing, or -1. InstancePerscriptionObject prefers it over
        /// the combo selection, and the combo's Leave handler compares against it.
        /// </summary>
        int DrugId_forUpadte=-1;
        string DrugName_forUpdate ="";

        /// <summary>
        /// Culture code read once when the form is created; Load uses it to pick Arabic or English
        /// status texts.
        /// </summary>
        string culutre = System_Varibles._CULTURE;

        /// <summary>
        /// Status texts, filled in Load before FillDgvData first runs.
        /// </summary>
        string savedDone = "";
        string errorOccurred = "";

        /// <summary>
        /// Set by the caller before showing the form to prefill the grid; read after closing to get
        /// the saved rows.
        /// </summary>
        public List<DBC.Perscription> PerList
        {
            get { return perList; }
            set { perList = value; }
        }

        public int VID
        {
            get { return vID; }
            set { vID = value; }
        }
        public string Form_mode { get => form_mode; set => form_mode = value; }
        /// <summary>
        /// Same layout as advicesSelected; a caller-supplied array must match the order and count
        /// of the advice rows.
        /// </summary>
        public int[] AdvicesSelected { get => advicesSelected; set => advicesSelected = value; }

        /// <summary>
        /// constructor of this class
        /// </summary>
        public VisitPerscriptionFrm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the culture settings apply to controls that
            // already exist.
            AdminTools.CommonUtilities.CultureLanguageTools mClt = new AdminTools.CommonUtilities.CultureLanguageTools();
            mClt.SetCurrentCulture(this);
        }

        /// <summary>
        /// To creat data grid view rows all columns
        /// </summary>
        private void CreatDgvColumns()
        {
            // Both grids are prepared before columns are added. Column names are the keys every
            // other method uses to read and write cells.
            MyTools.InitialGridViewEditable(dgv_Perscription);
            MyTools.InitialGridViewEditable(dgv_advice);

            dgv_Perscription.Columns.Add("ID", tlt.GetTextLabel(33));///ID
            dgv_Perscription.Columns["ID"].ReadOnly = true;
            dgv_Perscription.Columns["ID"].Width = 70;

            // Hidden prescription id. InstanceItemObject ignores it and gives every row a fresh id
            // on save.
            dgv_Perscription.Columns.Add("pID", "");
            dgv_Perscription.Columns["pID"].Visible = false;

            dgv_Perscription.Columns.Add("drugIDName", tlt.GetTextLabel(112));//اسم الدواء 
            dgv_Perscription.Columns["drugIDName"].ReadOnly = true;
            dgv_Perscription.Columns["drugIDName"].Width = 200;

            // Hidden drug id, read back by InstanceItemObject and FillPerscriptionControlsValues.
            dgv_Perscription.Columns.Add("drugID", "");
            dgv_Perscription.Columns["drugID"].Visible = false;

            dgv_Perscription.Columns.Add("caliber", tlt.GetTextLabel(126));//عيار
            dgv_Perscription.Columns["caliber"].ReadOnly = true;

            dgv_Perscription.Columns.Add("pCnt", tlt.GetTextLabel(127));
            dgv_Perscription.Columns["pCnt"].ReadOnly = true;
            dgv_Perscription.Columns["pCnt"].Width = 80;

            // The only editable prescription column, so usage text typed straight into the grid is
            // kept by the next btn_save.
            dgv_Perscription.Columns.Add("hUse", tlt.GetTextLabel(110));//استطباب
            dgv_Perscription.Columns["hUse"].ReadOnly = false;


            dgv_Perscription.Columns.Add("notes", tlt.GetTextLabel(75));//ملاحظات
            dgv_Perscription.Columns["notes"].ReadOnly = true;

            //==========================
            dgv_advice.Columns.Add("ID", tlt.GetTextLabel(33));///ID
            // Advice grid columns are ID, advice and the button column, which ends up at index 2;
            // InstanceItemObject reads the button by that index.
            dgv_advice.Columns.Add("advice", tlt.GetTextLabel(131));
            dgv_advice.Columns["advice"].Width = 500;
            // The button text is the selection state: "+" means not chosen, "-" means chosen.
            // Every method reading the selection compares against "-".
            DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
            btn.Name = "btn";
            btn.HeaderText = "";
            btn.Text = " + ";
            btn.Width = 50;
            string _CULTURE = System_Varibles._CULTURE;
            string toolTipText = "";
            if (_CULTURE == "ar") {toolTipText = "إضافة النصيجة";}
            else {toolTipText = "Add the advice";}
            btn.ToolTipText = toolTipText;
            dgv_advice.Columns.Add(btn);
        }

        /// <summary>
        /// To fill datagrid with data
        /// </summary>
        private void FillDgvData()
        {
            try
            {
                // Clearing first lets the refresh menu call this method again without duplicating
                // rows.
                dgv_Perscription.Rows.Clear();
                // A non-null perList means a save already happened in this form's lifetime or the
                // caller passed rows, so the status bar shows the saved text in green.
                if (perList != null)
                {
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = System.Drawing.Color.Green;
                    perList_temp = perList;
                    int i = 0;
                    // One grid row per list item, numbered from 1; e.g. three items get IDs 1, 2,
                    // 3. Drug name and caliber are looked up by drug id for each row.
                    for (int j = 0; j < perList.Count; j++)
                    {
                        dgv_Perscription.Rows.Add();
                        dgv_Perscription.Rows[i].Cells["ID"].Value = j + 1;
                        dgv_Perscription.Rows[i].Cells["pID"].Value = perList[j].PID;
                        dgv_Perscription.Rows[i].Cells["drugIDName"].Value = DBC.Drug.GetDrugNameByDrugId(perList[j].DrugID);
                        dgv_Perscription.Rows[i].Cells["caliber"].Value = DBC.Drug.GetDrugCaliberByDrugId(perList[j].DrugID);
                        dgv_Perscription.Rows[i].Cells["drugID"].Value = perList[j].DrugID;
                        dgv_Perscription.Rows[i].Cells["pCnt"].Value = perList[j].PCnt;
                        dgv_Perscription.Rows[i].Cells["hUse"].Value = perList[j].HUse;
                        dgv_Perscription.Rows[i].Cells["notes"].Value = perList[j].Notes;
                        i = i + 1;
                    }

                    //--------------
                   
                    dgv_advice.Rows.Clear();
                    // Advice rows are the text labels of type "medicalAdvice", each starting
                    // unselected with "+".
                    DataTable advice_dt = tlt.GetTextLablesByLableType("medicalAdvice");
                    i = 0;
                    foreach (DataRow row in advice_dt.Rows)
                    {
                        dgv_advice.Rows.Add();
                        dgv_advice.Rows[i].Cells["ID"].Value = i + 1;
                        dgv_advice.Rows[i].Cells["advice"].Value = row["Text"].ToString();
                        ((DataGridViewButtonCell)dgv_advice.Rows[i].Cells["btn"]).Value = "+";
                        i = i + 1;
                    }
                }
                else
                {
                    switch (form_mode)
                    {
                        case "New":
                            dgv_Perscription.Rows.Clear();
                            dgv_advice.Rows.Clear();
                            //--------------
                            
                            DataTable advice_dt = tlt.GetTextLablesByLableType("medicalAdvice");
                            int i = 0;
                            foreach (DataRow row in advice_dt.Rows)
                            {
                                dgv_advice.Rows.Add();
                                dgv_advice.Rows[i].Cells["ID"].Value = i + 1;
                                dgv_advice.Rows[i].Cells["advice"].Value = row["Text"].ToString();
                                ((DataGridViewButtonCell)dgv_advice.Rows[i].Cells["btn"]).Value = "+";
                                i = i + 1;
                            }
                            break;
                        case "update":
                            dgv_advice.Rows.Clear();
                            // Existing rows of this visit come from the database; values are
                            // stored as strings here, and later reads go through Convert.ToInt32
                            // or ToString, which accept either form.
                            DataTable update_dt = DBC.Perscription.GetAllPerscriptionByVisitID(vID);
                            int j = 0;
                            foreach (DataRow row in update_dt.Rows)
                            {
                                dgv_Perscription.Rows.Add();
                                dgv_Perscription.Rows[j].Cells["ID"].Value = j + 1;
                                dgv_Perscription.Rows[j].Cells["pID"].Value = row["pID"].ToString();
                                dgv_Perscription.Rows[j].Cells["drugIDName"].Value = row["drugName"].ToString();
                                dgv_Perscription.Rows[j].Cells["caliber"].Value = DBC.Drug.GetDrugCaliberByDrugId(Convert.ToInt32(row["drugID"].ToString()));
                                dgv_Perscription.Rows[j].Cells["drugID"].Value = row["drugID"].ToString();
                                dgv_Perscription.Rows[j].Cells["pCnt"].Value = row["pCnt"].ToString();
                                dgv_Perscription.Rows[j].Cells["hUse"].Value = row["hUse"].ToString();
                                dgv_Perscription.Rows[j].Cells["notes"].Value = row["notes"].ToString();
                                j = j + 1;

                            }

                            //--------------
                        
                            DataTable advice_dt0 = tlt.GetTextLablesByLableType("medicalAdvice");
                            j = 0;
                            foreach (DataRow row in advice_dt0.Rows)
                            {
                                dgv_advice.Rows.Add();
                                dgv_advice.Rows[j].Cells["ID"].Value = j + 1;
                                dgv_advice.Rows[j].Cells["advice"].Value = row["Text"].ToString();
                                ((DataGridViewButtonCell)dgv_advice.Rows[j].Cells["btn"]).Value = "+";
                                j = j + 1;
                            }
                            break;
                        default:
                            break;
                    }
                }

                //====================
                if (AdvicesSelected != null)
                {
                     advicesSelected_temp  = AdvicesSelected;
                    for (int i = 0; i < AdvicesSelected.Length; i++)
                    {
                        if (AdvicesSelected[i] == 1)
                        {
                            ((DataGridViewButtonCell)dgv_advice.Rows[i].Cells["btn"]).Value = "-";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

        }

        /// <summary>
        /// To reset the all from fields but only in perscription part
        /// </summary>
        private void ResetAllFormFields()
        {
            // Clears every TextBox in the drug group (caliber, count, usage, notes) but keeps the
            // drug combo's text, so a drug chosen from the list stays visible while its details
            // refill.
            foreach (var item in gbx_drugs.Controls)
            {
                if ((item is TextBox) || (item is ComboBox))
                {
                    if (((item is ComboBox)) && (((ComboBox)item).Name == "cbx_perDrugName"))
                    {
                    }
                    else
                    {
                        ((Control)item).Text = string.Empty;
                    }
                }
            }
            cbx_perDrugName.Focus();
        }

        /// <summary>
        /// Instance the object per 
        /// </summary>
        private void InstanceItemObject()
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                //
                int pID_new = DBC.Perscription.GetNewPerscriptionID();
                perList = new List<DBC.Perscription>();
                if (dgv_Perscription.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgv_Perscription.Rows)
                    {
                        // Rows without values are skipped. A kept row with an empty pCnt, hUse or
                        // notes cell throws at ToString, which lands in the catch and leaves saved
                        // false.
                        if (MyTools.RowHasValues(row))
                        {
                            perList.Add(new DBC.Perscription(pID_new, vID, Convert.ToInt32(row.Cells["drugID"].Value), row.Cells["pCnt"].Value.ToString(), row.Cells["hUse"].Value.ToString(), row.Cells["notes"].Value.ToString()));
                            pID_new++;
                        }
                    }
                }

                //==========================
                advicesSelected = new int[dgv_advice.Rows.Count];
                if (dgv_advice.Rows.Count > 0)
                {
                    for (int i = 0; i < dgv_advice.Rows.Count; i++)
                    {
                        // Cells[2] is the button column added last in CreatDgvColumns.
                        string x = ((DataGridViewButtonCell)dgv_advice.Rows[i].Cells[2]).Value.ToString();
                        if (x == "-")
                        {
                            advicesSelected[i] = 1;
                        }
                        else
                        {
                            advicesSelected[i] = 0;
                        }
                    }
                }

                saved = true;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = System.Drawing.Color.Red;
                saved = false;
            }
        }

        /// <summary>
        /// Instance the perscription object
        /// </summary>
        /// <param name="_per">object</param>
        private void InstancePerscriptionObject(DBC.Perscription _per)
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = System.Drawing.SystemColors.Control;
                // Only a new row gets a fresh id from the database; when editing, PID is not
                // assigned here.
                if (persID_NewUpdate == -1)
                {
                    _per.PID = DBC.Perscription.GetNewPerscriptionID();
                }
                _per.VID = vID;

                // Drug id priority: the drug of the row loaded for editing, then the combo
                // selection, and -1 when neither is available.
                if (DrugId_forUpadte != -1)
                {
                    _per.DrugID = DrugId_forUpadte;
                }
                else if (cbx_perDrugName.SelectedValue != null)
                {
                    _per.DrugID = Convert.ToInt32(cbx_perDrugName.SelectedValue);
                }
                else
                {
                    _per.DrugID = -1;
                }

                // The fields are copied as raw text; per.Is_valid in btn_perSave decides whether
                // they are acceptable.
                _per.PCnt = txt_perPCnt.Text;
                _per.HUse = txt_perUse.Text;
                _per.Notes = txt_perNotes.Text;
                saved = true;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = System.Drawing.Color.Red;
                saved = false;
            }
        }

        /// <summary>
        /// To fill the controls
        /// </summary>
        /// <param name="dgvRowIndex">index</param>
        private void FillPerscriptionControlsValues(int dgvRowIndex)
        {
            try
            {
                // Recording the drug id in DrugId_forUpadte keeps an edit tied to this row's drug,
                // even if the combo cannot resolve the value.
                cbx_perDrugName.SelectedValue = dgv_Perscription.Rows[dgvRowIndex].Cells["drugID"].Value;
                DrugId_forUpadte = Convert.ToInt32(dgv_Perscription.Rows[dgvRowIndex].Cells["drugID"].Value);
                DrugName_forUpdate = dgv_Perscription.Rows[dgvRowIndex].Cells["drugIDName"].Value.ToString();
                // Text is set after SelectedValue so the box shows the grid's drug name exactly as
                // stored in the row.
                cbx_perDrugName.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["drugIDName"].Value.ToString();
                txt_perCaliber.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["caliber"].Value.ToString();
                txt_perPCnt.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["pCnt"].Value.ToString();
                txt_perUse.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["hUse"].Value.ToString();
                txt_perNotes.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["notes"].Value.ToString();
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Runs even after an error so the user can keep typing in the drug box.
            cbx_perDrugName.Focus();
        }

        /// <summary>
        /// To convert the data grid view to datatable
        /// </summary>
        /// <param name="dgv">datagridview</param>
        /// <param name="dt">datatable(source)</param>
        /// <returns>datatable(distination)</returns>
        public DataTable DataGridView2DataTable_Perscription(DataGridView dgv, DataTable dt)
        {
            // The incoming table is replaced, so its value is ignored; columns are named after the
            // grid columns.
            dt = new DataTable();
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                DataColumn dataCol = new DataColumn(col.Name.ToString());
                dt.Columns.Add(dataCol);
            }
            string iAndD = "";
            string iAndD1 = "";
            for (int r = 0; r < dgv.Rows.Count; r++)
            {
                DataGridViewRow row = dgv.Rows[r];
                DataRow dataRow = dt.NewRow();
                // Cells[0] is the ID column; rows without an ID become blank report rows.
                if (row.Cells[0].Value != null)
                {
                    // Only column 0 and column 2 are filled. E.g. ID 1, caliber "500mg", count
                    // "2", name "X", usage "U" give "(1" and roughly "500mg   2 العدد  X  \nU  ",
                    // two lines per drug.
                    iAndD = "(" + row.Cells["ID"].Value.ToString();
                    iAndD1 = row.Cells["caliber"].Value.ToString() + "  ";
                    iAndD1 = iAndD1 + " ";
                    iAndD1 = iAndD1 + row.Cells["pCnt"].Value.ToString() + " العدد ";
                    iAndD1 = iAndD1 + " ";
                    iAndD1 = iAndD1 + row.Cells["drugIDName"].Value.ToString() + " ";
                    iAndD1 = iAndD1 + " \n";
                    iAndD1 = iAndD1 + row.Cells["hUse"].Value.ToString() + "  ";
                }
                else
                {
                    iAndD1 = "";
                    iAndD = "";
                }
                dataRow[0] = iAndD;
                dataRow[2] = iAndD1;
                iAndD = "";
                iAndD1 = "";

                dt.Rows.Add(dataRow);
            }
            return dt;
        }

        public DataTable DataGridView2DataTable_advice(DataGridView dgv, DataTable dt)
        {
            // The incoming table is replaced, as in the prescription version.
            dt = new DataTable();

            //add columns to data table;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                DataColumn dataCol = new DataColumn(col.Name.ToString());
                dt.Columns.Add(dataCol);
            }
            string tempVar = "";
            for (int r = 0; r < dgv.Rows.Count; r++)
            {
                DataGridViewRow row = dgv.Rows[r];
                DataRow dataRow = dt.NewRow();
                string selected = ((DataGridViewButtonCell)dgv.Rows[r].Cells["btn"]).Value.ToString();
                // Only chosen advice (button "-") becomes a report row; all columns are copied as
                // text, and empty cells become "".
                if (selected == "-")
                {
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        if (row.Cells[i].Value != null)
                        {
                            tempVar = row.Cells[i].Value.ToString() ;

                            if (dgv.Columns[i].Name == "advice")
                            {
                                tempVar = row.Cells[i].Value.ToString();
                            }

                        }
                        else
                        {
                            tempVar = "";
                        }
                        
                        dataRow[i] = tempVar;
                    }
                    dt.Rows.Add(dataRow);
                }
            }
            return dt;
        }

        //====================event click and load================

        private void VisitPerscriptionFrm_Load(object sender, EventArgs e)
        {
            // The culture sets the status-bar texts before FillDgvData can display them.
            if (culutre == "ar")
            {
                savedDone = "تم الحفظ";
                errorOccurred = "حدث خطأ";
            }
            else  
            {
                savedDone = "Saved Done";
                errorOccurred = "Error Ocurred";
            }

            // Columns must exist before FillDgvData, which addresses cells by column name.
            CreatDgvColumns();
            FillDgvData();

            // Drug loading waits for Shown so the form appears first. The thread only fetches the
            // table, and BeginInvoke runs all combo setup on the UI thread.
            Shown += delegate
            {
                int drugId = -1;
                Thread staffMemberThread = new Thread(delegate ()
                {
                    DataTable drugsDataSource = DBC.Drug.GetAllDrugAsDataTable();
                    this.BeginInvoke(new Action(delegate ()
                    {
                        // The designer gives the combo the Simple style; it becomes a drop-down
                        // with suggestions once the drugs are available.
                        cbx_perDrugName.DropDownStyle = ComboBoxStyle.DropDown;
                        cbx_perDrugName.AutoCompleteSource = AutoCompleteSource.ListItems;
                        cbx_perDrugName.AutoCompleteMode = AutoCompleteMode.Suggest;
                        // Items show the drug's nameEn column and carry its dID as SelectedValue.
                        cbx_perDrugName.DisplayMember = "nameEn";
                        cbx_perDrugName.ValueMember = "dID";
                        cbx_perDrugName.KeyDown += delegate (object s, KeyEventArgs args)
                        {
                            // Enter in the drug box moves on to the count field.
                            if (args.KeyCode == Keys.Return)
                            {
                                txt_perPCnt.Focus();
                            }
                            else if (cbx_perDrugName.Text.Length == 0)
                            {
                                // This branch runs only when the box is empty at key-down, so the
                                // filter is '%%' and matches every non-null nameEn: the first key
                                // typed into an empty box binds the full drug list.
                                cbx_perDrugName.DataSource = drugsDataSource.Select("[nameEn] LIKE '%" + cbx_perDrugName.Text + "%'").CopyToDataTable();
                                // Clears the automatic first-item selection so no drug is picked
                                // until the user chooses one.
                                cbx_perDrugName.SelectedIndex = -1;
                                // A handler is attached each time this branch runs. Picking a drug
                                // switches the fields to a new entry and fills caliber and usage
                                // from the drug record.
                                cbx_perDrugName.SelectedIndexChanged += delegate (object ssss, EventArgs argss)
                                {
                                    if (cbx_perDrugName.SelectedValue != null)
                                    {
                                        persID_NewUpdate = -1;
                                        DrugId_forUpadte = -1;
                                        ResetAllFormFields();
                                        drugId = Convert.ToInt32(cbx_perDrugName.SelectedValue);
                                        DBC.Drug drug = DBC.Drug.GetDrugById(drugId);
                                        txt_perCaliber.Text = drug.Caliber;
                                        txt_perUse.Text = drug.Usage;
                                    }
                                };
                            }
                        };
                        // Leaving the box only reloads drug details when the selected drug differs
                        // from the one being edited, so tabbing out of an edited row keeps its
                        // values.
                        cbx_perDrugName.Leave += delegate (object ssss, EventArgs argss)
                        {
                            if (cbx_perDrugName.SelectedValue != null && Convert.ToInt32(cbx_perDrugName.SelectedValue) != DrugId_forUpadte)
                            {
                                persID_NewUpdate = -1;
                                DrugId_forUpadte = -1;
                                ResetAllFormFields();
                                drugId = Convert.ToInt32(cbx_perDrugName.SelectedValue);
                                DBC.Drug drug = DBC.Drug.GetDrugById(drugId);
                                txt_perCaliber.Text = drug.Caliber;
                                txt_perUse.Text = drug.Usage;
                            }
                        };
                    }));
                });
                staffMemberThread.Start();
            };
            cbx_perDrugName.Focus();
        }

        private void btn_perSave_Click(object sender, EventArgs e)
        {
            try
            {
                DBC.Perscription per = new DBC.Perscription();
                InstancePerscriptionObject(per);
                // Is_valid and Validation_text come from the prescription object; an invalid entry
                // changes no row.
                if (per.Is_valid)
                {
                    int row_indx = 0;
                    // New entry: append a row and write into it.
                    if (persID_NewUpdate == -1)
                    {
                        dgv_Perscription.Rows.Add();
                        row_indx = dgv_Perscription.Rows.Count - 1;
                    }
                    else  
                    {
                        // Edit: overwrite the clicked row; if that index is out of range, row_indx
                        // stays 0 and the first row is overwritten.
                        if (currentMouseClickRow >= 0 && currentMouseClickRow < dgv_Perscription.Rows.Count)
                        {
                            row_indx = currentMouseClickRow;
                        }
                        //else do nothing
                    }
                    // The shown ID is recomputed from the row position; editing the third row
                    // (index 2) sets it to 3.
                    dgv_Perscription.Rows[row_indx].Cells["ID"].Value = row_indx + 1;
                    dgv_Perscription.Rows[row_indx].Cells["pID"].Value = per.PID;
                    // Name and caliber come from the entry controls, while ids and texts come from
                    // the prescription object just built.
                    dgv_Perscription.Rows[row_indx].Cells["drugIDName"].Value = cbx_perDrugName.Text;
                    dgv_Perscription.Rows[row_indx].Cells["drugID"].Value = per.DrugID;
                    dgv_Perscription.Rows[row_indx].Cells["caliber"].Value = txt_perCaliber.Text;
                    dgv_Perscription.Rows[row_indx].Cells["pCnt"].Value = per.PCnt;
                    dgv_Perscription.Rows[row_indx].Cells["hUse"].Value = per.HUse;
                    dgv_Perscription.Rows[row_indx].Cells["notes"].Value = per.Notes;

                    // Back to new-entry mode so the next save appends instead of overwriting.
                    persID_NewUpdate = -1;
                    DrugId_forUpadte = -1;
                    ResetAllFormFields();
                    cbx_perDrugName.Text = "";
                    cbx_perDrugName.Focus();
                }
                else
                {
                    MessageBox.Show(per.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ts_saveStatus.Text = errorOccurred;
                    ts_saveStatus.BackColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = System.Drawing.Color.Red;
            }
            cbx_perDrugName.Focus();
        }

        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            ReportPerscriptionFrm report = new ReportPerscriptionFrm ();
            // Both grids are flattened into the report's tables, and the report is shown modally.
            report.ReportData_dt = DataGridView2DataTable_Perscription(dgv_Perscription, report.ReportData_dt);
            report.advice_dt = DataGridView2DataTable_advice(this.dgv_advice, report.advice_dt);
            report.ShowDialog();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Without a successful save, the caller gets back the load-time lists. saved starts
            // false, so closing right after opening restores them too.
            if (saved == false)
            {
                perList = perList_temp;
                AdvicesSelected = advicesSelected_temp;
            }
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            InstanceItemObject();
            // InstanceItemObject resets the status color before it starts, so red here can only
            // come from its own catch in this call.
            if (ts_saveStatus.BackColor != System.Drawing.Color.Red && saved == true)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = System.Drawing.Color.Green;
            }

        }

        private void txt_perPCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e, System.Drawing.Color.Azure, true);
        }

        private void VisitPerscriptionFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8: btn_save.PerformClick(); break;
                case Keys.F4: btn_close.PerformClick(); break;
                // Enter acts like Tab and moves focus to the next control; this handler is also
                // wired to the text boxes and grids.
                case Keys.Return: SendKeys.Send("{tab}"); break;
                default: break;
            }
        }

        private void dgv_Perscription_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks outside any row, such as on headers, return index -1 and are ignored.
            if (dgv_Perscription.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_Perscription.HitTest(e.X, e.Y).RowIndex < dgv_Perscription.Rows.Count)
            {
                currentMouseClickRow = dgv_Perscription.HitTest(e.X, e.Y).RowIndex;
                if (e.Button == MouseButtons.Right)
                {
                    // A right click opens the undo/delete menu for the clicked row.
                    cmc_PerscriptionMenu.Show(Control.MousePosition);
                }
                else
                {
                    // A left click puts the form in edit mode for that row and loads its values
                    // into the entry fields.
                    persID_NewUpdate = currentMouseClickRow;
                    FillPerscriptionControlsValues(currentMouseClickRow);
                }
            }
        }

        private void delete_Per_toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (currentMouseClickRow >= 0 && currentMouseClickRow < dgv_Perscription.Rows.Count)
            {
                // Remaining rows keep their old ID numbers; ids are reassigned on the next
                // btn_save.
                dgv_Perscription.Rows.RemoveAt(currentMouseClickRow);
            }
        }

        private void refresh_Per_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Reloads from perList or the database, dropping grid changes made since the last
            // save.
            FillDgvData();
        }

        private void dgv_Perscription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete removes the row last clicked with the mouse, not necessarily the
                // keyboard-selected row.
                delete_Per_toolStripMenuItem3.PerformClick();
            }
            else
            {
                VisitPerscriptionFrm_KeyDown(sender, e);
            }
        }

        private void dgv_advice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the button column toggles: "-" goes back to "+" (not chosen), anything else
            // becomes "-" (chosen), and the tooltip switches to the matching action.
            if (dgv_advice.Columns[e.ColumnIndex].Name == "btn")
            {
                string _CULTURE = System_Varibles._CULTURE;
                string toolTipText = "";
                string toolTipTextToRemove = "";
                if (_CULTURE == "ar")
                {
                    toolTipText = "إضافة النصيجة";
                    toolTipTextToRemove = "إزالة النصيحة";
                }
                else
                {
                    toolTipText = "Add the advice";
                    toolTipTextToRemove = "Remove the advice";
                }



                string value = ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value.ToString();
                if (value == "-")//mean the value =  - duo to toolTip to cancel the value
                {
                    ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = "+";
                    ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).ToolTipText = toolTipText;
                }
                else
                {
                    ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = "-";
                    ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).ToolTipText = toolTipTextToRemove;
                }
            }
        }
    }
}
