using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cognex.Windows.Forms;
using Cognex.Utilities;

namespace Cognex.CheckMate
{
    partial class MainForm
    {
        /// <summary>
        /// The run page has no next page, making it the wizard's last step.
        /// </summary>
        private void InitializeComponentPart4()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			// 
			// ledFTPConnection1_
			// 
			resources.ApplyResources(this.ledFTPConnection1_, "ledFTPConnection1_");
			this.ledFTPConnection1_.ColorOff = System.Drawing.Color.Gray;
			this.ledFTPConnection1_.ColorOn = System.Drawing.Color.Gray;
			this.ledFTPConnection1_.Name = "ledFTPConnection1_";
			this.ledFTPConnection1_.ToolTipText = null;
			this.ledFTPConnection1_.Value = true;
			// 
			// ledFTPConnection2_
			// 
			resources.ApplyResources(this.ledFTPConnection2_, "ledFTPConnection2_");
			this.ledFTPConnection2_.ColorOff = System.Drawing.Color.Gray;
			this.ledFTPConnection2_.ColorOn = System.Drawing.Color.Gray;
			this.ledFTPConnection2_.Name = "ledFTPConnection2_";
			this.ledFTPConnection2_.ToolTipText = null;
			this.ledFTPConnection2_.Value = true;
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// grpLEDs_
			// 
			this.grpLEDs_.Controls.Add(this.tblLedAssignments_);
			resources.ApplyResources(this.grpLEDs_, "grpLEDs_");
			this.grpLEDs_.Name = "grpLEDs_";
			this.grpLEDs_.TabStop = false;
			// 
			// tblLedAssignments_
			// 
			resources.ApplyResources(this.tblLedAssignments_, "tblLedAssignments_");
			this.tblLedAssignments_.Controls.Add(this.cboLed2_, 0, 5);
			this.tblLedAssignments_.Controls.Add(this.cboLed1_, 0, 2);
			this.tblLedAssignments_.Controls.Add(this.lblAssignLed0_, 0, 1);
			this.tblLedAssignments_.Controls.Add(this.lblAssignLed1_, 0, 4);
			this.tblLedAssignments_.Name = "tblLedAssignments_";
			// 
			// cboLed2_
			// 
			resources.ApplyResources(this.cboLed2_, "cboLed2_");
			this.cboLed2_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLed2_.FormattingEnabled = true;
			this.cboLed2_.Items.AddRange(new object[] {
            resources.GetString("cboLed2_.Items")});
			this.cboLed2_.Name = "cboLed2_";
			this.cboLed2_.SelectedIndexChanged += new System.EventHandler(this.OnLed2SelectedIndexChanged);
			// 
			// cboLed1_
			// 
			resources.ApplyResources(this.cboLed1_, "cboLed1_");
			this.cboLed1_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLed1_.FormattingEnabled = true;
			this.cboLed1_.Items.AddRange(new object[] {
            resources.GetString("cboLed1_.Items")});
			this.cboLed1_.Name = "cboLed1_";
			this.cboLed1_.SelectedIndexChanged += new System.EventHandler(this.OnLed1SelectedIndexChanged);
			// 
			// lblAssignLed0_
			// 
			resources.ApplyResources(this.lblAssignLed0_, "lblAssignLed0_");
			this.lblAssignLed0_.Name = "lblAssignLed0_";
			// 
			// lblAssignLed1_
			// 
			resources.ApplyResources(this.lblAssignLed1_, "lblAssignLed1_");
			this.lblAssignLed1_.Name = "lblAssignLed1_";
			// 
			// pageRun_
			// 
			this.pageRun_.Controls.Add(this.tblRunMyJob_);
			resources.ApplyResources(this.pageRun_, "pageRun_");
			this.pageRun_.Name = "pageRun_";
			this.wizard_.SetPageNext(this.pageRun_, null);
			this.wizard_.SetPagePrevious(this.pageRun_, this.pageDisplayAndRecord_);
			this.wizard_.SetStepButton(this.pageRun_, this.radioRunMyJob_);
			// 
			// tblRunMyJob_
			// 
			resources.ApplyResources(this.tblRunMyJob_, "tblRunMyJob_");
			this.tblRunMyJob_.Controls.Add(this.stkRunMyJob_, 0, 0);
			this.tblRunMyJob_.Controls.Add(this.tblRunAndRetrain_, 1, 0);
			this.tblRunMyJob_.Name = "tblRunMyJob_";
			// 
			// stkRunMyJob_
			// 
			this.stkRunMyJob_.Controls.Add(this.grpSave_);
			this.stkRunMyJob_.Controls.Add(this.tblRunDisplayAndRecord_);
			resources.ApplyResources(this.stkRunMyJob_, "stkRunMyJob_");
			this.stkRunMyJob_.Name = "stkRunMyJob_";
			// 
			// grpSave_
			// 
			this.grpSave_.Controls.Add(this.tblSave_);
			resources.ApplyResources(this.grpSave_, "grpSave_");
			this.grpSave_.Name = "grpSave_";
			this.grpSave_.TabStop = false;
			// 
			// tblSave_
			// 
			resources.ApplyResources(this.tblSave_, "tblSave_");
			this.tblSave_.Controls.Add(this.cmdSave_, 1, 1);
			this.tblSave_.Controls.Add(this.cmdSaveToSensorAs_, 1, 3);
			this.tblSave_.Controls.Add(this.cmdSaveAs_, 1, 5);
			this.tblSave_.Name = "tblSave_";
			// 
			// cmdSave_
			// 
			resources.ApplyResources(this.cmdSave_, "cmdSave_");
			this.cmdSave_.Name = "cmdSave_";
			this.cmdSave_.Click += new System.EventHandler(this.OnSaveJobClicked);
			// 
			// cmdSaveToSensorAs_
			// 
			resources.ApplyResources(this.cmdSaveToSensorAs_, "cmdSaveToSensorAs_");
			this.cmdSaveToSensorAs_.Name = "cmdSaveToSensorAs_";
			this.cmdSaveToSensorAs_.Click += new System.EventHandler(this.OnSaveJobToCheckerAsClicked);
			// 
			// cmdSaveAs_
			// 
			resources.ApplyResources(this.cmdSaveAs_, "cmdSaveAs_");
			this.cmdSaveAs_.Name = "cmdSaveAs_";
			this.cmdSaveAs_.Click += new System.EventHandler(this.OnSaveJobAsClicked);
			// 
			// tblRunDisplayAndRecord_
			// 
			resources.ApplyResources(this.tblRunDisplayAndRecord_, "tblRunDisplayAndRecord_");
			this.tblRunDisplayAndRecord_.Controls.Add(this.grpRunRunTimeFTP_, 2, 0);
			this.tblRunDisplayAndRecord_.Controls.Add(this.grpRunRunTimeDisplay_, 0, 0);
			this.tblRunDisplayAndRecord_.Controls.Add(this.grpRunRunTimeRecording_, 1, 0);
			this.tblRunDisplayAndRecord_.Name = "tblRunDisplayAndRecord_";
			// 
			// grpRunRunTimeFTP_
			// 
			this.grpRunRunTimeFTP_.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.grpRunRunTimeFTP_, "grpRunRunTimeFTP_");
			this.grpRunRunTimeFTP_.Name = "grpRunRunTimeFTP_";
			this.grpRunRunTimeFTP_.TabStop = false;
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.btnFTPSettingsRunTime_, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.labelFtpStatusRunTime_, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.ftpTransferLabelRunTime_, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.cboFTPTransferRunTime_, 1, 6);
			this.tableLayoutPanel4.Controls.Add(this.labelFtp1RunTime_, 2, 2);
			this.tableLayoutPanel4.Controls.Add(this.ledFTPRunTime1_, 3, 2);
			this.tableLayoutPanel4.Controls.Add(this.ledFTPRunTime2_, 5, 2);
			this.tableLayoutPanel4.Controls.Add(this.labelFtp2RunTime_, 4, 2);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// btnFTPSettingsRunTime_
			// 
			this.tableLayoutPanel4.SetColumnSpan(this.btnFTPSettingsRunTime_, 5);
			resources.ApplyResources(this.btnFTPSettingsRunTime_, "btnFTPSettingsRunTime_");
			this.btnFTPSettingsRunTime_.Name = "btnFTPSettingsRunTime_";
			this.btnFTPSettingsRunTime_.UseVisualStyleBackColor = true;
			this.btnFTPSettingsRunTime_.Click += new System.EventHandler(this.OnFTPSettingsClicked);
			// 
			// labelFtpStatusRunTime_
			// 
			resources.ApplyResources(this.labelFtpStatusRunTime_, "labelFtpStatusRunTime_");
			this.labelFtpStatusRunTime_.Name = "labelFtpStatusRunTime_";
			// 
			// ftpTransferLabelRunTime_
			// 
			resources.ApplyResources(this.ftpTransferLabelRunTime_, "ftpTransferLabelRunTime_");
			this.ftpTransferLabelRunTime_.Name = "ftpTransferLabelRunTime_";
			// 
			// cboFTPTransferRunTime_
			// 
			this.tableLayoutPanel4.SetColumnSpan(this.cboFTPTransferRunTime_, 5);
			this.cboFTPTransferRunTime_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFTPTransferRunTime_.FormattingEnabled = true;
			this.cboFTPTransferRunTime_.Items.AddRange(new object[] {
            resources.GetString("cboFTPTransferRunTime_.Items")});
			resources.ApplyResources(this.cboFTPTransferRunTime_, "cboFTPTransferRunTime_");
			this.cboFTPTransferRunTime_.Name = "cboFTPTransferRunTime_";
			this.cboFTPTransferRunTime_.SelectedIndexChanged += new System.EventHandler(this.OnFTPTransferIndexChanged);
			// 
			// labelFtp1RunTime_
			// 
			resources.ApplyResources(this.labelFtp1RunTime_, "labelFtp1RunTime_");
			this.labelFtp1RunTime_.Name = "labelFtp1RunTime_";
			// 
			// ledFTPRunTime1_
			// 
			this.ledFTPRunTime1_.ColorOff = System.Drawing.Color.Gray;
			this.ledFTPRunTime1_.ColorOn = System.Drawing.Color.Gray;
			resources.ApplyResources(this.ledFTPRunTime1_, "ledFTPRunTime1_");
			this.ledFTPRunTime1_.Name = "ledFTPRunTime1_";
			this.ledFTPRunTime1_.ToolTipText = null;
			this.ledFTPRunTime1_.Value = true;
			// 
			// ledFTPRunTime2_
			// 
			this.ledFTPRunTime2_.ColorOff = System.Drawing.Color.Gray;
			this.ledFTPRunTime2_.ColorOn = System.Drawing.Color.Gray;
			resources.ApplyResources(this.ledFTPRunTime2_, "ledFTPRunTime2_");
			this.ledFTPRunTime2_.Name = "ledFTPRunTime2_";
			this.ledFTPRunTime2_.ToolTipText = null;
			this.ledFTPRunTime2_.Value = true;
			// 
			// labelFtp2RunTime_
			// 
			resources.ApplyResources(this.labelFtp2RunTime_, "labelFtp2RunTime_");
			this.labelFtp2RunTime_.Name = "labelFtp2RunTime_";
			// 
			// grpRunRunTimeDisplay_
			// 
			this.grpRunRunTimeDisplay_.Controls.Add(this.tblRunTimeDisplay2_);
			resources.ApplyResources(this.grpRunRunTimeDisplay_, "grpRunRunTimeDisplay_");
			this.grpRunRunTimeDisplay_.Name = "grpRunRunTimeDisplay_";
			this.grpRunRunTimeDisplay_.TabStop = false;
			// 
			// tblRunTimeDisplay2_
			// 
			resources.ApplyResources(this.tblRunTimeDisplay2_, "tblRunTimeDisplay2_");
			this.tblRunTimeDisplay2_.Controls.Add(this.lblRunTimeDisplay2_, 1, 1);
			this.tblRunTimeDisplay2_.Controls.Add(this.cboRunTimeDisplay2_, 2, 1);
			this.tblRunTimeDisplay2_.Controls.Add(this.lblRunTimeFreezeOn2_, 1, 3);
			this.tblRunTimeDisplay2_.Controls.Add(this.cboFreezeOn2_, 2, 3);
			this.tblRunTimeDisplay2_.Controls.Add(this.tblFreezeLive_, 0, 5);
			this.tblRunTimeDisplay2_.Name = "tblRunTimeDisplay2_";
			// 
			// lblRunTimeDisplay2_
			// 
			resources.ApplyResources(this.lblRunTimeDisplay2_, "lblRunTimeDisplay2_");
			this.lblRunTimeDisplay2_.Name = "lblRunTimeDisplay2_";
			// 
			// cboRunTimeDisplay2_
			// 
			this.cboRunTimeDisplay2_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRunTimeDisplay2_.Items.AddRange(new object[] {
            resources.GetString("cboRunTimeDisplay2_.Items")});
			resources.ApplyResources(this.cboRunTimeDisplay2_, "cboRunTimeDisplay2_");
			this.cboRunTimeDisplay2_.Name = "cboRunTimeDisplay2_";
			this.cboRunTimeDisplay2_.SelectionChangeCommitted += new System.EventHandler(this.OnRunTimeDisplay2SelectionChangeCommitted);
			// 
			// lblRunTimeFreezeOn2_
			// 
			resources.ApplyResources(this.lblRunTimeFreezeOn2_, "lblRunTimeFreezeOn2_");
			this.lblRunTimeFreezeOn2_.Name = "lblRunTimeFreezeOn2_";
			// 
			// cboFreezeOn2_
			// 
			this.cboFreezeOn2_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFreezeOn2_.Items.AddRange(new object[] {
            resources.GetString("cboFreezeOn2_.Items")});
			resources.ApplyResources(this.cboFreezeOn2_, "cboFreezeOn2_");
			this.cboFreezeOn2_.Name = "cboFreezeOn2_";
			this.cboFreezeOn2_.SelectionChangeCommitted += new System.EventHandler(this.OnFreezeOn2SelectionChangeCommitted);
			// 
			// grpRunRunTimeRecording_
			// 
			this.grpRunRunTimeRecording_.Controls.Add(this.tblRunRunTimeRecording_);
			resources.ApplyResources(this.grpRunRunTimeRecording_, "grpRunRunTimeRecording_");
			this.grpRunRunTimeRecording_.Name = "grpRunRunTimeRecording_";
			this.grpRunRunTimeRecording_.TabStop = false;
			// 
			// tblRunRunTimeRecording_
			// 
			resources.ApplyResources(this.tblRunRunTimeRecording_, "tblRunRunTimeRecording_");
			this.tblRunRunTimeRecording_.Controls.Add(this.lblRunTimeRecordType2_, 1, 3);
			this.tblRunRunTimeRecording_.Controls.Add(this.lblRunTimeRecord2_, 1, 1);
			this.tblRunRunTimeRecording_.Controls.Add(this.cboRunTimeRecordType2_, 2, 3);
			this.tblRunRunTimeRecording_.Controls.Add(this.cboRunTimeRecordCoil2_, 2, 1);
			this.tblRunRunTimeRecording_.Name = "tblRunRunTimeRecording_";
			// 
			// lblRunTimeRecordType2_
			// 
			resources.ApplyResources(this.lblRunTimeRecordType2_, "lblRunTimeRecordType2_");
			this.lblRunTimeRecordType2_.Name = "lblRunTimeRecordType2_";
			// 
			// lblRunTimeRecord2_
			// 
			resources.ApplyResources(this.lblRunTimeRecord2_, "lblRunTimeRecord2_");
			this.lblRunTimeRecord2_.Name = "lblRunTimeRecord2_";
			// 
			// cboRunTimeRecordType2_
			// 
			this.cboRunTimeRecordType2_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRunTimeRecordType2_.Items.AddRange(new object[] {
            resources.GetString("cboRunTimeRecordType2_.Items"),
            resources.GetString("cboRunTimeRecordType2_.Items1")});
			resources.ApplyResources(this.cboRunTimeRecordType2_, "cboRunTimeRecordType2_");
			this.cboRunTimeRecordType2_.Name = "cboRunTimeRecordType2_";
			this.cboRunTimeRecordType2_.SelectionChangeCommitted += new System.EventHandler(this.OnRecordMode2SelectionChangeCommitted);
			// 
			// cboRunTimeRecordCoil2_
			// 
			this.cboRunTimeRecordCoil2_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRunTimeRecordCoil2_.Items.AddRange(new object[] {
            resources.GetString("cboRunTimeRecordCoil2_.Items")});
			resources.ApplyResources(this.cboRunTimeRecordCoil2_, "cboRunTimeRecordCoil2_");
			this.cboRunTimeRecordCoil2_.Name = "cboRunTimeRecordCoil2_";
			this.cboRunTimeRecordCoil2_.SelectionChangeCommitted += new System.EventHandler(this.OnRunTimeRecordCoil2SelectionChangeCommitted);
			// 
			// tblRunAndRetrain_
			// 
			resources.ApplyResources(this.tblRunAndRetrain_, "tblRunAndRetrain_");
			this.tblRunAndRetrain_.Controls.Add(this.btnRetrain_, 0, 1);
			this.tblRunAndRetrain_.Controls.Add(this.grpRun_, 0, 0);
			this.tblRunAndRetrain_.Name = "tblRunAndRetrain_";
			// 
			// btnRetrain_
			// 
			resources.ApplyResources(this.btnRetrain_, "btnRetrain_");
			this.btnRetrain_.AutoCheck = false;
			this.btnRetrain_.MouseDownValue = false;
			this.btnRetrain_.Name = "btnRetrain_";
			this.btnRetrain_.TabStop = true;
			this.toolTip1.SetToolTip(this.btnRetrain_, resources.GetString("btnRetrain_.ToolTip"));
			this.btnRetrain_.Click += new System.EventHandler(this.OnRetrainClicked);
			// 
			// grpRun_
			// 
			this.grpRun_.Controls.Add(this.tblRun_);
			resources.ApplyResources(this.grpRun_, "grpRun_");
			this.grpRun_.Name = "grpRun_";
			this.grpRun_.TabStop = false;
			// 
			// tblStatus_
			// 
			resources.ApplyResources(this.tblStatus_, "tblStatus_");
			this.tblStatus_.Controls.Add(this.lblStatusModeText_, 5, 0);
			this.tblStatus_.Controls.Add(this.lblStatusSavedToChecker_, 7, 0);
			this.tblStatus_.Controls.Add(this.lblStatusConnectedTo_, 1, 0);
			this.tblStatus_.Controls.Add(this.lblStatusMode_, 4, 0);
			this.tblStatus_.Controls.Add(this.lblStatusSavedYesNo_, 8, 0);
			this.tblStatus_.Controls.Add(this.lblStatusCheckerName_, 2, 0);
			this.tblStatus_.Name = "tblStatus_";
			// 
			// lblStatusModeText_
			// 
			resources.ApplyResources(this.lblStatusModeText_, "lblStatusModeText_");
			this.lblStatusModeText_.AutoEllipsis = true;
			this.lblStatusModeText_.Items.Add(resources.GetString("lblStatusModeText_.Items"));
			this.lblStatusModeText_.Items.Add(resources.GetString("lblStatusModeText_.Items1"));
			this.lblStatusModeText_.Name = "lblStatusModeText_";
			// 
			// lblStatusSavedToChecker_
			// 
			resources.ApplyResources(this.lblStatusSavedToChecker_, "lblStatusSavedToChecker_");
			this.lblStatusSavedToChecker_.ForeColor = System.Drawing.Color.White;
			this.lblStatusSavedToChecker_.Name = "lblStatusSavedToChecker_";
			// 
			// lblStatusConnectedTo_
			// 
			resources.ApplyResources(this.lblStatusConnectedTo_, "lblStatusConnectedTo_");
			this.lblStatusConnectedTo_.ForeColor = System.Drawing.Color.White;
			this.lblStatusConnectedTo_.Name = "lblStatusConnectedTo_";
			// 
			// lblStatusMode_
			// 
			resources.ApplyResources(this.lblStatusMode_, "lblStatusMode_");
			this.lblStatusMode_.ForeColor = System.Drawing.Color.White;
			this.lblStatusMode_.Name = "lblStatusMode_";
			// 
			// lblStatusSavedYesNo_
			// 
			resources.ApplyResources(this.lblStatusSavedYesNo_, "lblStatusSavedYesNo_");
			this.lblStatusSavedYesNo_.AutoEllipsis = true;
			this.lblStatusSavedYesNo_.Items.Add(resources.GetString("lblStatusSavedYesNo_.Items"));
			this.lblStatusSavedYesNo_.Items.Add(resources.GetString("lblStatusSavedYesNo_.Items1"));
			this.lblStatusSavedYesNo_.Name = "lblStatusSavedYesNo_";
			// 
			// lblStatusCheckerName_
			// 
			resources.ApplyResources(this.lblStatusCheckerName_, "lblStatusCheckerName_");
			this.lblStatusCheckerName_.AutoEllipsis = true;
			this.lblStatusCheckerName_.Items.Add(resources.GetString("lblStatusCheckerName_.Items"));
			this.lblStatusCheckerName_.Items.Add(resources.GetString("lblStatusCheckerName_.Items1"));
			this.lblStatusCheckerName_.Name = "lblStatusCheckerName_";
			// 
			// led1_
			// 
			resources.ApplyResources(this.led1_, "led1_");
			this.led1_.Name = "led1_";
			this.led1_.ToolTipText = null;
			// 
			// lblLed1_
			// 
			resources.ApplyResources(this.lblLed1_, "lblLed1_");
			this.lblLed1_.AutoEllipsis = true;
			this.lblLed1_.Items.Add(resources.GetString("lblLed1_.Items"));
			this.lblLed1_.Items.Add(resources.GetString("lblLed1_.Items1"));
			this.lblLed1_.Items.Add(resources.GetString("lblLed1_.Items2"));
			this.lblLed1_.Items.Add(resources.GetString("lblLed1_.Items3"));
			this.lblLed1_.Name = "lblLed1_";
			// 
			// lblLed2_
			// 
			resources.ApplyResources(this.lblLed2_, "lblLed2_");
			this.lblLed2_.AutoEllipsis = true;
			this.lblLed2_.Items.Add(resources.GetString("lblLed2_.Items"));
			this.lblLed2_.Items.Add(resources.GetString("lblLed2_.Items1"));
			this.lblLed2_.Items.Add(resources.GetString("lblLed2_.Items2"));
			this.lblLed2_.Items.Add(resources.GetString("lblLed2_.Items3"));
			this.lblLed2_.Name = "lblLed2_";
			// 
			// led2_
			// 
			resources.ApplyResources(this.led2_, "led2_");
			this.led2_.Name = "led2_";
			this.led2_.ToolTipText = null;
			// 
			// tabControl_
			// 
			resources.ApplyResources(this.tabControl_, "tabControl_");
			this.tabControl_.Controls.Add(this.tabHelp_);
			this.tabControl_.Controls.Add(this.tabMonitor_);
			this.tabControl_.Controls.Add(this.tabRunStatistics_);
			this.tabControl_.Controls.Add(this.tabToolExecutionTime_);
			this.tabControl_.Name = "tabControl_";
			// 
			// tabHelp_
			// 
			this.tabHelp_.AllowWebBrowserDrop = false;
			resources.ApplyResources(this.tabHelp_, "tabHelp_");
			this.tabHelp_.IsWebBrowserContextMenuEnabled = false;
			this.tabHelp_.Name = "tabHelp_";
			this.tabControl_.SetTabName(this.tabHelp_, resources.GetString("tabHelp_.TabName"));
			this.tabHelp_.WebBrowserShortcutsEnabled = false;
			// 
			// tabMonitor_
			// 
			this.tabMonitor_.Controls.Add(this.tblInputsOutputs_);
			resources.ApplyResources(this.tabMonitor_, "tabMonitor_");
			this.tabMonitor_.Name = "tabMonitor_";
			this.tabControl_.SetTabName(this.tabMonitor_, resources.GetString("tabMonitor_.TabName"));
			// 
			// tblInputsOutputs_
			// 
			resources.ApplyResources(this.tblInputsOutputs_, "tblInputsOutputs_");
			this.tblInputsOutputs_.Controls.Add(this.ledInput0_, 2, 1);
			this.tblInputsOutputs_.Controls.Add(this.lblOutputs0_, 0, 11);
			this.tblInputsOutputs_.Controls.Add(this.lblInput2_, 0, 3);
			this.tblInputsOutputs_.Controls.Add(this.lblInput3_, 0, 4);
			this.tblInputsOutputs_.Controls.Add(this.tblMonitorOutputsHeading_, 0, 10);
			this.tblInputsOutputs_.Controls.Add(this.lblInput4_, 0, 5);
			this.tblInputsOutputs_.Controls.Add(this.lblInput5_, 0, 6);
			this.tblInputsOutputs_.Controls.Add(this.lblInput6_, 0, 7);
			this.tblInputsOutputs_.Controls.Add(this.lblInput7_, 0, 8);
			this.tblInputsOutputs_.Controls.Add(this.ledInput1_, 2, 2);
			this.tblInputsOutputs_.Controls.Add(this.ledInput2_, 2, 3);
			this.tblInputsOutputs_.Controls.Add(this.ledInput3_, 2, 4);
			this.tblInputsOutputs_.Controls.Add(this.ledInput4_, 2, 5);
			this.tblInputsOutputs_.Controls.Add(this.ledInput5_, 2, 6);
			this.tblInputsOutputs_.Controls.Add(this.ledOutput0_, 2, 11);
			this.tblInputsOutputs_.Controls.Add(this.ledInput6_, 2, 7);
			this.tblInputsOutputs_.Controls.Add(this.lcdOutput0_, 1, 11);
			this.tblInputsOutputs_.Controls.Add(this.ledInput7_, 2, 8);
			this.tblInputsOutputs_.Controls.Add(this.lblMonitorInputsHeader_, 0, 0);
			this.tblInputsOutputs_.Controls.Add(this.lblInput0_, 0, 1);
			this.tblInputsOutputs_.Controls.Add(this.lblInput1_, 0, 2);
			this.tblInputsOutputs_.Controls.Add(this.lcdInput0_, 1, 1);
			this.tblInputsOutputs_.Controls.Add(this.lcdInput1_, 1, 2);
			this.tblInputsOutputs_.Controls.Add(this.lcdInput2_, 1, 3);
			this.tblInputsOutputs_.Controls.Add(this.lcdInput3_, 1, 4);
			this.tblInputsOutputs_.Controls.Add(this.lcdInput4_, 1, 5);
			this.tblInputsOutputs_.Controls.Add(this.lcdInput5_, 1, 6);
			this.tblInputsOutputs_.Controls.Add(this.lcdInput6_, 1, 7);
			this.tblInputsOutputs_.Controls.Add(this.lcdInput7_, 1, 8);
			this.tblInputsOutputs_.Controls.Add(this.lblOutputs2_, 0, 13);
			this.tblInputsOutputs_.Controls.Add(this.lblOutputs1_, 0, 12);
			this.tblInputsOutputs_.Controls.Add(this.lblOutputs3_, 0, 14);
			this.tblInputsOutputs_.Controls.Add(this.lblOutputs4_, 0, 15);
			this.tblInputsOutputs_.Controls.Add(this.lblOutputs5_, 0, 16);
			this.tblInputsOutputs_.Controls.Add(this.lblOutputs6_, 0, 17);
			this.tblInputsOutputs_.Controls.Add(this.lblOutputs7_, 0, 18);
			this.tblInputsOutputs_.Controls.Add(this.lcdOutput1_, 1, 12);
			this.tblInputsOutputs_.Controls.Add(this.lcdOutput2_, 1, 13);
			this.tblInputsOutputs_.Controls.Add(this.lcdOutput3_, 1, 14);
			this.tblInputsOutputs_.Controls.Add(this.lcdOutput4_, 1, 15);
			this.tblInputsOutputs_.Controls.Add(this.lcdOutput5_, 1, 16);
			this.tblInputsOutputs_.Controls.Add(this.lcdOutput6_, 1, 17);
			this.tblInputsOutputs_.Controls.Add(this.lcdOutput7_, 1, 18);
			this.tblInputsOutputs_.Controls.Add(this.ledOutput1_, 2, 12);
			this.tblInputsOutputs_.Controls.Add(this.ledOutput2_, 2, 13);
			this.tblInputsOutputs_.Controls.Add(this.ledOutput3_, 2, 14);
			this.tblInputsOutputs_.Controls.Add(this.ledOutput4_, 2, 15);
			this.tblInputsOutputs_.Controls.Add(this.ledOutput5_, 2, 16);
			this.tblInputsOutputs_.Controls.Add(this.ledOutput6_, 2, 17);
			this.tblInputsOutputs_.Controls.Add(this.ledOutput7_, 2, 18);
			this.tblInputsOutputs_.Controls.Add(this.tblEncoder_, 0, 23);
			this.tblInputsOutputs_.Name = "tblInputsOutputs_";
			// 
			// ledInput0_
			// 
			resources.ApplyResources(this.ledInput0_, "ledInput0_");
			this.ledInput0_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledInput0_.Name = "ledInput0_";
			this.ledInput0_.ToolTipText = null;
			// 
			// lblOutputs0_
			// 
			resources.ApplyResources(this.lblOutputs0_, "lblOutputs0_");
			this.lblOutputs0_.Name = "lblOutputs0_";
			// 
			// lblInput2_
			// 
			resources.ApplyResources(this.lblInput2_, "lblInput2_");
			this.lblInput2_.Name = "lblInput2_";
			// 
			// lblInput3_
			// 
			resources.ApplyResources(this.lblInput3_, "lblInput3_");
			this.lblInput3_.Name = "lblInput3_";
			// 
			// tblMonitorOutputsHeading_
			// 
			resources.ApplyResources(this.tblMonitorOutputsHeading_, "tblMonitorOutputsHeading_");
			this.tblInputsOutputs_.SetColumnSpan(this.tblMonitorOutputsHeading_, 3);
			this.tblMonitorOutputsHeading_.Controls.Add(this.lblMonitorOutputsHeader_, 0, 0);
			this.tblMonitorOutputsHeading_.Controls.Add(this.ledOutputsEnabled_, 2, 0);
			this.tblMonitorOutputsHeading_.Controls.Add(this.lblOutputsEnabled_, 1, 0);
			this.tblMonitorOutputsHeading_.Name = "tblMonitorOutputsHeading_";
			// 
			// lblMonitorOutputsHeader_
			// 
			resources.ApplyResources(this.lblMonitorOutputsHeader_, "lblMonitorOutputsHeader_");
			this.lblMonitorOutputsHeader_.Name = "lblMonitorOutputsHeader_";
			// 
			// ledOutputsEnabled_
			// 
			resources.ApplyResources(this.ledOutputsEnabled_, "ledOutputsEnabled_");
			this.ledOutputsEnabled_.Name = "ledOutputsEnabled_";
			this.ledOutputsEnabled_.ToolTipText = null;
			// 
			// lblOutputsEnabled_
			// 
			resources.ApplyResources(this.lblOutputsEnabled_, "lblOutputsEnabled_");
			this.lblOutputsEnabled_.Name = "lblOutputsEnabled_";
			// 
			// lblInput4_
			// 
			resources.ApplyResources(this.lblInput4_, "lblInput4_");
			this.lblInput4_.Name = "lblInput4_";
			// 
			// lblInput5_
			// 
			resources.ApplyResources(this.lblInput5_, "lblInput5_");
			this.lblInput5_.Name = "lblInput5_";
			// 
			// lblInput6_
			// 
			resources.ApplyResources(this.lblInput6_, "lblInput6_");
			this.lblInput6_.Name = "lblInput6_";
			// 
			// lblInput7_
			// 
			resources.ApplyResources(this.lblInput7_, "lblInput7_");
			this.lblInput7_.Name = "lblInput7_";
			// 
			// ledInput1_
			// 
			resources.ApplyResources(this.ledInput1_, "ledInput1_");
			this.ledInput1_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledInput1_.Name = "ledInput1_";
			this.ledInput1_.ToolTipText = null;
			// 
			// ledInput2_
			// 
			resources.ApplyResources(this.ledInput2_, "ledInput2_");
			this.ledInput2_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledInput2_.Name = "ledInput2_";
			this.ledInput2_.ToolTipText = null;
			// 
			// ledInput3_
			// 
			resources.ApplyResources(this.ledInput3_, "ledInput3_");
			this.ledInput3_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledInput3_.Name = "ledInput3_";
			this.ledInput3_.ToolTipText = null;
			// 
			// ledInput4_
			// 
			resources.ApplyResources(this.ledInput4_, "ledInput4_");
			this.ledInput4_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledInput4_.Name = "ledInput4_";
			this.ledInput4_.ToolTipText = null;
			// 
			// ledInput5_
			// 
			resources.ApplyResources(this.ledInput5_, "ledInput5_");
			this.ledInput5_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledInput5_.Name = "ledInput5_";
			this.ledInput5_.ToolTipText = null;
			// 
			// ledOutput0_
			// 
			resources.ApplyResources(this.ledOutput0_, "ledOutput0_");
			this.ledOutput0_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledOutput0_.Name = "ledOutput0_";
			this.ledOutput0_.ToolTipText = null;
			// 
			// ledInput6_
			// 
			resources.ApplyResources(this.ledInput6_, "ledInput6_");
			this.ledInput6_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledInput6_.Name = "ledInput6_";
			this.ledInput6_.ToolTipText = null;
			// 
			// lcdOutput0_
			// 
			this.lcdOutput0_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdOutput0_, "lcdOutput0_");
			this.lcdOutput0_.Name = "lcdOutput0_";
			// 
			// ledInput7_
			// 
			resources.ApplyResources(this.ledInput7_, "ledInput7_");
			this.ledInput7_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledInput7_.Name = "ledInput7_";
			this.ledInput7_.ToolTipText = null;
			// 
			// lblMonitorInputsHeader_
			// 
			resources.ApplyResources(this.lblMonitorInputsHeader_, "lblMonitorInputsHeader_");
			this.tblInputsOutputs_.SetColumnSpan(this.lblMonitorInputsHeader_, 3);
			this.lblMonitorInputsHeader_.Name = "lblMonitorInputsHeader_";
			// 
			// lblInput0_
			// 
			resources.ApplyResources(this.lblInput0_, "lblInput0_");
			this.lblInput0_.Name = "lblInput0_";
			// 
			// lblInput1_
			// 
			resources.ApplyResources(this.lblInput1_, "lblInput1_");
			this.lblInput1_.Name = "lblInput1_";
			// 
			// lcdInput0_
			// 
			this.lcdInput0_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdInput0_, "lcdInput0_");
			this.lcdInput0_.Name = "lcdInput0_";
			// 
			// lcdInput1_
			// 
			this.lcdInput1_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdInput1_, "lcdInput1_");
			this.lcdInput1_.Name = "lcdInput1_";
			// 
			// lcdInput2_
			// 
			this.lcdInput2_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdInput2_, "lcdInput2_");
			this.lcdInput2_.Name = "lcdInput2_";
			// 
			// lcdInput3_
			// 
			this.lcdInput3_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdInput3_, "lcdInput3_");
			this.lcdInput3_.Name = "lcdInput3_";
			// 
			// lcdInput4_
			// 
			this.lcdInput4_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdInput4_, "lcdInput4_");
			this.lcdInput4_.Name = "lcdInput4_";
			// 
			// lcdInput5_
			// 
			this.lcdInput5_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdInput5_, "lcdInput5_");
			this.lcdInput5_.Name = "lcdInput5_";
			// 
			// lcdInput6_
			// 
			this.lcdInput6_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdInput6_, "lcdInput6_");
			this.lcdInput6_.Name = "lcdInput6_";
			// 
			// lcdInput7_
			// 
			this.lcdInput7_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdInput7_, "lcdInput7_");
			this.lcdInput7_.Name = "lcdInput7_";
			// 
			// lblOutputs2_
			// 
			resources.ApplyResources(this.lblOutputs2_, "lblOutputs2_");
			this.lblOutputs2_.Name = "lblOutputs2_";
			// 
			// lblOutputs1_
			// 
			resources.ApplyResources(this.lblOutputs1_, "lblOutputs1_");
			this.lblOutputs1_.Name = "lblOutputs1_";
			// 
			// lblOutputs3_
			// 
			resources.ApplyResources(this.lblOutputs3_, "lblOutputs3_");
			this.lblOutputs3_.Name = "lblOutputs3_";
			// 
			// lblOutputs4_
			// 
			resources.ApplyResources(this.lblOutputs4_, "lblOutputs4_");
			this.lblOutputs4_.Name = "lblOutputs4_";
			// 
			// lblOutputs5_
			// 
			resources.ApplyResources(this.lblOutputs5_, "lblOutputs5_");
			this.lblOutputs5_.Name = "lblOutputs5_";
			// 
			// lblOutputs6_
			// 
			resources.ApplyResources(this.lblOutputs6_, "lblOutputs6_");
			this.lblOutputs6_.Name = "lblOutputs6_";
			// 
			// lblOutputs7_
			// 
			resources.ApplyResources(this.lblOutputs7_, "lblOutputs7_");
			this.lblOutputs7_.Name = "lblOutputs7_";
			// 
			// lcdOutput1_
			// 
			this.lcdOutput1_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdOutput1_, "lcdOutput1_");
			this.lcdOutput1_.Name = "lcdOutput1_";
			// 
			// lcdOutput2_
			// 
			this.lcdOutput2_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdOutput2_, "lcdOutput2_");
			this.lcdOutput2_.Name = "lcdOutput2_";
			// 
			// lcdOutput3_
			// 
			this.lcdOutput3_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdOutput3_, "lcdOutput3_");
			this.lcdOutput3_.Name = "lcdOutput3_";
			// 
			// lcdOutput4_
			// 
			this.lcdOutput4_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdOutput4_, "lcdOutput4_");
			this.lcdOutput4_.Name = "lcdOutput4_";
			// 
			// lcdOutput5_
			// 
			this.lcdOutput5_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdOutput5_, "lcdOutput5_");
			this.lcdOutput5_.Name = "lcdOutput5_";
			// 
			// lcdOutput6_
			// 
			this.lcdOutput6_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdOutput6_, "lcdOutput6_");
			this.lcdOutput6_.Name = "lcdOutput6_";
			// 
			// lcdOutput7_
			// 
			this.lcdOutput7_.AutoEllipsis = true;
			resources.ApplyResources(this.lcdOutput7_, "lcdOutput7_");
			this.lcdOutput7_.Name = "lcdOutput7_";
			// 
			// ledOutput1_
			// 
			resources.ApplyResources(this.ledOutput1_, "ledOutput1_");
			this.ledOutput1_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledOutput1_.Name = "ledOutput1_";
			this.ledOutput1_.ToolTipText = null;
			// 
			// ledOutput2_
			// 
			resources.ApplyResources(this.ledOutput2_, "ledOutput2_");
			this.ledOutput2_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledOutput2_.Name = "ledOutput2_";
			this.ledOutput2_.ToolTipText = null;
			// 
			// ledOutput3_
			// 
			resources.ApplyResources(this.ledOutput3_, "ledOutput3_");
			this.ledOutput3_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledOutput3_.Name = "ledOutput3_";
			this.ledOutput3_.ToolTipText = null;
			// 
			// ledOutput4_
			// 
			resources.ApplyResources(this.ledOutput4_, "ledOutput4_");
			this.ledOutput4_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledOutput4_.Name = "ledOutput4_";
			this.ledOutput4_.ToolTipText = null;
			// 
			// ledOutput5_
			// 
			resources.ApplyResources(this.ledOutput5_, "ledOutput5_");
			this.ledOutput5_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledOutput5_.Name = "ledOutput5_";
			this.ledOutput5_.ToolTipText = null;
			// 
			// ledOutput6_
			// 
			resources.ApplyResources(this.ledOutput6_, "ledOutput6_");
			this.ledOutput6_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledOutput6_.Name = "ledOutput6_";
			this.ledOutput6_.ToolTipText = null;
			// 
			// ledOutput7_
			// 
			resources.ApplyResources(this.ledOutput7_, "ledOutput7_");
			this.ledOutput7_.BezelStyle = Cognex.Windows.Forms.LedSurroundStyle.Normal;
			this.ledOutput7_.Name = "ledOutput7_";
			this.ledOutput7_.ToolTipText = null;
			// 
			// tblEncoder_
			// 
			resources.ApplyResources(this.tblEncoder_, "tblEncoder_");
			this.tblInputsOutputs_.SetColumnSpan(this.tblEncoder_, 3);
			this.tblEncoder_.Controls.Add(this.picResetEncoder_, 2, 0);
			this.tblEncoder_.Controls.Add(this.lcdEncoderCount_, 1, 0);
			this.tblEncoder_.Controls.Add(this.lblEncoderCount_, 0, 0);
			this.tblEncoder_.Name = "tblEncoder_";
			// 
			// picResetEncoder_
			// 
			resources.ApplyResources(this.picResetEncoder_, "picResetEncoder_");
			this.picResetEncoder_.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picResetEncoder_.Image = global::Cognex.CheckMate.Properties.Resources.reset;
			this.picResetEncoder_.Name = "picResetEncoder_";
			this.picResetEncoder_.TabStop = false;
			this.toolTip1.SetToolTip(this.picResetEncoder_, resources.GetString("picResetEncoder_.ToolTip"));
			this.picResetEncoder_.Click += new System.EventHandler(this.OnResetEncoderCountClicked);
			// 
			// lcdEncoderCount_
			// 
			resources.ApplyResources(this.lcdEncoderCount_, "lcdEncoderCount_");
			this.lcdEncoderCount_.Name = "lcdEncoderCount_";
			// 
			// lblEncoderCount_
			// 
			resources.ApplyResources(this.lblEncoderCount_, "lblEncoderCount_");
			this.lblEncoderCount_.Name = "lblEncoderCount_";
			// 
			// tabRunStatistics_
			// 
			this.tabRunStatistics_.Controls.Add(this.tblStatsPanel_);
			resources.ApplyResources(this.tabRunStatistics_, "tabRunStatistics_");
			this.tabRunStatistics_.Name = "tabRunStatistics_";
			this.tabControl_.SetTabName(this.tabRunStatistics_, resources.GetString("tabRunStatistics_.TabName"));
			// 
			// tblStatsPanel_
			// 
			resources.ApplyResources(this.tblStatsPanel_, "tblStatsPanel_");
			this.tblStatsPanel_.Controls.Add(this.tblJobSelection_, 0, 3);
			this.tblStatsPanel_.Controls.Add(this.stkStatistics_, 0, 2);
			this.tblStatsPanel_.Controls.Add(this.tblRunStatistics_, 0, 0);
			this.tblStatsPanel_.Controls.Add(this.grpStatisticsControl_, 0, 1);
			this.tblStatsPanel_.Name = "tblStatsPanel_";
			// 
			// tblJobSelection_
			// 
			resources.ApplyResources(this.tblJobSelection_, "tblJobSelection_");
			this.tblJobSelection_.Controls.Add(this.lcdJobNumber_, 1, 0);
			this.tblJobSelection_.Controls.Add(this.lblJobNumber_, 0, 0);
			this.tblJobSelection_.Name = "tblJobSelection_";
			// 
			// lcdJobNumber_
			// 
			resources.ApplyResources(this.lcdJobNumber_, "lcdJobNumber_");
			this.lcdJobNumber_.Name = "lcdJobNumber_";
			// 
			// lblJobNumber_
			// 
			resources.ApplyResources(this.lblJobNumber_, "lblJobNumber_");
			this.lblJobNumber_.Name = "lblJobNumber_";
			// 
			// stkStatistics_
			// 
			resources.ApplyResources(this.stkStatistics_, "stkStatistics_");
			this.stkStatistics_.Controls.Add(this.tblTriggerStats_);
			this.stkStatistics_.Controls.Add(this.tblContinuousStats_);
			this.stkStatistics_.Name = "stkStatistics_";
			// 
			// tblTriggerStats_
			// 
			resources.ApplyResources(this.tblTriggerStats_, "tblTriggerStats_");
			this.tblTriggerStats_.Controls.Add(this.lblPartsDetected_, 1, 0);
			this.tblTriggerStats_.Controls.Add(this.lblFramesPerPart_, 1, 1);
			this.tblTriggerStats_.Controls.Add(this.lblPartRate_, 1, 2);
			this.tblTriggerStats_.Controls.Add(this.lcdPartsDetected_, 2, 0);
			this.tblTriggerStats_.Controls.Add(this.lcdFramesPerPart_, 2, 1);
			this.tblTriggerStats_.Controls.Add(this.lcdPartRate_, 2, 2);
			this.tblTriggerStats_.Controls.Add(this.lblPartsPerSec_, 3, 2);
			this.tblTriggerStats_.Name = "tblTriggerStats_";
			// 
			// lblPartsDetected_
			// 
			resources.ApplyResources(this.lblPartsDetected_, "lblPartsDetected_");
			this.lblPartsDetected_.Name = "lblPartsDetected_";
			// 
			// lblFramesPerPart_
			// 
			resources.ApplyResources(this.lblFramesPerPart_, "lblFramesPerPart_");
			this.lblFramesPerPart_.Name = "lblFramesPerPart_";
			// 
			// lblPartRate_
			// 
			resources.ApplyResources(this.lblPartRate_, "lblPartRate_");
			this.lblPartRate_.Name = "lblPartRate_";
			// 
			// lcdPartsDetected_
			// 
			resources.ApplyResources(this.lcdPartsDetected_, "lcdPartsDetected_");
			this.lcdPartsDetected_.Name = "lcdPartsDetected_";
			this.lcdPartsDetected_.TextAlign = true;
			// 
			// lcdFramesPerPart_
			// 
			resources.ApplyResources(this.lcdFramesPerPart_, "lcdFramesPerPart_");
			this.lcdFramesPerPart_.Name = "lcdFramesPerPart_";
			this.lcdFramesPerPart_.TextAlign = true;
			// 
			// lcdPartRate_
			// 
			resources.ApplyResources(this.lcdPartRate_, "lcdPartRate_");
			this.lcdPartRate_.Name = "lcdPartRate_";
			this.lcdPartRate_.TextAlign = true;
			// 
			// lblPartsPerSec_
			// 
			resources.ApplyResources(this.lblPartsPerSec_, "lblPartsPerSec_");
			this.lblPartsPerSec_.Name = "lblPartsPerSec_";
			// 
			// tblContinuousStats_
			// 
			resources.ApplyResources(this.tblContinuousStats_, "tblContinuousStats_");
			this.tblContinuousStats_.Controls.Add(this.lblTotalSamples_, 1, 0);
			this.tblContinuousStats_.Controls.Add(this.lblSamplesEvery_, 1, 1);
			this.tblContinuousStats_.Controls.Add(this.lblResponseTime_, 1, 2);
			this.tblContinuousStats_.Controls.Add(this.lcdTotalSamples_, 2, 0);
			this.tblContinuousStats_.Controls.Add(this.lcdSamplesEvery_, 2, 1);
			this.tblContinuousStats_.Controls.Add(this.lblSamplesEveryMS_, 3, 1);
			this.tblContinuousStats_.Controls.Add(this.lcdResponseTime_, 2, 2);
			this.tblContinuousStats_.Controls.Add(this.lblResponseTimeMSPlusMinus_, 3, 2);
			this.tblContinuousStats_.Controls.Add(this.lcdResponseTimeRadius_, 4, 2);
			this.tblContinuousStats_.Controls.Add(this.lblResponseTimeMS_, 5, 2);
			this.tblContinuousStats_.Name = "tblContinuousStats_";
			// 
			// lblTotalSamples_
			// 
			resources.ApplyResources(this.lblTotalSamples_, "lblTotalSamples_");
			this.lblTotalSamples_.Name = "lblTotalSamples_";
			// 
			// lblSamplesEvery_
			// 
			resources.ApplyResources(this.lblSamplesEvery_, "lblSamplesEvery_");
			this.lblSamplesEvery_.Name = "lblSamplesEvery_";
			// 
			// lblResponseTime_
			// 
			resources.ApplyResources(this.lblResponseTime_, "lblResponseTime_");
			this.lblResponseTime_.Name = "lblResponseTime_";
			// 
			// lcdTotalSamples_
			// 
			resources.ApplyResources(this.lcdTotalSamples_, "lcdTotalSamples_");
			this.tblContinuousStats_.SetColumnSpan(this.lcdTotalSamples_, 4);
			this.lcdTotalSamples_.Name = "lcdTotalSamples_";
			this.lcdTotalSamples_.TextAlign = true;
			// 
			// lcdSamplesEvery_
			// 
			resources.ApplyResources(this.lcdSamplesEvery_, "lcdSamplesEvery_");
			this.lcdSamplesEvery_.Name = "lcdSamplesEvery_";
			this.lcdSamplesEvery_.TextAlign = true;
			// 
			// lblSamplesEveryMS_
			// 
			resources.ApplyResources(this.lblSamplesEveryMS_, "lblSamplesEveryMS_");
			this.lblSamplesEveryMS_.Name = "lblSamplesEveryMS_";
			// 
			// lcdResponseTime_
			// 
			resources.ApplyResources(this.lcdResponseTime_, "lcdResponseTime_");
			this.lcdResponseTime_.Name = "lcdResponseTime_";
			this.lcdResponseTime_.TextAlign = true;
			// 
			// lblResponseTimeMSPlusMinus_
			// 
			resources.ApplyResources(this.lblResponseTimeMSPlusMinus_, "lblResponseTimeMSPlusMinus_");
			this.lblResponseTimeMSPlusMinus_.Name = "lblResponseTimeMSPlusMinus_";
			// 
			// lcdResponseTimeRadius_
			// 
			resources.ApplyResources(this.lcdResponseTimeRadius_, "lcdResponseTimeRadius_");
			this.lcdResponseTimeRadius_.Name = "lcdResponseTimeRadius_";
			this.lcdResponseTimeRadius_.TextAlign = true;
			// 
			// lblResponseTimeMS_
			// 
			resources.ApplyResources(this.lblResponseTimeMS_, "lblResponseTimeMS_");
			this.lblResponseTimeMS_.Name = "lblResponseTimeMS_";
			// 
			// tblRunStatistics_
			// 
			resources.ApplyResources(this.tblRunStatistics_, "tblRunStatistics_");
			this.tblRunStatistics_.Controls.Add(this.lblStatistics0_, 0, 1);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics1_, 0, 2);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics2_, 0, 3);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics3_, 0, 4);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics4_, 0, 5);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics5_, 0, 6);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics6_, 0, 7);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics7_, 0, 8);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics8_, 0, 9);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics9_, 0, 10);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics10_, 0, 11);
			this.tblRunStatistics_.Controls.Add(this.lblStatistics11_, 0, 12);
			this.tblRunStatistics_.Controls.Add(this.lcdCount0_, 3, 1);
			this.tblRunStatistics_.Controls.Add(this.lcdCount1_, 3, 2);
			this.tblRunStatistics_.Controls.Add(this.lcdCount2_, 3, 3);
			this.tblRunStatistics_.Controls.Add(this.lcdCount3_, 3, 4);
			this.tblRunStatistics_.Controls.Add(this.lcdCount4_, 3, 5);
			this.tblRunStatistics_.Controls.Add(this.lcdCount5_, 3, 6);
			this.tblRunStatistics_.Controls.Add(this.lcdCount6_, 3, 7);
			this.tblRunStatistics_.Controls.Add(this.lcdCount7_, 3, 8);
			this.tblRunStatistics_.Controls.Add(this.lcdCount8_, 3, 9);
			this.tblRunStatistics_.Controls.Add(this.lcdCount9_, 3, 10);
			this.tblRunStatistics_.Controls.Add(this.lcdCount10_, 3, 11);
			this.tblRunStatistics_.Controls.Add(this.lcdCount11_, 3, 12);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs0_, 1, 1);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs1_, 1, 2);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs3_, 1, 4);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs2_, 1, 3);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs4_, 1, 5);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs5_, 1, 6);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs6_, 1, 7);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs7_, 1, 8);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs8_, 1, 9);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs9_, 1, 10);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs10_, 1, 11);
			this.tblRunStatistics_.Controls.Add(this.lcdOutputs11_, 1, 12);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions0_, 2, 1);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions1_, 2, 2);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions2_, 2, 3);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions3_, 2, 4);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions4_, 2, 5);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions5_, 2, 6);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions6_, 2, 7);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions7_, 2, 8);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions8_, 2, 9);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions9_, 2, 10);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions10_, 2, 11);
			this.tblRunStatistics_.Controls.Add(this.lcdTransitions11_, 2, 12);
			this.tblRunStatistics_.Controls.Add(this.lblOutputsHeader_, 0, 0);
			this.tblRunStatistics_.Controls.Add(this.lblTransitionsHeader_, 2, 0);
			this.tblRunStatistics_.Controls.Add(this.lblCountHeader_, 3, 0);
			this.tblRunStatistics_.Name = "tblRunStatistics_";
			// 
			// lblStatistics0_
			// 
			resources.ApplyResources(this.lblStatistics0_, "lblStatistics0_");
			this.lblStatistics0_.Name = "lblStatistics0_";
			// 
			// lblStatistics1_
			// 
			resources.ApplyResources(this.lblStatistics1_, "lblStatistics1_");
			this.lblStatistics1_.Name = "lblStatistics1_";
			// 
			// lblStatistics2_
			// 
			resources.ApplyResources(this.lblStatistics2_, "lblStatistics2_");
			this.lblStatistics2_.Name = "lblStatistics2_";
			// 
			// lblStatistics3_
			// 
			resources.ApplyResources(this.lblStatistics3_, "lblStatistics3_");
			this.lblStatistics3_.Name = "lblStatistics3_";
			// 
			// lblStatistics4_
			// 
			resources.ApplyResources(this.lblStatistics4_, "lblStatistics4_");
			this.lblStatistics4_.Name = "lblStatistics4_";
			// 
			// lblStatistics5_
			// 
			resources.ApplyResources(this.lblStatistics5_, "lblStatistics5_");
			this.lblStatistics5_.Name = "lblStatistics5_";
			// 
			// lblStatistics6_
			// 
			resources.ApplyResources(this.lblStatistics6_, "lblStatistics6_");
			this.lblStatistics6_.Name = "lblStatistics6_";
			// 
			// lblStatistics7_
			// 
			resources.ApplyResources(this.lblStatistics7_, "lblStatistics7_");
			this.lblStatistics7_.Name = "lblStatistics7_";
			// 
			// lblStatistics8_
			// 
			resources.ApplyResources(this.lblStatistics8_, "lblStatistics8_");
			this.lblStatistics8_.Name = "lblStatistics8_";
			// 
			// lblStatistics9_
			// 
			resources.ApplyResources(this.lblStatistics9_, "lblStatistics9_");
			this.lblStatistics9_.Name = "lblStatistics9_";
			// 
			// lblStatistics10_
			// 
			resources.ApplyResources(this.lblStatistics10_, "lblStatistics10_");
			this.lblStatistics10_.Name = "lblStatistics10_";
			// 
			// lblStatistics11_
			// 
			resources.ApplyResources(this.lblStatistics11_, "lblStatistics11_");
			this.lblStatistics11_.Name = "lblStatistics11_";
			// 
			// lcdCount0_
			// 
			resources.ApplyResources(this.lcdCount0_, "lcdCount0_");
			this.lcdCount0_.Name = "lcdCount0_";
			this.lcdCount0_.TextAlign = true;
			// 
			// lcdCount1_
			// 
			resources.ApplyResources(this.lcdCount1_, "lcdCount1_");
			this.lcdCount1_.Name = "lcdCount1_";
			this.lcdCount1_.TextAlign = true;
			// 
			// lcdCount2_
			// 
			resources.ApplyResources(this.lcdCount2_, "lcdCount2_");
			this.lcdCount2_.Name = "lcdCount2_";
			this.lcdCount2_.TextAlign = true;
			// 
			// lcdCount3_
			// 
			resources.ApplyResources(this.lcdCount3_, "lcdCount3_");
			this.lcdCount3_.Name = "lcdCount3_";
			this.lcdCount3_.TextAlign = true;
			// 
			// lcdCount4_
			// 
			resources.ApplyResources(this.lcdCount4_, "lcdCount4_");
			this.lcdCount4_.Name = "lcdCount4_";
			this.lcdCount4_.TextAlign = true;
			// 
			// lcdCount5_
			// 
			resources.ApplyResources(this.lcdCount5_, "lcdCount5_");
			this.lcdCount5_.Name = "lcdCount5_";
			this.lcdCount5_.TextAlign = true;
			// 
			// lcdCount6_
			// 
			resources.ApplyResources(this.lcdCount6_, "lcdCount6_");
			this.lcdCount6_.Name = "lcdCount6_";
			this.lcdCount6_.TextAlign = true;
			// 
			// lcdCount7_
			// 
			resources.ApplyResources(this.lcdCount7_, "lcdCount7_");
			this.lcdCount7_.Name = "lcdCount7_";
			this.lcdCount7_.TextAlign = true;
			// 
			// lcdCount8_
			// 
			resources.ApplyResources(this.lcdCount8_, "lcdCount8_");
			this.lcdCount8_.Name = "lcdCount8_";
			this.lcdCount8_.TextAlign = true;
			// 
			// lcdCount9_
			// 
			resources.ApplyResources(this.lcdCount9_, "lcdCount9_");
			this.lcdCount9_.Name = "lcdCount9_";
			this.lcdCount9_.TextAlign = true;
			// 
			// lcdCount10_
			// 
			resources.ApplyResources(this.lcdCount10_, "lcdCount10_");
			this.lcdCount10_.Name = "lcdCount10_";
			this.lcdCount10_.TextAlign = true;
			// 
			// lcdCount11_
			// 
			resources.ApplyResources(this.lcdCount11_, "lcdCount11_");
			this.lcdCount11_.Name = "lcdCount11_";
			this.lcdCount11_.TextAlign = true;
			// 
			// lcdOutputs0_
			// 
			resources.ApplyResources(this.lcdOutputs0_, "lcdOutputs0_");
			this.lcdOutputs0_.AutoEllipsis = true;
			this.lcdOutputs0_.Name = "lcdOutputs0_";
			// 
			// lcdOutputs1_
			// 
			resources.ApplyResources(this.lcdOutputs1_, "lcdOutputs1_");
			this.lcdOutputs1_.AutoEllipsis = true;
			this.lcdOutputs1_.Name = "lcdOutputs1_";
			// 
			// lcdOutputs3_
			// 
			resources.ApplyResources(this.lcdOutputs3_, "lcdOutputs3_");
			this.lcdOutputs3_.AutoEllipsis = true;
			this.lcdOutputs3_.Name = "lcdOutputs3_";
			// 
			// lcdOutputs2_
			// 
			resources.ApplyResources(this.lcdOutputs2_, "lcdOutputs2_");
			this.lcdOutputs2_.AutoEllipsis = true;
			this.lcdOutputs2_.Name = "lcdOutputs2_";
			// 
			// lcdOutputs4_
			// 
			resources.ApplyResources(this.lcdOutputs4_, "lcdOutputs4_");
			this.lcdOutputs4_.AutoEllipsis = true;
			this.lcdOutputs4_.Name = "lcdOutputs4_";
			// 
			// lcdOutputs5_
			// 
			resources.ApplyResources(this.lcdOutputs5_, "lcdOutputs5_");
			this.lcdOutputs5_.AutoEllipsis = true;
			this.lcdOutputs5_.Name = "lcdOutputs5_";
			// 
			// lcdOutputs6_
			// 
			resources.ApplyResources(this.lcdOutputs6_, "lcdOutputs6_");
			this.lcdOutputs6_.AutoEllipsis = true;
			this.lcdOutputs6_.Name = "lcdOutputs6_";
			// 
			// lcdOutputs7_
			// 
			resources.ApplyResources(this.lcdOutputs7_, "lcdOutputs7_");
			this.lcdOutputs7_.AutoEllipsis = true;
			this.lcdOutputs7_.Name = "lcdOutputs7_";
			// 
			// lcdOutputs8_
			// 
			resources.ApplyResources(this.lcdOutputs8_, "lcdOutputs8_");
			this.lcdOutputs8_.AutoEllipsis = true;
			this.lcdOutputs8_.Name = "lcdOutputs8_";
			// 
			// lcdOutputs9_
			// 
			resources.ApplyResources(this.lcdOutputs9_, "lcdOutputs9_");
			this.lcdOutputs9_.AutoEllipsis = true;
			this.lcdOutputs9_.Name = "lcdOutputs9_";
			// 
			// lcdOutputs10_
			// 
			resources.ApplyResources(this.lcdOutputs10_, "lcdOutputs10_");
			this.lcdOutputs10_.AutoEllipsis = true;
			this.lcdOutputs10_.Name = "lcdOutputs10_";
			// 
			// lcdOutputs11_
			// 
			resources.ApplyResources(this.lcdOutputs11_, "lcdOutputs11_");
			this.lcdOutputs11_.AutoEllipsis = true;
			this.lcdOutputs11_.Name = "lcdOutputs11_";
			// 
			// lcdTransitions0_
			// 
			resources.ApplyResources(this.lcdTransitions0_, "lcdTransitions0_");
			this.lcdTransitions0_.Name = "lcdTransitions0_";
			this.lcdTransitions0_.TextAlign = true;
			// 
			// lcdTransitions1_
			// 
			resources.ApplyResources(this.lcdTransitions1_, "lcdTransitions1_");
			this.lcdTransitions1_.Name = "lcdTransitions1_";
			this.lcdTransitions1_.TextAlign = true;
			// 
			// lcdTransitions2_
			// 
			resources.ApplyResources(this.lcdTransitions2_, "lcdTransitions2_");
			this.lcdTransitions2_.Name = "lcdTransitions2_";
			this.lcdTransitions2_.TextAlign = true;
			// 
			// lcdTransitions3_
			// 
			resources.ApplyResources(this.lcdTransitions3_, "lcdTransitions3_");
			this.lcdTransitions3_.Name = "lcdTransitions3_";
			this.lcdTransitions3_.TextAlign = true;
			// 
			// lcdTransitions4_
			// 
			resources.ApplyResources(this.lcdTransitions4_, "lcdTransitions4_");
			this.lcdTransitions4_.Name = "lcdTransitions4_";
			this.lcdTransitions4_.TextAlign = true;
			// 
			// lcdTransitions5_
			// 
			resources.ApplyResources(this.lcdTransitions5_, "lcdTransitions5_");
			this.lcdTransitions5_.Name = "lcdTransitions5_";
			this.lcdTransitions5_.TextAlign = true;
			// 
			// lcdTransitions6_
			// 
			resources.ApplyResources(this.lcdTransitions6_, "lcdTransitions6_");
        }
    }
}
