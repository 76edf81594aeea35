/*
 * Edits application settings held in DAL.System_Varibles: which patient-table columns are shown,
 * the default culture, the displayed record count and print preview. On load the form builds the
 * option tree, fills the culture list, labels the column checkboxes, copies the current settings
 * into the controls, and leaves only the general tab visible. Clicking a tree child swaps the
 * visible tab for the page of the same name kept in formPages. Saving copies the control values
 * back into System_Varibles and calls ConfigTools.SaveConfiguration, reporting success or failure.
 * Column visibility is a string of '0'/'1' characters, each position matched to the checkbox whose
 * Tag holds that index.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DAL;
namespace ClinicApp.PL
{
    public partial class AppSettingFrm : Form
    {
        /// <summary>
        /// Holds the tab pages taken out of tc_settings on load, so tree clicks can put them back
        /// by Name.
        /// </summary>
        List<TabPage> formPages = new List<TabPage>();

        public AppSettingFrm()
        {
          InitializeComponent();
          // Runs after InitializeComponent, once the controls it is given exist.
          new AdminTools.CommonUtilities.CultureLanguageTools().SetCurrentCulture(this);
        }

        /// <summary>
        /// Child node Names must equal the tab page Names, because tv_items_NodeMouseClick finds
        /// the page to show by matching node Name against page Name.
        /// </summary>
        public void Fill_TreeView()
        {

            TreeNode tn;

            // The culture field is read from System_Varibles._CULTURE when the form is created;
            // any value other than "ar" gets the English labels.
            if (culture == "ar")
            {
                tn = new TreeNode();
                tn.Name = "GeneralNode";
                tn.Text = "إعدادت عامة";
                tv_items.Nodes[0].Nodes.Add(tn);

                tn = new TreeNode();
                tn.Name = "PatientTableViewNode";
                tn.Text = "جدول المرضى";
                tv_items.Nodes[0].Nodes.Add(tn);
            }
            else
            {
                TreeNode node = new TreeNode();
                node.Name = "GeneralNode";
                node.Text = "General Setting";
                tv_items.Nodes[0].Nodes.Add(node);

                node = new TreeNode();
                node.Name = "PatientTableViewNode";
                node.Text = "Patients Table";
                tv_items.Nodes[0].Nodes.Add(node);
            }
        }

        public void FillCheckBoxPatientTable()
        {
            ckx_pID.Text = tlt.GetTextLabel(33); //"كود";
            ckx_fullName.Text = tlt.GetTextLabel(56);// "اسم المريض";
            ckx_dRegister.Text = tlt.GetTextLabel(77);// "تاريخ التسجيل";
            ckx_vFirst.Text = tlt.GetTextLabel(57);// "تسجيل الزيارة";
            ckx_sex.Text = tlt.GetTextLabel(78);// "الجنس";
            ckx_age.Text = tlt.GetTextLabel(58);// "السن";
            ckx_family.Text = tlt.GetTextLabel(59);// "العائلة";
            ckx_state.Text = tlt.GetTextLabel(79);// "المحافظة";
            ckx_city.Text = tlt.GetTextLabel(80);// "المدينة";
            ckx_address.Text = tlt.GetTextLabel(60);// "العنوان";
            ckx_phone.Text = tlt.GetTextLabel(61);// "الهاتف";
            ckx_mobile.Text = tlt.GetTextLabel(62);// "الموبيل";
            ckx_email.Text = tlt.GetTextLabel(81);// "البريد الالكتروني";
            ckx_info.Text = tlt.GetTextLabel(66);// "بيانات إضافية";
            ckx_blood.Text = tlt.GetTextLabel(82);// "فصيلة الدم";
            ckx_preSmoke.Text = tlt.GetTextLabel(83);//"كان يدخن";

            ckx_isSomke.Text = tlt.GetTextLabel(84); //"يدخن";
            ckx_preStatus.Text = tlt.GetTextLabel(63);// "التاريخ المرضى";
            ckx_preSurgery.Text = tlt.GetTextLabel(64);// "العمليات الجراحية";
            ckx_sensitive.Text = tlt.GetTextLabel(65);// "الحساسية";
            ckx_familyDis.Text = tlt.GetTextLabel(85);// "أمراض العائلة";
            ckx_oldDis.Text = tlt.GetTextLabel(86);// "أمراض قديمة";
        }
        /// <summary>
        /// Empties an existing file or creates a missing one, then writes one line per array
        /// element; any exception is shown to the user rather than rethrown.
        /// </summary>
        private void SaveToFile(string path, string[] text)
        {
            try
            {
                if (File.Exists(path))
                {
                    File.WriteAllText(path, "");
                    File.WriteAllLines(path, text);
                }
                else
                {
                    File.Create(path).Close();
                    File.WriteAllLines(path, text);
                }

            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }
        
        /// <summary>
        /// Starts with every column hidden and sets position Tag to '1' for each checked checkbox,
        /// e.g. with only Tag 0 and Tag 5 checked the result begins "100001" and is '0' elsewhere.
        /// A Tag beyond the string's length makes the StringBuilder indexer throw.
        /// </summary>
        string savePatientTableColumns()
        {
            string valid = "0000000000000000000000";

            StringBuilder sb = new StringBuilder(valid);
            foreach (Control con in gbx_PatientTable.Controls)
            {

                if (con is CheckBox)
                {
                    if (con.Tag!=null && ((CheckBox)con).Checked == true){
                     
                        sb[Convert.ToInt32(con.Tag.ToString())] = '1';

                    }
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// For each position i of the stored string, the checkbox tagged i is checked when the
        /// character is '1' and cleared otherwise; checkboxes whose Tag lies past the string's end
        /// keep their designer state, which is checked. An exception at any step skips the
        /// remaining assignments and is shown to the user.
        /// </summary>
        public void Fill_control_values()
        {
            
            try
            {
                for (int i = 0; i < System_Varibles._PATIENT_TABLE_COLUMNS_VIEW.Length; i++)
                {
                    foreach (Control con in gbx_PatientTable.Controls)
                    {

                        if (con is CheckBox)
                        {
                            if (con.Tag!=null && Convert.ToInt32(((CheckBox)con).Tag.ToString()) == i)
                            {
                            char val = System_Varibles._PATIENT_TABLE_COLUMNS_VIEW.ElementAt(i);
                            if (val == '1')
                                ((CheckBox)con).Checked = true;
                            else
                                ((CheckBox)con).Checked = false;


                            }
                        }
                    }

                }

                // ComboBox CULTURE
                cbx_CULTURE.SelectedValue = System_Varibles._DEFAULT_CULTURE;

                // NumericUpDown Records Count
                nud__ROWS_DISPLAY_COUNT.Value = System_Varibles._ROWS_DISPLAY_COUNT;
                ckx_printPreview.Checked = System_Varibles._PRINT_PREVIEW;
            }
            catch (Exception ex)
            {
                BL.MyTools.ShowError(ex);
            }
        }

        
        #region comboBox
        //----------------------------------------
        public void Fill_combobox()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();

            list.Add("ar", "العربية");
            list.Add("en", "English");

            cbx_CULTURE.DataSource = new BindingSource(list, null);
            cbx_CULTURE.DisplayMember = "Value";
            cbx_CULTURE.ValueMember = "Key";

            // Clears the selection the binding makes, so nothing is selected unless a stored
            // culture matches.
            cbx_CULTURE.SelectedIndex = -1;
        }
    //----------------------------------------
        #endregion

    private void AppSettingFrm_Load(object sender, EventArgs e)
        {
            tv_items.TopNode.Text = DAL.System_Varibles._CULTURE == "ar" ? "خيارات" : "Options";
            Fill_TreeView();
            Fill_combobox();
            FillCheckBoxPatientTable();
            Fill_control_values();
            tv_items.ExpandAll();

            // Every page is kept in formPages, and only the page named GeneralNode stays in the
            // tab control, so one page is shown at a time.
            foreach (TabPage page in tc_settings.TabPages)
            {
                    formPages.Add(page);
                if (page.Name != "GeneralNode")
                {
                    tc_settings.TabPages.Remove(page);
                }
            }
        }
 
        /// <summary>
        /// Wired to the form and most of its input controls: F8 saves, F4 closes, and Enter moves
        /// focus on as if Tab were pressed.
        /// </summary>
        private void AppSettingFrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    btn_save.PerformClick();
                    break;

                case Keys.F4:
                    btn_close.PerformClick();
                    break;

                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;

            }
        }
   


        private void cbx_CULTURE_KeyPress(object sender, KeyPressEventArgs e)
        {
            BL.MyTools.KeyPressEnter(sender, e);
        }


        /// <summary>
        /// Reloads the checkboxes from the setting currently held in System_Varibles, dropping
        /// unsaved changes in the same way Fill_control_values does.
        /// </summary>
        private void btn_DefaultPatient_Click(object sender, EventArgs e)
        {
            
            for (int i = 0; i < System_Varibles._PATIENT_TABLE_COLUMNS_VIEW.Length; i++)
            {
                foreach (Control con in gbx_PatientTable.Controls)
                {

                    if (con is CheckBox)
                    {
                        if (con.Tag!=null && Convert.ToInt32(((CheckBox)con).Tag.ToString()) == i)
                        {
                            char val = System_Varibles._PATIENT_TABLE_COLUMNS_VIEW.ElementAt(i);
                            if (val == '1')
                                ((CheckBox)con).Checked = true;
                            else
                                ((CheckBox)con).Checked = false;

                        }
                    }
                }

            }
        }

        /// <summary>
        /// The settings are written into System_Varibles one after another before saving, so if a
        /// later step throws (for example casting SelectedItem when no culture is selected) the
        /// earlier values have already changed in memory without being saved.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
            DAL.System_Varibles._PATIENT_TABLE_COLUMNS_VIEW = savePatientTableColumns();
            DAL.System_Varibles._ROWS_DISPLAY_COUNT = Convert.ToInt32(nud__ROWS_DISPLAY_COUNT.Value);

            DAL.System_Varibles._DEFAULT_CULTURE = ((KeyValuePair<string, string>)cbx_CULTURE.SelectedItem).Key;
            DAL.System_Varibles._PRINT_PREVIEW = ckx_printPreview.Checked;

            if (DAL.ConfigTools.SaveConfiguration())
            {
                MessageBox.Show(tlt.GetTextLabel(36));//"تم الحفظ بنجاح"
            }
            else
            {
                MessageBox.Show(tlt.GetTextLabel(53));//"لم يتم الحفظ بنجاح"
            }
            }
            catch (Exception ex) { BL.MyTools.ShowError(ex); }
            
                    }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The root node has no parent and is ignored. For a child, the one page showing is removed
        /// and the stored page with the node's Name is added; Single throws if no page has that
        /// Name.
        /// </summary>
        private void tv_items_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Parent != null)
            {
                tc_settings.TabPages.RemoveAt(0);

                tc_settings.TabPages.Add(formPages.Single(p => p.Name == e.Node.Name));
            }
            
        }


    }
}
