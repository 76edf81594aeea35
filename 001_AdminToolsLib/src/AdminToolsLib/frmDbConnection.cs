/*
 * Collects a database engine, server, database name and credentials, builds OLE DB connection
 * strings from them, and tests and saves the result through the DAL. The engine chosen in
 * coBoxServerName decides which controls are shown. It also decides which builder fills the static
 * System_Varibles fields: the SQL Server one or the shared Oracle/Access one. Both builders call
 * SetDbProvider first. The Test button validates the form, builds the strings, and then, for SQL
 * Server, checks that the database exists. If it is missing, it can create the database, test the
 * connection and save the configuration.
 */
using BL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAL;

namespace AdminTools
{
  public partial class DbConnectionForm : Form
  {
    public DbConnectionForm()
    {
      InitializeComponent();
    }

    #region Form Events

    private void btnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Swallowing every keystroke means the text can only come from the three list items, so the
    /// exact string comparisons in the other handlers keep matching.
    /// </summary>
    private void coBoxServerName_KeyPress(object sender, KeyPressEventArgs e)
    {
      e.Handled = true;
    }

    /// <summary>
    /// For SQL Server, the server group, the Windows-login box and the existing-database box are
    /// shown. Unchecking ckbDbFound fires its CheckedChanged, which hides coBoxDbName and shows
    /// txtDbName again. For other engines the same reset is done directly here. The Access file
    /// browse button is shown only for the Access entry.
    /// </summary>
    private void coBoxServerName_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (coBoxServerName.Text == "MS SQL SERVER")
      {
        chkWindowsAuth.Visible = true;
        gbx_ServerProvider.Visible = true;
        ckbDbFound.Visible = true;
        if(ckbDbFound.Checked)
        {
          ckbDbFound.Checked = false;
        }
      }
      else
      {
        chkWindowsAuth.Visible = false;
        gbx_ServerProvider.Visible = false;
        ckbDbFound.Visible = false;
        coBoxDbName.Visible = false;
        txtDbName.Visible = true;
      }

      if (coBoxServerName.Text == "MS ACCESS")
        btnBrowseDbAccess.Visible = true;
      else
        btnBrowseDbAccess.Visible = false;
    }

    /// <summary>
    /// When checked, both credential boxes are emptied and disabled, so the integrated-security
    /// strings carry no user or password. Unchecking re-enables them but does not bring back the
    /// old text.
    /// </summary>
    private void chkWindowsAuth_CheckedChanged(object sender, EventArgs e)
    {
      if (chkWindowsAuth.Checked)
      {
        txtUsername.Text = string.Empty;
        txtPassword.Text = string.Empty;
        txtUsername.Enabled = false;
        txtPassword.Enabled = false;
      }
      else
      {
        txtUsername.Enabled = true;
        txtPassword.Enabled = true;
      }
    }

    #endregion

    #region methodes

    /// <summary>
    /// Set varible value depends on database engine
    /// </summary>
    private string SetDbProvider()
    {
      // Maps the engine text to an OLE DB provider name; for example, "ORACLE" gives
      // "OraOLEDB.Oracle". Any other text shows a message and returns an empty string, which then
      // goes into the Provider= part unchanged.
      string _provider = coBoxServerName.Text;
      string _sqlProvider = string.Empty;

      switch (_provider)
      {
        case "MS SQL SERVER":
          {
            _sqlProvider = "SQLOLEDB";
            break;
          }
        case "MS ACCESS":
          {
            _sqlProvider = "Microsoft.ACE.OLEDB.12.0";
            break;
          }
        case "ORACLE":
          {
            _sqlProvider = "OraOLEDB.Oracle";
            break;
          }
        default:
          {
            MessageBox.Show("عليك اختيار اسم الخادم من القائمة");
            break;
          }
      }
      return _sqlProvider;
    }

    /// <summary>
    /// Validation for form controls
    /// </summary>
    private bool ValidForm()
    {
      // The checks run in order, and the first one that fails shows its message and returns false.
      // The name check passes if either the combo or the text box holds text, and txtDbName starts
      // as "master". The server name is required only for SQL Server. A user name is required
      // unless Windows login is checked, and the password may be empty.
      if (coBoxDbName.Text == string.Empty && txtDbName.Text.Trim() == string.Empty)
      {
        MyTools.OkMessage("عليك اختيار اسم لقاعدة البيانات", "حقل فارغ");
        return false;
      }
      else if (coBoxServerName.Text == "MS SQL SERVER" && coBoxSqlServers.Text == string.Empty)
      {
        MyTools.OkMessage("عليك اختيار اسم للخادم", "حقل فارغ");
        return false;
      }
      else if (txtUsername.Text == string.Empty && !chkWindowsAuth.Checked)
      {
        MyTools.OkMessage("عليك اختيار اسم للمستخدم و كلمة مرور", "حقل فارغ");
        return false;
      }
      else
      {
        return true;
      }
    }

    /// <summary>
    /// Set connection string property for sql server
    /// </summary>
    private void SetSqlServerConnection()
    {
      try
      {
        // The provider, server, database and credentials are stored in the shared static fields
        // first, and the three strings below are built from those fields. If an exception occurs,
        // fields assigned before it keep their new values.
        System_Varibles._PROVIDER = SetDbProvider();
        System_Varibles._DBMS = coBoxSqlServers.Text;
        if(ckbDbFound.Checked)
        {
          // The management-database entry maps to _DB_MANAGER; any other entry uses the combo's
          // SelectedValue.
          if(coBoxDbName.Text == "قاعدة بيانات الإدارة")
          {
            System_Varibles._DATABASE = System_Varibles._DB_MANAGER;
          }
          else
          {
            System_Varibles._DATABASE = coBoxDbName.SelectedValue.ToString();
          }
        }
        else
        {
          // The typed name is used when the existing-database box is not checked; only one of the
          // two inputs holds text, because ckbDbFound_CheckedChanged clears the other.
          System_Varibles._DATABASE = txtDbName.Text;
        }
        
        System_Varibles._USERNAME = txtUsername.Text;
        System_Varibles._PASSWORD = txtPassword.Text;

        // Windows login adds Integrated Security=SSPI and leaves out credentials. For example,
        // SQLOLEDB, server SRV and database Sales give "Provider=SQLOLEDB;Data Source=SRV;Initial
        // Catalog=Sales;Integrated Security=SSPI;".
        if (chkWindowsAuth.Checked)
        {
          System_Varibles._CONNECTION = @"Provider=" + System_Varibles._PROVIDER +
                          ";Data Source=" + System_Varibles._DBMS +
                          ";Initial Catalog=" + System_Varibles._DATABASE +
                          ";Integrated Security=SSPI;";

          System_Varibles._CONNECTION_MANAGER = @"Provider=" + System_Varibles._PROVIDER +
                          ";Data Source=" + System_Varibles._DBMS +
                          ";Initial Catalog=" + System_Varibles._DB_MANAGER +
                          ";Integrated Security=SSPI;";

          // The DBA string points at master rather than at the chosen database. The create and
          // delete queries in btnTestConnection_Click run through it, so they can work on a
          // database that does not exist yet.
          System_Varibles._CONNECTION_DBA = @"Provider=" + System_Varibles._PROVIDER +
                          ";Data Source=" + System_Varibles._DBMS +
                          ";Integrated Security=SSPI;" +
                          ";Initial Catalog=master ";
        }
        else
        {
          // With a SQL login, the password and user ID are written into all three strings ahead of
          // the data source.
          System_Varibles._CONNECTION = @"Provider=" + System_Varibles._PROVIDER +
                          ";Password=" + System_Varibles._PASSWORD +
                          ";User ID=" + System_Varibles._USERNAME +
                          ";Data Source=" + System_Varibles._DBMS +
                          ";Initial Catalog=" + System_Varibles._DATABASE;

          System_Varibles._CONNECTION_MANAGER = @"Provider=" + System_Varibles._PROVIDER +
                          ";Password=" + System_Varibles._PASSWORD +
                          ";User ID=" + System_Varibles._USERNAME +
                          ";Data Source=" + System_Varibles._DBMS +
                          ";Initial Catalog=" + System_Varibles._DB_MANAGER;

          System_Varibles._CONNECTION_DBA = @"Provider=" + System_Varibles._PROVIDER +
                          ";Password=" + System_Varibles._PASSWORD +
                          ";User ID=" + System_Varibles._USERNAME +
                          ";Data Source=" + System_Varibles._DBMS +
                          ";Initial Catalog=master ";
        }

      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "حدث خطأ في عملية اعداد الاتصال مع الخادم المختار");
      }
    }

    /// <summary>
    /// Set connection string property forOrcale and MS Access
    /// </summary>
    private void SetOracleMSAccessConnection()
    {
      try
      {
        // For Oracle and Access, the text box value becomes the Data Source, which for Access is
        // the file path picked by the browse button, and no Initial Catalog is added. The manager
        // and DBA strings are set to empty.
        System_Varibles._PROVIDER = SetDbProvider();
        System_Varibles._DBMS = txtDbName.Text;
        System_Varibles._USERNAME = txtUsername.Text;
        System_Varibles._PASSWORD = txtPassword.Text;

        System_Varibles._CONNECTION = @"Provider=" + System_Varibles._PROVIDER +
                                       ";Password=" + System_Varibles._PASSWORD +
                                       ";User ID=" + System_Varibles._USERNAME +
                                       ";Data Source=" + System_Varibles._DBMS;

        System_Varibles._CONNECTION_DBA = "";

        System_Varibles._CONNECTION_MANAGER = "";

      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, "حدث خطأ في عملية اعداد الاتصال مع الخادم المختار");
      }
    }

    /// <summary>
    /// set connection string depends on database engine
    /// </summary>
    private void SetConnectionString()
    {
      // Oracle and Access share one builder; any other engine text shows an error and leaves the
      // static fields unchanged.
      string _choice = coBoxServerName.Text;

      switch (_choice)
      {
        case "MS SQL SERVER":
          SetSqlServerConnection();
          break;
        case "MS ACCESS":
          SetOracleMSAccessConnection();
          break;
        case "ORACLE":
          SetOracleMSAccessConnection();
          break;
        default:
          MyTools.ErrorMessage("محرك بيانات غير صالح", "خطأ");
          break;
      }
    }

    #endregion

    #region button events

    /// <summary>
    /// Validates, builds the strings, then closes the form only if DbCreation.TestConnection
    /// succeeds; otherwise it shows an error and the form stays open.
    /// </summary>
    private void btnCreateConnection_Click(object sender, EventArgs e)
    {
      // إذا كانت قيم الواجهة صالحة للحفظ
      if (ValidForm())
      {
        // اسناد قيم معلمات الربط الواردة من الواجهة إلى المتغيرات العامة
        // تحديث نص الربط العام 
        // اختبار إمكانية الاتصال مع قاعدة البيانات 
        SetConnectionString();
        // إذا لم ينجح التنفيذ
        // رسالة خطأ
        if (DAL.DbCreation.TestConnection())
        {
          // إغلاق النافذة
          this.Close();
        }
        else
        {
          MyTools.ErrorMessage("لم تنجح عملية ادارة الاتصال مع قاعدة البيانات", "خطأ");
        }
      }
    }

    private void btnBrowseDbAccess_Click(object sender, EventArgs e)
    {
      // The chosen path goes into txtDbName, which SetOracleMSAccessConnection uses as the Data
      // Source.
      OpenFileDialog _OpenFileDialog_DbAccess = new OpenFileDialog();
      _OpenFileDialog_DbAccess.Title = "MS Access Database";
      _OpenFileDialog_DbAccess.DefaultExt = "mdb";
      _OpenFileDialog_DbAccess.Filter = "Access Database (*.accdb)|*accdb";
      _OpenFileDialog_DbAccess.ShowDialog();

      txtDbName.Text = _OpenFileDialog_DbAccess.FileName;
    }

    private void btnTestConnection_Click(object sender, EventArgs e)
    {
      // The shared TransDB instance is disposed before validation and before the new strings are
      // built.
      DAL.TransDB.Instance.Dispose();
      // إذا كانت قيم الواجهة صالحة للحفظ
      if (ValidForm())
      {
        SetConnectionString();
        // اذا كانت قاعدة البيانات موجودة
        // اذا نجح الاختبار نقوم بحفظ النص في ملف الاعدادات
        // حفظ ملف نص الاتصال على القرص الصلب
        if (coBoxServerName.Text != "MS SQL SERVER" || DAL.DbCreation.Is_DB_Exist(DAL.System_Varibles._DATABASE))
        {
          if (DAL.DbCreation.TestConnection())
          {
            // حفظ قيم الاتصال 
            if (DAL.ConfigTools.SaveConfiguration())
            {
              // رسالة النجاح
              MyTools.OkMessage("تم الاتصال بنجاح", "اختبار الاتصال");
            }
            else
            {
              // رسالة عدم النجاح
              MyTools.OkMessage("خطأ في حفظ الاعدادات", "اختبار الاتصال");
            }
          }
          else
          {
            // رسالة عدم النجاح
            MyTools.OkMessage("لم تنجح عملية الاتصال مع قاعدة البيانات", "اختبار الاتصال");
          }
        }
        else
        {
          // On Yes, the creation query runs outside the try below, so only the test and save steps
          // are covered by its catch.
          if (MessageBox.Show("قاعدة البيانات غير موجودة .. هل تريد بناءها و تحقيق الاتصال معها", "قاعدة غير موجودة", MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            DAL.DbCreation.ExecuteQuery(DAL.DbCreation.DbCreationQueryForTest(System_Varibles._DATABASE), DAL.System_Varibles._CONNECTION_DBA);
            try
            {
              // اذا نجح الاختبار نقوم بحفظ النص في ملف الاعدادات
              // حفظ ملف نص الاتصال على القرص الصلب
              if (DAL.DbCreation.TestConnection())
              {
                // حفظ قيم الاتصال 
                if (DAL.ConfigTools.SaveConfiguration())
                {
                  // رسالة النجاح
                  MyTools.OkMessage("تم انشاء قاعدة البيانات و اختبار الاتصال بنجاح", "اختبار الاتصال");
                  // After a successful save, the query built by DbQueryDeleteForTest runs for the
                  // same name through the DBA string.
                  DAL.DbCreation.ExecuteQuery(DAL.DbCreation.DbQueryDeleteForTest(System_Varibles._DATABASE), DAL.System_Varibles._CONNECTION_DBA);

                  GC.SuppressFinalize(DAL.TransDB.Instance);
                }
                else
                {
                  // رسالة عدم النجاح
                  MyTools.OkMessage("خطأ في حفظ الاعدادات", "اختبار الاتصال");
                }
              }
              else
              {
                // رسالة عدم النجاح
                MyTools.OkMessage("لم تنجح عملية الاتصال مع قاعدة البيانات", "اختبار الاتصال");
              }
            }
            catch
            {
              // رسالة عدم النجاح
              MyTools.OkMessage("لم تنجح عملية الاتصال مع قاعدة البيانات", "اختبار الاتصال");
            }
          }
          else
          {
            MessageBox.Show("قاعدة البيانات غير موجودة");
          }
        }

      }
    }

    private void btnGetSqlServers_Click(object sender, EventArgs e)
    {
      // A null list shows a message. A non-null list is bound as the data source even when it is
      // empty, and then no message is shown.
      List<string> _List_Sql_Servers = DbCreation.GetSqlServersName();

      if (_List_Sql_Servers != null)
      {
        coBoxSqlServers.DataSource = _List_Sql_Servers;
      }
      else
      {
        MyTools.OkMessage("لا يوجد اي خادم SQL Server على هذا الجهاز ", "خادم غير منوفر");
      }
    }

    #endregion

    /// <summary>
    /// Switches between the combo and the text box and clears whichever holds the other input.
    /// SetSqlServerConnection picks its source by this same Checked value.
    /// </summary>
    private void ckbDbFound_CheckedChanged(object sender, EventArgs e)
    {
      if(ckbDbFound.Checked)
      {
        txtDbName.Text = "";
        coBoxDbName.Visible = true;
        txtDbName.Visible = false;
      }
      else
      {
        coBoxDbName.Text = "";
        coBoxDbName.Visible = false;
        txtDbName.Visible = true;
        txtDbName.Focus();
      }
    }

    /// <summary>
    /// As with the engine list, typing is blocked so only list entries can be chosen.
    /// </summary>
    private void coBoxDbName_KeyPress(object sender, KeyPressEventArgs e)
    {
      e.Handled = true;
    }

    private void btnNewCompany_Click(object sender, EventArgs e)
    {
    }

    private void DbConnectionForm_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    
  }
}
