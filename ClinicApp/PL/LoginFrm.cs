/*
 * Builds a fixed-size login dialog in code, prefills it from the saved settings in
 * System_Varibles, and lists the account types from the FixedObjects rows of type userAccount.
 * After a successful check the entered values go back into System_Varibles and
 * ConfigTools.SaveConfiguration stores them. The dialog then closes with DialogResult.OK; the
 * Close button ends it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BL;
using DAL;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
    /// <summary>Login: user name, password and account type, checked by UserAccount.CheckUserExistByNamePassType.</summary>
    public class LoginFrm : Form
    {
        public TextBox txt_userName = new TextBox();
        public TextBox txt_passWord = new TextBox();
        public ComboBox cbx_type = new ComboBox();
        public CheckBox ckx_rememberMe = new CheckBox();
        public Button btn_login = new Button();
        public Button btn_close = new Button();
        private TextLabelTools tlt = new TextLabelTools();

        public LoginFrm()
        {
            bool ar = System_Varibles._CULTURE == "ar";
            Text = ar ? "تسجيل الدخول" : "Log in";
            ClientSize = new Size(340, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            string[] captions = ar ? new[] { "اسم المستخدم", "كلمة المرور", "نوع الحساب" } : new[] { "User name", "Password", "Account type" };
            Control[] fields = { txt_userName, txt_passWord, cbx_type };
            // Rows are 34 pixels apart, and each label sits 3 pixels lower than its field so the
            // text lines up: the third row puts its label at y 86 and its field at y 83.
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Location = new Point(12, 18 + 34 * i), AutoSize = true });
                fields[i].Location = new Point(120, 15 + 34 * i);
                fields[i].Width = 200;
                Controls.Add(fields[i]);
            }
            txt_passWord.UseSystemPasswordChar = true;
            cbx_type.DropDownStyle = ComboBoxStyle.DropDownList;
            ckx_rememberMe.Text = ar ? "تذكرني" : "Remember me";
            ckx_rememberMe.Location = new Point(120, 117);
            btn_login.Text = ar ? "دخول" : "Log in";
            btn_login.Location = new Point(120, 155);
            btn_close.Text = ar ? "إغلاق" : "Close";
            btn_close.Location = new Point(220, 155);
            // With this DialogResult set, a click on Close ends ShowDialog with Cancel without
            // needing a handler.
            btn_close.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { ckx_rememberMe, btn_login, btn_close });
            AcceptButton = btn_login;
            CancelButton = btn_close;
            btn_login.Click += btn_login_Click;
            new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);

            // The list must be bound before SelectedValue is set; a saved type that is not in the
            // list leaves no selection, so the first entry is chosen.
            tlt.GetFixedObjects(cbx_type, "userAccount");
            cbx_type.SelectedValue = System_Varibles._USER_TYPE;
            if (cbx_type.SelectedIndex < 0 && cbx_type.Items.Count > 0)
                cbx_type.SelectedIndex = 0;
            txt_userName.Text = System_Varibles._USER_USERNAME;
            ckx_rememberMe.Checked = System_Varibles._USER_REMEMBER_ME;
            // The saved password is prefilled only when remember me was on.
            if (System_Varibles._USER_REMEMBER_ME)
                txt_passWord.Text = System_Varibles._USER_PASSWORD;
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            // With no type selected, -1 is passed to the check.
            int type = cbx_type.SelectedValue == null ? -1 : Convert.ToInt32(cbx_type.SelectedValue);
            if (!UserAccount.CheckUserExistByNamePassType(txt_userName.Text.Trim(), txt_passWord.Text, type))
            {
                MyTools.ErrorMessage(System_Varibles._CULTURE == "ar" ? "اسم المستخدم أو كلمة المرور أو نوع الحساب غير صحيح" : "Wrong user name, password or account type", Text);
                txt_passWord.Focus();
                return;
            }
            System_Varibles._USER_USERNAME = txt_userName.Text.Trim();
            System_Varibles._USER_TYPE = type;
            System_Varibles._USER_REMEMBER_ME = ckx_rememberMe.Checked;
            // Without remember me, an empty password replaces any stored one before the settings
            // are saved.
            System_Varibles._USER_PASSWORD = ckx_rememberMe.Checked ? txt_passWord.Text : "";
            ConfigTools.SaveConfiguration();
            // This is what a ShowDialog caller sees as a successful login.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
