/*
 * A settings form that lets the user pick which patient-table columns are shown, the default
 * language and a row count, and saves them through System_Varibles and ConfigTools. On load it
 * labels the controls, binds the language list and copies the stored values into the controls. The
 * patient columns travel as a string of '0'/'1' characters whose position matches each check box's
 * Tag. The tree view on the left picks the single tab page kept visible, with every page held in
 * formPages so hidden pages can be shown again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ClinicApp.BL;
using ClinicApp.DAL;
namespace ClinicApp.PL
{
    public partial class AppSettingFrm : Form
    {
        TextLabelTools tlt = new TextLabelTools();
        /// <summary>
        /// Read once at construction, so it decides the language of the tree nodes added later in
        /// Fill_TreeView.
        /// </summary>
        string culture = System_Varibles._CULTURE;
        /// <summary>
        /// Holds every tab page, including those removed from tc_settings, so a tree click can
        /// re-add the right one.
        /// </summary>
        List<TabPage> formPages = new List<TabPage>();

        public AppSettingFrm()
        {
            InitializeComponent();

            var cs = new AdminTools.CommonUtilities.CultureLanguageTools();
            // Runs after InitializeComponent because it works on this form's controls, which must
            // already exist.
            cs.SetCurrentCulture(this);
          
        }

        #region Methodes
   
        // add nodes
        public void Fill_TreeView()
        {
            if (culture == "ar")
            {
                TreeNode tn = new TreeNode();
                // Node names must equal the TabPage names, since tv_items_NodeMouseClick finds the
                // page by matching e.Node.Name.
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
                TreeNode tn = new TreeNode();
                tn.Name = "GeneralNode";
                tn.Text = "General Setting";
                tv_items.Nodes[0].Nodes.Add(tn);

                tn = new TreeNode();
                tn.Name = "PatientTableViewNode";
                tn.Text = "Patients Table";
                tv_items.Nodes[0].Nodes.Add(tn);
            }
        }


        // Fill Controls
        public void FillCheckBoxPatientTable()
        {
     
          
            // Replaces the designer's placeholder texts with labels fetched by id from
            // TextLabelTools.
            ckx_pID.Text = tlt.GetTextLabel(33);
            ckx_fullName.Text = tlt.GetTextLabel(56);
            ckx_dRegister.Text = tlt.GetTextLabel(77);
            ckx_vFirst.Text = tlt.GetTextLabel(57);
            ckx_sex.Text = tlt.GetTextLabel(78);
            ckx_age.Text = tlt.GetTextLabel(58);
            ckx_family.Text = tlt.GetTextLabel(59);
            ckx_state.Text = tlt.GetTextLabel(79);
            ckx_city.Text = tlt.GetTextLabel(80);
            ckx_address.Text = tlt.GetTextLabel(60);

            ckx_phone.Text = tlt.GetTextLabel(61);
            ckx_mobile.Text = tlt.GetTextLabel(62);
            ckx_email.Text = tlt.GetTextLabel(81);
            ckx_info.Text = tlt.GetTextLabel(66);
            ckx_blood.Text = tlt.GetTextLabel(82);

            ckx_preSmoke.Text = tlt.GetTextLabel(83);
            ckx_isSomke.Text = tlt.GetTextLabel(84);
            ckx_preStatus.Text = tlt.GetTextLabel(63);
            ckx_preSurgery.Text = tlt.GetTextLabel(64);
            ckx_sensitive.Text = tlt.GetTextLabel(65);
            ckx_familyDis.Text = tlt.GetTextLabel(85);
            ckx_oldDis.Text = tlt.GetTextLabel(86);
        }


        // Save To File
        private void SaveToFile(string path, string[] text)
        {
            try
            {
                // An existing file is emptied and then overwritten; a missing one is created and
                // its handle closed before writing, so WriteAllLines can open it.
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
                MyTools.ShowError(ex);
            }






        }
        private string savePatientTableColumns()
        {
            // One character per column; the check boxes carry Tags 0 to 21, so 22 positions cover
            // them all.
            string initialValue = "0000000000000000000000";

            StringBuilder sb = new StringBuilder(initialValue);

            // Every child is cast to CheckBox, so the group box must hold only check boxes.
            foreach (Control ctrl in gbx_PatientTable.Controls)
            {
                // check tages not null && check is checkd
                if (((CheckBox)ctrl).Tag != null && ((CheckBox)ctrl).Checked)
                {
                    // The Tag gives the position; for example, if only ckx_pID (Tag 0) and ckx_age
                    // (Tag 5) are checked, the result is "1000010000000000000000".
                    sb[Convert.ToInt32(ctrl.Tag.ToString())] = '1';

                }
            }

            return sb.ToString();
        }



        // Fill form controls

        public void Fill_control_values()
        {
            try
            {
                char test;
                // The reverse of savePatientTableColumns: position i of the stored string sets the
                // check box whose Tag is i, and any character other than '1' unchecks it.
                for (int i = 0; i < System_Varibles._PATIENT_TABLE_COLUMNS_VIEW.Length; i++)
                {
                    //look for correcponding checkbox che tag = i
                    foreach (Control ctrl in gbx_PatientTable.Controls)
                    {
                        if (((CheckBox)ctrl).Tag != null && Convert.ToInt32(((CheckBox)ctrl).Tag) == i)
                        {
                            test = System_Varibles._PATIENT_TABLE_COLUMNS_VIEW.ElementAt(i);
                            if (test == '1')
                            {
                                ((CheckBox)ctrl).Checked = true;
                            }
                            else
                            {
                                ((CheckBox)ctrl).Checked = false;
                            }
                        }
                    }
                }



                // Matches the stored code against the Key members bound in Fill_combobox, so that
                // method must run first.
                cbx_CULTURE.SelectedValue = System_Varibles._DEFAULT_CULTURE;
                // A value outside the NumericUpDown range of 0 to 100000000 throws here and ends
                // in the catch below.
                nud__ROWS_DISPLAY_COUNT.Value = System_Varibles._ROWS_DISPLAY_COUNT;
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }

        public void Fill_combobox()
        {

            Dictionary<string, string> lang_pair = new Dictionary<string, string>();
            lang_pair.Add("ar", "العربية");
            lang_pair.Add("en", "English");

            // Binds the key/value pairs so the language code is the SelectedValue and the native
            // name is what the user sees.
            cbx_CULTURE.DataSource = new BindingSource(lang_pair, null); //Cbx = control combobox 
            cbx_CULTURE.DisplayMember = "Value";
            cbx_CULTURE.ValueMember = "Key";
            // Clears the first item that binding selects by itself, so a language is selected only
            // when Fill_control_values finds a match.
            cbx_CULTURE.SelectedIndex = -1;
        }
        #endregion


        #region Form Events
        private void AppSettingFrm_Load(object sender, EventArgs e)
        {
            // Order matters: the combo box must be bound and labels set before stored values are
            // copied into the controls.
            Fill_TreeView();
            Fill_combobox();
            FillCheckBoxPatientTable();
            Fill_control_values();


            tv_items.ExpandAll();

            // Every page is saved to formPages, and only the General page stays in the tab
            // control.
            foreach (TabPage tpage in tc_settings.TabPages)
            {
                formPages.Add(tpage);
                if (tpage.Name != "GeneralNode")
                {
                    tc_settings.TabPages.Remove(tpage);
                }
            }
        }
        #endregion

        #region Controls Events

        private void AppSettingFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Also wired to the KeyDown of most child controls, so F8 saves, F4 closes and Enter
            // moves focus on like Tab from anywhere in the form.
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

        private void cbx_CULTURE_KeyPress(object sender, KeyPressEventArgs e)
        {
            MyTools.KeyPressEnter(sender, e);
        }

        private void btn_DefaultPatient_Click(object sender, EventArgs e)
        {
            char test;
            // Sets the check boxes again from the string currently held in System_Varibles,
            // dropping any unsaved ticks.
            for (int i = 0; i < System_Varibles._PATIENT_TABLE_COLUMNS_VIEW.Length; i++)
            {
                //look for correcponding checkbox che tag = i
                foreach (Control ctrl in gbx_PatientTable.Controls)
                {
                    if (((CheckBox)ctrl).Tag != null && Convert.ToInt32(((CheckBox)ctrl).Tag) == i)
                    {
                        test = System_Varibles._PATIENT_TABLE_COLUMNS_VIEW.ElementAt(i);
                        if (test == '1')
                        {
                            ((CheckBox)ctrl).Checked = true;
                        }
                        else
                        {
                            ((CheckBox)ctrl).Checked = false;
                        }
                    }
                }
            }




        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                // The values go into System_Varibles first; SaveConfiguration then persists them
                // and returns whether that worked.
                System_Varibles._PATIENT_TABLE_COLUMNS_VIEW = savePatientTableColumns();
                System_Varibles._ROWS_DISPLAY_COUNT = Convert.ToInt32(nud__ROWS_DISPLAY_COUNT.Value);
                // With no language selected SelectedItem is null, and the unboxing throws after
                // the first two values have already been assigned.
                System_Varibles._DEFAULT_CULTURE = ((KeyValuePair<string, string>)cbx_CULTURE.SelectedItem).Key;

                if (ConfigTools.SaveConfiguration())
                    MessageBox.Show(tlt.GetTextLabel(36));
                else
                    MessageBox.Show(tlt.GetTextLabel(53));
            }
            catch (Exception ex)
            {
                MyTools.ShowError(ex);
            }
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tv_items_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only child nodes switch pages; the root node has no parent and does nothing.
            if (e.Node.Parent != null)
            {
                // The tab control holds one page at a time, so the page at index 0 is swapped for
                // the one whose name matches the node.
                tc_settings.TabPages.RemoveAt(0);
                tc_settings.TabPages.Add(formPages.Single(p => p.Name == e.Node.Name));
            }
        }
        #endregion

    }
}
