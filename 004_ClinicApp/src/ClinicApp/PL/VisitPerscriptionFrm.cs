/*
 * Edits the prescription for one visit in two grids: drugs, and medical advice. The advice grid's
 * button column toggles each advice between "+" and "-". The caller sets VID, Form_mode, PerList,
 * AdvicesSelected and PatientName before showing the form. Load builds the columns, fills both
 * grids and, once the form is shown, loads the drug list on a worker thread. The entry fields feed
 * btn_perSave, which appends a grid row or overwrites the row picked with a left click. btn_save
 * rebuilds PerList from the grid and AdvicesSelected as 1/0 flags; printing turns both grids into
 * DataTables for a Crystal Reports report.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class VisitPerscriptionFrm : Form
    {
        /// <summary>
        /// Visit id; FillDgvData queries existing prescriptions by it in "update" mode, and it is
        /// stamped onto every Perscription built here.
        /// </summary>
        private int vID;

        /// <summary>
        /// When non-null at load it takes priority over form_mode as the grid source; btn_save
        /// replaces it with a new list built from the grid rows.
        /// </summary>
        private List<DBC.Perscription> perList;

        /// <summary>
        /// Receives the same list reference FillDgvData saw, so btn_close can put it back when no
        /// build succeeded; it stays null if no list was passed in.
        /// </summary>
        private List<DBC.Perscription> perList_temp;

        /// <summary>
        /// One entry per advice row, 1 where that row's button shows "-" and 0 otherwise; index k
        /// lines up with row k of the medicalAdvice text table.
        /// </summary>
        private int[] advicesSelected;

        private int[] advicesSelected_temp;

        private BL.TextLabelTools tlt = new BL.TextLabelTools();

        /// <summary>
        /// FillDgvData handles only "New" and "update", and only when perList is null; any other
        /// value leaves both grids unfilled.
        /// </summary>
        private String form_mode = "";

        /// <summary>
        /// Grid row targeted by the context-menu delete or the Delete key; -1 means none. Reset
        /// after left-click edits, deletes and refills.
        /// </summary>
        private int currentMouseClickRow = -1;

        /// <summary>
        /// Holds a grid row index: -1 makes the next btn_perSave append a row and request a new
        /// prescription id, while 0 or more makes it overwrite that row.
        /// </summary>
        private int persID_NewUpdate = -1;

        /// <summary>
        /// Drug id of the row being edited; when not -1 it takes precedence over the combo box
        /// selection in InstancePerscriptionObject.
        /// </summary>
        private int DrugId_forUpadte = -1;

        private String DrugName_forUpdate = "";

        /// <summary>
        /// Read once when the form is constructed; Load uses it to pick the status texts.
        /// </summary>
        private String culutre = DAL.System_Varibles._CULTURE;

        /// <summary>
        /// True after the last InstanceItemObject or InstancePerscriptionObject call succeeded;
        /// btn_close restores the original data only when it is false.
        /// </summary>
        private bool saved;

        /// <summary>
        /// Filled in Load according to culture; empty until then.
        /// </summary>
        private String savedDone="";

        private String errorOccurred="";

        private String patientName = "";


        /// <summary>
        /// Set before showing to preload the grid; read by the caller after closing to get the
        /// saved list.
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


        /// <summary>
        /// Must be set before the form loads, because FillDgvData runs inside Load.
        /// </summary>
        public string Form_mode
        {
            get { return form_mode; }
            set { form_mode = value; }
        }

        /// <summary>
        /// If longer than the advice grid, FillDgvData hits an out-of-range row, shows the error
        /// and keeps the marks already applied.
        /// </summary>
        public int[] AdvicesSelected
        {
            get { return advicesSelected; }
            set { advicesSelected = value; }
        }

        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }


        #region Events_of_Form

        /// <summary>
        /// The culture tool is given the finished form, so it runs after InitializeComponent has
        /// created every control.
        /// </summary>
        public VisitPerscriptionFrm()
        {
            InitializeComponent();
            (new AdminTools.CommonUtilities.CultureLanguageTools()).SetCurrentCulture(this);
        }

        /// <summary>
        /// The column names added here are the keys every other method uses; the advice button
        /// column comes third, index 2, which InstanceItemObject and DataGridView2DataTable_advice
        /// reach by position. Must run once before FillDgvData.
        /// </summary>
        private void CreatDgvColumns()
        {
            BL.MyTools.InitialGridViewEditable(dgv_Perscription);
            BL.MyTools.InitialGridViewEditable(dgv_advice);

            dgv_Perscription.Columns.Add("ID", tlt.GetTextLabel(33));
            dgv_Perscription.Columns["ID"].ReadOnly = true;
            dgv_Perscription.Columns["ID"].Width = 70;

            // Hidden columns keep the prescription and drug ids on each row without showing them.
            dgv_Perscription.Columns.Add("pID", "");
            dgv_Perscription.Columns["pID"].Visible = false;

            dgv_Perscription.Columns.Add("drugIDName", tlt.GetTextLabel(112));
            dgv_Perscription.Columns["drugIDName"].ReadOnly = true;
            dgv_Perscription.Columns["drugIDName"].Width = 200;

            dgv_Perscription.Columns.Add("drugID", "");
            dgv_Perscription.Columns["drugID"].Visible = false;

            dgv_Perscription.Columns.Add("caliber", tlt.GetTextLabel(126));
            dgv_Perscription.Columns["caliber"].ReadOnly = true;

            dgv_Perscription.Columns.Add("pCnt", tlt.GetTextLabel(127));
            dgv_Perscription.Columns["pCnt"].ReadOnly = true;
            dgv_Perscription.Columns["pCnt"].Width = 80;

            // Of the visible drug columns, only the dose column is left writable, so it can be
            // changed directly in the grid.
            dgv_Perscription.Columns.Add("hUse", tlt.GetTextLabel(110));
            dgv_Perscription.Columns["hUse"].ReadOnly = false;

            dgv_Perscription.Columns.Add("notes", tlt.GetTextLabel(75));
            dgv_Perscription.Columns["notes"].ReadOnly = true;

            //--------------------------------------------------
            //-------------------- dgv_advice ------------------

            dgv_advice.Columns.Add("ID", tlt.GetTextLabel(33));
            dgv_advice.Columns.Add("advice", tlt.GetTextLabel(131));
            dgv_advice.Columns["advice"].Width = 500;
            // FillDgvData sets each cell's Value to "+" explicitly; the cell value, not this
            // column text, is what later code compares against "-".
            DataGridViewButtonColumn dataGridBtn = new DataGridViewButtonColumn();
            dataGridBtn.Name = "btn";
            dataGridBtn.HeaderText = "";
            dataGridBtn.Text = " + ";
            dataGridBtn.Width = 50;

            // Any culture other than "ar" gets the English tooltip.
            String CULTURE = DAL.System_Varibles._CULTURE;
            String TOOL_TIPE_ADD_ADVICE = "";

            if (CULTURE == "ar")
            {
                TOOL_TIPE_ADD_ADVICE = "إضافة النصيجة";
            }
            else
            {
                TOOL_TIPE_ADD_ADVICE = "Add the advice"; 
            }

            dataGridBtn.ToolTipText = TOOL_TIPE_ADD_ADVICE;

            dgv_advice.Columns.Add(dataGridBtn);
        }

        /// <summary>
        /// Fills the drug grid from perList, from the database for the visit, or leaves it empty,
        /// and always rebuilds the advice grid from the medicalAdvice text table before applying
        /// advicesSelected. Example: a list of 3 prescriptions gives rows numbered 1 to 3, each
        /// with its own name and caliber lookup by drug id.
        /// </summary>
        private void FillDgvData()
        {
            try
            {
                dgv_Perscription.Rows.Clear();


                if (perList != null)
                {
                    // Any non-null list is shown with the saved text on a green background.
                    ts_saveStatus.Text = savedDone;
                    ts_saveStatus.BackColor = Color.LightGreen;

                    // Copies the reference so btn_close can restore this same list.
                    perList_temp = perList;

                    int i = 0;
                    for (int k = 0; k < perList.Count; k++)
                    {
                        dgv_Perscription.Rows.Add();
                        dgv_Perscription.Rows[i].Cells["ID"].Value = k + 1;
                        dgv_Perscription.Rows[i].Cells["pID"].Value = perList[k].PID;
                        // Perscription objects carry only the drug id, so name and caliber are
                        // fetched per row.
                        dgv_Perscription.Rows[i].Cells["drugIDName"].Value = DBC.Drug.GetDrugNameByDrugId(perList[k].DrugID);
                        dgv_Perscription.Rows[i].Cells["caliber"].Value = DBC.Drug.GetDrugCaliberByDrugId(perList[k].DrugID);
                        dgv_Perscription.Rows[i].Cells["drugID"].Value = perList[k].DrugID;
                        dgv_Perscription.Rows[i].Cells["pCnt"].Value = perList[k].PCnt;
                        dgv_Perscription.Rows[i].Cells["hUse"].Value = perList[k].HUse;
                        dgv_Perscription.Rows[i].Cells["notes"].Value = perList[k].Notes;

                        i++;
                    }

                    // The advice grid is rebuilt in each branch, so row k always matches entry k
                    // of advicesSelected.
                    dgv_advice.Rows.Clear();
                    DataTable theTextTable = tlt.GetTextLablesByLableType("medicalAdvice");
                    i = 0;
                    foreach (DataRow r in theTextTable.Rows)
                    {
                        dgv_advice.Rows.Add();
                        dgv_advice.Rows[i].Cells["ID"].Value = i + 1;
                        dgv_advice.Rows[i].Cells["advice"].Value = r["TheText"].ToString();
                        ((DataGridViewButtonCell)dgv_advice.Rows[i].Cells["btn"]).Value = "+";
                        i++;
                    }
                }
                else
                {
                    // Reached only when no list was passed in.
                    switch (form_mode)
                    {
                        case "New":
                            dgv_Perscription.Rows.Clear();
                            dgv_advice.Rows.Clear();

                            DataTable theTextTable1 = tlt.GetTextLablesByLableType("medicalAdvice");
                            int i1 = 0;
                            foreach (DataRow r in theTextTable1.Rows)
                            {
                                dgv_advice.Rows.Add();
                                dgv_advice.Rows[i1].Cells["ID"].Value = i1 + 1;
                                dgv_advice.Rows[i1].Cells["advice"].Value = r["TheText"].ToString();
                                ((DataGridViewButtonCell)dgv_advice.Rows[i1].Cells["btn"]).Value = "+";
                                i1++;
                            }
                            break;
                        // The drug grid was already cleared at the top; cells here hold strings
                        // from the DataTable, whereas the list branch stores typed values, and
                        // InstanceItemObject converts drugID with Convert.ToInt32 in both cases.
                        case "update":
                            dgv_advice.Rows.Clear();



                            DataTable dataSource = DBC.Perscription.GetAllPerscriptionByVisitID(vID);

                            int i2 = 0;
                            foreach (DataRow r in dataSource.Rows)
                            {
                                dgv_Perscription.Rows.Add();
                                dgv_Perscription.Rows[i2].Cells["ID"].Value = i2 + 1;
                                dgv_Perscription.Rows[i2].Cells["pID"].Value = r["pID"].ToString();
                                dgv_Perscription.Rows[i2].Cells["drugIDName"].Value = r["drugName"].ToString();
                                // A drugID that is not numeric throws here and is handled by the
                                // catch below.
                                dgv_Perscription.Rows[i2].Cells["caliber"].Value = DBC.Drug.GetDrugCaliberByDrugId(Convert.ToInt32(r["drugID"].ToString()));
                                dgv_Perscription.Rows[i2].Cells["drugID"].Value = r["drugID"].ToString();
                                dgv_Perscription.Rows[i2].Cells["pCnt"].Value = r["pCnt"].ToString();
                                dgv_Perscription.Rows[i2].Cells["hUse"].Value = r["hUse"].ToString();
                                dgv_Perscription.Rows[i2].Cells["notes"].Value = r["notes"].ToString();

                                i2++;
                            }

                            DataTable theTextTable2 = tlt.GetTextLablesByLableType("medicalAdvice");
                            i2 = 0;
                            foreach (DataRow r in theTextTable2.Rows)
                            {
                                dgv_advice.Rows.Add();
                                dgv_advice.Rows[i2].Cells["ID"].Value = i2 + 1;
                                dgv_advice.Rows[i2].Cells["advice"].Value = r["TheText"].ToString();
                                ((DataGridViewButtonCell)dgv_advice.Rows[i2].Cells["btn"]).Value = "+";
                                i2++;
                            }

                            break;
                    }
                }

                // Applied after whichever branch ran. Example: {0, 1, 0} turns the second advice
                // row's button to "-".
                if (advicesSelected != null)
                {
                    advicesSelected_temp = advicesSelected;
                    for (int k = 0; k < advicesSelected.Length; k++)
                    {
                        if (advicesSelected[k] == 1)
                        {
                            ((DataGridViewButtonCell)dgv_advice.Rows[k].Cells["btn"]).Value = "-";
                        }
                    }
                }


            }
            catch (Exception exp)
            {
                BL.MyTools.ShowError(exp);
            }

            // Row indices may have changed after a refill, so any pending context-menu target is
            // dropped.
            currentMouseClickRow = -1;

            // Runs even after a caught error, so the count reflects whatever rows were actually
            // added.
            ts_rowsCount.Text = tlt.GetTextLabel(268) + dgv_Perscription.Rows.Count.ToString();
        }

        /// <summary>
        /// Clears every TextBox in the drugs group but skips the drug combo so the chosen drug
        /// survives; btn_perSave clears the combo text separately.
        /// </summary>
        private void ResetAllFormFields()
        {
            foreach (Control ctrl in gbx_drugs.Controls)
            {
                if (ctrl is TextBox || ctrl is ComboBox)
                {
                    if (ctrl is ComboBox && ctrl.Name == "cbx_perDrugName")
                    {
                        continue;
                    }
                    else
                        ctrl.Text = string.Empty;
                }
            }

            cbx_perDrugName.Focus();
        }

        /// <summary>
        /// Builds a fresh perList from the grid with consecutive prescription ids. Example: a new
        /// id of 40 and three filled rows give ids 40, 41 and 42; rows failing RowHasValues are
        /// skipped and use no id. Then it records the advice marks.
        /// </summary>
        private void InstanceItemObject()
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = SystemColors.Control;

                int pID = DBC.Perscription.GetNewPerscriptionID();

                perList = new List<DBC.Perscription>();
                if (dgv_Perscription.Rows.Count > 0)
                {
                    foreach (DataGridViewRow row in dgv_Perscription.Rows)
                    {
                        if (BL.MyTools.RowHasValues(row))
                        {
                            // A null pCnt, hUse or notes cell throws on ToString and lands in the
                            // catch, which marks the build as not saved.
                            perList.Add(new DBC.Perscription(pID, vID, Convert.ToInt32(row.Cells["drugID"].Value), row.Cells["pCnt"].Value.ToString(), row.Cells["hUse"].Value.ToString(), row.Cells["notes"].Value.ToString()));
                            pID++;
                        }

                    }
                }

                // Sized to the advice rows; rows whose button cell value is null keep the default
                // 0.
                advicesSelected = new int[dgv_advice.Rows.Count];
                for (int k = 0; k < dgv_advice.Rows.Count; k++)
                {

                    if (dgv_advice.Rows[k].Cells[2] != null && ((DataGridViewButtonCell)dgv_advice.Rows[k].Cells[2]).Value != null)
                    {
                        String adviceValue = ((DataGridViewButtonCell)dgv_advice.Rows[k].Cells[2]).Value.ToString();

                        if (adviceValue == "-")
                        {
                            advicesSelected[k] = 1;
                        }
                        else
                        {
                            advicesSelected[k] = 0;
                        }
                    }

                }
                // Lets btn_close keep the new list instead of restoring the original.
                saved = true;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }

        /// <summary>
        /// Fills the given object from the entry fields. A new prescription id is requested only
        /// when appending; when editing, PID keeps whatever the passed object already held.
        /// </summary>
        private void InstancePerscriptionObject(DBC.Perscription _per)
        {
            try
            {
                ts_saveStatus.Text = "";
                ts_saveStatus.BackColor = SystemColors.Control;


                if (persID_NewUpdate == -1)
                {
                    _per.PID = DBC.Perscription.GetNewPerscriptionID();
                }
                _per.VID = vID;
                // Drug id priority: the id of the row being edited, then the combo selection,
                // otherwise -1, which is left to Is_valid to judge.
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
                _per.PCnt = txt_perPCnt.Text;
                _per.HUse = txt_perUse.Text;
                _per.Notes = txt_perNotes.Text;

                saved = true;
            }
            catch (Exception er)
            {
                BL.MyTools.ShowError(er);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
                saved = false;
            }
        }

        /// <summary>
        /// Copies one grid row into the entry fields for editing and remembers its drug id, so
        /// saving keeps that drug even when the combo selection does not resolve.
        /// </summary>
        private void FillPerscriptionControlsValues(int dgvRowIndex)
        {
            try
            {

                cbx_perDrugName.SelectedValue = dgv_Perscription.Rows[dgvRowIndex].Cells["drugID"].Value;
                DrugId_forUpadte = Convert.ToInt32(dgv_Perscription.Rows[dgvRowIndex].Cells["drugID"].Value);

                DrugName_forUpdate = dgv_Perscription.Rows[dgvRowIndex].Cells["drugIDName"].Value.ToString();


                // The text fields are written after SelectedValue, so they end up holding the
                // row's values whatever the selection change did, even if the drug is not in the
                // loaded list.
                cbx_perDrugName.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["drugIDName"].Value.ToString();
                txt_perCaliber.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["caliber"].Value.ToString();
                txt_perPCnt.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["pCnt"].Value.ToString();
                txt_perUse.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["hUse"].Value.ToString();
                txt_perNotes.Text = dgv_Perscription.Rows[dgvRowIndex].Cells["notes"].Value.ToString();


            }
            catch (Exception er)
            {
                BL.MyTools.ShowError(er);
            }
            cbx_perDrugName.Focus();
        }



        /// <summary>
        /// Makes one DataTable column per grid column by name; each row gets "(" plus its number in
        /// column 0 and a multi-line text of name, caliber, count, dose and notes in column 2, the
        /// drugIDName column in CreatDgvColumns order. Example: row ID 2 yields "(2". Rows with a
        /// null first cell get empty strings.
        /// </summary>
        public DataTable DataGridView2DataTable_Perscription(DataGridView dgv)
        {

            DataTable dataTable = new DataTable();

            foreach (DataGridViewColumn dgvCol in dgv.Columns)
            {
                DataColumn dataCol = new DataColumn(dgvCol.Name.ToString());
                dataTable.Columns.Add(dataCol);

            }
            string ID_PER = "";
            string TEXT = "";

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow gridRow = dgv.Rows[i];

                DataRow dataRow = dataTable.NewRow();

                if (gridRow.Cells[0].Value != null)
                {
                    ID_PER = "(" + gridRow.Cells["ID"].Value.ToString();
                    TEXT = "  " + gridRow.Cells["drugIDName"].Value.ToString();
                    TEXT += "\n";
                    TEXT += "العيار: " + gridRow.Cells["caliber"].Value.ToString();
                    TEXT += "\n";
                    TEXT += "العدد: " + gridRow.Cells["pCnt"].Value.ToString();
                    TEXT += "\n";
                    TEXT += "الجرعة: " + gridRow.Cells["hUse"].Value.ToString();
                    TEXT += "\n";
                    TEXT += "الملاحظة: " + gridRow.Cells["notes"].Value.ToString();
                }
                else
                {
                    TEXT = "";
                    ID_PER = "";
                }

                dataRow[0] = ID_PER;
                dataRow[2] = TEXT;

                ID_PER = "";
                TEXT = "";

                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }


        /// <summary>
        /// Keeps only advice rows whose button shows "-", copying each cell as a string, with null
        /// becoming "". Example: five advice rows with rows 2 and 4 chosen give a two-row table.
        /// </summary>
        public DataTable DataGridView2DataTable_advice(DataGridView dgv)
        {

            DataTable dataTable = new DataTable();

            foreach (DataGridViewColumn dgvCol in dgv.Columns)
            {
                DataColumn dataCol = new DataColumn(dgvCol.Name.ToString());
                dataTable.Columns.Add(dataCol);

            }
            string ID_PER = "";
            string TEXT = "";

            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                DataGridViewRow gridRow = dgv.Rows[i];

                DataRow dataRow = dataTable.NewRow();

                if (dgv_advice.Rows[i].Cells[2] != null && ((DataGridViewButtonCell)dgv_advice.Rows[i].Cells[2]).Value != null)
                {
                    String adviceValue = ((DataGridViewButtonCell)dgv.Rows[i].Cells["btn"]).Value.ToString();
                    if (adviceValue == "-")
                    {

                        for (int j = 0; j < dgv.Columns.Count; j++)
                        {
                            if (gridRow.Cells[j].Value != null)
                            {
                                ID_PER = gridRow.Cells[j].Value.ToString();
                                if (dgv.Columns[j].Name == "advice")
                                    ID_PER = gridRow.Cells[j].Value.ToString();
                            }
                            else
                            {
                                ID_PER = "";
                            }

                            dataRow[j] = ID_PER;

                        }
                        dataTable.Rows.Add(dataRow);
                    }
                }

            }

            return dataTable;
        }


        #endregion

        #region MyRegion


        /// <summary>
        /// Order matters: the status texts must exist before FillDgvData shows savedDone, and the
        /// columns must exist before rows are filled.
        /// </summary>
        private void VisitPerscriptionFrm_Load(object sender, EventArgs e)
        {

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

            CreatDgvColumns();

            FillDgvData();

           

            // Drug loading waits until the form is visible. The query runs on a worker thread, and
            // BeginInvoke moves the combo setup back to the UI thread that owns the controls;
            // until then the combo stays Simple style with no items.
            this.Shown += (param0, param1) =>
            {

                // Shared by the closures below; the selection handler stores the picked drug id
                // here.
                int drugId = -1;
                Thread T1 = new Thread(delegate ()
                {
                    DataTable drugsDataSource = DBC.Drug.GetAllDrugAsDataTable();
                    this.BeginInvoke(new Action(delegate
                    {
                        cbx_perDrugName.DropDownStyle = ComboBoxStyle.DropDown;
                        cbx_perDrugName.AutoCompleteSource = AutoCompleteSource.ListItems;
                        cbx_perDrugName.AutoCompleteMode = AutoCompleteMode.Suggest;
                        cbx_perDrugName.DisplayMember = "nameEn";
                        cbx_perDrugName.ValueMember = "dID";
                        // Enter moves to the count box. Any other key pressed while the text is
                        // empty binds the full drug list, because the LIKE pattern becomes '%%',
                        // and clears the selection.
                        cbx_perDrugName.KeyDown += delegate (object s, KeyEventArgs args)
                      {
                          {
                              if (args.KeyCode == Keys.Return)
                              {
                                  txt_perPCnt.Focus();
                              }
                              else
                              {
                                  if (cbx_perDrugName.Text.Length == 0)
                                  {
                                      // CopyToDataTable throws when no rows match, as with an
                                      // empty drug table.
                                      cbx_perDrugName.DataSource = drugsDataSource.Select("[nameEn] LIKE '%" + cbx_perDrugName.Text + "%'").CopyToDataTable();
                                      cbx_perDrugName.SelectedIndex = -1;

                                      // Picking a drug starts a new entry: it clears the edit
                                      // state and fields, then fills caliber and default usage
                                      // from the drug record.
                                      cbx_perDrugName.SelectedIndexChanged += (d, g) =>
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
                              }
                          }
                      };

                    }));
                });
                T1.Start();
            };


            cbx_perDrugName.Focus();
        }

        /// <summary>
        /// Validates the entered prescription, then writes it into a new last row or into the row
        /// being edited. Example: with 3 rows and no edit, a fourth row with ID 4 is added; editing
        /// row index 1 rewrites that row with ID 2.
        /// </summary>
        private void btn_perSave_Click(object sender, EventArgs e)
        {
            try
            {
                DBC.Perscription per = new DBC.Perscription();

                InstancePerscriptionObject(per);

                int i = 0;


                if (per.Is_valid)
                {

                    if (persID_NewUpdate == -1)
                    {
                        dgv_Perscription.Rows.Add();
                        i = dgv_Perscription.Rows.Count - 1;
                    }
                    else if (persID_NewUpdate >= 0 && persID_NewUpdate < dgv_Perscription.Rows.Count)
                    {
                        i = persID_NewUpdate;

                    }

                    dgv_Perscription.Rows[i].Cells["ID"].Value = i + 1;
                    dgv_Perscription.Rows[i].Cells["pID"].Value = per.PID;
                    // Name and caliber come from the entry controls, not from a database lookup.
                    dgv_Perscription.Rows[i].Cells["drugIDName"].Value = cbx_perDrugName.Text;
                    dgv_Perscription.Rows[i].Cells["drugID"].Value = per.DrugID;
                    dgv_Perscription.Rows[i].Cells["caliber"].Value = txt_perCaliber.Text;
                    dgv_Perscription.Rows[i].Cells["pCnt"].Value = per.PCnt;
                    dgv_Perscription.Rows[i].Cells["hUse"].Value = per.HUse;
                    dgv_Perscription.Rows[i].Cells["notes"].Value = per.Notes;


                    // Clears the edit state so the next save appends again.
                    persID_NewUpdate = -1;
                    DrugId_forUpadte = -1;

                    ResetAllFormFields();

                    cbx_perDrugName.Text = "";
                    cbx_perDrugName.Focus();
                }
                else
                {
                    MessageBox.Show(per.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ts_saveStatus.Text = errorOccurred;
                    ts_saveStatus.BackColor = Color.Red;
                }

            }
            catch (Exception er)
            {
                BL.MyTools.ShowError(er);
                ts_saveStatus.Text = errorOccurred;
                ts_saveStatus.BackColor = Color.Red;
            }

            cbx_perDrugName.Focus();
            ts_rowsCount.Text = tlt.GetTextLabel(268) + dgv_Perscription.Rows.Count.ToString();
        }

        /// <summary>
        /// Checks for printers, chooses the English report when the culture is "en" and the other
        /// report otherwise, binds both grid tables and the doctor, patient and clinic parameters,
        /// then previews or prints.
        /// </summary>
        private void btn_perPrint_Click(object sender, EventArgs e)
        {
            bool canPrint = false;

            try
            {
                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count > 0)
                {
                    canPrint = true;
                }
                else
                {
                    // With no printer installed, the text label keyed 370 is shown as a Yes/No
                    // question; Yes continues anyway.
                    if (MessageBox.Show(tlt.GetTextLabel(370), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        canPrint = true;
                    }
                }

                if (canPrint)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportClass cReport = null;
                    if (DAL.System_Varibles._CULTURE == "en")
                    {
                        cReport = new ClinicApp.PL.Reports.CrystalReport.VisitPerscriptionEnCR();
                    }
                    else
                    {
                        cReport = new ClinicApp.PL.Reports.CrystalReport.VisitPerscriptionCR();
                    }

                    
                    ClinicApp.PL.ReportDataSet rds = new PL.ReportDataSet();

                    System.Data.DataTable perscription_dt = DataGridView2DataTable_Perscription(dgv_Perscription);

                    System.Data.DataTable advice_dt = DataGridView2DataTable_advice(dgv_advice);

                    // The table names must match those defined in the report classes, or the
                    // lookup fails and the catch shows the error.
                    cReport.Database.Tables["PerscriptionDatatable"].SetDataSource(perscription_dt);
                    cReport.Database.Tables["adviceDataTable"].SetDataSource(advice_dt);


                    cReport.SetParameterValue("DoctorInof_param", DAL.System_Varibles._DOCTOR_NAME);
                    cReport.SetParameterValue("DoctorQual_param", DAL.System_Varibles._DOCTOR_QUALIFICATION);
                    cReport.SetParameterValue("PatientName_param", patientName);
                    cReport.SetParameterValue("ContactInfo_param", DAL.System_Varibles._DOCTOR_PHONE);
                    cReport.SetParameterValue("AddressInfo_param", DAL.System_Varibles._CLINIC_ADDRESS);

                    if (DAL.System_Varibles._PRINT_PREVIEW)
                    {
                        CRReportView cr = new CRReportView();
                        cr._report = cReport;
                        cr.Show();
                    }
                    else
                    {
                        // One uncollated copy; a start and end page of 0 print every page.
                        cReport.PrintToPrinter(1, false, 0, 0);
                    }

                }
            }
            catch (Exception er)
            {
                BL.MyTools.ShowError(er);
            }
        }

        /// <summary>
        /// If no build succeeded, puts back what FillDgvData saw; when no list was passed in, that
        /// makes PerList null again.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                perList = perList_temp;
                advicesSelected = advicesSelected_temp;
            }
            this.Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            InstanceItemObject();
            // InstanceItemObject resets the status color first, so Red here can only come from its
            // own catch.
            if (ts_saveStatus.BackColor != Color.Red && saved)
            {
                ts_saveStatus.Text = savedDone;
                ts_saveStatus.BackColor = Color.LightGreen;
            }
        }


        private void txt_perPCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            BL.MyTools.KeyPressEnter(sender, e, Color.Azure, true);
        }

        /// <summary>
        /// Shared handler: F8 saves, F4 closes, and Enter sends Tab to move focus. KeyPreview is
        /// not set, so it is attached to the individual controls as well as to the form; in the
        /// multiline boxes, Enter also moves on.
        /// </summary>
        private void VisitPerscriptionFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }


        #endregion

        /// <summary>
        /// Opens drug management modally with this form dimmed; the drug list already bound to the
        /// combo is not reloaded afterwards.
        /// </summary>
        private void btn_drugFrm_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            PL.DrugsManagementFrm newDrugFrom = new PL.DrugsManagementFrm();
            newDrugFrom.ShowDialog();
            this.Opacity = 1;
        }

        #region ----------- start Dgv events ----------


        /// <summary>
        /// Any mouse button on a row selects only that row. The left button loads the row for
        /// editing and makes it the overwrite target; other buttons keep it in currentMouseClickRow
        /// for the context-menu delete. Errors are ignored.
        /// </summary>
        private void dgv_Perscription_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgv_Perscription.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_Perscription.HitTest(e.X, e.Y).RowIndex < dgv_Perscription.Rows.Count)
                {
                    currentMouseClickRow = dgv_Perscription.HitTest(e.X, e.Y).RowIndex;

                    dgv_Perscription.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => { r.Selected = false; });
                    dgv_Perscription.Rows[currentMouseClickRow].Selected = true;

                    if (e.Button == MouseButtons.Left)
                    {
                        persID_NewUpdate = currentMouseClickRow;
                        FillPerscriptionControlsValues(currentMouseClickRow);
                        currentMouseClickRow = -1;
                    }

                }
                else
                {
                    currentMouseClickRow = -1;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Removes the row from the grid only; the remaining rows keep their numbers, so deleting
        /// row 2 of 3 leaves 1 and 3 until the next refill.
        /// </summary>
        private void delete_Per_toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            if (dgv_Perscription.Rows.Count > 0 && currentMouseClickRow >= 0)
            {
                dgv_Perscription.Rows.RemoveAt(currentMouseClickRow);

            }
            currentMouseClickRow = -1;

            ts_rowsCount.Text = tlt.GetTextLabel(268) + dgv_Perscription.Rows.Count.ToString();
        }

        /// <summary>
        /// Rebuilds both grids from perList or the database, discarding grid changes made since the
        /// last btn_save.
        /// </summary>
        private void refresh_Per_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FillDgvData();
        }

        /// <summary>
        /// Delete targets the current row through the context-menu handler; every other key goes to
        /// the shared shortcut handler.
        /// </summary>
        private void dgv_Perscription_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_Perscription.CurrentRow != null ? dgv_Perscription.CurrentRow.Index : -1;
                delete_Per_toolStripMenuItem3.PerformClick();
            }
            else
            {
                VisitPerscriptionFrm_KeyDown(sender, e);
            }

        }

        #endregion

        /// <summary>
        /// Flips the clicked advice between "+" and "-" and swaps its tooltip; this cell value is
        /// the selection state that InstanceItemObject and printing read.
        /// </summary>
        private void dgv_advice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_advice.Columns[e.ColumnIndex].Name == "btn")
            {
                String CULTURE = DAL.System_Varibles._CULTURE;
                String TOOL_TIPE_ADD_ADVICE = "";
                String TOOL_TIPE_REMOVE_ADVICE = "";

                if (CULTURE == "ar")
                {
                    TOOL_TIPE_ADD_ADVICE = "إضافة النصيجة";
                    TOOL_TIPE_REMOVE_ADVICE = "إزالة النصيحة";
                }
                else
                {
                    TOOL_TIPE_ADD_ADVICE = "Add the advice";
                    TOOL_TIPE_REMOVE_ADVICE = "Remove the advice";
                }

                String selectedAdvice = ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value.ToString();
                if (selectedAdvice == "-")
                {
                    ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = "+";
                    ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).ToolTipText = TOOL_TIPE_ADD_ADVICE;
                }
                else
                {
                    ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value = "-";
                    ((DataGridViewButtonCell)dgv_advice.Rows[e.RowIndex].Cells[e.ColumnIndex]).ToolTipText = TOOL_TIPE_REMOVE_ADVICE;
                }
            }
        }
    }
}
