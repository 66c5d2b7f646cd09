/*
 * Builds the main form's setup wizard pages, linking each page to its neighbours and step button,
 * and applies localized resources, value ranges and event handlers to their controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Drawing.Drawing2D;
using System.Management;
using System.Resources;
using System.Text;
using System.Security;
using System.Security.Permissions;

using Cognex.Windows.Forms;
using Cognex.Mathematics;
using Cognex.CheckMate.Properties;


namespace Cognex.CheckMate
{
    public partial class MainForm : FormBase, IClipboard, IMessageFilter, INotifyPropertyChanged
    {
        /// <summary>
        /// Layout is suspended on the containers before any controls are added, so they are not
        /// re-laid out after each addition.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.tblVirtualOutputs07_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput0_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput4_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput5_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput6_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput7_)).BeginInit();
            this.tblVirtualOutputs815_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput8_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput9_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput10_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput11_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput12_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput13_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput14_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput15_)).BeginInit();
            this.tblVirtualOutputs1623_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput16_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput17_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput18_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput19_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput20_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput21_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput22_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVirtualOutput23_)).BeginInit();
            this.grpTestOutputs_.SuspendLayout();
            this.grpOutputOverrides_.SuspendLayout();
            this.tblAdvanced_.SuspendLayout();
            this.grpSensorTable_.SuspendLayout();
            this.tblSensorTable_.SuspendLayout();
            this.pageLogic_.SuspendLayout();
            this.pageDisplayAndRecord_.SuspendLayout();
            this.tblDisplayAndRecord_.SuspendLayout();
            this.grpRunTimeDisplay_.SuspendLayout();
            this.tblRunTimeDisplay_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreezeOn_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRunTimeDisplay_)).BeginInit();
            this.grpRunTimeRecording_.SuspendLayout();
            this.tblRunTimeRecording_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRunTimeRecordType_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRunTimeRecordCoil_)).BeginInit();
            this.grpFTPTransfer_.SuspendLayout();
            this.tblFTPTransfer_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFTPTransfer_)).BeginInit();
            this.grpLEDs_.SuspendLayout();
            this.tblLedAssignments_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLed2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLed1_)).BeginInit();
            this.pageRun_.SuspendLayout();
            this.tblRunMyJob_.SuspendLayout();
            this.stkRunMyJob_.SuspendLayout();
            this.grpSave_.SuspendLayout();
            this.tblSave_.SuspendLayout();
            this.tblRunDisplayAndRecord_.SuspendLayout();
            this.grpRunRunTimeFTP_.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFTPTransferRunTime_)).BeginInit();
            this.grpRunRunTimeDisplay_.SuspendLayout();
            this.tblRunTimeDisplay2_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRunTimeDisplay2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFreezeOn2_)).BeginInit();
            this.grpRunRunTimeRecording_.SuspendLayout();
            this.tblRunRunTimeRecording_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboRunTimeRecordType2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRunTimeRecordCoil2_)).BeginInit();
            this.tblRunAndRetrain_.SuspendLayout();
            this.grpRun_.SuspendLayout();
            this.tblStatus_.SuspendLayout();
            this.tabControl_.SuspendLayout();
            this.tabMonitor_.SuspendLayout();
            this.tblInputsOutputs_.SuspendLayout();
            this.tblMonitorOutputsHeading_.SuspendLayout();
            this.tblEncoder_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResetEncoder_)).BeginInit();
            this.tabRunStatistics_.SuspendLayout();
            this.tblStatsPanel_.SuspendLayout();
            this.tblJobSelection_.SuspendLayout();
            this.stkStatistics_.SuspendLayout();
            this.tblTriggerStats_.SuspendLayout();
            this.tblContinuousStats_.SuspendLayout();
            this.tblRunStatistics_.SuspendLayout();
            this.grpStatisticsControl_.SuspendLayout();
            this.tblStatsControl_.SuspendLayout();
            this.tabToolExecutionTime_.SuspendLayout();
            this.tblToolExecTime_.SuspendLayout();
            this.toolStrip_.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tblMenuToolstrip_.SuspendLayout();
            this.tblLeds_.SuspendLayout();
            this.pnlStep1_.SuspendLayout();
            this.pnlStep2_.SuspendLayout();
            this.pnlStep3_.SuspendLayout();
            this.pnlStep4_.SuspendLayout();
            this.tblSteps_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textItemsProvider_)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customNumericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customNumericUpDown4)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customComboBox8)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnlFilmstripPC_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfoPC_)).BeginInit();
            this.pnlFilmstripTransport_.SuspendLayout();
            this.tblFilmstripTransport_.SuspendLayout();
            this.pnlRecordButton_.SuspendLayout();
            this.stkSnapRecordPC_.SuspendLayout();
            this.wizardPanel_.SuspendLayout();
            this.inlaySetupSteps_.SuspendLayout();
            this.pnlTasksContainer_.SuspendLayout();
            this.taskPaneStatusContainer_.SuspendLayout();
            this.taskPaneStatusLeds_.SuspendLayout();
            this.taskPaneStatus_.SuspendLayout();
            this.displayInlaySV2_.SuspendLayout();
            this.tblMain_.SuspendLayout();
            this.tblMenus_.SuspendLayout();
            this.gadgetInfoInlayPanel_.SuspendLayout();
            this.gadgetInfoPanel_.SuspendLayout();
            this.gadgetInfoLayoutPanel_.SuspendLayout();
            this.stkDisplayAndLadder_.SuspendLayout();
            this.tblPCDisplay_.SuspendLayout();
            this.displayInlayPC_.SuspendLayout();
            this.tblSV2Display_.SuspendLayout();
            this.pnlFilmstripSV2_.SuspendLayout();
            this.tblFilmStripPlayBackControlsSV2_.SuspendLayout();
            this.tblFilmstripFileControlsSV2_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInfoSV2_)).BeginInit();
            this.pnlRecordButtonSV2_.SuspendLayout();
            this.stkSnapRecordSV2_.SuspendLayout();
            this.tblLadderEditor.SuspendLayout();
            this.ladderEditorInlay_.SuspendLayout();
            this.rblResolution_.SuspendLayout();
            this.rblResolutionDigitalZoomSelector_.SuspendLayout();
            this.tblIllumination_.SuspendLayout();
            this.tblExternalIllumination_.SuspendLayout();
            this.rblHDROnOff_.SuspendLayout();
            this.tblTriggerMode_.SuspendLayout();
            this.tblMachineDirection_.SuspendLayout();
            this.tblTestOutputs_.SuspendLayout();
            this.stkLadderChoice_.SuspendLayout();
            this.tblMaybeEditLadder_.SuspendLayout();
            this.tblFreezeLive_.SuspendLayout();
            this.tblRun_.SuspendLayout();
            this.radioListStep1_.SuspendLayout();
            this.radioListStep2_.SuspendLayout();
            this.radioListStep3_.SuspendLayout();
            this.radioListStep4_.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard_
            // 
            resources.ApplyResources(this.wizard_, "wizard_");
            this.wizard_.Name = "wizard_";
            this.wizard_.TabStop = false;
            // 
            // wizard_.Wizard
            // 
            resources.ApplyResources(this.wizard_.Wizard, "wizard_.Wizard");
            this.wizard_.Wizard.Controls.Add(this.pageGetConnected_);
            this.wizard_.Wizard.Controls.Add(this.pageSetupCamera_);
            this.wizard_.Wizard.Controls.Add(this.pageSelectTrigger_);
            this.wizard_.Wizard.Controls.Add(this.pageFindMyPart_);
            this.wizard_.Wizard.Controls.Add(this.pageInspectAreas_);
            this.wizard_.Wizard.Controls.Add(this.pageSetupOutputs_);
            this.wizard_.Wizard.Controls.Add(this.pageLogic_);
            this.wizard_.Wizard.Controls.Add(this.pageDisplayAndRecord_);
            this.wizard_.Wizard.Controls.Add(this.pageRun_);
            this.wizard_.Wizard.Name = "Wizard";
            this.wizard_.Wizard.TabStop = false;
            this.wizard_.Wizard.SelectedControlChanged += new System.EventHandler(this.OnWizardSelectedPageChanged);
            // 
            // pageGetConnected_
            // 
            this.pageGetConnected_.Controls.Add(this.tblGetConnected_);
            resources.ApplyResources(this.pageGetConnected_, "pageGetConnected_");
            this.pageGetConnected_.Name = "pageGetConnected_";
            this.wizard_.SetPageNext(this.pageGetConnected_, this.pageSetupCamera_);
            this.wizard_.SetPagePrevious(this.pageGetConnected_, null);
            this.wizard_.SetStepButton(this.pageGetConnected_, this.radioGetConnected_);
            // 
            // tblGetConnected_
            // 
            resources.ApplyResources(this.tblGetConnected_, "tblGetConnected_");
            this.tblGetConnected_.Controls.Add(this.grpConnection_, 0, 0);
            this.tblGetConnected_.Controls.Add(this.grpSelectJob_, 1, 0);
            this.tblGetConnected_.Name = "tblGetConnected_";
            // 
            // grpConnection_
            // 
            this.grpConnection_.Controls.Add(this.tblConnection_);
            resources.ApplyResources(this.grpConnection_, "grpConnection_");
            this.grpConnection_.Name = "grpConnection_";
            this.grpConnection_.TabStop = false;
            // 
            // tblConnection_
            // 
            resources.ApplyResources(this.tblConnection_, "tblConnection_");
            this.tblConnection_.Controls.Add(this.lblConnectedTo_, 1, 3);
            this.tblConnection_.Controls.Add(this.lblConnectionConnectedTo_, 1, 2);
            this.tblConnection_.Controls.Add(this.listSensors_, 0, 1);
            this.tblConnection_.Controls.Add(this.lblCheckers_, 0, 0);
            this.tblConnection_.Controls.Add(this.lblModelName_, 2, 3);
            this.tblConnection_.Controls.Add(this.lblModel_, 2, 2);
            this.tblConnection_.Controls.Add(this.tblConnectButtons_, 1, 1);
            this.tblConnection_.Name = "tblConnection_";
            // 
            // lblConnectedTo_
            // 
            resources.ApplyResources(this.lblConnectedTo_, "lblConnectedTo_");
            this.lblConnectedTo_.Items.Add(resources.GetString("lblConnectedTo_.Items"));
            this.lblConnectedTo_.Name = "lblConnectedTo_";
            // 
            // lblConnectionConnectedTo_
            // 
            resources.ApplyResources(this.lblConnectionConnectedTo_, "lblConnectionConnectedTo_");
            this.lblConnectionConnectedTo_.Name = "lblConnectionConnectedTo_";
            // 
            // listSensors_
            // 
            resources.ApplyResources(this.listSensors_, "listSensors_");
            this.listSensors_.Name = "listSensors_";
            this.tblConnection_.SetRowSpan(this.listSensors_, 3);
            this.listSensors_.DoubleClick += new System.EventHandler(this.OnConnectClick);
            // 
            // lblCheckers_
            // 
            resources.ApplyResources(this.lblCheckers_, "lblCheckers_");
            this.lblCheckers_.Name = "lblCheckers_";
            // 
            // lblModelName_
            // 
            resources.ApplyResources(this.lblModelName_, "lblModelName_");
            this.lblModelName_.Items.Add(resources.GetString("lblModelName_.Items"));
            this.lblModelName_.Name = "lblModelName_";
            // 
            // lblModel_
            // 
            resources.ApplyResources(this.lblModel_, "lblModel_");
            this.lblModel_.Name = "lblModel_";
            // 
            // tblConnectButtons_
            // 
            resources.ApplyResources(this.tblConnectButtons_, "tblConnectButtons_");
            this.tblConnection_.SetColumnSpan(this.tblConnectButtons_, 2);
            this.tblConnectButtons_.Controls.Add(this.cmdDisconnect_, 0, 1);
            this.tblConnectButtons_.Controls.Add(this.cmdAddChecker_, 0, 1);
            this.tblConnectButtons_.Controls.Add(this.cmdConnect_, 0, 0);
            this.tblConnectButtons_.Controls.Add(this.cmdRefresh_, 1, 0);
            this.tblConnectButtons_.Name = "tblConnectButtons_";
            // 
            // cmdDisconnect_
            // 
            resources.ApplyResources(this.cmdDisconnect_, "cmdDisconnect_");
            this.cmdDisconnect_.Name = "cmdDisconnect_";
            this.cmdDisconnect_.Click += new System.EventHandler(this.OnDisconnectClick);
            // 
            // cmdAddChecker_
            // 
            resources.ApplyResources(this.cmdAddChecker_, "cmdAddChecker_");
            this.cmdAddChecker_.Name = "cmdAddChecker_";
            this.cmdAddChecker_.Click += new System.EventHandler(this.OnAddCheckerClick);
            // 
            // cmdConnect_
            // 
            resources.ApplyResources(this.cmdConnect_, "cmdConnect_");
            this.cmdConnect_.Name = "cmdConnect_";
            this.cmdConnect_.Click += new System.EventHandler(this.OnConnectClick);
            // 
            // cmdRefresh_
            // 
            resources.ApplyResources(this.cmdRefresh_, "cmdRefresh_");
            this.cmdRefresh_.Name = "cmdRefresh_";
            this.cmdRefresh_.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // grpSelectJob_
            // 
            this.grpSelectJob_.Controls.Add(this.tblSelectJobOuter_);
            resources.ApplyResources(this.grpSelectJob_, "grpSelectJob_");
            this.grpSelectJob_.Name = "grpSelectJob_";
            this.grpSelectJob_.TabStop = false;
            // 
            // tblSelectJobOuter_
            // 
            resources.ApplyResources(this.tblSelectJobOuter_, "tblSelectJobOuter_");
            this.tblSelectJobOuter_.Controls.Add(this.tblSelectJob_, 0, 1);
            this.tblSelectJobOuter_.Name = "tblSelectJobOuter_";
            // 
            // tblSelectJob_
            // 
            resources.ApplyResources(this.tblSelectJob_, "tblSelectJob_");
            this.tblSelectJob_.Controls.Add(this.cmdCreateNewJob_, 0, 0);
            this.tblSelectJob_.Controls.Add(this.cmdOpenFromSensor_, 0, 1);
            this.tblSelectJob_.Controls.Add(this.cmdOpenFromPC_, 0, 2);
            this.tblSelectJob_.Name = "tblSelectJob_";
            // 
            // cmdCreateNewJob_
            // 
            resources.ApplyResources(this.cmdCreateNewJob_, "cmdCreateNewJob_");
            this.cmdCreateNewJob_.Name = "cmdCreateNewJob_";
            this.cmdCreateNewJob_.Click += new System.EventHandler(this.OnFileNewClick);
            // 
            // cmdOpenFromSensor_
            // 
            resources.ApplyResources(this.cmdOpenFromSensor_, "cmdOpenFromSensor_");
            this.cmdOpenFromSensor_.Name = "cmdOpenFromSensor_";
            this.cmdOpenFromSensor_.Click += new System.EventHandler(this.OnFileOpenFromSensorClick);
            // 
            // cmdOpenFromPC_
            // 
            resources.ApplyResources(this.cmdOpenFromPC_, "cmdOpenFromPC_");
            this.cmdOpenFromPC_.Name = "cmdOpenFromPC_";
            this.cmdOpenFromPC_.Click += new System.EventHandler(this.OnFileOpenClick);
            // 
            // pageSetupCamera_
            // 
            resources.ApplyResources(this.pageSetupCamera_, "pageSetupCamera_");
            this.pageSetupCamera_.Controls.Add(this.tblSetupCamera_);
            this.pageSetupCamera_.Name = "pageSetupCamera_";
            this.wizard_.SetPageNext(this.pageSetupCamera_, this.pageSelectTrigger_);
            this.wizard_.SetPagePrevious(this.pageSetupCamera_, this.pageGetConnected_);
            this.wizard_.SetStepButton(this.pageSetupCamera_, this.radioSetupCamera_);
            // 
            // tblSetupCamera_
            // 
            resources.ApplyResources(this.tblSetupCamera_, "tblSetupCamera_");
            this.tblSetupCamera_.Controls.Add(this.tblResolutionZoom_, 0, 0);
            this.tblSetupCamera_.Controls.Add(this.grpIllumination_, 0, 0);
            this.tblSetupCamera_.Controls.Add(this.grpImageBrightness_, 2, 0);
            this.tblSetupCamera_.Name = "tblSetupCamera_";
            // 
            // tblResolutionZoom_
            // 
            resources.ApplyResources(this.tblResolutionZoom_, "tblResolutionZoom_");
            this.tblResolutionZoom_.Controls.Add(this.grpSpeed_, 0, 0);
            this.tblResolutionZoom_.Controls.Add(this.gpbImageResolution_, 0, 0);
            this.tblResolutionZoom_.Controls.Add(this.grpAcquireMode_, 0, 0);
            this.tblResolutionZoom_.Name = "tblResolutionZoom_";
            // 
            // grpSpeed_
            // 
            resources.ApplyResources(this.grpSpeed_, "grpSpeed_");
            this.grpSpeed_.Controls.Add(this.tblSpeed_);
            this.grpSpeed_.Name = "grpSpeed_";
            this.grpSpeed_.TabStop = false;
            // 
            // tblSpeed_
            // 
            resources.ApplyResources(this.tblSpeed_, "tblSpeed_");
            this.tblSpeed_.Controls.Add(this.barSpeed_, 1, 0);
            this.tblSpeed_.Name = "tblSpeed_";
            // 
            // barSpeed_
            // 
            resources.ApplyResources(this.barSpeed_, "barSpeed_");
            this.barSpeed_.CursorHeight = 0;
            this.barSpeed_.CursorStyle = Cognex.Windows.Forms.CustomThreshometer.CursorStyleValue.Bar;
            this.barSpeed_.CursorWidth = 0;
            this.barSpeed_.HighColor = System.Drawing.Color.Yellow;
            this.barSpeed_.IsVertical = true;
            this.barSpeed_.LowColor = System.Drawing.Color.Yellow;
            this.barSpeed_.Name = "barSpeed_";
            this.barSpeed_.ShowCursor = false;
            this.barSpeed_.ShowText = false;
            this.barSpeed_.ShowToolTip = false;
            this.barSpeed_.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.barSpeed_.Threshold = 100F;
            this.barSpeed_.Ticks = 0;
            this.barSpeed_.Value = 50F;
            // 
            // gpbImageResolution_
            // 
            resources.ApplyResources(this.gpbImageResolution_, "gpbImageResolution_");
            this.gpbImageResolution_.Controls.Add(this.rblResolution_);
            this.gpbImageResolution_.Name = "gpbImageResolution_";
            this.gpbImageResolution_.TabStop = false;
            // 
            // grpAcquireMode_
            // 
            resources.ApplyResources(this.grpAcquireMode_, "grpAcquireMode_");
            this.grpAcquireMode_.Controls.Add(this.rblResolutionDigitalZoomSelector_);
            this.grpAcquireMode_.Name = "grpAcquireMode_";
            this.grpAcquireMode_.TabStop = false;
            // 
            // grpIllumination_
            // 
            resources.ApplyResources(this.grpIllumination_, "grpIllumination_");
            this.grpIllumination_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(153)))), ((int)(((byte)(155)))));
            this.grpIllumination_.Controls.Add(this.tblIlluminationSettings_);
            this.grpIllumination_.Name = "grpIllumination_";
            this.grpIllumination_.TabStop = false;
            // 
            // tblIlluminationSettings_
            // 
            resources.ApplyResources(this.tblIlluminationSettings_, "tblIlluminationSettings_");
            this.tblIlluminationSettings_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(153)))), ((int)(((byte)(155)))));
            this.tblIlluminationSettings_.Controls.Add(this.labelCheckerIllumination_, 0, 0);
            this.tblIlluminationSettings_.Controls.Add(this.tblIllumination_, 0, 1);
            this.tblIlluminationSettings_.Controls.Add(this.labelExternalStrobe_, 0, 2);
            this.tblIlluminationSettings_.Controls.Add(this.tblExternalIllumination_, 0, 3);
            this.tblIlluminationSettings_.Controls.Add(this.labelPulseWidth_, 0, 4);
            this.tblIlluminationSettings_.Controls.Add(this.tableLayoutPanel5, 0, 5);
            this.tblIlluminationSettings_.Name = "tblIlluminationSettings_";
            // 
            // labelCheckerIllumination_
            // 
            resources.ApplyResources(this.labelCheckerIllumination_, "labelCheckerIllumination_");
            this.labelCheckerIllumination_.Name = "labelCheckerIllumination_";
            // 
            // labelExternalStrobe_
            // 
            resources.ApplyResources(this.labelExternalStrobe_, "labelExternalStrobe_");
            this.labelExternalStrobe_.Name = "labelExternalStrobe_";
            // 
            // labelPulseWidth_
            // 
            resources.ApplyResources(this.labelPulseWidth_, "labelPulseWidth_");
            this.labelPulseWidth_.Name = "labelPulseWidth_";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.labelMicroSeconds_, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.updPulseWidth_, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // labelMicroSeconds_
            // 
            resources.ApplyResources(this.labelMicroSeconds_, "labelMicroSeconds_");
            this.labelMicroSeconds_.Name = "labelMicroSeconds_";
            // 
            // updPulseWidth_
            // 
            resources.ApplyResources(this.updPulseWidth_, "updPulseWidth_");
            this.updPulseWidth_.Increment = 1D;
            this.updPulseWidth_.Maximum = 60000000D;
            this.updPulseWidth_.Minimum = 10D;
            this.updPulseWidth_.Name = "updPulseWidth_";
            this.updPulseWidth_.ValidationMessageBox = true;
            this.updPulseWidth_.Value = 500D;
            // 
            // grpImageBrightness_
            // 
            resources.ApplyResources(this.grpImageBrightness_, "grpImageBrightness_");
            this.grpImageBrightness_.Controls.Add(this.tblImageBrightness_);
            this.grpImageBrightness_.Name = "grpImageBrightness_";
            this.grpImageBrightness_.TabStop = false;
            // 
            // tblImageBrightness_
            // 
            resources.ApplyResources(this.tblImageBrightness_, "tblImageBrightness_");
            this.tblImageBrightness_.Controls.Add(this.cmdAutoSetBrightness_, 2, 1);
            this.tblImageBrightness_.Controls.Add(this.trackBarBrightness_, 1, 3);
            this.tblImageBrightness_.Controls.Add(this.lblDarker_, 1, 4);
            this.tblImageBrightness_.Controls.Add(this.lblLighter_, 2, 4);
            this.tblImageBrightness_.Controls.Add(this.lblBrightnessManual_, 0, 3);
            this.tblImageBrightness_.Controls.Add(this.rblHDROnOff_, 1, 1);
            this.tblImageBrightness_.Controls.Add(this.lblHDR_, 0, 1);
            this.tblImageBrightness_.Name = "tblImageBrightness_";
            // 
            // cmdAutoSetBrightness_
            // 
            resources.ApplyResources(this.cmdAutoSetBrightness_, "cmdAutoSetBrightness_");
            this.cmdAutoSetBrightness_.Name = "cmdAutoSetBrightness_";
            this.cmdAutoSetBrightness_.Click += new System.EventHandler(this.OnSetGainOffsetClick);
            // 
            // trackBarBrightness_
            // 
            resources.ApplyResources(this.trackBarBrightness_, "trackBarBrightness_");
            this.tblImageBrightness_.SetColumnSpan(this.trackBarBrightness_, 2);
            this.trackBarBrightness_.Name = "trackBarBrightness_";
            this.trackBarBrightness_.RangeMax = 1F;
            this.trackBarBrightness_.ShowToolTip = false;
            this.trackBarBrightness_.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.trackBarBrightness_.Value = 0.5F;
            this.trackBarBrightness_.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTrackBarBrightnessMouseDown);
            this.trackBarBrightness_.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTrackBarBrightnessMouseUp);
            // 
            // lblDarker_
            // 
            resources.ApplyResources(this.lblDarker_, "lblDarker_");
            this.lblDarker_.ForeColor = System.Drawing.Color.Black;
            this.lblDarker_.Name = "lblDarker_";
            // 
            // lblLighter_
            // 
            resources.ApplyResources(this.lblLighter_, "lblLighter_");
            this.lblLighter_.ForeColor = System.Drawing.Color.White;
            this.lblLighter_.Name = "lblLighter_";
            // 
            // lblBrightnessManual_
            // 
            resources.ApplyResources(this.lblBrightnessManual_, "lblBrightnessManual_");
            this.lblBrightnessManual_.Name = "lblBrightnessManual_";
            // 
            // lblHDR_
            // 
            resources.ApplyResources(this.lblHDR_, "lblHDR_");
            this.lblHDR_.Name = "lblHDR_";
            // 
            // pageSelectTrigger_
            // 
            this.pageSelectTrigger_.Controls.Add(this.tblSelectPartTrigger_);
            resources.ApplyResources(this.pageSelectTrigger_, "pageSelectTrigger_");
            this.pageSelectTrigger_.Name = "pageSelectTrigger_";
            this.wizard_.SetPageNext(this.pageSelectTrigger_, this.pageFindMyPart_);
            this.wizard_.SetPagePrevious(this.pageSelectTrigger_, this.pageSetupCamera_);
            this.wizard_.SetStepButton(this.pageSelectTrigger_, this.radioSetupTrigger_);
            // 
            // tblSelectPartTrigger_
            // 
            resources.ApplyResources(this.tblSelectPartTrigger_, "tblSelectPartTrigger_");
            this.tblSelectPartTrigger_.Controls.Add(this.grpTriggerSettings_, 2, 0);
            this.tblSelectPartTrigger_.Controls.Add(this.grpTriggerMode_, 0, 0);
            this.tblSelectPartTrigger_.Controls.Add(this.grpMachineDirection_, 1, 0);
            this.tblSelectPartTrigger_.Name = "tblSelectPartTrigger_";
            // 
            // grpTriggerSettings_
            // 
            this.grpTriggerSettings_.Controls.Add(this.tblTriggerSettings_);
            resources.ApplyResources(this.grpTriggerSettings_, "grpTriggerSettings_");
            this.grpTriggerSettings_.Name = "grpTriggerSettings_";
            this.grpTriggerSettings_.TabStop = false;
            // 
            // tblTriggerSettings_
            // 
            resources.ApplyResources(this.tblTriggerSettings_, "tblTriggerSettings_");
            this.tblTriggerSettings_.Controls.Add(this.fovEditor_, 2, 2);
            this.tblTriggerSettings_.Controls.Add(this.lblExtTriggerDelay_, 1, 3);
            this.tblTriggerSettings_.Controls.Add(this.lblProductionLineSpeed_, 1, 1);
            this.tblTriggerSettings_.Controls.Add(this.lblFieldOfView_, 1, 2);
            this.tblTriggerSettings_.Controls.Add(this.stkInputTriggerDelay_, 2, 3);
            this.tblTriggerSettings_.Controls.Add(this.cboInputDelayKind_, 3, 3);
            this.tblTriggerSettings_.Controls.Add(this.lineSpeedEditor_, 2, 1);
            this.tblTriggerSettings_.Name = "tblTriggerSettings_";
            // 
            // fovEditor_
            // 
            resources.ApplyResources(this.fovEditor_, "fovEditor_");
            this.tblTriggerSettings_.SetColumnSpan(this.fovEditor_, 2);
            this.fovEditor_.Maximum = 240D;
            this.fovEditor_.Minimum = 0.25D;
            this.fovEditor_.Name = "fovEditor_";
            this.fovEditor_.Value = 0.25D;
            // 
            // lblExtTriggerDelay_
            // 
            resources.ApplyResources(this.lblExtTriggerDelay_, "lblExtTriggerDelay_");
            this.lblExtTriggerDelay_.Name = "lblExtTriggerDelay_";
            // 
            // lblProductionLineSpeed_
            // 
            resources.ApplyResources(this.lblProductionLineSpeed_, "lblProductionLineSpeed_");
            this.lblProductionLineSpeed_.Name = "lblProductionLineSpeed_";
            // 
            // lblFieldOfView_
            // 
            resources.ApplyResources(this.lblFieldOfView_, "lblFieldOfView_");
            this.lblFieldOfView_.Name = "lblFieldOfView_";
            // 
            // stkInputTriggerDelay_
            // 
            resources.ApplyResources(this.stkInputTriggerDelay_, "stkInputTriggerDelay_");
            this.stkInputTriggerDelay_.Controls.Add(this.pnlInputDelayCounts_);
            this.stkInputTriggerDelay_.Controls.Add(this.pnlInputDelayMS_);
            this.stkInputTriggerDelay_.Name = "stkInputTriggerDelay_";
            // 
            // pnlInputDelayCounts_
            // 
            resources.ApplyResources(this.pnlInputDelayCounts_, "pnlInputDelayCounts_");
            this.pnlInputDelayCounts_.Controls.Add(this.updDelayCounts_);
            this.pnlInputDelayCounts_.Name = "pnlInputDelayCounts_";
            // 
            // updDelayCounts_
            // 
            this.updDelayCounts_.Increment = 1D;
            resources.ApplyResources(this.updDelayCounts_, "updDelayCounts_");
            this.updDelayCounts_.Maximum = 16000000D;
            this.updDelayCounts_.Minimum = 0D;
            this.updDelayCounts_.Name = "updDelayCounts_";
            this.updDelayCounts_.ValidationMessageBox = true;
            this.updDelayCounts_.Value = 0D;
            // 
            // pnlInputDelayMS_
            // 
            resources.ApplyResources(this.pnlInputDelayMS_, "pnlInputDelayMS_");
            this.pnlInputDelayMS_.Controls.Add(this.updDelayMS_);
            this.pnlInputDelayMS_.Name = "pnlInputDelayMS_";
            // 
            // updDelayMS_
            // 
            resources.ApplyResources(this.updDelayMS_, "updDelayMS_");
            this.updDelayMS_.Increment = 1D;
            this.updDelayMS_.Maximum = 60000D;
            this.updDelayMS_.Minimum = 0D;
            this.updDelayMS_.Name = "updDelayMS_";
            this.updDelayMS_.ValidationMessageBox = true;
            this.updDelayMS_.Value = 0D;
            // 
            // cboInputDelayKind_
            // 
            resources.ApplyResources(this.cboInputDelayKind_, "cboInputDelayKind_");
            this.cboInputDelayKind_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputDelayKind_.FormattingEnabled = true;
            this.cboInputDelayKind_.Name = "cboInputDelayKind_";
            // 
            // lineSpeedEditor_
            // 
            resources.ApplyResources(this.lineSpeedEditor_, "lineSpeedEditor_");
            this.tblTriggerSettings_.SetColumnSpan(this.lineSpeedEditor_, 2);
            this.lineSpeedEditor_.Maximum = ((Cognex.Mathematics.Speed)(resources.GetObject("lineSpeedEditor_.Maximum")));
            this.lineSpeedEditor_.Minimum = ((Cognex.Mathematics.Speed)(resources.GetObject("lineSpeedEditor_.Minimum")));
            this.lineSpeedEditor_.Name = "lineSpeedEditor_";
            this.lineSpeedEditor_.Value = ((Cognex.Mathematics.Speed)(resources.GetObject("lineSpeedEditor_.Value")));
            // 
            // grpTriggerMode_
            // 
            resources.ApplyResources(this.grpTriggerMode_, "grpTriggerMode_");
            this.grpTriggerMode_.Controls.Add(this.tblTriggerMode_);
            this.grpTriggerMode_.Name = "grpTriggerMode_";
            this.grpTriggerMode_.TabStop = false;
            // 
            // grpMachineDirection_
            // 
            resources.ApplyResources(this.grpMachineDirection_, "grpMachineDirection_");
            this.grpMachineDirection_.Controls.Add(this.tblMachineDirection_);
            this.grpMachineDirection_.Name = "grpMachineDirection_";
            this.grpMachineDirection_.TabStop = false;
            // 
            // pageFindMyPart_
            // 
            this.pageFindMyPart_.Controls.Add(this.tblFindMyPart_);
            resources.ApplyResources(this.pageFindMyPart_, "pageFindMyPart_");
            this.pageFindMyPart_.Name = "pageFindMyPart_";
            this.wizard_.SetPageNext(this.pageFindMyPart_, this.pageInspectAreas_);
            this.wizard_.SetPagePrevious(this.pageFindMyPart_, this.pageSelectTrigger_);
            this.wizard_.SetStepButton(this.pageFindMyPart_, this.radioFindMyPart_);
            // 
            // tblFindMyPart_
            // 
            resources.ApplyResources(this.tblFindMyPart_, "tblFindMyPart_");
            this.tblFindMyPart_.Controls.Add(this.grpAddPartFinder_, 0, 0);
            this.tblFindMyPart_.Controls.Add(this.stkPartFinderControls_, 1, 0);
            this.tblFindMyPart_.Name = "tblFindMyPart_";
            this.tblFindMyPart_.Tag = "";
            // 
            // grpAddPartFinder_
            // 
            this.grpAddPartFinder_.Controls.Add(this.stkPartFinderSensors_);
            resources.ApplyResources(this.grpAddPartFinder_, "grpAddPartFinder_");
            this.grpAddPartFinder_.Name = "grpAddPartFinder_";
            this.grpAddPartFinder_.TabStop = false;
            // 
            // stkPartFinderSensors_
            // 
            this.stkPartFinderSensors_.Controls.Add(this.tblPlacePartFinders_);
            this.stkPartFinderSensors_.Controls.Add(this.tblPartFinderSensors_);
            resources.ApplyResources(this.stkPartFinderSensors_, "stkPartFinderSensors_");
            this.stkPartFinderSensors_.Name = "stkPartFinderSensors_";
            this.stkPartFinderSensors_.TabStop = false;
            // 
            // tblPlacePartFinders_
            // 
            resources.ApplyResources(this.tblPlacePartFinders_, "tblPlacePartFinders_");
            this.tblPlacePartFinders_.Controls.Add(this.lcdCreatePartFinderInstructions_, 1, 1);
            this.tblPlacePartFinders_.Controls.Add(this.cmdCancelPlacePartFinder_, 0, 3);
            this.tblPlacePartFinders_.Name = "tblPlacePartFinders_";
            // 
            // lcdCreatePartFinderInstructions_
            // 
            resources.ApplyResources(this.lcdCreatePartFinderInstructions_, "lcdCreatePartFinderInstructions_");
            this.lcdCreatePartFinderInstructions_.BackColor = System.Drawing.Color.Yellow;
            this.lcdCreatePartFinderInstructions_.ForeColor = System.Drawing.Color.Black;
            this.lcdCreatePartFinderInstructions_.Name = "lcdCreatePartFinderInstructions_";
            // 
            // cmdCancelPlacePartFinder_
            // 
            resources.ApplyResources(this.cmdCancelPlacePartFinder_, "cmdCancelPlacePartFinder_");
            this.tblPlacePartFinders_.SetColumnSpan(this.cmdCancelPlacePartFinder_, 3);
            this.cmdCancelPlacePartFinder_.Name = "cmdCancelPlacePartFinder_";
            // 
            // tblPartFinderSensors_
            // 
            resources.ApplyResources(this.tblPartFinderSensors_, "tblPartFinderSensors_");
            this.tblPartFinderSensors_.Controls.Add(this.cmdCreatePatternPartFinder_, 1, 1);
            this.tblPartFinderSensors_.Controls.Add(this.cmdCreateContourPartFinder_, 1, 2);
            this.tblPartFinderSensors_.Name = "tblPartFinderSensors_";
            // 
            // cmdCreatePatternPartFinder_
            // 
            resources.ApplyResources(this.cmdCreatePatternPartFinder_, "cmdCreatePatternPartFinder_");
            this.cmdCreatePatternPartFinder_.Name = "cmdCreatePatternPartFinder_";
            this.cmdCreatePatternPartFinder_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateContourPartFinder_
            // 
            resources.ApplyResources(this.cmdCreateContourPartFinder_, "cmdCreateContourPartFinder_");
            this.cmdCreateContourPartFinder_.Name = "cmdCreateContourPartFinder_";
            this.cmdCreateContourPartFinder_.UseVisualStyleBackColor = true;
            // 
            // stkPartFinderControls_
            // 
            this.stkPartFinderControls_.Controls.Add(this.tblToViewPartFinderControls_);
            resources.ApplyResources(this.stkPartFinderControls_, "stkPartFinderControls_");
            this.stkPartFinderControls_.Name = "stkPartFinderControls_";
            // 
            // tblToViewPartFinderControls_
            // 
            resources.ApplyResources(this.tblToViewPartFinderControls_, "tblToViewPartFinderControls_");
            this.tblToViewPartFinderControls_.Controls.Add(this.lblToViewControlsForPartFinder_, 1, 0);
            this.tblToViewPartFinderControls_.Name = "tblToViewPartFinderControls_";
            // 
            // lblToViewControlsForPartFinder_
            // 
            resources.ApplyResources(this.lblToViewControlsForPartFinder_, "lblToViewControlsForPartFinder_");
            this.lblToViewControlsForPartFinder_.BackColor = System.Drawing.Color.Yellow;
            this.lblToViewControlsForPartFinder_.ForeColor = System.Drawing.Color.Black;
            this.lblToViewControlsForPartFinder_.Name = "lblToViewControlsForPartFinder_";
            // 
            // pageInspectAreas_
            // 
            this.pageInspectAreas_.Controls.Add(this.tblInspectMyPart_);
            resources.ApplyResources(this.pageInspectAreas_, "pageInspectAreas_");
            this.pageInspectAreas_.Name = "pageInspectAreas_";
            this.wizard_.SetPageNext(this.pageInspectAreas_, this.pageLogic_);
            this.wizard_.SetPagePrevious(this.pageInspectAreas_, this.pageFindMyPart_);
            this.wizard_.SetStepButton(this.pageInspectAreas_, this.radioInspectMyPart_);
            // 
            // tblInspectMyPart_
            // 
            resources.ApplyResources(this.tblInspectMyPart_, "tblInspectMyPart_");
            this.tblInspectMyPart_.Controls.Add(this.stkInspectSensors_, 0, 0);
            this.tblInspectMyPart_.Controls.Add(this.stkInspectControls_, 1, 0);
            this.tblInspectMyPart_.Name = "tblInspectMyPart_";
            // 
            // stkInspectSensors_
            // 
            this.stkInspectSensors_.Controls.Add(this.tblPlaceDetectors_);
            this.stkInspectSensors_.Controls.Add(this.tabControlSensors_);
            resources.ApplyResources(this.stkInspectSensors_, "stkInspectSensors_");
            this.stkInspectSensors_.Name = "stkInspectSensors_";
            this.stkInspectSensors_.TabStop = false;
            // 
            // tblPlaceDetectors_
            // 
            resources.ApplyResources(this.tblPlaceDetectors_, "tblPlaceDetectors_");
            this.tblPlaceDetectors_.Controls.Add(this.lcdCreateDetectorInstructions_, 1, 1);
            this.tblPlaceDetectors_.Controls.Add(this.cmdCancelPlaceSensor_, 0, 3);
            this.tblPlaceDetectors_.Name = "tblPlaceDetectors_";
            // 
            // lcdCreateDetectorInstructions_
            // 
            resources.ApplyResources(this.lcdCreateDetectorInstructions_, "lcdCreateDetectorInstructions_");
            this.lcdCreateDetectorInstructions_.BackColor = System.Drawing.Color.Yellow;
            this.lcdCreateDetectorInstructions_.ForeColor = System.Drawing.Color.Black;
            this.lcdCreateDetectorInstructions_.Name = "lcdCreateDetectorInstructions_";
            // 
            // cmdCancelPlaceSensor_
            // 
            resources.ApplyResources(this.cmdCancelPlaceSensor_, "cmdCancelPlaceSensor_");
            this.tblPlaceDetectors_.SetColumnSpan(this.cmdCancelPlaceSensor_, 3);
            this.cmdCancelPlaceSensor_.Name = "cmdCancelPlaceSensor_";
            // 
            // tabControlSensors_
            // 
            this.tabControlSensors_.Controls.Add(this.tblPresenceSensors_);
            this.tabControlSensors_.Controls.Add(this.tblMeasurementSensors_);
            this.tabControlSensors_.Controls.Add(this.tblPositionSensor_);
            resources.ApplyResources(this.tabControlSensors_, "tabControlSensors_");
            this.tabControlSensors_.Name = "tabControlSensors_";
            // 
            // tblPresenceSensors_
            // 
            resources.ApplyResources(this.tblPresenceSensors_, "tblPresenceSensors_");
            this.tblPresenceSensors_.Controls.Add(this.cmdCreateBrightnessSensor_, 0, 1);
            this.tblPresenceSensors_.Controls.Add(this.cmdCreateRsiPatternSensor_, 1, 1);
            this.tblPresenceSensors_.Controls.Add(this.cmdCreateContrastSensor_, 0, 2);
            this.tblPresenceSensors_.Controls.Add(this.cmdCreateEdgePresenceSensor_, 1, 2);
            this.tblPresenceSensors_.Controls.Add(this.cmdCreatePfPatternSensor_, 0, 3);
            this.tblPresenceSensors_.Controls.Add(this.cmdCreateColorSensor_, 1, 3);
            this.tblPresenceSensors_.Name = "tblPresenceSensors_";
            this.tabControlSensors_.SetTabName(this.tblPresenceSensors_, resources.GetString("tblPresenceSensors_.TabName"));
            // 
            // cmdCreateBrightnessSensor_
            // 
            resources.ApplyResources(this.cmdCreateBrightnessSensor_, "cmdCreateBrightnessSensor_");
            this.cmdCreateBrightnessSensor_.Name = "cmdCreateBrightnessSensor_";
            this.cmdCreateBrightnessSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateRsiPatternSensor_
            // 
            resources.ApplyResources(this.cmdCreateRsiPatternSensor_, "cmdCreateRsiPatternSensor_");
            this.cmdCreateRsiPatternSensor_.Name = "cmdCreateRsiPatternSensor_";
            this.cmdCreateRsiPatternSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateContrastSensor_
            // 
            resources.ApplyResources(this.cmdCreateContrastSensor_, "cmdCreateContrastSensor_");
            this.cmdCreateContrastSensor_.Name = "cmdCreateContrastSensor_";
            this.cmdCreateContrastSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateEdgePresenceSensor_
            // 
            resources.ApplyResources(this.cmdCreateEdgePresenceSensor_, "cmdCreateEdgePresenceSensor_");
            this.cmdCreateEdgePresenceSensor_.Name = "cmdCreateEdgePresenceSensor_";
            this.cmdCreateEdgePresenceSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreatePfPatternSensor_
            // 
            resources.ApplyResources(this.cmdCreatePfPatternSensor_, "cmdCreatePfPatternSensor_");
            this.cmdCreatePfPatternSensor_.Name = "cmdCreatePfPatternSensor_";
            this.cmdCreatePfPatternSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateColorSensor_
            // 
            resources.ApplyResources(this.cmdCreateColorSensor_, "cmdCreateColorSensor_");
            this.cmdCreateColorSensor_.Name = "cmdCreateColorSensor_";
            this.cmdCreateColorSensor_.UseVisualStyleBackColor = true;
            // 
            // tblMeasurementSensors_
            // 
            resources.ApplyResources(this.tblMeasurementSensors_, "tblMeasurementSensors_");
            this.tblMeasurementSensors_.Controls.Add(this.cmdCreateWidthSensor_, 1, 1);
            this.tblMeasurementSensors_.Controls.Add(this.cmdCreateHeightSensor_, 1, 2);
            this.tblMeasurementSensors_.Controls.Add(this.cmdCreateCircleSensor_, 1, 3);
            this.tblMeasurementSensors_.Name = "tblMeasurementSensors_";
            this.tabControlSensors_.SetTabName(this.tblMeasurementSensors_, resources.GetString("tblMeasurementSensors_.TabName"));
            // 
            // cmdCreateWidthSensor_
            // 
            resources.ApplyResources(this.cmdCreateWidthSensor_, "cmdCreateWidthSensor_");
            this.cmdCreateWidthSensor_.Image = global::Cognex.CheckMate.Properties.Resources.width1;
            this.cmdCreateWidthSensor_.Name = "cmdCreateWidthSensor_";
            this.cmdCreateWidthSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateHeightSensor_
            // 
            resources.ApplyResources(this.cmdCreateHeightSensor_, "cmdCreateHeightSensor_");
            this.cmdCreateHeightSensor_.Image = global::Cognex.CheckMate.Properties.Resources.height1;
            this.cmdCreateHeightSensor_.Name = "cmdCreateHeightSensor_";
            this.cmdCreateHeightSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateCircleSensor_
            // 
            resources.ApplyResources(this.cmdCreateCircleSensor_, "cmdCreateCircleSensor_");
            this.cmdCreateCircleSensor_.Image = global::Cognex.CheckMate.Properties.Resources.diameter;
            this.cmdCreateCircleSensor_.Name = "cmdCreateCircleSensor_";
            this.cmdCreateCircleSensor_.UseVisualStyleBackColor = true;
            // 
            // tblPositionSensor_
            // 
            resources.ApplyResources(this.tblPositionSensor_, "tblPositionSensor_");
            this.tblPositionSensor_.Controls.Add(this.cmdCreateContourPositionSensor_, 1, 2);
            this.tblPositionSensor_.Controls.Add(this.cmdCreateRsiPatternPositionSensor_, 0, 1);
            this.tblPositionSensor_.Controls.Add(this.cmdCreateBlobPositionSensor_, 0, 2);
            this.tblPositionSensor_.Controls.Add(this.cmdCreateEdgePositionSensor_, 1, 1);
            this.tblPositionSensor_.Name = "tblPositionSensor_";
            this.tabControlSensors_.SetTabName(this.tblPositionSensor_, resources.GetString("tblPositionSensor_.TabName"));
            // 
            // cmdCreateContourPositionSensor_
            // 
            resources.ApplyResources(this.cmdCreateContourPositionSensor_, "cmdCreateContourPositionSensor_");
            this.cmdCreateContourPositionSensor_.Name = "cmdCreateContourPositionSensor_";
            this.cmdCreateContourPositionSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateRsiPatternPositionSensor_
            // 
            resources.ApplyResources(this.cmdCreateRsiPatternPositionSensor_, "cmdCreateRsiPatternPositionSensor_");
            this.cmdCreateRsiPatternPositionSensor_.Name = "cmdCreateRsiPatternPositionSensor_";
            this.cmdCreateRsiPatternPositionSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateBlobPositionSensor_
            // 
            resources.ApplyResources(this.cmdCreateBlobPositionSensor_, "cmdCreateBlobPositionSensor_");
            this.cmdCreateBlobPositionSensor_.Name = "cmdCreateBlobPositionSensor_";
            this.cmdCreateBlobPositionSensor_.UseVisualStyleBackColor = true;
            // 
            // cmdCreateEdgePositionSensor_
            // 
            resources.ApplyResources(this.cmdCreateEdgePositionSensor_, "cmdCreateEdgePositionSensor_");
            this.cmdCreateEdgePositionSensor_.Name = "cmdCreateEdgePositionSensor_";
            this.cmdCreateEdgePositionSensor_.UseVisualStyleBackColor = true;
            // 
            // stkInspectControls_
            // 
            this.stkInspectControls_.Controls.Add(this.tblToViewSensorControls_);
            resources.ApplyResources(this.stkInspectControls_, "stkInspectControls_");
            this.stkInspectControls_.Name = "stkInspectControls_";
            // 
            // tblToViewSensorControls_
            // 
            resources.ApplyResources(this.tblToViewSensorControls_, "tblToViewSensorControls_");
            this.tblToViewSensorControls_.Controls.Add(this.lblToViewControlsForSensor_, 1, 0);
            this.tblToViewSensorControls_.Name = "tblToViewSensorControls_";
            // 
            // lblToViewControlsForSensor_
            // 
            resources.ApplyResources(this.lblToViewControlsForSensor_, "lblToViewControlsForSensor_");
            this.lblToViewControlsForSensor_.BackColor = System.Drawing.Color.Yellow;
            this.lblToViewControlsForSensor_.ForeColor = System.Drawing.Color.Black;
            this.lblToViewControlsForSensor_.Name = "lblToViewControlsForSensor_";
            // 
            // pageSetupOutputs_
            // 
            this.pageSetupOutputs_.Controls.Add(this.tblSetupOutputs_);
            resources.ApplyResources(this.pageSetupOutputs_, "pageSetupOutputs_");
            this.pageSetupOutputs_.Name = "pageSetupOutputs_";
            this.wizard_.SetPageNext(this.pageSetupOutputs_, this.pageDisplayAndRecord_);
            this.wizard_.SetPagePrevious(this.pageSetupOutputs_, this.pageLogic_);
            this.wizard_.SetStepButton(this.pageSetupOutputs_, this.radioSetupOutputs_);
            this.pageSetupOutputs_.VisibleChanged += new System.EventHandler(this.OnPageSetupOutputsVisibleChanged);
            // 
            // tblSetupOutputs_
            // 
            resources.ApplyResources(this.tblSetupOutputs_, "tblSetupOutputs_");
            this.tblSetupOutputs_.Controls.Add(this.tabControlOutputs_, 0, 0);
            this.tblSetupOutputs_.Controls.Add(this.grpTestOutputs_, 1, 0);
            this.tblSetupOutputs_.Controls.Add(this.grpOutputOverrides_, 1, 1);
            this.tblSetupOutputs_.Controls.Add(this.grpSensorTable_, 1, 2);
            this.tblSetupOutputs_.Name = "tblSetupOutputs_";
            // 
            // tabControlOutputs_
            // 
            this.tabControlOutputs_.Controls.Add(this.tblOutputs01_);
            this.tabControlOutputs_.Controls.Add(this.tblOutputs23_);
            this.tabControlOutputs_.Controls.Add(this.tblOutputs45_);
            this.tabControlOutputs_.Controls.Add(this.tblOutputs67_);
            this.tabControlOutputs_.Controls.Add(this.tblVirtualOutputs07_);
            this.tabControlOutputs_.Controls.Add(this.tblVirtualOutputs815_);
            this.tabControlOutputs_.Controls.Add(this.tblVirtualOutputs1623_);
            resources.ApplyResources(this.tabControlOutputs_, "tabControlOutputs_");
            this.tabControlOutputs_.Name = "tabControlOutputs_";
            this.tblSetupOutputs_.SetRowSpan(this.tabControlOutputs_, 3);
            // 
            // tblOutputs01_
            // 
            resources.ApplyResources(this.tblOutputs01_, "tblOutputs01_");
            this.tblOutputs01_.Controls.Add(this.lblSetupOutputs1_, 0, 2);
            this.tblOutputs01_.Controls.Add(this.cboDelayKind0_, 4, 1);
            this.tblOutputs01_.Controls.Add(this.lblOutputDurationHeader01_, 5, 0);
            this.tblOutputs01_.Controls.Add(this.lblDelayHeader01_, 3, 0);
            this.tblOutputs01_.Controls.Add(this.updDuration0_, 6, 1);
            this.tblOutputs01_.Controls.Add(this.cboOutput1_, 1, 2);
            this.tblOutputs01_.Controls.Add(this.lblSetupOutputs0_, 0, 1);
            this.tblOutputs01_.Controls.Add(this.cboOutput0_, 1, 1);
            this.tblOutputs01_.Controls.Add(this.lblOutputHeader01_, 1, 0);
            this.tblOutputs01_.Controls.Add(this.updDelay0_, 3, 1);
            this.tblOutputs01_.Controls.Add(this.updDelay1_, 3, 2);
            this.tblOutputs01_.Controls.Add(this.cboDelayKind1_, 4, 2);
            this.tblOutputs01_.Controls.Add(this.updDuration1_, 6, 2);
            this.tblOutputs01_.Controls.Add(this.cboDurationKind0_, 7, 1);
            this.tblOutputs01_.Controls.Add(this.cboDurationKind1_, 7, 2);
            this.tblOutputs01_.Name = "tblOutputs01_";
            this.tabControlOutputs_.SetTabName(this.tblOutputs01_, resources.GetString("tblOutputs01_.TabName"));
            // 
            // lblSetupOutputs1_
            // 
            resources.ApplyResources(this.lblSetupOutputs1_, "lblSetupOutputs1_");
            this.lblSetupOutputs1_.Name = "lblSetupOutputs1_";
            // 
            // cboDelayKind0_
            // 
            resources.ApplyResources(this.cboDelayKind0_, "cboDelayKind0_");
            this.cboDelayKind0_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDelayKind0_.FormattingEnabled = true;
            this.cboDelayKind0_.Name = "cboDelayKind0_";
            this.cboDelayKind0_.SelectedIndexChanged += new System.EventHandler(this.OnOutputDelayKindChanged);
            // 
            // lblOutputDurationHeader01_
            // 
            resources.ApplyResources(this.lblOutputDurationHeader01_, "lblOutputDurationHeader01_");
            this.tblOutputs01_.SetColumnSpan(this.lblOutputDurationHeader01_, 3);
            this.lblOutputDurationHeader01_.Name = "lblOutputDurationHeader01_";
            // 
            // lblDelayHeader01_
            // 
            resources.ApplyResources(this.lblDelayHeader01_, "lblDelayHeader01_");
            this.tblOutputs01_.SetColumnSpan(this.lblDelayHeader01_, 2);
            this.lblDelayHeader01_.Name = "lblDelayHeader01_";
            // 
            // updDuration0_
            // 
            resources.ApplyResources(this.updDuration0_, "updDuration0_");
            this.updDuration0_.BackColor = System.Drawing.SystemColors.Window;
            this.updDuration0_.Increment = 1D;
            this.updDuration0_.Maximum = 9999D;
            this.updDuration0_.Minimum = 1D;
            this.updDuration0_.Name = "updDuration0_";
            this.updDuration0_.ValidationMessageBox = true;
            this.updDuration0_.Value = 10D;
            this.updDuration0_.ValueChanged += new System.EventHandler(this.OnOutputDurationChanged);
            // 
            // cboOutput1_
            // 
            resources.ApplyResources(this.cboOutput1_, "cboOutput1_");
            this.cboOutput1_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutput1_.Name = "cboOutput1_";
            this.cboOutput1_.SelectedIndexChanged += new System.EventHandler(this.OnOutputSignalNameSelectionChangeCommitted);
            // 
            // lblSetupOutputs0_
            // 
            resources.ApplyResources(this.lblSetupOutputs0_, "lblSetupOutputs0_");
            this.lblSetupOutputs0_.Name = "lblSetupOutputs0_";
            // 
            // cboOutput0_
            // 
            resources.ApplyResources(this.cboOutput0_, "cboOutput0_");
            this.cboOutput0_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutput0_.Name = "cboOutput0_";
            this.cboOutput0_.SelectedIndexChanged += new System.EventHandler(this.OnOutputSignalNameSelectionChangeCommitted);
            // 
            // lblOutputHeader01_
            // 
            resources.ApplyResources(this.lblOutputHeader01_, "lblOutputHeader01_");
            this.lblOutputHeader01_.Name = "lblOutputHeader01_";
            // 
            // updDelay0_
            // 
            resources.ApplyResources(this.updDelay0_, "updDelay0_");
            this.updDelay0_.BackColor = System.Drawing.SystemColors.Window;
            this.updDelay0_.Increment = 1D;
            this.updDelay0_.Maximum = 16000000D;
            this.updDelay0_.Minimum = 0D;
            this.updDelay0_.Name = "updDelay0_";
            this.updDelay0_.ValidationMessageBox = true;
            this.updDelay0_.Value = 10D;
            this.updDelay0_.ValueChanged += new System.EventHandler(this.OnOutputDelayChanged);
            // 
            // updDelay1_
            // 
            resources.ApplyResources(this.updDelay1_, "updDelay1_");
            this.updDelay1_.BackColor = System.Drawing.SystemColors.Window;
            this.updDelay1_.Increment = 1D;
            this.updDelay1_.Maximum = 16000000D;
            this.updDelay1_.Minimum = 0D;
            this.updDelay1_.Name = "updDelay1_";
            this.updDelay1_.ValidationMessageBox = true;
            this.updDelay1_.Value = 10D;
            this.updDelay1_.ValueChanged += new System.EventHandler(this.OnOutputDelayChanged);
            // 
            // cboDelayKind1_
            // 
            resources.ApplyResources(this.cboDelayKind1_, "cboDelayKind1_");
            this.cboDelayKind1_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDelayKind1_.FormattingEnabled = true;
            this.cboDelayKind1_.Name = "cboDelayKind1_";
            this.cboDelayKind1_.SelectedIndexChanged += new System.EventHandler(this.OnOutputDelayKindChanged);
        }
    }
}
