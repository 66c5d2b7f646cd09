/*
 * Lists each job slot reported by the Sensor and deletes the job in the selected slot. A list
 * index equals its slot's index in JobSlots, and slots are shown numbered from 1. A slot holding
 * an empty name is shown as free. FillJobs rebuilds the list after each delete and disables Delete
 * until a new selection is made.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using Cognex.VS03;
using Cognex.Windows.Forms;

namespace Cognex.CheckMate
{
	/// <summary>
	/// Lists the job slots of a checker with the job file each holds, and deletes the selected job
	/// from the checker.
	/// </summary>
	public class ManageJobsDialog : FormBase
	{
		private System.ComponentModel.IContainer components = null;
		private Sensor sensor_;

		public ManageJobsDialog(Sensor sensor)
		{
			InitializeComponent();
			sensor_ = sensor;
			FillJobs();
		}

		/// <summary>One line per slot: its number and its job file, or that it is free.</summary>
		private void FillJobs()
		{
			string[] slots = sensor_.JobSlots;
			lstJobs_.Items.Clear();
			// For example, slots {"a.job", ""} become "1" with a.job and "2" shown as free.
			for (int i = 0; i < slots.Length; i++)
				lstJobs_.Items.Add(string.Format(CultureInfo.CurrentUICulture, Properties.Resources.ResourceManager.GetString("CheckMate.ManageJobs.Slot"), i + 1,
					slots[i].Length > 0 ? slots[i] : Properties.Resources.ResourceManager.GetString("CheckMate.ManageJobs.Free")));
			btnDelete_.Enabled = false;
		}

		private void OnJobsSelectedIndexChanged(object sender, EventArgs e)
		{
			// Delete is enabled only when the selected slot holds a job name, so a free slot
			// cannot be deleted.
			btnDelete_.Enabled = lstJobs_.SelectedIndex >= 0 && sensor_.JobSlots[lstJobs_.SelectedIndex].Length > 0;
		}

		/// <summary>Deletes the job file of the selected slot from the checker.</summary>
		private void OnDeleteClicked(object sender, EventArgs e)
		{
			int slot = lstJobs_.SelectedIndex;
			if (slot < 0)
				return;
			// The job is deleted by its file name rather than its slot number. JobSlots is then
			// read again to show the checker's new state.
			sensor_.DeleteJob(sensor_.JobSlots[slot]);
			FillJobs();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageJobsDialog));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.lstJobs_ = new System.Windows.Forms.ListBox();
			this.btnDelete_ = new Cognex.Windows.Forms.CustomButton();
			this.btnClose_ = new Cognex.Windows.Forms.CustomButton();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lstJobs_, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnDelete_, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.btnClose_, 1, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
			this.label1.Name = "label1";
			// 
			// lstJobs_
			// 
			resources.ApplyResources(this.lstJobs_, "lstJobs_");
			this.tableLayoutPanel1.SetColumnSpan(this.lstJobs_, 2);
			this.lstJobs_.Name = "lstJobs_";
			this.lstJobs_.SelectedIndexChanged += new System.EventHandler(this.OnJobsSelectedIndexChanged);
			// 
			// btnDelete_
			// 
			resources.ApplyResources(this.btnDelete_, "btnDelete_");
			this.btnDelete_.Name = "btnDelete_";
			this.btnDelete_.UseVisualStyleBackColor = true;
			this.btnDelete_.Click += new System.EventHandler(this.OnDeleteClicked);
			// 
			// btnClose_
			// 
			resources.ApplyResources(this.btnClose_, "btnClose_");
			this.btnClose_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose_.Name = "btnClose_";
			this.btnClose_.UseVisualStyleBackColor = true;
			// 
			// ManageJobsDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnClose_;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ManageJobsDialog";
			this.ShowInTaskbar = false;
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lstJobs_;
		private Cognex.Windows.Forms.CustomButton btnDelete_;
		private Cognex.Windows.Forms.CustomButton btnClose_;
	}
}
