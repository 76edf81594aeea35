/*
 * Lists, creates, updates and deletes user accounts through a grid and an edit panel, with the
 * data work done by the UserAccount class. The form runs in two modes chosen by
 * userAccountId_NewUpdate: at -1, Save adds a new account; otherwise it updates the account loaded
 * from the grid. A left click on a grid row loads that account and switches to update mode. The
 * New button, Refresh, a successful add and a successful delete all return the form to add mode.
 * currentMouseClickRow holds the grid row that Delete acts on, and account 1 is shielded from
 * deletion and from type changes.
 */
using AdminTools.CommonUtilities;
using BL;
using ClinicApp.DBC;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ClinicApp.PL
{
    public partial class UserAccountManagement : Form
    {
        #region initialization
        /// <summary>
        /// Grid row index that the delete menu item acts on, or -1 for none; it is reset after
        /// every reload and whenever account 1's row is clicked.
        /// </summary>
        private int currentMouseClickRow = -1;
        private TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// -1 means Save adds a new account; any other value is the id of the account loaded from
        /// the grid, and Save passes it to UpdateUserAccount.
        /// </summary>
        private int userAccountId_NewUpdate = -1;

        public UserAccountManagement()
        {
            InitializeComponent();
            // Culture is applied after InitializeComponent, so the controls already exist when it
            // runs.
            new CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// Column names match the DataRow column names that FillUserAccountDGV reads, so the grid
        /// can address cells by name; these columns must exist before the grid is filled.
        /// </summary>
        private void CreatDgvColumns()
        {
            //Create User Account table columns
            dgv_userAccount.Columns.Add("uID", tlt.GetTextLabel(33));
            dgv_userAccount.Columns["uID"].Width = 50;

            dgv_userAccount.Columns.Add("uName", tlt.GetTextLabel(219));
            dgv_userAccount.Columns["uName"].Width = 200;

            dgv_userAccount.Columns.Add("userName", tlt.GetTextLabel(220));
            dgv_userAccount.Columns["userName"].Width = 150;

            dgv_userAccount.Columns.Add("passWord", tlt.GetTextLabel(221));
            dgv_userAccount.Columns["passWord"].Width = 150;
            // The password column stays in the grid but is hidden; the edit panel reloads the
            // account from the store instead of reading this cell.
            dgv_userAccount.Columns["passWord"].Visible = false;

            dgv_userAccount.Columns.Add("typeName", tlt.GetTextLabel(222));
            dgv_userAccount.Columns["typeName"].Width = 150;

            MyTools.InitialGridView(dgv_userAccount);
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call: clears it, then adds one row per account in
        /// the order the table returns them.
        /// </summary>
        private void FillUserAccountDGV()
        {
            try
            {
                //get user Accounts 
                var userAccTable = UserAccount.GetAllUserAccountAsDataTable();

                dgv_userAccount.Rows.Clear();

                int i = 0;//row count
                foreach (System.Data.DataRow r in userAccTable.Rows)
                {
                    // After Rows.Clear, the row just added sits at index i, so the counter
                    // addresses it without searching.
                    dgv_userAccount.Rows.Add();

                    dgv_userAccount.Rows[i].Cells["uID"].Value = r["uID"].ToString();
                    dgv_userAccount.Rows[i].Cells["uName"].Value = r["uName"].ToString();
                    dgv_userAccount.Rows[i].Cells["userName"].Value = r["userName"].ToString();
                    dgv_userAccount.Rows[i].Cells["passWord"].Value = r["passWord"].ToString();
                    dgv_userAccount.Rows[i].Cells["typeName"].Value = r["typeName"].ToString();
                    i++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Old row indices are stale after a reload, so any pending delete target is dropped
            // here.
            currentMouseClickRow = -1;
            ts_rowsCount.Text = tlt.GetTextLabel(272) + dgv_userAccount.Rows.Count.ToString();
        }

        /// <summary>
        /// Copies the edit fields into the given account; the id comes from the store in add mode
        /// and from the read-only id box in update mode.
        /// </summary>
        private void InstanceItemObject(UserAccount _userAcc)
        {
            try
            {
                // اضافة او تحديث.
                if (this.userAccountId_NewUpdate == -1)
                {
                    _userAcc.UID = UserAccount.GetNewUserAccountID();
                }
                else
                {
                    _userAcc.UID = Convert.ToInt32(this.txt_userAccountId.Text);
                }

                _userAcc.UName = this.txt_accountName.Text;
                _userAcc.UserName = this.txt_userName.Text;
                _userAcc.PassWord = this.txt_passWord.Text;


                if (this.cbx_userAccountType.SelectedValue != null)
                {
                    _userAcc.Type = Convert.ToInt32(this.cbx_userAccountType.SelectedValue);
                }
                else
                {
                    // With no type picked, Type is set to -1 instead of being left unset.
                    _userAcc.Type = -1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        } 

        /// <summary>
        /// Loads the account from the store rather than from the grid row, so the edit panel shows
        /// the stored values. The confirm box is not filled here, so an update only passes the
        /// match check in btn_save_Click after the user types the password again.
        /// </summary>
        private void SetUserAccountToControls(int UserAccountId)
        {
            
            UserAccount tmpUserAcc = UserAccount.GetUserAccountById(UserAccountId);


            this.txt_userAccountId.Text = tmpUserAcc.UID.ToString();
            this.txt_accountName.Text = tmpUserAcc.UName;
            this.txt_userName.Text = tmpUserAcc.UserName;
            this.txt_passWord.Text = tmpUserAcc.PassWord;

            if (UserAccountId == 1) // مدير النظام.
            {
                // Account 1 keeps its type: the combo is locked for it and unlocked for every
                // other account.
                this.cbx_userAccountType.Enabled = false;
            }
            else
            {
                this.cbx_userAccountType.Enabled = true;
            }

            this.cbx_userAccountType.SelectedValue = tmpUserAcc.Type ;
        }

        /// <summary>
        /// Walks only the direct children of gbx_main, which include the read-only id box and the
        /// confirm box, then puts the form back in add mode.
        /// </summary>
        private void ResetAllFields()
        {
            foreach (Object o in this.gbx_main.Controls)
            {
                if (o is TextBox || o is ComboBox)
                {
                    ((Control)o).Text = string.Empty;
                    if (o is ComboBox) ((ComboBox)o).SelectedIndex = -1; // the text alone leaves the old choice selected under Mono
                }
            }

            userAccountId_NewUpdate = -1;

            cbx_userAccountType.Enabled = true;

            txt_accountName.Focus();
        }

        #endregion initialization

        #region frmEvent

        private void FillComboboxByData()
        {
            // Fills the type combo from the "userAccount" group; Save later reads SelectedValue as
            // the type number.
            tlt.GetFixedObjects(cbx_userAccountType, "userAccount");
            cbx_userAccountType.SelectedIndex = -1;
        }

        /// <summary>
        /// Order matters: columns must exist before the grid is filled, and the New click runs last
        /// so the id box shows the next free id.
        /// </summary>
        private void UserAccountManagement_Load(object sender, EventArgs e)
        {
            // Once the account count reaches 5, a message is shown and the form is asked to close.
            CheckDemo();
            CreatDgvColumns();

            FillComboboxByData();

            FillUserAccountDGV();

            btn_new.PerformClick();

            txt_accountName.Focus();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // Add mode runs four checks in turn: the object is valid and not already present,
                // the user name is unused, and the two password boxes match.
                if (userAccountId_NewUpdate == -1) // Saving
                {
                    UserAccount tmpUserAcc = new UserAccount();
                    this.InstanceItemObject(tmpUserAcc);

                    if (tmpUserAcc.Is_valid && !tmpUserAcc.Is_Exist())
                    {
                        if (!UserAccount.CheckUserNameExist(tmpUserAcc.UserName))
                        {
                            if (this.txt_confirmPass.Text == tmpUserAcc.PassWord)
                            {
                                // new user Account.
                                if (UserAccount.AddUserAccount(tmpUserAcc))
                                {
                                    System.Windows.Forms.MessageBox.Show(this.tlt.GetTextLabel(1), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.ResetAllFields();
                                    this.FillUserAccountDGV();
                                    // ResetAllFields has already cleared the id box, so the New
                                    // click is what fetches and shows the next free id.
                                    btn_new.PerformClick();
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(this.tlt.GetTextLabel(37), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this.tlt.GetTextLabel(261), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.txt_confirmPass.Focus();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(this.tlt.GetTextLabel(262), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.txt_userName.Focus();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(tmpUserAcc.Validation_text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else // update user Account row.
                {
                    // Update mode skips the Is_Exist and user-name checks and only requires a
                    // valid object and a matching confirm password.
                    UserAccount tmpUserAcc = new UserAccount();
                    this.InstanceItemObject(tmpUserAcc);
                    if (tmpUserAcc.Is_valid)
                    {
                        if (this.txt_confirmPass.Text == tmpUserAcc.PassWord)
                        {
                            // update user Account.
                            if (UserAccount.UpdateUserAccount(tmpUserAcc, this.userAccountId_NewUpdate))
                            {
                                System.Windows.Forms.MessageBox.Show(this.tlt.GetTextLabel(2), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                //! update grid view row:
                                this.FillUserAccountDGV();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this.tlt.GetTextLabel(38), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(this.tlt.GetTextLabel(261), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.txt_confirmPass.Focus();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(tmpUserAcc.Validation_text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
            // Focus returns to the account name box on every path, including errors.
            txt_accountName.Focus();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // ResetAllFields empties the id box too, so the next id is written after it. For
            // example, if GetNewUserAccountID returns 7, the box shows 7 and Save in add mode
            // stores the account under the id fetched again in InstanceItemObject.
            this.ResetAllFields();

            this.txt_userAccountId.Text = UserAccount.GetNewUserAccountID().ToString();

            this.userAccountId_NewUpdate = -1;

            this.cbx_userAccountType.Enabled = true;

            txt_accountName.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbx_userAccountType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Tab are left to the form's KeyDown handling; every other key is passed to
            // MyTools.KeyPressEnter.
            if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
            {
                MyTools.KeyPressEnter(sender, e);
            }
        }

        #endregion frmEvent

        #region Shortcut keys.

        /// <summary>
        /// Shared by the form and by every edit box: F8 saves, F4 closes, and Enter moves focus to
        /// the next control by sending a Tab.
        /// </summary>
        private void UserAccountManagement_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    this.btn_save.PerformClick();
                    break;
                case Keys.F4:
                    this.btn_close.PerformClick();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void dgv_userAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete takes the current row as the target, because no mouse click may have set it;
            // deleteToolStripMenuItem_Click still refuses account 1.
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_userAccount.CurrentRow != null ? dgv_userAccount.CurrentRow.Index : -1;
                deleteToolStripMenuItem.PerformClick();
                return;
            }
            // Keys other than Delete get the same shortcuts as the edit boxes.
            this.UserAccountManagement_KeyDown(sender, e);
        }

        #endregion Shortcut keys.

        #region cms_accountsMenu & dgv mouse click.

        /// <summary>
        /// Any button press selects the row under the pointer and makes it the delete target; only
        /// the left button also loads that account and switches the form to update mode.
        /// </summary>
        private void dgv_userAccount_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest returns -1 over headers and empty space, and both cases clear the delete
                // target.
                if (this.dgv_userAccount.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_userAccount.HitTest(e.X, e.Y).RowIndex < dgv_userAccount.Rows.Count)
                {
                    currentMouseClickRow = dgv_userAccount.HitTest(e.X, e.Y).RowIndex;
                    this.dgv_userAccount.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);//Unselect all rows.

                    this.dgv_userAccount.Rows[currentMouseClickRow].Selected = true;

                    if (e.Button == MouseButtons.Left)
                    {   //! Set current row values to controls :
                        userAccountId_NewUpdate = Convert.ToInt32(this.dgv_userAccount.Rows[currentMouseClickRow].Cells["uID"].Value);
                        this.SetUserAccountToControls(userAccountId_NewUpdate);
                    }

                    // Account 1's row can still be loaded for editing, but it is dropped as a
                    // delete target, so the context menu's Delete does nothing for it.
                    if (Convert.ToInt32(dgv_userAccount.Rows[currentMouseClickRow].Cells["uID"].Value) == 1) // الرقم التسلسلي - مدير النظام .
                    {
                        this.currentMouseClickRow = -1;
                    }
                }
                else
                {
                    this.currentMouseClickRow = -1;
                }
            }
            catch (Exception)
            {
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when a target row is set; after this block the target is cleared
                // whether the user confirmed, declined or the row was account 1.
                if (this.dgv_userAccount.Rows.Count > 0 && this.currentMouseClickRow >= 0)
                {
                    int UserAccID = Convert.ToInt32(this.dgv_userAccount.Rows[currentMouseClickRow].Cells["uID"].Value);
                    if (UserAccID != 1) //مدير النظام .
                    {
                        DialogResult result = MessageBox.Show(this.tlt.GetTextLabel(218), string.Empty, MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            if (UserAccount.DeleteUserAccount(UserAccID ))
                            {
                                MessageBox.Show(this.tlt.GetTextLabel(3), string.Empty, MessageBoxButtons.OK);
                                
                                // A successful delete leaves the form in add mode with a fresh
                                // grid, because the deleted account may have been loaded in the
                                // edit panel.
                                this.ResetAllFields();
                                this.FillUserAccountDGV();

                                this.cbx_userAccountType.Enabled = true;
                            }
                            else
                            {
                                MessageBox.Show(this.tlt.GetTextLabel(48), string.Empty, MessageBoxButtons.OK);
                            }
                        }
                    }
                    currentMouseClickRow = -1;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        /// <summary>
        /// Discards unsaved edits and reloads the grid, which leaves the form in add mode.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ResetAllFields();
            this.FillUserAccountDGV();

            this.cbx_userAccountType.Enabled = true;
        }         

        public void CheckDemo()
        {
            if (ClinicApp.DBC.UserAccount.GetUserAccountCount() >= 5)
            {
                System.Windows.Forms.MessageBox.Show(this.tlt.GetTextLabel(207), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
            }
        }

        #endregion cms_accountsMenu & dgv mouse click.
    }
}
