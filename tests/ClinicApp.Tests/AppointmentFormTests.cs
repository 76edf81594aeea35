/*
 * Drives the appointment form through its controls the way a user would and checks the grid, the
 * messages shown and the stored appointments. Each test opens a clinic database through TestDb,
 * adds patient 1, shows the form and picks a calendar day, because the grid lists only that day's
 * appointments until a filter widens it. Clicks reach the grid through Raise at the centre of a
 * row's pName cell. TestDb.Answering runs an action, answers what it opens and returns the
 * messages it showed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BL;
using ClinicApp.DBC;
using ClinicApp.PL;
using DAL;
using Xunit;
using static ClinicApp.Tests.Ui;

namespace ClinicApp.Tests
{
    public class AppointmentFormTests
    {
        private static readonly TextLabelTools tlt = new TextLabelTools();



        /// <summary>Presses a mouse button on the appointment's row, as the user does to pick it or open its menu.</summary>
        private static void Click(AppointmentFrm f, int row, MouseButtons button)
        {
            DataGridView g = Get<DataGridView>(f, "dgv_app");
            // The point is the middle of the row's pName cell in the grid's own coordinates, so
            // the grid's hit test on mouse down lands on that row; a row scrolled out of view
            // would give an empty rectangle.
            Rectangle r = g.GetCellDisplayRectangle(g.Columns["pName"].Index, row, false);
            Raise(g, "OnMouseDown", new MouseEventArgs(button, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        private static string[] Infos(AppointmentFrm f)
        {
            // Values come back in display order, so assertions on this array also check how the
            // grid sorts its rows.
            return Get<DataGridView>(f, "dgv_app").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["info"].Value).ToArray();
        }

        private static void Patient1()
        {
            // Registers patient ID 1 under the name the tests type, so a booking made with that
            // name stores PID 1.
            Patient.AddPatient(new Patient { ID = 1, FullName = "أحمد علي", DRegister = DateTime.Today, VFirst = DateTime.Today, Age = new DateTime(1970, 1, 1) });
        }

        [Fact]
        public void AppointmentIsBookedEditedAndDeletedButNotBookedTwiceAtOneTime()
        {
            using (TestDb.Clinic())
            using (AppointmentFrm f = new AppointmentFrm())
            {
                Patient1();
                f.Show();
                // The booking day is set through the calendar, which gives ADate; the time picker
                // is then set to 16:30 of that same day, which is stored as ATime.
                DateTime day = DateTime.Today.AddDays(2);
                Get<MonthCalendar>(f, "mc_appDate").SetDate(day);
                ComboBox name = Get<ComboBox>(f, "cbx_patName");
                DateTimePicker time = Get<DateTimePicker>(f, "dtp_appTime");
                Button save = Get<Button>(f, "btn_save");
                name.Text = "أحمد علي";
                // OnLeave is raised by hand because setting Text does not move focus; the PID of 1
                // stored below shows the typed name was matched to the patient at this point.
                Raise(name, "OnLeave", EventArgs.Empty);
                time.Value = day.AddHours(16.5);
                Get<TextBox>(f, "txt_aInfo").Text = "فحص";
                // Saving shows exactly one message, label 1, and adds the row whose info appears
                // in the grid.
                Assert.Equal(new[] { tlt.GetTextLabel(1) }, TestDb.Answering(save.PerformClick));
                Assert.Equal(new[] { "فحص" }, Infos(f));
                Appointment a = Appointment.GetAppointmentById(1);
                // The stored row keeps the patient's ID and name, the calendar day and the full
                // time; the last three values are period 1, state 0 and VState "1".
                Assert.Equal(new object[] { 1, "أحمد علي", day, day.AddHours(16.5), 1, 0, "1" }, new object[] { a.PID, a.PName, a.ADate, a.ATime, a.APeriod, a.AState, a.VState });

                name.Text = "ليلى";
                Raise(name, "OnLeave", EventArgs.Empty);
                time.Value = day.AddHours(16.5);
                // A second name at the same day and time is refused with label 196, and the count
                // stays at one appointment.
                Assert.Equal(new[] { tlt.GetTextLabel(196) }, TestDb.Answering(save.PerformClick));
                Assert.Equal(1, Appointment.GetAppointmentCount());

                // A left click loads row 0 back into the editor, so the next save updates
                // appointment 1 instead of adding one; the name box shows that row's patient
                // again.
                Click(f, 0, MouseButtons.Left);
                Assert.Equal("أحمد علي", name.Text);
                Get<TextBox>(f, "txt_aInfo").Text = "فحص دوري";
                Get<ComboBox>(f, "cbx_aState").SelectedValue = 2;
                // The update shows label 2 and changes the edited info and state while the ID
                // stays 1.
                Assert.Equal(new[] { tlt.GetTextLabel(2) }, TestDb.Answering(save.PerformClick));
                a = Appointment.GetAppointmentById(1);
                Assert.Equal(new object[] { "فحص دوري", 2 }, new object[] { a.Info, a.AState });

                // The right click selects the row that the context menu's delete acts on; deleting
                // shows label 3 and empties both the grid and the table.
                Click(f, 0, MouseButtons.Right);
                Assert.Equal(new[] { tlt.GetTextLabel(3) }, TestDb.Answering(Get<ToolStripMenuItem>(f, "deleteToolStripMenuItem").PerformClick));
                Assert.Empty(Infos(f));
                Assert.Equal(0, Appointment.GetAppointmentCount());
            }
        }

        [Fact]
        public void FiltersShowTheAppointmentsOfTheDayMonthPatientStatesPeriodAndName()
        {
            using (TestDb.Clinic())
            using (AppointmentFrm f = new AppointmentFrm())
            {
                Patient1();
                // Rows over three months: a1 and a2 on 10 March 2030, a3 later that month, a4 in
                // April and a5 in February. a2 and a5 have PID -1 and VState "0"; the others
                // belong to patient 1 with VState "1".
                TransDB.Instance.ExecuteTrans("INSERT INTO Appointment VALUES "
                    + "(1, 1, N'أحمد علي', '2030-03-10 00:00:00', '2030-03-10 09:00:00', 0, 0, N'1', N'a1', N''), "
                    + "(2, -1, N'ليلى', '2030-03-10 00:00:00', '2030-03-10 17:00:00', 1, 1, N'0', N'a2', N''), "
                    + "(3, 1, N'أحمد علي', '2030-03-25 00:00:00', '2030-03-25 10:00:00', 0, 2, N'1', N'a3', N''), "
                    + "(4, 1, N'أحمد علي', '2030-04-10 00:00:00', '2030-04-10 10:00:00', 0, 0, N'1', N'a4', N''), "
                    + "(5, -1, N'ليلى', '2030-02-28 00:00:00', '2030-02-28 11:00:00', 0, 0, N'0', N'a5', N'')");
                f.Show();
                Get<MonthCalendar>(f, "mc_appDate").SetDate(new DateTime(2030, 3, 10));
                // The selected day lists only its two rows, the earlier time first.
                Assert.Equal(new[] { "a1", "a2" }, Infos(f));
                DataGridView g = Get<DataGridView>(f, "dgv_app");
                // Row colour tells a registered patient (a1, PID 1) from an unregistered one (a2,
                // PID -1).
                Assert.Equal(new[] { System_Varibles._Appointment_Row_Patient_Exist, System_Varibles._Appointment_Row_Patient_NotExist },
                    g.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));

                // The month check widens the list to every March 2030 row and leaves out a4 and
                // a5.
                Get<CheckBox>(f, "ckx_currentMonth").Checked = true;
                Assert.Equal(new[] { "a1", "a2", "a3" }, Infos(f));
                foreach (string list in new[] { "ckxl_vStateSearch", "ckxl_aStateSearch" })
                {
                    CheckedListBox states = Get<CheckedListBox>(f, list);
                    // Item 1 of the visit-state list and item 2 of the appointment-state list are
                    // used. Both the check and the selection are set, as a user's click makes
                    // both.
                    int i = list == "ckxl_vStateSearch" ? 1 : 2;
                    states.SetItemChecked(i, true);
                    states.SelectedIndex = i;
                }
                // Only a3 has appointment state 2 together with VState "1", so it alone passes
                // both lists.
                Assert.Equal(new[] { "a3" }, Infos(f));
                // With both All boxes cleared, the state lists stop narrowing the month and the
                // three rows return.
                Get<CheckBox>(f, "ckx_All_aStateSearch").Checked = false;
                Get<CheckBox>(f, "ckx_All_vStateSearch").Checked = false;
                Assert.Equal(new[] { "a1", "a2", "a3" }, Infos(f));

                Get<CheckBox>(f, "ckx_allPatientApp").Checked = true;
                // Appointments from every date come back in date order, with the February row
                // first and the April row last.
                Assert.Equal(new[] { "a5", "a1", "a2", "a3", "a4" }, Infos(f));
                Get<CheckBox>(f, "ckx_pmSearch").Checked = true;
                // This check keeps only a2, the one row whose period value is 1.
                Assert.Equal(new[] { "a2" }, Infos(f));
                Get<CheckBox>(f, "ckx_pmSearch").Checked = false;
                // After that check is cleared, part of a name keeps the three rows of patient 1
                // across all dates.
                Get<TextBox>(f, "txt_patNameSearch").Text = "أحمد";
                Assert.Equal(new[] { "a1", "a3", "a4" }, Infos(f));
            }
        }

        [Fact]
        public void RowMenuRegistersThePatientAndOpensANewVisitAndThePreviousVisits()
        {
            using (TestDb db = TestDb.Clinic())
            using (AppointmentFrm f = new AppointmentFrm())
            {
                Patient1();
                // Row 0 at 09:00 is an unregistered booking (PID -1) and row 1 belongs to patient
                // 1, who also has visit 1 in February.
                TransDB.Instance.ExecuteTrans("INSERT INTO Appointment VALUES "
                    + "(1, -1, N'ليلى', '2030-03-10 00:00:00', '2030-03-10 09:00:00', 0, 0, N'0', N'', N''), "
                    + "(2, 1, N'أحمد علي', '2030-03-10 00:00:00', '2030-03-10 10:00:00', 0, 0, N'1', N'', N''); "
                    + "INSERT INTO Visit VALUES (1, 1, '2030-02-01 00:00:00', N'صداع', N'', N'', N'', N'شقيقة', N'', N'', N'', N'', N'')");
                f.Show();
                Get<MonthCalendar>(f, "mc_appDate").SetDate(new DateTime(2030, 3, 10));
                ToolStripMenuItem register = Get<ToolStripMenuItem>(f, "addPatientToolStripMenuItem");

                Click(f, 0, MouseButtons.Right);
                // The same menu item is relabelled for each row: label 135 for an unregistered
                // booking and 136 for a registered one.
                Assert.Equal(tlt.GetTextLabel(135), register.Text);
                List<string> seen = new List<string>();
                // Register opens the patient form, which the callback answers: its name box is
                // filled from the booking, and its save shows label 1.
                TestDb.Answering(register.PerformClick, p =>
                {
                    seen.Add(Get<TextBox>(p, "txt_patName").Text);
                    seen.AddRange(TestDb.Answering(Get<Button>(p, "btn_save").PerformClick));
                });
                Assert.Equal(new[] { "ليلى", tlt.GetTextLabel(1) }, seen);
                // Registering gives the new patient ID 2 and writes that ID back into appointment
                // 1, so its row turns to the registered colour.
                Assert.Equal(2, Appointment.GetAppointmentById(1).PID);
                Assert.Equal("ليلى", Patient.GetPatientNameByID(2));
                Assert.Equal(System_Varibles._Appointment_Row_Patient_Exist, Get<DataGridView>(f, "dgv_app").Rows[0].DefaultCellStyle.BackColor);

                Click(f, 1, MouseButtons.Right);
                Assert.Equal(tlt.GetTextLabel(136), register.Text);
                seen.Clear();
                // For the registered row, the new-visit item opens VisitFrm tagged New with
                // patient 1. The previous-visits item opens VisitShowFrm for patient 1, listing
                // its one visit.
                TestDb.Answering(Get<ToolStripMenuItem>(f, "newVisitToolStripMenuItem").PerformClick, v =>
                {
                    seen.Add(v.GetType().Name + " " + string.Join(",", (List<string>)v.Tag));
                    v.Close();
                });
                TestDb.Answering(Get<ToolStripMenuItem>(f, "prevVisitToolStripMenuItem").PerformClick, v =>
                {
                    seen.Add(v.GetType().Name + " " + ((VisitShowFrm)v).PId + " " + Get<DataGridView>(v, "dgv_visitShow").Rows.Count);
                    v.Close();
                });
                Assert.Equal(new[] { "VisitFrm New,1", "VisitShowFrm 1 1" }, seen);
            }
        }
    }
}
