/*
 * Shows a child's vaccination schedule in two grids and saves edits to it. On load it builds the
 * grid columns, creates the child's first vaccine rows if none exist, then fills a reference grid
 * of vaccines with their ages and a grid of the child's own vaccine records. For each record it
 * works out a due date from the birth date and the vaccine's period, and recomputes any status
 * other than 1. Edits to a record, whether typed or picked through a floating date picker over the
 * date column, are copied into a Child_Vac object and written back by its ID. ChildID and
 * ChildBornDate must be set before the form loads.
 */
using System;
using System.Data;
using BL;
using AdminTools;
using System.Windows.Forms;
using System.Drawing;
using ClinicApp.DBC;
using DAL;

namespace ClinicApp.PL
{
    public partial class ChildVaccineFrm : Form
    {
        public ChildVaccineFrm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the culture settings apply to controls that
            // already exist.
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);//Language
        }

        private int currentMouseClickRow;
        /// <summary>
        /// Row index that the shared date picker is editing, set when a vacDate cell is clicked and
        /// read when the picker's value changes.
        /// </summary>
        private int dtpCurrentRow;
        /// <summary>
        /// Looks up column headers and messages by numeric label ID.
        /// </summary>
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// One picker is reused for every row; it is moved over whichever vacDate cell was clicked.
        /// </summary>
        private DateTimePicker dtp=new DateTimePicker();

        #region Parameter Properties

        private int childID;
        public int ChildID { get { return childID; } set { childID = value; } }

        private DateTime childBornDate;
        public DateTime ChildBornDate { get { return childBornDate; } set { childBornDate = value; } }

        private int chilbAgeMonth;
        public int ChilbAgeMonth { get { return chilbAgeMonth; } set { chilbAgeMonth = value; } }

        #endregion

        #region Helping Methods

        /// <summary>
        /// Column names set here are the keys that FillDgvData, InstanceItemObject and the cell
        /// handlers use to read and write cells, so renaming one here means renaming it in all of
        /// them.
        /// </summary>
        public void CreatDgvColumns()
        {
            //dgv_vaccine
            dgv_vaccine.Columns.Add("vaccine", tlt.GetTextLabel(157));
            dgv_vaccine.Columns["vaccine"].Width = 100;
            dgv_vaccine.Columns.Add("childAge", tlt.GetTextLabel(158));
            dgv_vaccine.Columns["childAge"].Width = 100;

            //dgv_childVaccine
            dgv_childVaccine.Columns.Add("cvID", tlt.GetTextLabel(33));
            // The cvID and cID columns stay hidden but keep each row's record and child keys, so
            // an edited row can be written back to the right record.
            dgv_childVaccine.Columns["cvID"].Visible = false;
            dgv_childVaccine.Columns.Add("cID", tlt.GetTextLabel(159));
            dgv_childVaccine.Columns["cID"].Visible = false;

            // The vaccine column lists vaccine names while storing their vID, so a cell holds the
            // numeric ID read later by InstanceItemObject.
            System.Windows.Forms.DataGridViewComboBoxColumn ddTestTypes = new LookupComboBoxColumn();
            BL.MyTools.NewDGVComboBoxColumns(ddTestTypes, "vacID", tlt.GetTextLabel(157), 100, 100);
            ddTestTypes.DataSource = DBC.Vaccine.GetAllVaccineAsDataTable();
            ddTestTypes.DisplayMember = "vName";
            ddTestTypes.ValueMember = "vID";
            dgv_childVaccine.Columns.Add(ddTestTypes);
            dgv_childVaccine.Columns["vacID"].Width = 150;
            // Read-only so a record's vaccine cannot be switched from the grid.
            dgv_childVaccine.Columns["vacID"].ReadOnly = true;

            dgv_childVaccine.Columns.Add("vacDate", tlt.GetTextLabel(160));
            dgv_childVaccine.Columns["vacDate"].Width = 150;
            dgv_childVaccine.Columns.Add("vacMust", tlt.GetTextLabel(161));
            dgv_childVaccine.Columns["vacMust"].Width = 150;
            dgv_childVaccine.Columns["vacMust"].ReadOnly = true;

            System.Windows.Forms.DataGridViewComboBoxColumn ddtvStatus = new LookupComboBoxColumn();
            // The status choices come from the fixed object list named "childVaccine" and must
            // include the values 0, 1 and 2 that FillDgvData assigns.
            tlt.GetFixedObjects(ddtvStatus, "childVaccine");
            BL.MyTools.NewDGVComboBoxColumns(ddtvStatus, "status", tlt.GetTextLabel(162), 100, 100);
            dgv_childVaccine.Columns.Add(ddtvStatus);

            dgv_childVaccine.Columns.Add("notes", tlt.GetTextLabel(75));
            dgv_childVaccine.Columns["notes"].Width = 200;

            //Initial Data Gridview Style
            BL.MyTools.InitialGridView(dgv_vaccine);
            dgv_vaccine.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            dgv_vaccine.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            BL.MyTools.InitialGridViewEditable(dgv_childVaccine);
           
        }

        /// <summary>
        /// Clears and refills both grids, so it can be called again to reload; any exception is
        /// reported and leaves the grids partly filled.
        /// </summary>
        public void FillDgvData()
        {
            try
            {
                //Vaccine Data
                dgv_vaccine.Rows.Clear();

                DataTable dtbVaccine = Vaccine.GetAllVaccineAsDataTable_Combine();
                int j = 0;
                foreach (DataRow dr in dtbVaccine.Rows)
                {
                    // Because the grid was cleared first, the appended row's index equals j, so
                    // the counter addresses the new row.
                    dgv_vaccine.Rows.Add();
                    dgv_vaccine.Rows[j].Cells["vaccine"].Value = dr["vacc"].ToString();
                    dgv_vaccine.Rows[j].Cells["childAge"].Value = dr["period"].ToString();
                    j++;
                }

                //Child Vaccine Data
                dgv_childVaccine.Rows.Clear();

                DataTable dtbChild_Vac = DBC.Child_Vac.GetAllChild_VacByChildIDAsDataTable(childID);
                int i = 0;
                int statusOption;
                int vacOption;
                DateTime endDate;
                foreach (DataRow dr in dtbChild_Vac.Rows)
                {
                    dgv_childVaccine.Rows.Add();
                    dgv_childVaccine.Rows[i].Cells["cvID"].Value = dr["cvID"].ToString();
                    dgv_childVaccine.Rows[i].Cells["cID"].Value = dr["cID"].ToString();
                    vacOption = Convert.ToInt32(dr["vacID"].ToString());
                    dgv_childVaccine.Rows[i].Cells["vacID"].Value = vacOption;
                    // An empty vacDate means not yet given and becomes an empty cell; otherwise
                    // only the date part is shown.
                    dgv_childVaccine.Rows[i].Cells["vacDate"].Value = dr["vacDate"].ToString() == string.Empty ? "" : Convert.ToDateTime(dr["vacDate"].ToString()).ToShortDateString();
                    endDate = CalculateVacMustDate(childBornDate, vacOption);
                    // A DateTime never formats to an empty string, so this cell always gets the
                    // due date's short form.
                    dgv_childVaccine.Rows[i].Cells["vacMust"].Value = (endDate).ToString() == string.Empty ? "" : endDate.ToShortDateString();


                    //إذا كان الطفل قد أتم الفترة وحان موعد أدائه دون أن يؤدي فحوصاته فقد فاته أوانها 
                    statusOption = Convert.ToInt32(dr["status"].ToString());
                    // Status 1 is kept as stored; any other value is replaced. For a due date
                    // three days past, status becomes 2; for one next month, it becomes 0.
                    if (statusOption != 1)
                    {
                        if (endDate <= DateTime.Now)
                        {
                            statusOption = 2;//missed ---> فاته أوانه
                        }
                        else
                        {
                            statusOption = 0;//نشاط واقع
                        }
                    }
                    dgv_childVaccine.Rows[i].Cells["status"].Value = statusOption;
                    dgv_childVaccine.Rows[i].Cells["notes"].Value = dr["notes"].ToString();

                    i++;
                }

            }
            catch (Exception e)
            {
                MyTools.ShowError(e);
            }
        }

        /// <summary>
        /// Adds the vaccine's period as months to the birth date, then subtracts the configured
        /// late-days count. For period 2 and a count of 7, the result is birth date plus two months
        /// minus seven days. A period of 0 or less returns the birth date unchanged.
        /// </summary>
        private DateTime CalculateVacMustDate(DateTime BornDate,int vacId)
        {
            int period = Vaccine.GetPeriodDayByVaccineID(vacId);
            DateTime dt = BornDate;
            if (period > 0)
            {
                dt = BornDate.AddMonths(period);
                dt = dt.AddDays(System_Varibles._Child_Vaccine_Late_Days_Count * -1);
            }
            
            return dt;
        }

        /// <summary>
        /// Copies one grid row into the given record. An empty vacDate sets VacDate to null, while
        /// an empty vacMust leaves VacMust as it was. Errors are shown rather than thrown, so the
        /// record may come back only partly filled.
        /// </summary>
        private void InstanceItemObject(Child_Vac _chv, int dgvRowIndex)
        {
            try
            {
                _chv.CvID = Convert.ToInt32(dgv_childVaccine.Rows[dgvRowIndex].Cells["cvID"].Value);
                _chv.CID = Convert.ToInt32(dgv_childVaccine.Rows[dgvRowIndex].Cells["cID"].Value);
                _chv.VacID = Convert.ToInt32(dgv_childVaccine.Rows[dgvRowIndex].Cells["vacID"].Value);
                if (dgv_childVaccine.Rows[dgvRowIndex].Cells["vacDate"] != null
                    && !String.IsNullOrEmpty(dgv_childVaccine.Rows[dgvRowIndex].Cells["vacDate"].Value.ToString()))
                {
                    _chv.VacDate = Convert.ToDateTime(dgv_childVaccine.Rows[dgvRowIndex].Cells["vacDate"].Value);
                }
                else
                {
                    _chv.VacDate = null;
                }
                if (dgv_childVaccine.Rows[dgvRowIndex].Cells["vacMust"] != null
                    && !String.IsNullOrEmpty(dgv_childVaccine.Rows[dgvRowIndex].Cells["vacMust"].Value.ToString()))
                {
                    _chv.VacMust = Convert.ToDateTime(dgv_childVaccine.Rows[dgvRowIndex].Cells["vacMust"].Value);
                }
                _chv.Status = Convert.ToInt32(dgv_childVaccine.Rows[dgvRowIndex].Cells["status"].Value);
                _chv.Notes = dgv_childVaccine.Rows[dgvRowIndex].Cells["notes"].Value.ToString();
            }
            catch (Exception e)
            {
                MyTools.ShowError(e);
            }

        }
        #endregion

        #region "Handling Methods"

        private void ChildVaccineFrm_Load(object sender, EventArgs e)
        {
            CreatDgvColumns();
            // Seeds the child's vaccine records on first open so the grid has rows to show;
            // columns must exist before FillDgvData fills cells by name.
            if (Child_Vac.GetAllChild_VacByChildIDAsDataTable(childID).Rows.Count == 0)
                Child_Vac.AddFirstChild_Vac(childID);
            FillDgvData();
        }

        #region Database Handling

        private void dgv_childVaccine_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking a date cell shows the picker sized and placed over that cell; clicking
                // any other column hides it.
                if (dgv_childVaccine.Columns[e.ColumnIndex].Name == "vacDate")
                {
                    dtpCurrentRow = e.RowIndex;
                    this.dtp.Visible = true;
                    dgv_childVaccine.Controls.Add(this.dtp);

                    this.dtp.Format = DateTimePickerFormat.Short;
                    Rectangle oRectangle = dgv_childVaccine.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                    dtp.Size = new Size(oRectangle.Width, oRectangle.Height);
                    dtp.Location = new Point(oRectangle.X, oRectangle.Y);
                    // Removing the handler before adding it keeps exactly one subscription,
                    // however many times date cells are clicked.
                    dtp.ValueChanged -= new EventHandler(dtp_OnTextChange);
                    dtp.ValueChanged+=new EventHandler(dtp_OnTextChange);
                }
                else
                {
                    this.dtp.Visible = false;
                }
            }
            catch (Exception)
            {
            }
        }

        // On TextChange event handler for dtp 
        void dtp_OnTextChange(object sender, EventArgs e)
        {
            // Writes the picked date into the tracked row, then builds a record from that row and
            // updates it by its cvID; when the update fails a warning is shown.
            dgv_childVaccine.Rows[dtpCurrentRow].Cells["vacDate"].Value = dtp.Text.ToString();
            object oldValue = dgv_childVaccine.Rows[dtpCurrentRow].Cells["vacDate"].Value;

            Child_Vac _chv = new Child_Vac();
            InstanceItemObject(_chv, dtpCurrentRow);

            //do insertion or updatation
            if (_chv.Is_valid)
            {
                if (!Child_Vac.UpdateChild_Vac(_chv, _chv.CvID))
                {
                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgv_childVaccine.Rows[dtpCurrentRow].Cells["vacDate"].Value = oldValue;
                }
            }            
        }

        /// <summary>
        /// Runs after any cell edit: a vacDate edit first takes the picker's text and hides the
        /// picker, then the whole row is saved by its cvID and the cell is reset to the value read
        /// before the save if the update fails.
        /// </summary>
        private void dgv_childVaccine_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv_childVaccine.Columns[e.ColumnIndex].Name == "vacDate")
            {
                dgv_childVaccine.Rows[dtpCurrentRow].Cells["vacDate"].Value = dtp.Text.ToString();
                this.dtp.Visible = false;
            }

            //database operation
            object oldValue = dgv_childVaccine.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

            Child_Vac _chv = new Child_Vac();
            InstanceItemObject(_chv, e.RowIndex);

            //do insertion or updatation
            if (_chv.Is_valid)
            {
                if (!Child_Vac.UpdateChild_Vac(_chv, _chv.CvID))
                {
                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgv_childVaccine.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = oldValue;
                }
            }   

        }

        private void dgv_childVaccine_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click shows the index of the grid row under the pointer.
                MessageBox.Show(dgv_childVaccine.HitTest(e.X, e.Y).RowIndex.ToString());
            }
        }
        #endregion

        #region Command Handling

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion


        #endregion
        /// <summary>
        /// Wired to the form and both grids, so F4 closes the form wherever focus is; it goes
        /// through the button so closing follows the same path as a click.
        /// </summary>
        private void ChildVaccineFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4:
                    btn_close.PerformClick();
                    break;
            }
        }

    }
}
