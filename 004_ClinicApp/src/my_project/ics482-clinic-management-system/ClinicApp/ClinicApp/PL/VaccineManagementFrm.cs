/*
 * Lists vaccine records in a grid and edits one record at a time through the text boxes. Load
 * builds the grid columns, fills them from Vaccine.GetAllVaccineAsDataTable and starts the form in
 * new mode. VaccId_NewUpdate picks the save path: -1 adds a record with a fresh id, and any other
 * value is the id left-clicked in the grid, which save then updates. currentMouseClickRow carries
 * the row picked by mouse or by the Delete key to the delete handler, and it is reset to -1 after
 * each refill and whenever row 0 or 1 is picked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;

using BL;
using ClinicApp.DBC;

namespace ClinicApp.PL
{
	public partial class VaccineManagementFrm : Form
	{
		#region form properties

		/// <summary>
		/// Grid row marked as the delete target; -1 means no row is marked.
		/// </summary>
		private int currentMouseClickRow = -1;
		TextLabelTools tlt = new TextLabelTools();
		/// <summary>
		/// -1 means new-record mode; any other value is the id shown in the controls and passed to
		/// UpdateVaccine.
		/// </summary>
		int VaccId_NewUpdate = -1;
		#endregion

		public VaccineManagementFrm()
		{
			InitializeComponent();
		}

		#region MY FUNCTIONS

		/// <summary>
		/// The column names VID, VName, period, periodDay and info are the keys that FillVaccDGV
		/// and the grid handlers read cells by, so renaming one means changing every use.
		/// </summary>
		private void CreatDgvColumns()
		{
			//set dataGridView column
			dgv_vaccine.Columns.Add("VID", tlt.GetTextLabel(33));
			dgv_vaccine.Columns["VID"].Width = 50;

			dgv_vaccine.Columns.Add("VName", tlt.GetTextLabel(56));
			dgv_vaccine.Columns["VName"].Width = 200;

			dgv_vaccine.Columns.Add("period", tlt.GetTextLabel(358));
			dgv_vaccine.Columns["period"].Width = 150;

			dgv_vaccine.Columns.Add("periodDay", tlt.GetTextLabel(359));
			dgv_vaccine.Columns["periodDay"].Width = 150;

			dgv_vaccine.Columns.Add("info", tlt.GetTextLabel(66));
			dgv_vaccine.Columns["info"].Width = 250;

			MyTools.InitialGridView(dgv_vaccine);
		}

		private void FillVaccDGV()
		{
			try
			{
				DataTable dt = Vaccine.GetAllVaccineAsDataTable();
				dgv_vaccine.Rows.Clear();

				int I = 0;
				foreach (DataRow D in dt.Rows)
				{
					dgv_vaccine.Rows.Add();
					dgv_vaccine.Rows[I].Cells["VID"].Value = D["vID"].ToString();
					dgv_vaccine.Rows[I].Cells["VName"].Value = D["vName"].ToString();
					dgv_vaccine.Rows[I].Cells["period"].Value = D["period"].ToString();
					dgv_vaccine.Rows[I].Cells["periodDay"].Value = D["periodDay"].ToString();
					dgv_vaccine.Rows[I].Cells["info"].Value = D["info"].ToString();

					I++;
				}
			}
			catch (Exception ex)
			{
				MyTools.ShowError(ex);
			}

			// Old row indexes mean nothing after a refill. The count label is updated even when
			// loading failed.
			currentMouseClickRow = -1;
			ts_rowsCount.Text = tlt.GetTextLabel(360) + dgv_vaccine.Rows.Count.ToString();
		}

		/// <summary>
		/// Fills the caller's object from the controls. If a conversion throws, the error is shown,
		/// the remaining properties stay unset, and the caller still goes on to check Is_valid.
		/// </summary>
		private void InstanceItemObject(Vaccine _vac)
		{
			try
			{
				//set id
				if (VaccId_NewUpdate == -1)
				{
					// In new mode the id is fetched again at save time rather than taken from the
					// preview in txt_vaccId.
					_vac.VID = Vaccine.GetNewVaccineID();
				}
				else
				{
					_vac.VID = Convert.ToInt32(txt_vaccId.Text);
				}

				_vac.VName = txt_vaccName.Text;
				_vac.Period = txt_period.Text;

				//periodDay
				if (!string.IsNullOrEmpty(txt_periodDay.Text))
				{
					// "6" gives 6; non-digit text throws and is caught below.
					_vac.PeriodDay = Convert.ToInt32(txt_periodDay.Text);
				}
				else
				{
					// An empty box stores 0 months.
					_vac.PeriodDay = 0;
				}

				_vac.Info = txt_info.Text;
			}
			catch (Exception ex)
			{
				MyTools.ShowError(ex);
			}
		}

		private void SetVaccineToControls(int vaccId)
		{
			// Reloads the record by id instead of reading the grid cells.
			Vaccine _vac = Vaccine.GetVaccineById(vaccId);
			txt_vaccId.Text = _vac.VID.ToString();
			txt_vaccName.Text = _vac.VName;
			txt_period.Text = _vac.Period;
			txt_periodDay.Text = _vac.PeriodDay.ToString();
			txt_info.Text = _vac.Info;
		}

		private void ResetAllFields()
		{
			// Clears the TextBox and ComboBox controls placed directly in gbx_main, including the
			// read-only id box.
			foreach (object obj in gbx_main.Controls)
			{
				if (obj is TextBox || obj is ComboBox)
				{
					((Control)obj).Text = string.Empty;
				}
			}

			VaccId_NewUpdate = -1;
			txt_vaccName.Focus();
		}

		#endregion

		#region FORM EVENTS

		private void VaccineManagementFrm_Load(object sender, EventArgs e)
		{
			// CheckDemo may close the form, but the Load steps below still run after it returns.
			CheckDemo();
			//create dataGridView columns
			CreatDgvColumns();

			//fill DGV
			FillVaccDGV();

			btn_new.PerformClick();
		}

		private void btn_save_Click(object sender, EventArgs e)
		{
			try
			{
				if (VaccId_NewUpdate == -1)
				{
					//add new
					Vaccine _vac = new Vaccine();
					InstanceItemObject(_vac);
					if (_vac.Is_valid)
					{
						// The duplicate check runs only when adding; updates skip it.
						if (!_vac.Is_Exist())
						{
							if (Vaccine.AddVaccine(_vac))
							{
								MessageBox.Show(tlt.GetTextLabel(1), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

								ResetAllFields();

								FillVaccDGV();

								// Runs ResetAllFields again and also shows the next id.
								btn_new.PerformClick();
							}
							else
							{
								MessageBox.Show(tlt.GetTextLabel(37), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
						else
						{
							//اسم القاح موجود مسبقا
							MessageBox.Show(_vac.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
						MessageBox.Show(_vac.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					//update
					Vaccine _vac = new Vaccine();
					InstanceItemObject(_vac);
					if (_vac.Is_valid)
					{
						// The mode is kept after an update, so later saves keep updating the same
						// record.
						if (Vaccine.UpdateVaccine(_vac, VaccId_NewUpdate))
						{
							MessageBox.Show(tlt.GetTextLabel(2), "", MessageBoxButtons.OK, MessageBoxIcon.Information);

							FillVaccDGV();
						}
						else
						{
							MessageBox.Show(tlt.GetTextLabel(38), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
						MessageBox.Show(_vac.Validation_text, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch (Exception ex)
			{
				MyTools.ShowError(ex);
			}

			txt_vaccName.Focus();
		}

		private void btn_new_Click(object sender, EventArgs e)
		{
			ResetAllFields();
			// This id is only a preview for the user.
			txt_vaccId.Text = Vaccine.GetNewVaccineID().ToString();
			VaccId_NewUpdate = -1;
			txt_vaccName.Focus();
		}

		private void btn_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void VaccineManagementFrm_KeyDown(object sender, KeyEventArgs e)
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
					// Enter moves focus to the next control, like Tab.
					SendKeys.Send("{tab}");
					break;
			}
		}

		private void txt_periodDay_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter and Tab bypass MyTools.KeyPressEnter, which lets the form-level Enter handling
			// work.
			if (e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Tab)
			{
				MyTools.KeyPressEnter(sender, e, Color.Azure, true);
			}
		}

		private void dgv_vaccine_MouseDown(object sender, MouseEventArgs e)
		{
			try
			{
				// HitTest gives a negative row index for headers and empty grid space, so clicks
				// there clear the target.
				if (dgv_vaccine.HitTest(e.X, e.Y).RowIndex >= 0 && dgv_vaccine.HitTest(e.X, e.Y).RowIndex < dgv_vaccine.Rows.Count)
				{
					currentMouseClickRow = dgv_vaccine.HitTest(e.X, e.Y).RowIndex;

					dgv_vaccine.SelectedRows.Cast<DataGridViewRow>().ToList().ForEach(r => r.Selected = false);
					// Right-clicks select the row too, so the context menu acts on the row under
					// the cursor. Only a left click loads the record and switches to update mode.
					dgv_vaccine.Rows[currentMouseClickRow].Selected = true;

					// if is Left button click
					if (e.Button == MouseButtons.Left)
					{
						//set the currently selected vaccine id
						VaccId_NewUpdate = Convert.ToInt32(dgv_vaccine.Rows[currentMouseClickRow].Cells["VID"].Value);

						//fill vaccine data to controls
						SetVaccineToControls(VaccId_NewUpdate);
					}

					// the first two rows cannot be selected for deletion
					if (currentMouseClickRow == 0 || currentMouseClickRow == 1)
					{
						// Rows 0 and 1 can still be loaded and updated by a left click. Only the
						// delete target is cleared.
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

		private void dgv_vaccine_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				// The Delete key targets the current row rather than the clicked one. Rows 0 and 1
				// are rejected again in the handler.
				currentMouseClickRow = dgv_vaccine.CurrentRow != null ? dgv_vaccine.CurrentRow.Index : -1;
				deleteToolStripMenuItem.PerformClick();
			}
			else
			{
				// Passes other keys on so that F8, F4 and Enter still work while the grid has
				// focus.
				VaccineManagementFrm_KeyDown(sender, e);
			}
		}

		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgv_vaccine.Rows.Count > 0 && currentMouseClickRow >= 0)
				{
					//excute only if not Firest or secound row selected
					if (currentMouseClickRow != 0 && currentMouseClickRow != 1)
					{
						int VacId = Convert.ToInt32(dgv_vaccine.Rows[currentMouseClickRow].Cells["VID"].Value);

						// Deletion is offered only when CheckVaccineExitsInDBTables returns false.
						// Otherwise label 367 is shown.
						if (!Vaccine.CheckVaccineExitsInDBTables(VacId))
						{
							DialogResult dr1 = MessageBox.Show(tlt.GetTextLabel(366), "", MessageBoxButtons.YesNo);
							if (dr1 == DialogResult.Yes)
							{
								if (Vaccine.DeleteVaccine(VacId))
								{
									MessageBox.Show(tlt.GetTextLabel(3), "", MessageBoxButtons.OK);
									ResetAllFields();
									FillVaccDGV();
								}
								else
								{
									MessageBox.Show(tlt.GetTextLabel(48), "", MessageBoxButtons.OK);
								}
							}
						}
						else
						{
							MessageBox.Show(tlt.GetTextLabel(367), "", MessageBoxButtons.OK);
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

		private void refeshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Leaves update mode and clears the fields before reloading the rows.
			btn_new.PerformClick();

			FillVaccDGV();
		}
		#endregion

		public void CheckDemo()
		{
			// With 5 or more stored vaccines the form warns and closes; with 4 it opens normally.
			if (Vaccine.GetVaccineCount() >= 5)
			{
				MessageBox.Show(tlt.GetTextLabel(207), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.Close();
			}
		}
	}
}
