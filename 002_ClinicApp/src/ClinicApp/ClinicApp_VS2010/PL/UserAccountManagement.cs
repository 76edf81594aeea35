/*
 * Provides a Windows Forms screen for listing, adding, editing and deleting user accounts through
 * the UserAccount business class. On load it builds the grid columns, fills the account-type combo
 * box, loads every account into the grid and then simulates a New click, so the form starts in add
 * mode. The field userAccountId_NewUpdate carries the mode: -1 means the next save inserts a new
 * account, and any other value is the id of the account picked by a left click in the grid, which
 * the save then updates. A right click or the Delete key on a grid row leads to deletion, but
 * account id 1 is kept out of the menu and is never deleted.
 */
namespace ClinicApp.PL
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BL;
    using ClinicApp.DBC;
    using ClinicApp.Properties;

    /// <summary>
    /// Right-to-left form whose grid columns and combo contents are built at load time rather than
    /// in InitializeComponent.
    /// </summary>
    public class UserAccountManagement : Form
    {
        // fileds .
        private int currentMouseClickRow;
        private IContainer components = null;
        private GroupBox gbx_main;
        private ComboBox cbx_userAccountType;
        private Label lbl_userAccountType;
        private Label lbl_accountName;
        public TextBox txt_accountName;
        private Label lbl_userAccountId;
        private TextBox txt_userAccountId;
        private DataGridView dgv_userAccount;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel ts_save;
        private ToolStripStatusLabel ts_close;
        private Button btn_close;
        private Button btn_new;
        private Button btn_save;
        private Label lbl_passWord;
        public TextBox txt_passWord;
        private Label lbl_userName;
        public TextBox txt_userName;
        private ContextMenuStrip cms_userAccountMenu;
        private ToolStripMenuItem refeshToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;

        // Data member .
        BL.TextLabelTools tlt = new BL.TextLabelTools();
        /// <summary>
        /// -1 means add mode; otherwise it holds the id of the account being edited. A left click
        /// on a grid row sets it, and ResetAllFields and btn_new_Click set it back to -1.
        /// </summary>
        int userAccountId_NewUpdate = -1;
        private Label lbl_confirmPass;
        public TextBox txt_confirmPass;

        // Constructor .
        public UserAccountManagement()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent so that the culture settings apply to controls that
            // already exist.
            AdminTools.CommonUtilities.CultureLanguageTools clTools = new AdminTools.CommonUtilities.CultureLanguageTools();
            clTools.SetCurrentCulture(this);

        }
        /// <summary>
        /// Create all Columns for dgv_userAccount .
        /// </summary>
        private void CreatDgvColumns()
        {
            // The column names match the DataRow columns read in FillUserAccountDGV and the
            // Cells["uID"] lookups in the click and delete handlers, so renaming one breaks the
            // others; header texts come from numbered text labels.
            this.dgv_userAccount.Columns.Add("uID", tlt.GetTextLabel(33));
            this.dgv_userAccount.Columns["uID"].Width = 50;

            this.dgv_userAccount.Columns.Add("uName", tlt.GetTextLabel(219));
            this.dgv_userAccount.Columns["uName"].Width = 200;

            this.dgv_userAccount.Columns.Add("userName", tlt.GetTextLabel(220)); // "userName";
            this.dgv_userAccount.Columns["userName"].Width = 150;

            this.dgv_userAccount.Columns.Add("passWord", tlt.GetTextLabel(221)); // "passWord";
            this.dgv_userAccount.Columns["passWord"].Width = 150;
            // The password value is kept in the row but not shown.
            this.dgv_userAccount.Columns["passWord"].Visible = false;

            this.dgv_userAccount.Columns.Add("typeName", tlt.GetTextLabel(222));
            this.dgv_userAccount.Columns["typeName"].Width = 150;

            // Called after all columns exist, so the shared grid setup sees the full column set.
            MyTools.InitialGridView(dgv_userAccount);

        }
        /// <summary>
        /// Fill UserAccount Grid from DataBase.
        /// </summary>
        private void FillUserAccountDGV()
        {
            try
            {
                DataTable dt = UserAccount.GetAllUserAccountAsDataTable();

                // Clearing first keeps a reload from duplicating rows and makes rowIndex match the
                // row that Rows.Add just created.
                dgv_userAccount.Rows.Clear();

                int rowIndex = 0;

                foreach (DataRow row in dt.Rows)
                {
                    dgv_userAccount.Rows.Add();
                    dgv_userAccount.Rows[rowIndex].Cells["uID"].Value = row["uID"].ToString();
                    dgv_userAccount.Rows[rowIndex].Cells["uName"].Value = row["uName"].ToString();                    
                    dgv_userAccount.Rows[rowIndex].Cells["userName"].Value = row["userName"].ToString();
                    dgv_userAccount.Rows[rowIndex].Cells["passWord"].Value = row["passWord"].ToString();
                    dgv_userAccount.Rows[rowIndex].Cells["typeName"].Value = row["typeName"].ToString();

                    rowIndex++;
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Instance Item object.
        /// </summary>
        /// <param name="_userAcc"></param>
        private void InstanceItemObject(UserAccount _userAcc)
        {
            try
            {
                // In add mode the id is fetched fresh at save time, not read from the read-only
                // box; in edit mode the box text placed there by SetUserAccountToControls is
                // parsed.
                if (userAccountId_NewUpdate == -1)
                    _userAcc.UID = UserAccount.GetNewUserAccountID();
                else
                    _userAcc.UID = Convert.ToInt32(this.txt_userAccountId.Text);

                _userAcc.UName = this.txt_accountName.Text;
                _userAcc.UserName = this.txt_userName.Text;
                _userAcc.PassWord = this.txt_passWord.Text;

                // With no type selected, Type is set to -1 instead of converting null.
                if (this.cbx_userAccountType.SelectedValue != null)
                    _userAcc.Type = Convert.ToInt32(this.cbx_userAccountType.SelectedValue);
                else 
                    _userAcc.Type = -1;
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so btn_save_Click goes on with the object
                // as filled up to the failure.
                MyTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Set Item Data to Conrols.
        /// </summary>
        /// <param name="UserAccountId"></param>
        private void SetUserAccountToControls(int UserAccountId)
        {
            UserAccount _userAcc = UserAccount.GetUserAccountById(UserAccountId);

            this.txt_userAccountId.Text =_userAcc.UID.ToString();
            this.txt_accountName.Text = _userAcc.UName;
            this.txt_userName.Text = _userAcc.UserName;
            this.txt_passWord.Text = _userAcc.PassWord;

            // Account id 1 gets its type combo disabled, matching the special handling of id 1 in
            // the grid click and delete handlers, so its type cannot be changed here.
            if (UserAccountId == 1)
            {
                this.cbx_userAccountType.Enabled = false;
            }
            else
            {
                this.cbx_userAccountType.Enabled = true;
            }

            // Selects the combo entry whose value equals the stored type; this comes after the
            // Enabled change so the selection is shown in both cases.
            this.cbx_userAccountType.SelectedValue = _userAcc.Type;

        }
        /// <summary>
        /// Reset All Fields.
        /// </summary>
        private void ResetAllFields()
        {
            // Only direct children of gbx_main are cleared: the id, name, user name, password and
            // confirm boxes, plus the combo text.
            foreach (object con in this.gbx_main.Controls)
            {
                if (con is TextBox || con is ComboBox)
                    (con as Control).Text = string.Empty;
            }

            // Returns the form to add mode after the fields are emptied.
            userAccountId_NewUpdate = -1;
            this.cbx_userAccountType.Enabled = true;
            this.txt_accountName.Focus();
        }
        /// <summary>
        /// Fill Combobox by Static Data.
        /// </summary>
        private void FillComboboxByData()
        {
            // Fills the combo from the fixed list keyed "userAccount"; SelectedIndex -1 leaves no
            // type preselected.
            tlt.GetFixedObjects(cbx_userAccountType, "userAccount");
            this.cbx_userAccountType.SelectedIndex = -1;
        }

        private void UserAccountManagement_Load(object sender, EventArgs e)
        {
            // Columns must exist before FillUserAccountDGV writes cells by name; the simulated New
            // click then shows the next id and sets add mode.
            CreatDgvColumns();
            FillComboboxByData();
            this.FillUserAccountDGV();

            this.btn_new.PerformClick();
            this.txt_accountName.Focus();
        }       
        /// <summary>
        /// Branches on userAccountId_NewUpdate. Add requires a valid object that Is_Exist rejects,
        /// an unused user name and a matching confirmation. Update requires a valid object, and its
        /// user name must be unused or equal to the stored name of the edited account.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {

            try
            {
                if (this.userAccountId_NewUpdate == -1)
                {
                    UserAccount userAcc = new UserAccount();

                    this.InstanceItemObject(userAcc);

                    if (userAcc.Is_valid && !userAcc.Is_Exist())
                    {
                        if (!UserAccount.CheckUserNameExist(userAcc.UserName))
                        {
                            // Plain string comparison, so the confirmation must match the password
                            // exactly, including case.
                            if (this.txt_confirmPass.Text == userAcc.PassWord)
                            {
                                if (UserAccount.AddUserAccount(userAcc))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    // After a successful insert the fields are cleared, the grid
                                    // reloads and the New click shows the next id.
                                    this.ResetAllFields();
                                    this.FillUserAccountDGV();

                                    this.btn_new.PerformClick();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(261), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.txt_confirmPass.Focus();
                            }


                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(262), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txt_userName.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show(userAcc.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    UserAccount userAcc = new UserAccount();

                    this.InstanceItemObject(userAcc);

                    if (userAcc.Is_valid)
                    {
                        // The second test lets an edit keep the account's own current user name;
                        // for example, editing account 5 whose stored name is "sam" passes here
                        // while "sam" is unchanged.
                        if (!UserAccount.CheckUserNameExist(userAcc.UserName) || userAcc.UserName == UserAccount.GetUserAccountById(this.userAccountId_NewUpdate).UserName)
                        {
                            if (this.txt_confirmPass.Text == userAcc.PassWord)
                            {
                                // The edited id is passed separately from the object; afterwards
                                // only the grid reloads, so the fields stay filled and the form
                                // stays in edit mode.
                                if (UserAccount.UpdateUserAccount(userAcc, this.userAccountId_NewUpdate))
                                {
                                    MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.FillUserAccountDGV();
                                }
                                else
                                {
                                    MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(261), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                this.txt_confirmPass.Focus();
                            }

                        }
                        else
                        {
                            MessageBox.Show(tlt.GetTextLabel(262), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txt_userName.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show(userAcc.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }

            // Focus returns to the account name after every outcome, including errors.
            this.txt_accountName.Focus();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            this.ResetAllFields();
            // The id shown here is only for display; InstanceItemObject asks for a new id again
            // when saving in add mode.
            this.txt_userAccountId.Text = UserAccount.GetNewUserAccountID().ToString();
            userAccountId_NewUpdate = -1;
            this.cbx_userAccountType.Enabled = true;
            this.txt_accountName.Focus();

        }        
        
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbx_userAccountType_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e);
        }
        
        /// <summary>
        /// Shared by the form and most text boxes: Enter moves focus like Tab, F8 saves and F4
        /// closes.
        /// </summary>
        private void UserAccountManagement_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;

                case Keys.F8:
                    this.btn_save.PerformClick();
                    break;

                case Keys.F4:
                    this.btn_close.PerformClick();
                    break;
            }
        }
        
        /// <summary>
        /// Delete records the current cell's row (-1 when there is none) before triggering the menu
        /// delete; other keys fall through to the form shortcuts.
        /// </summary>
        private void dgv_userAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                currentMouseClickRow = dgv_userAccount.CurrentCell != null ? dgv_userAccount.CurrentCell.RowIndex : -1;
                this.deleteToolStripMenuItem.PerformClick();
            }
            else
                this.UserAccountManagement_KeyDown(sender, e);
        }

        private void dgv_userAccount_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // HitTest gives a negative row index for headers and empty space, so those clicks
                // are ignored.
                if (dgv_userAccount.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_userAccount.HitTest(e.X, e.Y).RowIndex < dgv_userAccount.Rows.Count)
                {
                    currentMouseClickRow = dgv_userAccount.HitTest(e.X, e.Y).RowIndex;
 
                    // A right click opens the context menu for every account except id 1; any
                    // other button loads the account into the fields.
                    if (e.Button == MouseButtons.Right)
                    {
                        // default user 
                        if (Convert.ToInt32(dgv_userAccount.Rows[currentMouseClickRow].Cells["uID"].Value) != 1)
                            this.cms_userAccountMenu.Show(MousePosition);
                    }
                    else
                    {
                        // The mode field is set before the fields are filled, so the next save
                        // updates this account.
                        userAccountId_NewUpdate = Convert.ToInt32(dgv_userAccount.Rows[currentMouseClickRow].Cells["uID"].Value);
                        this.SetUserAccountToControls(userAccountId_NewUpdate);
                    }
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
                // Guards against an empty grid and the -1 row recorded when Delete was pressed
                // with no current cell.
                if (dgv_userAccount.Rows.Count > 0 && currentMouseClickRow >= 0)
                {
                    // The id comes from the grid cell; id 1 passes through with no prompt and no
                    // action.
                    int userAccID = Convert.ToInt32(dgv_userAccount.Rows[currentMouseClickRow].Cells["uID"].Value);

                    // default user 
                    if (userAccID != 1)
                    {
                        // Deletion only goes ahead after the user answers Yes.
                        DialogResult r = MessageBox.Show(tlt.GetTextLabel(218), "", MessageBoxButtons.YesNo);

                        if (r == DialogResult.Yes)
                        {
                            if (UserAccount.DeleteUserAccount(userAccID))
                            {
                                MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
                                // After a delete the form returns to add mode and the grid
                                // reloads; the id box is left empty until New is clicked.
                                ResetAllFields();
                                this.FillUserAccountDGV();
                                this.cbx_userAccountType.Enabled = true;
                            }
                            else
                            {
                                MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
                            }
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
        /// Discards pending edits, returns to add mode and reloads the grid; like the delete path,
        /// it leaves the id box empty.
        /// </summary>
        private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ResetAllFields();
            this.FillUserAccountDGV();
            this.cbx_userAccountType.Enabled = true;
        }

        /// <summary>
        /// The components container holds the context menu, so disposing it releases the menu with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the handlers: the id, name, user name and
        /// password boxes, the combo and the form share UserAccountManagement_KeyDown, and the grid
        /// has its own key and mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserAccountManagement));
            this.gbx_main = new GroupBox();
            this.lbl_passWord = new Label();
            this.txt_passWord = new TextBox();
            this.lbl_userName = new Label();
            this.txt_userName = new TextBox();
            this.cbx_userAccountType = new ComboBox();
            this.lbl_userAccountType = new Label();
            this.lbl_accountName = new Label();
            this.txt_accountName = new TextBox();
            this.lbl_userAccountId = new Label();
            this.txt_userAccountId = new TextBox();
            this.dgv_userAccount = new DataGridView();
            this.statusStrip1 = new StatusStrip();
            this.ts_save = new ToolStripStatusLabel();
            this.ts_close = new ToolStripStatusLabel();
            this.btn_close = new Button();
            this.btn_new = new Button();
            this.btn_save = new Button();
            this.cms_userAccountMenu = new ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.lbl_confirmPass = new Label();
            this.txt_confirmPass = new TextBox();
            this.gbx_main.SuspendLayout();
            ((ISupportInitialize)(this.dgv_userAccount)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.cms_userAccountMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = Color.White;
            this.gbx_main.Controls.Add(this.lbl_confirmPass);
            this.gbx_main.Controls.Add(this.txt_confirmPass);
            this.gbx_main.Controls.Add(this.lbl_passWord);
            this.gbx_main.Controls.Add(this.txt_passWord);
            this.gbx_main.Controls.Add(this.lbl_userName);
            this.gbx_main.Controls.Add(this.txt_userName);
            this.gbx_main.Controls.Add(this.cbx_userAccountType);
            this.gbx_main.Controls.Add(this.lbl_userAccountType);
            this.gbx_main.Controls.Add(this.lbl_accountName);
            this.gbx_main.Controls.Add(this.txt_accountName);
            this.gbx_main.Controls.Add(this.lbl_userAccountId);
            this.gbx_main.Controls.Add(this.txt_userAccountId);
            this.gbx_main.Controls.Add(this.dgv_userAccount);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = DockStyle.Fill;
            this.gbx_main.Location = new Point(3, 3);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Size = new Size(593, 511);
            this.gbx_main.TabIndex = 4;
            this.gbx_main.TabStop = false;
            // 
            // lbl_passWord
            // 
            this.lbl_passWord.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_passWord.AutoSize = true;
            this.lbl_passWord.Font = new Font("Tahoma", 8F);
            this.lbl_passWord.Location = new Point(499, 86);
            this.lbl_passWord.Name = "lbl_passWord";
            this.lbl_passWord.Size = new Size(63, 13);
            this.lbl_passWord.TabIndex = 40;
            this.lbl_passWord.Text = "كلمة المرور:";
            // 
            // txt_passWord
            // 
            this.txt_passWord.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_passWord.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.txt_passWord.Location = new Point(252, 82);
            this.txt_passWord.Name = "txt_passWord";
            this.txt_passWord.Size = new Size(247, 20);
            this.txt_passWord.TabIndex = 3;
            this.txt_passWord.UseSystemPasswordChar = true;
            this.txt_passWord.KeyDown += new KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // lbl_userName
            // 
            this.lbl_userName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_userName.AutoSize = true;
            this.lbl_userName.Font = new Font("Tahoma", 8F);
            this.lbl_userName.Location = new Point(499, 63);
            this.lbl_userName.Name = "lbl_userName";
            this.lbl_userName.Size = new Size(85, 13);
            this.lbl_userName.TabIndex = 38;
            this.lbl_userName.Text = "اسم المستخدم:";
            // 
            // txt_userName
            // 
            this.txt_userName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_userName.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.txt_userName.Location = new Point(252, 59);
            this.txt_userName.Name = "txt_userName";
            this.txt_userName.Size = new Size(247, 20);
            this.txt_userName.TabIndex = 2;
            this.txt_userName.KeyDown += new KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // cbx_userAccountType
            // 
            this.cbx_userAccountType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbx_userAccountType.FormattingEnabled = true;
            this.cbx_userAccountType.Location = new Point(315, 128);
            this.cbx_userAccountType.Name = "cbx_userAccountType";
            this.cbx_userAccountType.Size = new Size(184, 21);
            this.cbx_userAccountType.TabIndex = 4;
            this.cbx_userAccountType.KeyDown += new KeyEventHandler(this.UserAccountManagement_KeyDown);
            this.cbx_userAccountType.KeyPress += new KeyPressEventHandler(this.cbx_userAccountType_KeyPress);
            // 
            // lbl_userAccountType
            // 
            this.lbl_userAccountType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_userAccountType.AutoSize = true;
            this.lbl_userAccountType.Location = new Point(499, 132);
            this.lbl_userAccountType.Name = "lbl_userAccountType";
            this.lbl_userAccountType.Size = new Size(33, 13);
            this.lbl_userAccountType.TabIndex = 36;
            this.lbl_userAccountType.Text = "النوع:";
            // 
            // lbl_accountName
            // 
            this.lbl_accountName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_accountName.AutoSize = true;
            this.lbl_accountName.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.lbl_accountName.Location = new Point(499, 40);
            this.lbl_accountName.Name = "lbl_accountName";
            this.lbl_accountName.Size = new Size(80, 13);
            this.lbl_accountName.TabIndex = 34;
            this.lbl_accountName.Text = "اسم الحساب:";
            // 
            // txt_accountName
            // 
            this.txt_accountName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_accountName.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.txt_accountName.Location = new Point(252, 36);
            this.txt_accountName.Name = "txt_accountName";
            this.txt_accountName.Size = new Size(247, 20);
            this.txt_accountName.TabIndex = 1;
            this.txt_accountName.KeyDown += new KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // lbl_userAccountId
            // 
            this.lbl_userAccountId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_userAccountId.AutoSize = true;
            this.lbl_userAccountId.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.lbl_userAccountId.Location = new Point(499, 17);
            this.lbl_userAccountId.Name = "lbl_userAccountId";
            this.lbl_userAccountId.Size = new Size(38, 13);
            this.lbl_userAccountId.TabIndex = 32;
            this.lbl_userAccountId.Text = "الرقم:";
            // 
            // txt_userAccountId
            // 
            this.txt_userAccountId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_userAccountId.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.txt_userAccountId.Location = new Point(413, 13);
            this.txt_userAccountId.Name = "txt_userAccountId";
            this.txt_userAccountId.ReadOnly = true;
            this.txt_userAccountId.Size = new Size(86, 20);
            this.txt_userAccountId.TabIndex = 0;
            this.txt_userAccountId.TextAlign = HorizontalAlignment.Center;
            this.txt_userAccountId.KeyDown += new KeyEventHandler(this.UserAccountManagement_KeyDown);
            // 
            // dgv_userAccount
            // 
            this.dgv_userAccount.AllowUserToDeleteRows = false;
            this.dgv_userAccount.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv_userAccount.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_userAccount.Location = new Point(6, 165);
            this.dgv_userAccount.MultiSelect = false;
            this.dgv_userAccount.Name = "dgv_userAccount";
            this.dgv_userAccount.Size = new Size(578, 268);
            this.dgv_userAccount.TabIndex = 5;
            this.dgv_userAccount.TabStop = false;
            this.dgv_userAccount.KeyDown += new KeyEventHandler(this.dgv_userAccount_KeyDown);
            this.dgv_userAccount.MouseClick += new MouseEventHandler(this.dgv_userAccount_MouseClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.ts_save,
            this.ts_close});
            this.statusStrip1.Location = new Point(3, 484);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(587, 24);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = SystemColors.Control;
            this.ts_save.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            this.ts_save.BorderStyle = Border3DStyle.SunkenOuter;
            this.ts_save.Margin = new Padding(0, 3, 10, 2);
            this.ts_save.Name = "ts_save";
            this.ts_save.Padding = new Padding(0, 0, 10, 0);
            this.ts_save.Size = new Size(90, 19);
            this.ts_save.Text = "F8 لعملية الحفظ";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = SystemColors.Control;
            this.ts_close.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Right;
            this.ts_close.BorderStyle = Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new Size(51, 19);
            this.ts_close.Text = "F4 خروج";
            // 
            // btn_close
            // 
            this.btn_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_close.BackColor = Color.White;
            this.btn_close.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.btn_close.Image = Resources.close;
            this.btn_close.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_close.Location = new Point(6, 439);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new Padding(2);
            this.btn_close.Size = new Size(75, 44);
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // btn_new
            // 
            this.btn_new.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_new.BackColor = Color.White;
            this.btn_new.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.btn_new.Image = Resources.new_patient;
            this.btn_new.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_new.Location = new Point(87, 439);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new Padding(2);
            this.btn_new.Size = new Size(108, 44);
            this.btn_new.TabIndex = 7;
            this.btn_new.Text = "حساب جديد";
            this.btn_new.TextAlign = ContentAlignment.MiddleLeft;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_save.BackColor = Color.White;
            this.btn_save.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.btn_save.Image = Resources.save;
            this.btn_save.ImageAlign = ContentAlignment.MiddleRight;
            this.btn_save.Location = new Point(201, 439);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new Padding(2);
            this.btn_save.Size = new Size(108, 44);
            this.btn_save.TabIndex = 6;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // cms_userAccountMenu
            // 
            this.cms_userAccountMenu.Font = new Font("Tahoma", 8F);
            this.cms_userAccountMenu.Items.AddRange(new ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_userAccountMenu.Name = "cms_accountsMenu";
            this.cms_userAccountMenu.RightToLeft = RightToLeft.Yes;
            this.cms_userAccountMenu.Size = new Size(101, 48);
            // 
            // refeshToolStripMenuItem
            // 
            this.refeshToolStripMenuItem.Image = Resources.refresh_16_2;
            this.refeshToolStripMenuItem.Name = "refeshToolStripMenuItem";
            this.refeshToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.refeshToolStripMenuItem.Size = new Size(100, 22);
            this.refeshToolStripMenuItem.Text = "تراجع";
            this.refeshToolStripMenuItem.Click += new EventHandler(this.refeshToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = Resources.Delete_16_2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deleteToolStripMenuItem.Size = new Size(100, 22);
            this.deleteToolStripMenuItem.Text = "حذف ";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // lbl_confirmPass
            // 
            this.lbl_confirmPass.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbl_confirmPass.AutoSize = true;
            this.lbl_confirmPass.Font = new Font("Tahoma", 8F);
            this.lbl_confirmPass.Location = new Point(499, 109);
            this.lbl_confirmPass.Name = "lbl_confirmPass";
            this.lbl_confirmPass.Size = new Size(87, 13);
            this.lbl_confirmPass.TabIndex = 42;
            this.lbl_confirmPass.Text = "تأكيد كلمة المرور:";
            // 
            // txt_confirmPass
            // 
            this.txt_confirmPass.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txt_confirmPass.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.txt_confirmPass.Location = new Point(252, 105);
            this.txt_confirmPass.Name = "txt_confirmPass";
            this.txt_confirmPass.Size = new Size(247, 20);
            this.txt_confirmPass.TabIndex = 41;
            this.txt_confirmPass.UseSystemPasswordChar = true;
            // 
            // UserAccountManagement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Thistle;
            this.ClientSize = new Size(599, 517);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UserAccountManagement";
            this.Padding = new Padding(3);
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "إدارة الحسابات";
            this.Load += new EventHandler(this.UserAccountManagement_Load);
            this.KeyDown += new KeyEventHandler(this.UserAccountManagement_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((ISupportInitialize)(this.dgv_userAccount)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cms_userAccountMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
