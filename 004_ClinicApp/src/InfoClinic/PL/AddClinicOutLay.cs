/*
 * Dialog for entering a new clinic outlay or editing an existing one, chosen by the public
 * form_mode string ("New" or "update") and, for editing, the public outID, both of which the
 * caller sets before the form loads. On load the type combo is bound to the "OutLayType" public
 * values, then either the fields are cleared and a fresh id is fetched, or the stored outlay is
 * read and copied onto the controls. Saving copies the controls back into a DBC.ClinicOutLay
 * object, checks its validity (and, for new items, existence) and calls the add or update method.
 * Keyboard shortcuts on the form forward to the save, new and close buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BL;
using AdminTools.CommonUtilities;

namespace ClinicApp.PL
{
    public partial class AddClinicOutLay : Form
    {
        /// <summary>
        /// Id of the outlay to load; read only in the "update" branch of the Load handler.
        /// </summary>
        public int outID;
        /// <summary>
        /// Compared case-sensitively against "New" and "update"; any other value makes Load and
        /// Save do nothing beyond their shared steps.
        /// </summary>
        public string form_mode = "";

        BL.TextLabelTools tlt = new BL.TextLabelTools();
        private string culture = DAL.System_Varibles._CULTURE;
        public AddClinicOutLay()
        {
            InitializeComponent();
            CultureLanguageTools cTools = new CultureLanguageTools();
            cTools.SetCurrentCulture(this);
        }

        #region Methods

        /// <summary>
        /// Relies on cbx_outType already being bound, because SelectedValue can only pick a TypeID
        /// that exists among the bound vID values; Load calls FillComboboxByData first for this
        /// reason.
        /// </summary>
        public void SetItemDataOnForm(DBC.ClinicOutLay _out)
        {
            try
            {
                txt_outId.Text = _out.OutID.ToString();
                dtp_outDate.Value = _out.OutDate;
                cbx_outType.SelectedValue = _out.TypeID;                
                txt_outValue.Text = _out.Value.ToString();
                txt_Info.Text = _out.Info;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }
        private void SetNewItemId()
        {
            // The id is shown in the disabled txt_outId and later parsed back by
            // InstanceItemObject, so this box must hold a number before saving.
            txt_outId.Text = DBC.ClinicOutLay.GetNewClinicOutLayID().ToString();
        }
        private void ResetAllFormFields()
        {
            // Only direct children of gbx_main are visited; the DateTimePicker keeps its value,
            // and txt_outId is cleared too, which is why callers follow this with SetNewItemId.
            foreach (Control c in gbx_main.Controls)
            {
                if (c is TextBox || c is ComboBox)
                {
                    c.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Fills the passed object in place from the controls; if a conversion throws, the error is
        /// shown and the fields after the failing one keep whatever the object had before.
        /// </summary>
        private void InstanceItemObject(DBC.ClinicOutLay _out)
        {
            try
            {

                _out.OutID = Convert.ToInt32(txt_outId.Text);
                _out.OutDate = dtp_outDate.Value;
                // With no selection, TypeID becomes -1 instead of throwing on a null conversion.
                if (cbx_outType.SelectedValue != null)
                {
                    _out.TypeID = Convert.ToInt32(cbx_outType.SelectedValue);
                }
                else
                {
                    _out.TypeID = -1;
                }
                if (!string.IsNullOrEmpty(txt_outValue.Text))
                {
                    // float.Parse follows the current culture; text such as "12,5" or letters can
                    // throw a FormatException, which lands in the catch below.
                    _out.Value = float.Parse(txt_outValue.Text);
                }
                else
                {
                    // An empty value box yields -1 rather than an exception, leaving the decision
                    // to Is_valid.
                    _out.Value = -1;
                }                
                _out.Info = txt_Info.Text;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }
        private void FillComboboxByData()
        {
            cbx_outType.DataSource = DBC.PublicValues.GetAllPublicValuesAsDataTable("OutLayType");
            cbx_outType.DisplayMember = "vName";
            cbx_outType.ValueMember = "vID";
            // Index -1 leaves the combo with no selection after binding, so the user must choose a
            // type explicitly.
            cbx_outType.SelectedIndex = -1;
        }
        #endregion

        #region Events
        private void AddClinicOutLay_Load(object sender, EventArgs e)
        {
            // Runs before anything else; when it closes the form, the remaining Load steps still
            // execute in this call.
            CheckDemo();

            FillComboboxByData();           
            switch (form_mode)
            {
                case "New":
                    {
                        ResetAllFormFields();
                        SetNewItemId();
                    }
                    break;
                case "update":
                    {
                        // A null result leaves the controls as designed, with no message shown.
                        DBC.ClinicOutLay _outLay = DBC.ClinicOutLay.GetClinicOutLayById(this.outID);
                        if (_outLay != null)
                        {
                            SetItemDataOnForm(_outLay);
                        }
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The form is dimmed while the modal values editor is open, then the combo is rebound so
        /// types added there appear; the rebinding also clears any type chosen earlier.
        /// </summary>
        private void btn_OutTypesFrm_Click(object sender, EventArgs e)
        {
            this.Opacity = 0.75;
            ValuesManagementFrm _valueFrm = new ValuesManagementFrm();
            _valueFrm.form_type = "OutLayType";
            _valueFrm.ShowDialog();
            this.Opacity = 1;
            cbx_outType.DataSource = DBC.PublicValues.GetAllPublicValuesAsDataTable("OutLayType");
            cbx_outType.DisplayMember = "vName";
            cbx_outType.ValueMember = "vID";
            cbx_outType.SelectedIndex = -1;
        }
        private void AddClinicOutLay_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    {
                        btn_save.PerformClick();
                    }
                    break;
                case Keys.Enter:
                    {
                        // Enter is turned into a Tab keystroke so it moves focus to the next
                        // control.
                        SendKeys.Send("{tab}");
                    }
                    break;
                // F9 is handled as a no-op.
                case Keys.F9:
                    break;
                case Keys.F10:
                    {
                        btn_new.PerformClick();
                    }
                    break;
                case Keys.Escape:
                    {
                        btn_close.PerformClick();
                    }
                    break;
                default:
                    break;
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                switch (form_mode)
                {
                    case "New":
                        {
                            // add new clinic outlay
                            DBC.ClinicOutLay _newOut = new DBC.ClinicOutLay();
                            // InstanceItemObject reports its own parse errors, so Is_valid may be
                            // checked on a partly filled object.
                            InstanceItemObject(_newOut);
                            if (_newOut.Is_valid)
                            {
                                // Is_Exist is checked only for new items; a true result shows
                                // Validation_text, not a fixed label.
                                if (!_newOut.Is_Exist())
                                {
                                    if (DBC.ClinicOutLay.AddClinicOutLay(_newOut))
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(1), "",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        // After a successful add, the form stays in "New" mode
                                        // with cleared fields and the next id, ready for another
                                        // entry.
                                        form_mode = "New";
                                        ResetAllFormFields();
                                        SetNewItemId();
                                    }
                                    else
                                    {
                                        MessageBox.Show(tlt.GetTextLabel(37), "",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(_newOut.Validation_text,"",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                MessageBox.Show(_newOut.Validation_text, "",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    case "update":
                        {
                            // update clinic outlay
                            DBC.ClinicOutLay _UpOut = new DBC.ClinicOutLay();
                            InstanceItemObject(_UpOut);
                            if (_UpOut.Is_valid)
                            {
                                // The id is parsed again from txt_outId and passed separately from
                                // the object to select the row to update.
                                if (DBC.ClinicOutLay.UpdateClinicOutLay(_UpOut, Convert.ToInt32(txt_outId.Text)))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                MessageBox.Show(_UpOut.Validation_text, "",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }
        private void btn_new_Click(object sender, EventArgs e)
        {
            // Switches an edit session to add mode, so the next save inserts instead of updating.
            form_mode = "New";
            ResetAllFormFields();
            SetNewItemId();
            dtp_outDate.Focus();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbx_outType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are excluded so the form-level Enter-to-Tab handling and normal focus
            // moves still work.
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e);
            }
        }

        private void txt_outValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                BL.MyTools.KeyPressEnter(sender, e, Color.Azure, Convert.ToBoolean("true"));
            }
        }
        #endregion

        #region CheckDemo
        public void CheckDemo()
        {
            // When five or more outlay records already exist, label 207 is shown and the form is
            // closed.
            if (DBC.ClinicOutLay.GetClinicOutLayCount() >= 5)
            {
                MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                this.Close();
            }
        }
        #endregion
    }
}
