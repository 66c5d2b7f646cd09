using System;
using System.Drawing;
using System.Windows.Forms;
using Cognex.Windows.Forms;
using Cognex.VS03Shared;

namespace Cognex.CheckMate
{
    public partial class MainForm : Cognex.Windows.Forms.FormBase, IClipboard, IMessageFilter, System.ComponentModel.INotifyPropertyChanged
    {
        #region Windows Designer Code

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.customComboBox5, "customComboBox5");
            this.customComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customComboBox5.Name = "customComboBox5";
            resources.ApplyResources(this.customComboBox6, "customComboBox6");
            this.customComboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customComboBox6.Name = "customComboBox6";
            resources.ApplyResources(this.customComboBox7, "customComboBox7");
            this.customComboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customComboBox7.Name = "customComboBox7";
            resources.ApplyResources(this.customComboBox8, "customComboBox8");
            this.customComboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customComboBox8.Name = "customComboBox8";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            resources.ApplyResources(this.customGroupBox1, "customGroupBox1");
            this.customGroupBox1.Name = "customGroupBox1";
            this.customGroupBox1.TabStop = false;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label9, 1, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            
            this.tblMain_.SetColumnSpan(this.pnlFilmstripPC_, 3);
            this.pnlFilmstripPC_.Controls.Add(this.filmstripSelectorPC_);
            this.pnlFilmstripPC_.Controls.Add(this.picInfoPC_);
            this.pnlFilmstripPC_.Controls.Add(this.pnlFilmstripTransport_);
            this.pnlFilmstripPC_.Controls.Add(this.lcdFilmstripMode_);
            this.pnlFilmstripPC_.Controls.Add(this.pnlRecordButton_);
            this.pnlFilmstripPC_.Controls.Add(this.cmdSaveFilmstripPC_);
            this.pnlFilmstripPC_.Controls.Add(this.cmdOpenFilmstripPC_);
            this.pnlFilmstripPC_.Controls.Add(this.cmdClearFilmstripPC_);
            this.pnlFilmstripPC_.Controls.Add(this.cboRecordingKind_);
            this.pnlFilmstripPC_.Controls.Add(this.filmStripScrollBarPC_);
            this.pnlFilmstripPC_.Controls.Add(this.filmstripPC_);
            resources.ApplyResources(this.pnlFilmstripPC_, "pnlFilmstripPC_");
            this.pnlFilmstripPC_.Name = "pnlFilmstripPC_";
            this.pnlFilmstripPC_.TruncatedBottom = true;
            resources.ApplyResources(this.filmstripSelectorPC_, "filmstripSelectorPC_");
            this.filmstripSelectorPC_.Name = "filmstripSelectorPC_";
            this.picInfoPC_.BackColor = System.Drawing.Color.Transparent;
            this.picInfoPC_.Image = global::Cognex.CheckMate.Properties.Resources.Info;
            resources.ApplyResources(this.picInfoPC_, "picInfoPC_");
            this.picInfoPC_.Name = "picInfoPC_";
            this.picInfoPC_.TabStop = false;
            this.picInfoPC_.MouseEnter += new System.EventHandler(this.OnInfoEnter);
            this.pnlFilmstripTransport_.BezelDepth = 3F;
            this.pnlFilmstripTransport_.Controls.Add(this.tblFilmstripTransport_);
            this.pnlFilmstripTransport_.InsetDepth = 0F;
            resources.ApplyResources(this.pnlFilmstripTransport_, "pnlFilmstripTransport_");
            this.pnlFilmstripTransport_.Name = "pnlFilmstripTransport_";
            resources.ApplyResources(this.tblFilmstripTransport_, "tblFilmstripTransport_");
            this.tblFilmstripTransport_.Controls.Add(this.chkPlayPC_, 0, 0);
            this.tblFilmstripTransport_.Controls.Add(this.cmdForwardObjectPC_, 4, 0);
            this.tblFilmstripTransport_.Controls.Add(this.cmdBackObjectPC_, 1, 0);
            this.tblFilmstripTransport_.Controls.Add(this.cmdForwardFramePC_, 3, 0);
            this.tblFilmstripTransport_.Controls.Add(this.cmdBackFramePC_, 2, 0);
            this.tblFilmstripTransport_.Name = "tblFilmstripTransport_";
            resources.ApplyResources(this.chkPlayPC_, "chkPlayPC_");
            this.chkPlayPC_.Image = global::Cognex.CheckMate.Properties.Resources.Play;
            this.chkPlayPC_.Name = "chkPlayPC_";
            this.pnlRecordButton_.BezelDepth = 3F;
            this.pnlRecordButton_.Controls.Add(this.stkSnapRecordPC_);
            this.pnlRecordButton_.InsetDepth = 0F;
            resources.ApplyResources(this.pnlRecordButton_, "pnlRecordButton_");
            this.pnlRecordButton_.Name = "pnlRecordButton_";
            this.stkSnapRecordPC_.Controls.Add(this.cmdSnapPC_);
            this.stkSnapRecordPC_.Controls.Add(this.chkRecordPC_);
            resources.ApplyResources(this.stkSnapRecordPC_, "stkSnapRecordPC_");
            this.stkSnapRecordPC_.Name = "stkSnapRecordPC_";
            resources.ApplyResources(this.chkRecordPC_, "chkRecordPC_");
            this.chkRecordPC_.Image = global::Cognex.CheckMate.Properties.Resources.record1;
            this.chkRecordPC_.Name = "chkRecordPC_";
            this.chkRecordPC_.CheckedChanged += new System.EventHandler(this.OnChkRecordCheckedChanged);
            resources.ApplyResources(this.filmStripScrollBarPC_, "filmStripScrollBarPC_");
            this.filmStripScrollBarPC_.Name = "filmStripScrollBarPC_";
            this.filmStripScrollBarPC_.ValueChanged += new System.EventHandler(this.OnFilmStripScrollBarValueChanged);
            this.filmstripPC_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(140)))), ((int)(((byte)(181)))));
            this.filmstripPC_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.filmstripPC_.CreatedFromBMP = false;
            this.filmstripPC_.ImageSize = new System.Drawing.Size(128, 101);
            resources.ApplyResources(this.filmstripPC_, "filmstripPC_");
            this.filmstripPC_.Name = "filmstripPC_";
            this.filmstripPC_.SelectedIndexChanged += new System.EventHandler(this.OnFilmstripSelectedIndexChanged);
            resources.ApplyResources(this.wizardPanel_, "wizardPanel_");
            this.tblMain_.SetColumnSpan(this.wizardPanel_, 3);
            this.wizardPanel_.Controls.Add(this.wizard_);
            this.wizardPanel_.Name = "wizardPanel_";
            resources.ApplyResources(this.inlaySetupSteps_, "inlaySetupSteps_");
            this.inlaySetupSteps_.Controls.Add(this.pnlTasksContainer_);
            this.inlaySetupSteps_.Name = "inlaySetupSteps_";
            resources.ApplyResources(this.pnlTasksContainer_, "pnlTasksContainer_");
            this.pnlTasksContainer_.Controls.Add(this.tblSteps_);
            this.pnlTasksContainer_.Name = "pnlTasksContainer_";
            this.displaySV2_.AutoZoom = new System.Drawing.Size(0, 0);
            this.displaySV2_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(135)))), ((int)(((byte)(192)))));
            this.displaySV2_.DragShape = null;
            this.displaySV2_.HitDistance = 6;
            this.displaySV2_.JitterDistance = 4;
            resources.ApplyResources(this.displaySV2_, "displaySV2_");
            this.displaySV2_.Name = "displaySV2_";
            this.displaySV2_.TabStop = false;
            this.displaySV2_.Zoom = 3.7905709743499756;
            this.tblMain_.SetColumnSpan(this.taskPaneStatusContainer_, 3);
            this.taskPaneStatusContainer_.Controls.Add(this.taskPaneStatusLeds_);
            this.taskPaneStatusContainer_.Controls.Add(this.taskPaneStatus_);
            resources.ApplyResources(this.taskPaneStatusContainer_, "taskPaneStatusContainer_");
            this.taskPaneStatusContainer_.Name = "taskPaneStatusContainer_";
            this.taskPaneStatusLeds_.Controls.Add(this.tblLeds_);
            resources.ApplyResources(this.taskPaneStatusLeds_, "taskPaneStatusLeds_");
            this.taskPaneStatusLeds_.InsetDepth = 0F;
            this.taskPaneStatusLeds_.Name = "taskPaneStatusLeds_";
            this.taskPaneStatus_.Controls.Add(this.tblStatus_);
            resources.ApplyResources(this.taskPaneStatus_, "taskPaneStatus_");
            this.taskPaneStatus_.InsetDepth = 0F;
            this.taskPaneStatus_.Name = "taskPaneStatus_";
            this.cmdClearFilmstripSV2_.Image = global::Cognex.CheckMate.Properties.Resources.ClearFilmstrip;
            resources.ApplyResources(this.cmdClearFilmstripSV2_, "cmdClearFilmstripSV2_");
            this.cmdClearFilmstripSV2_.Name = "cmdClearFilmstripSV2_";
            this.toolTip1.SetToolTip(this.cmdClearFilmstripSV2_, resources.GetString("cmdClearFilmstripSV2_.ToolTip"));
            this.cmdClearFilmstripSV2_.Click += new System.EventHandler(this.OnClearFilmstripClicked);
            this.cmdOpenFilmstripSV2_.Image = global::Cognex.CheckMate.Properties.Resources.OpenFilmstrip;
            resources.ApplyResources(this.cmdOpenFilmstripSV2_, "cmdOpenFilmstripSV2_");
            this.cmdOpenFilmstripSV2_.Name = "cmdOpenFilmstripSV2_";
            this.toolTip1.SetToolTip(this.cmdOpenFilmstripSV2_, resources.GetString("cmdOpenFilmstripSV2_.ToolTip"));
            this.cmdOpenFilmstripSV2_.Click += new System.EventHandler(this.OnLoadFilmstripClick);
            this.cmdSaveFilmstripSV2_.Image = global::Cognex.CheckMate.Properties.Resources.SaveFilmstripImage;
            resources.ApplyResources(this.cmdSaveFilmstripSV2_, "cmdSaveFilmstripSV2_");
            this.cmdSaveFilmstripSV2_.Name = "cmdSaveFilmstripSV2_";
            this.toolTip1.SetToolTip(this.cmdSaveFilmstripSV2_, resources.GetString("cmdSaveFilmstripSV2_.ToolTip"));
            this.cmdSaveFilmstripSV2_.UseVisualStyleBackColor = true;
            this.cmdSaveFilmstripSV2_.Click += new System.EventHandler(this.OnSaveFilmstripClick);
            // 
            // playbackTimer_
            // 
            this.playbackTimer_.Interval = 500;
            this.playbackTimer_.Tick += new System.EventHandler(this.OnPlaybackTimerTick);
            // 
            // displayInlaySV2_
            // 
            resources.ApplyResources(this.displayInlaySV2_, "displayInlaySV2_");
            this.displayInlaySV2_.Controls.Add(this.displaySV2_);
            this.displayInlaySV2_.Name = "displayInlaySV2_";
            // 
            // tblMain_
            // 
            this.tblMain_.BackgroundImage = Cognex.CheckMate.Properties.Resources.Diamond_plate;
            resources.ApplyResources(this.tblMain_, "tblMain_");
            this.tblMain_.Controls.Add(this.tblMenus_, 0, 0);
            this.tblMain_.Controls.Add(this.taskPaneStatusContainer_, 0, 1);
            this.tblMain_.Controls.Add(this.inlaySetupSteps_, 0, 2);
            this.tblMain_.Controls.Add(this.tabControl_, 2, 2);
            this.tblMain_.Controls.Add(this.pnlFilmstripPC_, 0, 6);
            this.tblMain_.Controls.Add(this.wizardPanel_, 0, 4);
            this.tblMain_.Controls.Add(this.stkDisplayAndLadder_, 1, 2);
            this.tblMain_.Name = "tblMain_";
            // 
            // tblMenus_
            // 
            resources.ApplyResources(this.tblMenus_, "tblMenus_");
            this.tblMenus_.BackColor = System.Drawing.Color.Transparent;
            this.tblMain_.SetColumnSpan(this.tblMenus_, 3);
            this.tblMenus_.Controls.Add(this.tblMenuToolstrip_, 0, 0);
            this.tblMenus_.Controls.Add(this.gadgetInfoInlayPanel_, 2, 0);
            this.tblMenus_.Name = "tblMenus_";
            // 
            // gadgetInfoInlayPanel_
            // 
            resources.ApplyResources(this.gadgetInfoInlayPanel_, "gadgetInfoInlayPanel_");
            this.gadgetInfoInlayPanel_.Controls.Add(this.gadgetInfoPanel_);
            this.gadgetInfoInlayPanel_.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gadgetInfoInlayPanel_.Name = "gadgetInfoInlayPanel_";
            // 
            // gadgetInfoPanel_
            // 
            resources.ApplyResources(this.gadgetInfoPanel_, "gadgetInfoPanel_");
            this.gadgetInfoPanel_.Controls.Add(this.gadgetInfoLayoutPanel_);
            this.gadgetInfoPanel_.InsetDepth = 0F;
            this.gadgetInfoPanel_.Name = "gadgetInfoPanel_";
            // 
            // gadgetInfoLayoutPanel_
            // 
            resources.ApplyResources(this.gadgetInfoLayoutPanel_, "gadgetInfoLayoutPanel_");
            this.gadgetInfoLayoutPanel_.Controls.Add(this.gadgetInfoLcd_, 1, 0);
            this.gadgetInfoLayoutPanel_.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gadgetInfoLayoutPanel_.Name = "gadgetInfoLayoutPanel_";
            // 
            // gadgetInfoLcd_
            // 
            resources.ApplyResources(this.gadgetInfoLcd_, "gadgetInfoLcd_");
            this.gadgetInfoLcd_.AutoEllipsis = true;
            this.gadgetInfoLcd_.Name = "gadgetInfoLcd_";
            // 
            // stkDisplayAndLadder_
            // 
            this.stkDisplayAndLadder_.BackColor = System.Drawing.Color.Transparent;
            this.stkDisplayAndLadder_.Controls.Add(this.tblPCDisplay_);
            this.stkDisplayAndLadder_.Controls.Add(this.tblSV2Display_);
            this.stkDisplayAndLadder_.Controls.Add(this.tblLadderEditor);
            resources.ApplyResources(this.stkDisplayAndLadder_, "stkDisplayAndLadder_");
            this.stkDisplayAndLadder_.Name = "stkDisplayAndLadder_";
            // 
            // tblPCDisplay_
            // 
            resources.ApplyResources(this.tblPCDisplay_, "tblPCDisplay_");
            this.tblPCDisplay_.Controls.Add(this.displayInlayPC_, 0, 0);
            this.tblPCDisplay_.Name = "tblPCDisplay_";
            // 
            // displayInlayPC_
            // 
            resources.ApplyResources(this.displayInlayPC_, "displayInlayPC_");
            this.displayInlayPC_.Controls.Add(this.displayPC_);
            this.displayInlayPC_.Name = "displayInlayPC_";
            // 
            // displayPC_
            // 
            this.displayPC_.AutoZoom = new System.Drawing.Size(0, 0);
            this.displayPC_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(135)))), ((int)(((byte)(196)))));
            this.displayPC_.DragShape = null;
            this.displayPC_.HitDistance = 6;
            this.displayPC_.JitterDistance = 4;
            resources.ApplyResources(this.displayPC_, "displayPC_");
            this.displayPC_.Name = "displayPC_";
            this.displayPC_.Zoom = 4D;
            // 
            // tblSV2Display_
            // 
            resources.ApplyResources(this.tblSV2Display_, "tblSV2Display_");
            this.tblSV2Display_.Controls.Add(this.displayInlaySV2_, 0, 0);
            this.tblSV2Display_.Controls.Add(this.pnlFilmstripSV2_, 0, 1);
            this.tblSV2Display_.Name = "tblSV2Display_";
            // 
            // pnlFilmstripSV2_
            // 
            this.pnlFilmstripSV2_.Controls.Add(this.tblFilmStripPlayBackControlsSV2_);
            this.pnlFilmstripSV2_.Controls.Add(this.tblFilmstripFileControlsSV2_);
            this.pnlFilmstripSV2_.Controls.Add(this.filmStripScrollBarSV2_);
            this.pnlFilmstripSV2_.Controls.Add(this.filmstripSV2_);
            this.pnlFilmstripSV2_.Controls.Add(this.pnlRecordButtonSV2_);
            this.pnlFilmstripSV2_.Controls.Add(this.filmstripSelectorSV2_);
            resources.ApplyResources(this.pnlFilmstripSV2_, "pnlFilmstripSV2_");
            this.pnlFilmstripSV2_.Name = "pnlFilmstripSV2_";
            // 
            // tblFilmStripPlayBackControlsSV2_
            // 
            resources.ApplyResources(this.tblFilmStripPlayBackControlsSV2_, "tblFilmStripPlayBackControlsSV2_");
            this.tblFilmStripPlayBackControlsSV2_.Controls.Add(this.chkPlaySV2_, 0, 0);
            this.tblFilmStripPlayBackControlsSV2_.Controls.Add(this.cmdBackObjectSV2_, 1, 0);
            this.tblFilmStripPlayBackControlsSV2_.Controls.Add(this.cmdBackFrameSV2_, 2, 0);
            this.tblFilmStripPlayBackControlsSV2_.Controls.Add(this.cmdForwardFrameSV2_, 3, 0);
            this.tblFilmStripPlayBackControlsSV2_.Controls.Add(this.cmdForwardObjectSV2_, 4, 0);
            this.tblFilmStripPlayBackControlsSV2_.Name = "tblFilmStripPlayBackControlsSV2_";
            // 
            // chkPlaySV2_
            // 
            resources.ApplyResources(this.chkPlaySV2_, "chkPlaySV2_");
            this.chkPlaySV2_.Image = global::Cognex.CheckMate.Properties.Resources.Play;
            this.chkPlaySV2_.Name = "chkPlaySV2_";
            this.chkPlaySV2_.UseVisualStyleBackColor = true;
            // 
            // cmdBackObjectSV2_
            // 
            resources.ApplyResources(this.cmdBackObjectSV2_, "cmdBackObjectSV2_");
            this.cmdBackObjectSV2_.Image = global::Cognex.CheckMate.Properties.Resources.BackObject;
            this.cmdBackObjectSV2_.Name = "cmdBackObjectSV2_";
            this.cmdBackObjectSV2_.UseVisualStyleBackColor = true;
            this.cmdBackObjectSV2_.Click += new System.EventHandler(OnBackObjectClicked);
            // 
            // cmdBackFrameSV2_
            // 
            resources.ApplyResources(this.cmdBackFrameSV2_, "cmdBackFrameSV2_");
            this.cmdBackFrameSV2_.Image = global::Cognex.CheckMate.Properties.Resources.BackFrame;
            this.cmdBackFrameSV2_.Name = "cmdBackFrameSV2_";
            this.cmdBackFrameSV2_.UseVisualStyleBackColor = true;
            this.cmdBackFrameSV2_.Click += new System.EventHandler(OnBackFrameClick);
            // 
            // cmdForwardFrameSV2_
            // 
            resources.ApplyResources(this.cmdForwardFrameSV2_, "cmdForwardFrameSV2_");
            this.cmdForwardFrameSV2_.Image = global::Cognex.CheckMate.Properties.Resources.ForwardFrame;
            this.cmdForwardFrameSV2_.Name = "cmdForwardFrameSV2_";
            this.cmdForwardFrameSV2_.UseVisualStyleBackColor = true;
            this.cmdForwardFrameSV2_.Click += new System.EventHandler(OnForwardFrameClick);
            // 
            // cmdForwardObjectSV2_
            // 
            resources.ApplyResources(this.cmdForwardObjectSV2_, "cmdForwardObjectSV2_");
            this.cmdForwardObjectSV2_.Image = global::Cognex.CheckMate.Properties.Resources.ForwardObject;
            this.cmdForwardObjectSV2_.Name = "cmdForwardObjectSV2_";
            this.cmdForwardObjectSV2_.UseVisualStyleBackColor = true;
            this.cmdForwardObjectSV2_.Click += new System.EventHandler(OnForwardObjectClicked);
            // 
            // tblFilmstripFileControlsSV2_
            // 
            resources.ApplyResources(this.tblFilmstripFileControlsSV2_, "tblFilmstripFileControlsSV2_");
            this.tblFilmstripFileControlsSV2_.Controls.Add(this.cmdOpenFilmstripSV2_, 0, 0);
            this.tblFilmstripFileControlsSV2_.Controls.Add(this.picInfoSV2_, 3, 0);
            this.tblFilmstripFileControlsSV2_.Controls.Add(this.cmdSaveFilmstripSV2_, 2, 0);
            this.tblFilmstripFileControlsSV2_.Controls.Add(this.cmdClearFilmstripSV2_, 0, 0);
            this.tblFilmstripFileControlsSV2_.Name = "tblFilmstripFileControlsSV2_";
            // 
            // picInfoSV2_
            // 
            resources.ApplyResources(this.picInfoSV2_, "picInfoSV2_");
            this.picInfoSV2_.BackColor = System.Drawing.Color.Transparent;
            this.picInfoSV2_.Image = global::Cognex.CheckMate.Properties.Resources.Info;
            this.picInfoSV2_.Name = "picInfoSV2_";
            this.picInfoSV2_.TabStop = false;
            this.picInfoSV2_.MouseEnter += new System.EventHandler(this.OnInfoEnter);
            // 
            // filmStripScrollBarSV2_
            // 
            resources.ApplyResources(this.filmStripScrollBarSV2_, "filmStripScrollBarSV2_");
            this.filmStripScrollBarSV2_.Name = "filmStripScrollBarSV2_";
            this.filmStripScrollBarSV2_.ValueChanged += new System.EventHandler(this.OnFilmStripScrollBarValueChanged);
            // 
            // filmstripSV2_
            // 
            this.filmstripSV2_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(140)))), ((int)(((byte)(181)))));
            this.filmstripSV2_.CreatedFromBMP = false;
            this.filmstripSV2_.ImageSize = new System.Drawing.Size(128, 101);
            resources.ApplyResources(this.filmstripSV2_, "filmstripSV2_");
            this.filmstripSV2_.Name = "filmstripSV2_";
            this.filmstripSV2_.SelectedIndexChanged += new System.EventHandler(this.OnFilmstripSelectedIndexChanged);
            // 
            // pnlRecordButtonSV2_
            // 
            this.pnlRecordButtonSV2_.Controls.Add(this.stkSnapRecordSV2_);
            this.pnlRecordButtonSV2_.InsetDepth = 0F;
            resources.ApplyResources(this.pnlRecordButtonSV2_, "pnlRecordButtonSV2_");
            this.pnlRecordButtonSV2_.Name = "pnlRecordButtonSV2_";
            // 
            // stkSnapRecordSV2_
            // 
            this.stkSnapRecordSV2_.Controls.Add(this.cmdSnapSV2_);
            this.stkSnapRecordSV2_.Controls.Add(this.chkRecordSV2_);
            resources.ApplyResources(this.stkSnapRecordSV2_, "stkSnapRecordSV2_");
            this.stkSnapRecordSV2_.Name = "stkSnapRecordSV2_";
            // 
            // cmdSnapSV2_
            // 
            resources.ApplyResources(this.cmdSnapSV2_, "cmdSnapSV2_");
            this.cmdSnapSV2_.Image = global::Cognex.CheckMate.Properties.Resources.record1;
            this.cmdSnapSV2_.Name = "cmdSnapSV2_";
            this.cmdSnapSV2_.UseVisualStyleBackColor = true;
            this.cmdSnapSV2_.Click += new System.EventHandler(this.OnSnapClick);
            // 
            // chkRecordSV2_
            // 
            this.chkRecordSV2_.Image = global::Cognex.CheckMate.Properties.Resources.record1;
            resources.ApplyResources(this.chkRecordSV2_, "chkRecordSV2_");
            this.chkRecordSV2_.Name = "chkRecordSV2_";
            this.chkRecordSV2_.UseVisualStyleBackColor = true;
            this.chkRecordSV2_.CheckedChanged += new System.EventHandler(this.OnChkRecordCheckedChanged);
            // 
            // filmstripSelectorSV2_
            // 
            resources.ApplyResources(this.filmstripSelectorSV2_, "filmstripSelectorSV2_");
            this.filmstripSelectorSV2_.Name = "filmstripSelectorSV2_";
            // 
            // tblLadderEditor
            // 
            resources.ApplyResources(this.tblLadderEditor, "tblLadderEditor");
            this.tblLadderEditor.Controls.Add(this.ladderEditorInlay_, 0, 0);
            this.tblLadderEditor.Name = "tblLadderEditor";
            // 
            // ladderEditorInlay_
            // 
            this.ladderEditorInlay_.Controls.Add(this.ladderEditor_);
            resources.ApplyResources(this.ladderEditorInlay_, "ladderEditorInlay_");
            this.ladderEditorInlay_.Name = "ladderEditorInlay_";
            // 
            // rblResolution_
            // 
            resources.ApplyResources(this.rblResolution_, "rblResolution_");
            this.rblResolution_.Controls.Add(this.rbFullResolution_, 0, 0);
            this.rblResolution_.Controls.Add(this.rbHalfResolution_, 0, 1);
            this.rblResolution_.Controls.Add(this.rbQuarterResolution_, 0, 2);
            this.rblResolution_.Name = "rblResolution_";
            this.rblResolution_.ClickValueChanging += new System.ComponentModel.CancelEventHandler(this.OnResolutionOrDigitalZoomChanged);
            // 
            // rbFullResolution_
            // 
            resources.ApplyResources(this.rbFullResolution_, "rbFullResolution_");
            this.rblResolution_.SetAssociatedValue(this.rbFullResolution_, Cognex.VS03Shared.ResolutionEnum.ResolutionFull);
            this.rbFullResolution_.AutoCheck = false;
            this.rbFullResolution_.MouseDownValue = false;
            this.rbFullResolution_.Name = "rbFullResolution_";
            this.rbFullResolution_.TabStop = true;
            this.rbFullResolution_.UseVisualStyleBackColor = true;
            // 
            // rbHalfResolution_
            // 
            resources.ApplyResources(this.rbHalfResolution_, "rbHalfResolution_");
            this.rblResolution_.SetAssociatedValue(this.rbHalfResolution_, Cognex.VS03Shared.ResolutionEnum.ResolutionHalf);
            this.rbHalfResolution_.AutoCheck = false;
            this.rbHalfResolution_.MouseDownValue = false;
            this.rbHalfResolution_.Name = "rbHalfResolution_";
            this.rbHalfResolution_.TabStop = true;
            this.rbHalfResolution_.UseVisualStyleBackColor = true;
            // 
            // rbQuarterResolution_
            // 
            resources.ApplyResources(this.rbQuarterResolution_, "rbQuarterResolution_");
            this.rblResolution_.SetAssociatedValue(this.rbQuarterResolution_, Cognex.VS03Shared.ResolutionEnum.ResolutionQuarter);
            this.rbQuarterResolution_.AutoCheck = false;
            this.rbQuarterResolution_.MouseDownValue = false;
            this.rbQuarterResolution_.Name = "rbQuarterResolution_";
            this.rbQuarterResolution_.TabStop = true;
            this.rbQuarterResolution_.UseVisualStyleBackColor = true;
            // 
            // rblResolutionDigitalZoomSelector_
            // 
            resources.ApplyResources(this.rblResolutionDigitalZoomSelector_, "rblResolutionDigitalZoomSelector_");
            this.rblResolutionDigitalZoomSelector_.Controls.Add(this.rbSelectDigitalZoom_, 0, 1);
            this.rblResolutionDigitalZoomSelector_.Controls.Add(this.rbSelectResolution_, 0, 0);
            this.rblResolutionDigitalZoomSelector_.Name = "rblResolutionDigitalZoomSelector_";
            this.rblResolutionDigitalZoomSelector_.ClickValueChanging += new System.ComponentModel.CancelEventHandler(this.OnToggledResolutionDigitalZoom);
            // 
            // rbSelectDigitalZoom_
            // 
            this.rblResolutionDigitalZoomSelector_.SetAssociatedValue(this.rbSelectDigitalZoom_, true);
            this.rbSelectDigitalZoom_.AutoCheck = false;
            resources.ApplyResources(this.rbSelectDigitalZoom_, "rbSelectDigitalZoom_");
            this.rbSelectDigitalZoom_.MouseDownValue = false;
            this.rbSelectDigitalZoom_.Name = "rbSelectDigitalZoom_";
            this.rbSelectDigitalZoom_.TabStop = true;
            this.toolTip1.SetToolTip(this.rbSelectDigitalZoom_, resources.GetString("rbSelectDigitalZoom_.ToolTip"));
            this.rbSelectDigitalZoom_.UseVisualStyleBackColor = true;
            // 
            // rbSelectResolution_
            // 
            this.rblResolutionDigitalZoomSelector_.SetAssociatedValue(this.rbSelectResolution_, false);
            this.rbSelectResolution_.AutoCheck = false;
            resources.ApplyResources(this.rbSelectResolution_, "rbSelectResolution_");
            this.rbSelectResolution_.Checked = true;
            this.rbSelectResolution_.MouseDownValue = false;
            this.rbSelectResolution_.Name = "rbSelectResolution_";
            this.rbSelectResolution_.TabStop = true;
            this.toolTip1.SetToolTip(this.rbSelectResolution_, resources.GetString("rbSelectResolution_.ToolTip"));
            this.rbSelectResolution_.UseVisualStyleBackColor = true;
            // 
            // tblIllumination_
            // 
            resources.ApplyResources(this.tblIllumination_, "tblIllumination_");
            this.tblIllumination_.Controls.Add(this.radioIlluminationOff_, 1, 0);
            this.tblIllumination_.Controls.Add(this.radioIlluminationOn_, 0, 0);
            this.tblIllumination_.Name = "tblIllumination_";
            // 
            // radioIlluminationOff_
            // 
            resources.ApplyResources(this.radioIlluminationOff_, "radioIlluminationOff_");
            this.tblIllumination_.SetAssociatedValue(this.radioIlluminationOff_, false);
            this.radioIlluminationOff_.AutoCheck = false;
            this.radioIlluminationOff_.Checked = true;
            this.radioIlluminationOff_.Image = global::Cognex.CheckMate.Properties.Resources.IlluminationOff;
            this.radioIlluminationOff_.MouseDownValue = false;
            this.radioIlluminationOff_.Name = "radioIlluminationOff_";
            this.radioIlluminationOff_.TabStop = true;
            this.toolTip1.SetToolTip(this.radioIlluminationOff_, resources.GetString("radioIlluminationOff_.ToolTip"));
            // 
            // radioIlluminationOn_
            // 
            this.tblIllumination_.SetAssociatedValue(this.radioIlluminationOn_, true);
            this.radioIlluminationOn_.AutoCheck = false;
            this.radioIlluminationOn_.Image = global::Cognex.CheckMate.Properties.Resources.IlluminationOn;
            resources.ApplyResources(this.radioIlluminationOn_, "radioIlluminationOn_");
            this.radioIlluminationOn_.MouseDownValue = false;
            this.radioIlluminationOn_.Name = "radioIlluminationOn_";
            this.toolTip1.SetToolTip(this.radioIlluminationOn_, resources.GetString("radioIlluminationOn_.ToolTip"));
            // 
            // tblExternalIllumination_
            // 
            resources.ApplyResources(this.tblExternalIllumination_, "tblExternalIllumination_");
            this.tblExternalIllumination_.Controls.Add(this.radioExternalStrobeOff_, 1, 0);
            this.tblExternalIllumination_.Controls.Add(this.radioExternalStrobeOn_, 0, 0);
            this.tblExternalIllumination_.Name = "tblExternalIllumination_";
            this.tblExternalIllumination_.ValueChanged += new System.EventHandler(this.OnExternalIlluminationValueChanged);
            // 
            // radioExternalStrobeOff_
            // 
            resources.ApplyResources(this.radioExternalStrobeOff_, "radioExternalStrobeOff_");
            this.tblExternalIllumination_.SetAssociatedValue(this.radioExternalStrobeOff_, false);
            this.radioExternalStrobeOff_.AutoCheck = false;
            this.radioExternalStrobeOff_.Checked = true;
            this.radioExternalStrobeOff_.Image = global::Cognex.CheckMate.Properties.Resources.IlluminationOff;
            this.radioExternalStrobeOff_.MouseDownValue = false;
            this.radioExternalStrobeOff_.Name = "radioExternalStrobeOff_";
            this.radioExternalStrobeOff_.TabStop = true;
            this.toolTip1.SetToolTip(this.radioExternalStrobeOff_, resources.GetString("radioExternalStrobeOff_.ToolTip"));
            // 
            // radioExternalStrobeOn_
            // 
            this.tblExternalIllumination_.SetAssociatedValue(this.radioExternalStrobeOn_, true);
            this.radioExternalStrobeOn_.AutoCheck = false;
            this.radioExternalStrobeOn_.Image = global::Cognex.CheckMate.Properties.Resources.IlluminationOn;
            resources.ApplyResources(this.radioExternalStrobeOn_, "radioExternalStrobeOn_");
            this.radioExternalStrobeOn_.MouseDownValue = false;
            this.radioExternalStrobeOn_.Name = "radioExternalStrobeOn_";
            this.toolTip1.SetToolTip(this.radioExternalStrobeOn_, resources.GetString("radioExternalStrobeOn_.ToolTip"));
            // 
            // rblHDROnOff_
            // 
            resources.ApplyResources(this.rblHDROnOff_, "rblHDROnOff_");
            this.rblHDROnOff_.Controls.Add(this.rbHDROn_, 0, 0);
            this.rblHDROnOff_.Controls.Add(this.rbHDROff_, 1, 0);
            this.rblHDROnOff_.Name = "rblHDROnOff_";
            // 
            // rbHDROn_
            // 
            this.rblHDROnOff_.SetAssociatedValue(this.rbHDROn_, true);
            this.rbHDROn_.AutoCheck = false;
            resources.ApplyResources(this.rbHDROn_, "rbHDROn_");
            this.rbHDROn_.MouseDownValue = false;
            this.rbHDROn_.Name = "rbHDROn_";
            this.rbHDROn_.TabStop = true;
            this.rbHDROn_.UseVisualStyleBackColor = true;
            // 
            // rbHDROff_
            // 
            this.rblHDROnOff_.SetAssociatedValue(this.rbHDROff_, false);
            this.rbHDROff_.AutoCheck = false;
            resources.ApplyResources(this.rbHDROff_, "rbHDROff_");
            this.rbHDROff_.Checked = true;
            this.rbHDROff_.MouseDownValue = false;
            this.rbHDROff_.Name = "rbHDROff_";
            this.rbHDROff_.TabStop = true;
            this.rbHDROff_.UseVisualStyleBackColor = true;
            // 
            // tblTriggerMode_
            // 
            resources.ApplyResources(this.tblTriggerMode_, "tblTriggerMode_");
            this.tblTriggerMode_.Controls.Add(this.radioAutoDetection_, 0, 1);
            this.tblTriggerMode_.Controls.Add(this.radioContinuousDetection_, 0, 3);
            this.tblTriggerMode_.Controls.Add(this.radioExternalDetection_, 0, 2);
            this.tblTriggerMode_.Name = "tblTriggerMode_";
            // 
            // radioAutoDetection_
            // 
            this.tblTriggerMode_.SetAssociatedValue(this.radioAutoDetection_, Cognex.VS03Shared.GadgetConfigTriggerMode.AutomaticTrigger);
            this.radioAutoDetection_.AutoCheck = false;
            resources.ApplyResources(this.radioAutoDetection_, "radioAutoDetection_");
            this.radioAutoDetection_.MouseDownValue = false;
            this.radioAutoDetection_.Name = "radioAutoDetection_";
            this.radioAutoDetection_.TabStop = true;
            // 
            // radioContinuousDetection_
            // 
            this.tblTriggerMode_.SetAssociatedValue(this.radioContinuousDetection_, Cognex.VS03Shared.GadgetConfigTriggerMode.ContinuousTrigger);
            this.radioContinuousDetection_.AutoCheck = false;
            resources.ApplyResources(this.radioContinuousDetection_, "radioContinuousDetection_");
            this.radioContinuousDetection_.MouseDownValue = false;
            this.radioContinuousDetection_.Name = "radioContinuousDetection_";
            this.radioContinuousDetection_.TabStop = true;
            // 
            // radioExternalDetection_
            // 
            this.tblTriggerMode_.SetAssociatedValue(this.radioExternalDetection_, Cognex.VS03Shared.GadgetConfigTriggerMode.ExternalTrigger);
            this.radioExternalDetection_.AutoCheck = false;
            resources.ApplyResources(this.radioExternalDetection_, "radioExternalDetection_");
            this.radioExternalDetection_.MouseDownValue = false;
            this.radioExternalDetection_.Name = "radioExternalDetection_";
            // 
            // tblMachineDirection_
            // 
            resources.ApplyResources(this.tblMachineDirection_, "tblMachineDirection_");
            this.tblMachineDirection_.Controls.Add(this.radioHorizontal_, 0, 1);
            this.tblMachineDirection_.Controls.Add(this.radioVertical_, 0, 2);
            this.tblMachineDirection_.Name = "tblMachineDirection_";
            // 
            // radioHorizontal_
            // 
            resources.ApplyResources(this.radioHorizontal_, "radioHorizontal_");
            this.tblMachineDirection_.SetAssociatedValue(this.radioHorizontal_, true);
            this.radioHorizontal_.AutoCheck = false;
            this.radioHorizontal_.Image = global::Cognex.CheckMate.Properties.Resources.horizontal;
            this.radioHorizontal_.MouseDownValue = false;
            this.radioHorizontal_.Name = "radioHorizontal_";
            this.toolTip1.SetToolTip(this.radioHorizontal_, resources.GetString("radioHorizontal_.ToolTip"));
            // 
            // radioVertical_
            // 
            resources.ApplyResources(this.radioVertical_, "radioVertical_");
            this.tblMachineDirection_.SetAssociatedValue(this.radioVertical_, false);
            this.radioVertical_.AutoCheck = false;
            this.radioVertical_.Checked = true;
            this.radioVertical_.Image = global::Cognex.CheckMate.Properties.Resources.vertical;
            this.radioVertical_.MouseDownValue = false;
            this.radioVertical_.Name = "radioVertical_";
            this.toolTip1.SetToolTip(this.radioVertical_, resources.GetString("radioVertical_.ToolTip"));
            // 
            // tblTestOutputs_
            // 
            resources.ApplyResources(this.tblTestOutputs_, "tblTestOutputs_");
            this.tblTestOutputs_.Controls.Add(this.radioTestOutputsOn_, 1, 0);
            this.tblTestOutputs_.Controls.Add(this.radioTestOutputsOff_, 2, 0);
            this.tblTestOutputs_.Name = "tblTestOutputs_";
            this.tblTestOutputs_.ClickValueChanged += new System.EventHandler(this.OnTestOutputsClickValueChanged);
            // 
            // radioTestOutputsOn_
            // 
            resources.ApplyResources(this.radioTestOutputsOn_, "radioTestOutputsOn_");
            this.tblTestOutputs_.SetAssociatedValue(this.radioTestOutputsOn_, true);
            this.radioTestOutputsOn_.AutoCheck = false;
            this.radioTestOutputsOn_.MouseDownValue = false;
            this.radioTestOutputsOn_.Name = "radioTestOutputsOn_";
            this.radioTestOutputsOn_.TabStop = true;
            this.toolTip1.SetToolTip(this.radioTestOutputsOn_, resources.GetString("radioTestOutputsOn_.ToolTip"));
            // 
            // radioTestOutputsOff_
            // 
            resources.ApplyResources(this.radioTestOutputsOff_, "radioTestOutputsOff_");
            this.tblTestOutputs_.SetAssociatedValue(this.radioTestOutputsOff_, false);
            this.radioTestOutputsOff_.AutoCheck = false;
            this.radioTestOutputsOff_.Checked = true;
            this.radioTestOutputsOff_.MouseDownValue = false;
            this.radioTestOutputsOff_.Name = "radioTestOutputsOff_";
            this.radioTestOutputsOff_.TabStop = true;
            this.toolTip1.SetToolTip(this.radioTestOutputsOff_, resources.GetString("radioTestOutputsOff_.ToolTip"));
            // 
            // stkLadderChoice_
            // 
            this.stkLadderChoice_.Controls.Add(this.ladderControls_);
            this.stkLadderChoice_.Controls.Add(this.tblMaybeEditLadder_);
            resources.ApplyResources(this.stkLadderChoice_, "stkLadderChoice_");
            this.stkLadderChoice_.Name = "stkLadderChoice_";
            // 
            // ladderControls_
            // 
            resources.ApplyResources(this.ladderControls_, "ladderControls_");
            this.ladderControls_.CustomButtonImage = global::Cognex.CheckMate.Properties.Resources.bigwindow;
            this.ladderControls_.Name = "ladderControls_";
            this.ladderControls_.CustomButtonClick += new System.EventHandler(this.OnBigLadderWindowClick);
            // 
            // tblMaybeEditLadder_
            // 
            resources.ApplyResources(this.tblMaybeEditLadder_, "tblMaybeEditLadder_");
            this.tblMaybeEditLadder_.Controls.Add(this.cmdEditLadder_, 1, 0);
            this.tblMaybeEditLadder_.Controls.Add(this.lcdLogicDefault_, 0, 0);
            this.tblMaybeEditLadder_.Name = "tblMaybeEditLadder_";
            // 
            // cmdEditLadder_
            // 
            resources.ApplyResources(this.cmdEditLadder_, "cmdEditLadder_");
            this.cmdEditLadder_.Name = "cmdEditLadder_";
            this.cmdEditLadder_.Click += new System.EventHandler(this.OnEditLadderClick);
            // 
            // lcdLogicDefault_
            // 
            resources.ApplyResources(this.lcdLogicDefault_, "lcdLogicDefault_");
            this.lcdLogicDefault_.BackColor = System.Drawing.Color.Yellow;
            this.lcdLogicDefault_.ForeColor = System.Drawing.Color.Black;
            this.lcdLogicDefault_.Name = "lcdLogicDefault_";
            // 
            // tblFreezeLive_
            // 
            resources.ApplyResources(this.tblFreezeLive_, "tblFreezeLive_");
            this.tblRunTimeDisplay2_.SetColumnSpan(this.tblFreezeLive_, 4);
            this.tblFreezeLive_.Controls.Add(this.radioLiveRunTime_, 1, 0);
            this.tblFreezeLive_.Controls.Add(this.radioFreezeRunTime_, 2, 0);
            this.tblFreezeLive_.Name = "tblFreezeLive_";
            this.tblFreezeLive_.ClickValueChanged += new System.EventHandler(this.OnFreezeLiveClickValueChanged);
            // 
            // radioLiveRunTime_
            // 
            this.tblFreezeLive_.SetAssociatedValue(this.radioLiveRunTime_, false);
            this.radioLiveRunTime_.AutoCheck = false;
            resources.ApplyResources(this.radioLiveRunTime_, "radioLiveRunTime_");
            this.radioLiveRunTime_.Checked = true;
            this.radioLiveRunTime_.MouseDownValue = false;
            this.radioLiveRunTime_.Name = "radioLiveRunTime_";
            this.radioLiveRunTime_.TabStop = true;
            // 
            // radioFreezeRunTime_
            // 
            this.tblFreezeLive_.SetAssociatedValue(this.radioFreezeRunTime_, true);
            this.radioFreezeRunTime_.AutoCheck = false;
            resources.ApplyResources(this.radioFreezeRunTime_, "radioFreezeRunTime_");
            this.radioFreezeRunTime_.MouseDownValue = false;
            this.radioFreezeRunTime_.Name = "radioFreezeRunTime_";
            this.radioFreezeRunTime_.TabStop = true;
            // 
            // tblRun_
            // 
            resources.ApplyResources(this.tblRun_, "tblRun_");
            this.tblRun_.Controls.Add(this.radioRun_, 1, 0);
            this.tblRun_.Controls.Add(this.radioSetup_, 1, 1);
            this.tblRun_.Name = "tblRun_";
            this.tblRun_.ClickValueChanged += new System.EventHandler(this.OnRunModeClickValueChanged);
            this.tblRun_.ClickValueChanging += new System.ComponentModel.CancelEventHandler(this.OnRunModeClickValueChanging);
            // 
            // radioRun_
            // 
            this.tblRun_.SetAssociatedValue(this.radioRun_, true);
            this.radioRun_.AutoCheck = false;
            resources.ApplyResources(this.radioRun_, "radioRun_");
            this.radioRun_.MouseDownValue = false;
            this.radioRun_.Name = "radioRun_";
            this.radioRun_.TabStop = true;
            this.toolTip1.SetToolTip(this.radioRun_, resources.GetString("radioRun_.ToolTip"));
            // 
            // radioSetup_
            // 
            this.tblRun_.SetAssociatedValue(this.radioSetup_, false);
            this.radioSetup_.AutoCheck = false;
            resources.ApplyResources(this.radioSetup_, "radioSetup_");
            this.radioSetup_.Checked = true;
            this.radioSetup_.MouseDownValue = false;
            this.radioSetup_.Name = "radioSetup_";
            this.radioSetup_.TabStop = true;
            this.toolTip1.SetToolTip(this.radioSetup_, resources.GetString("radioSetup_.ToolTip"));
            // 
            // radioGetConnected_
            // 
            this.radioListStep1_.SetAssociatedValue(this.radioGetConnected_, pageGetConnected_);
            this.radioGetConnected_.AutoCheck = false;
            resources.ApplyResources(this.radioGetConnected_, "radioGetConnected_");
            this.radioGetConnected_.MouseDownValue = false;
            this.radioGetConnected_.Name = "radioGetConnected_";
            this.radioGetConnected_.TabStop = true;
            // 
            // radioSetupCamera_
            // 
            this.radioListStep1_.SetAssociatedValue(this.radioSetupCamera_, pageSetupCamera_);
            this.radioSetupCamera_.AutoCheck = false;
            resources.ApplyResources(this.radioSetupCamera_, "radioSetupCamera_");
            this.radioSetupCamera_.MouseDownValue = false;
            this.radioSetupCamera_.Name = "radioSetupCamera_";
            this.radioSetupCamera_.TabStop = true;
            // 
            // radioSetupTrigger_
            // 
            this.radioListStep1_.SetAssociatedValue(this.radioSetupTrigger_, pageSelectTrigger_);
            this.radioSetupTrigger_.AutoCheck = false;
            resources.ApplyResources(this.radioSetupTrigger_, "radioSetupTrigger_");
            this.radioSetupTrigger_.MouseDownValue = false;
            this.radioSetupTrigger_.Name = "radioSetupTrigger_";
            this.radioSetupTrigger_.TabStop = true;
            // 
            // radioFindMyPart_
            // 
            this.radioListStep2_.SetAssociatedValue(this.radioFindMyPart_, pageFindMyPart_);
            this.radioFindMyPart_.AutoCheck = false;
            resources.ApplyResources(this.radioFindMyPart_, "radioFindMyPart_");
            this.radioFindMyPart_.MouseDownValue = false;
            this.radioFindMyPart_.Name = "radioFindMyPart_";
            this.radioFindMyPart_.TabStop = true;
            // 
            // radioInspectMyPart_
            // 
            this.radioListStep2_.SetAssociatedValue(this.radioInspectMyPart_, pageInspectAreas_);
            this.radioInspectMyPart_.AutoCheck = false;
            resources.ApplyResources(this.radioInspectMyPart_, "radioInspectMyPart_");
            this.radioInspectMyPart_.MouseDownValue = false;
            this.radioInspectMyPart_.Name = "radioInspectMyPart_";
            this.radioInspectMyPart_.TabStop = true;
            // 
            // radioSetupOutputs_
            // 
            this.radioListStep3_.SetAssociatedValue(this.radioSetupOutputs_, pageSetupOutputs_);
            this.radioSetupOutputs_.AutoCheck = false;
            resources.ApplyResources(this.radioSetupOutputs_, "radioSetupOutputs_");
            this.radioSetupOutputs_.MouseDownValue = false;
            this.radioSetupOutputs_.Name = "radioSetupOutputs_";
            this.radioSetupOutputs_.TabStop = true;
            // 
            // radioSetupLogic_
            // 
            this.radioListStep3_.SetAssociatedValue(this.radioSetupLogic_, pageLogic_);
            this.radioSetupLogic_.AutoCheck = false;
            resources.ApplyResources(this.radioSetupLogic_, "radioSetupLogic_");
            this.radioSetupLogic_.MouseDownValue = false;
            this.radioSetupLogic_.Name = "radioSetupLogic_";
            this.radioSetupLogic_.TabStop = true;
            // 
            // radioDisplayAndRecord_
            // 
            this.radioListStep4_.SetAssociatedValue(this.radioDisplayAndRecord_, pageDisplayAndRecord_);
            this.radioDisplayAndRecord_.AutoCheck = false;
            resources.ApplyResources(this.radioDisplayAndRecord_, "radioDisplayAndRecord_");
            this.radioDisplayAndRecord_.MouseDownValue = false;
            this.radioDisplayAndRecord_.Name = "radioDisplayAndRecord_";
            this.radioDisplayAndRecord_.TabStop = true;
            // 
            // radioRunMyJob_
            // 
            this.radioListStep4_.SetAssociatedValue(this.radioRunMyJob_, pageRun_);
            this.radioRunMyJob_.AutoCheck = false;
            resources.ApplyResources(this.radioRunMyJob_, "radioRunMyJob_");
            this.radioRunMyJob_.MouseDownValue = false;
            this.radioRunMyJob_.Name = "radioRunMyJob_";
            this.radioRunMyJob_.TabStop = true;
            // 
            // radioListStep1_
            // 
            resources.ApplyResources(this.radioListStep1_, "radioListStep1_");
            this.radioListStep1_.BackColor = System.Drawing.Color.Transparent;
            this.radioListStep1_.Controls.Add(this.radioSetupCamera_, 0, 2);
            this.radioListStep1_.Controls.Add(this.radioSetupTrigger_, 0, 3);
            this.radioListStep1_.Controls.Add(this.lblStart_, 0, 0);
            this.radioListStep1_.Controls.Add(this.radioGetConnected_, 0, 1);
            this.radioListStep1_.Name = "radioListStep1_";
            // 
            // lblStart_
            // 
            resources.ApplyResources(this.lblStart_, "lblStart_");
            this.lblStart_.Name = "lblStart_";
            // 
            // radioListStep2_
            // 
            resources.ApplyResources(this.radioListStep2_, "radioListStep2_");
            this.radioListStep2_.BackColor = System.Drawing.Color.Transparent;
            this.radioListStep2_.Controls.Add(this.radioInspectMyPart_, 0, 2);
            this.radioListStep2_.Controls.Add(this.radioFindMyPart_, 0, 1);
            this.radioListStep2_.Controls.Add(this.lblSetupSensors_, 0, 0);
            this.radioListStep2_.Name = "radioListStep2_";
            // 
            // lblSetupSensors_
            // 
            resources.ApplyResources(this.lblSetupSensors_, "lblSetupSensors_");
            this.lblSetupSensors_.Name = "lblSetupSensors_";
            // 
            // radioListStep3_
            // 
            resources.ApplyResources(this.radioListStep3_, "radioListStep3_");
            this.radioListStep3_.BackColor = System.Drawing.Color.Transparent;
            this.radioListStep3_.Controls.Add(this.radioSetupOutputs_, 0, 2);
            this.radioListStep3_.Controls.Add(this.radioSetupLogic_, 0, 1);
            this.radioListStep3_.Controls.Add(this.lblConfigureResults_, 0, 0);
            this.radioListStep3_.Name = "radioListStep3_";
            // 
            // lblConfigureResults_
            // 
            resources.ApplyResources(this.lblConfigureResults_, "lblConfigureResults_");
            this.lblConfigureResults_.Name = "lblConfigureResults_";
            // 
            // radioListStep4_
            // 
            resources.ApplyResources(this.radioListStep4_, "radioListStep4_");
            this.radioListStep4_.BackColor = System.Drawing.Color.Transparent;
            this.radioListStep4_.Controls.Add(this.radioRunMyJob_, 0, 2);
            this.radioListStep4_.Controls.Add(this.radioDisplayAndRecord_, 0, 1);
            this.radioListStep4_.Controls.Add(this.lblFinish_, 0, 0);
            this.radioListStep4_.Name = "radioListStep4_";
            // 
            // lblFinish_
            // 
            resources.ApplyResources(this.lblFinish_, "lblFinish_");
            this.lblFinish_.Name = "lblFinish_";
            // 
            // ladderEditor_
            // 
            this.ladderEditor_.Clipboard = null;
            resources.ApplyResources(this.ladderEditor_, "ladderEditor_");
            this.ladderEditor_.Document = null;
            this.ladderEditor_.IsBigLadderWindow = false;
            this.ladderEditor_.LadderCreateMode = Cognex.CheckMate.LadderCreateMode.None;
            this.ladderEditor_.Name = "ladderEditor_";
            this.ladderEditor_.ReadOnlyBackColor = System.Drawing.Color.Gray;
            this.ladderEditor_.SelectedItem = null;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.tblMain_);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.wizard_.Wizard.ResumeLayout(false);
            this.wizard_.Wizard.PerformLayout();
            this.wizard_.ResumeLayout(false);
            this.wizard_.PerformLayout();
            this.pageGetConnected_.ResumeLayout(false);
            this.tblGetConnected_.ResumeLayout(false);
            this.grpConnection_.ResumeLayout(false);
            this.tblConnection_.ResumeLayout(false);
            this.tblConnection_.PerformLayout();
            this.tblConnectButtons_.ResumeLayout(false);
            this.tblConnectButtons_.PerformLayout();
            this.grpSelectJob_.ResumeLayout(false);
            this.grpSelectJob_.PerformLayout();
            this.tblSelectJobOuter_.ResumeLayout(false);
            this.tblSelectJobOuter_.PerformLayout();
            this.tblSelectJob_.ResumeLayout(false);
            this.tblSelectJob_.PerformLayout();
            this.pageSetupCamera_.ResumeLayout(false);
            this.pageSetupCamera_.PerformLayout();
            this.tblSetupCamera_.ResumeLayout(false);
            this.tblSetupCamera_.PerformLayout();
            this.tblResolutionZoom_.ResumeLayout(false);
            this.tblResolutionZoom_.PerformLayout();
            this.grpSpeed_.ResumeLayout(false);
            this.grpSpeed_.PerformLayout();
            this.tblSpeed_.ResumeLayout(false);
            this.gpbImageResolution_.ResumeLayout(false);
            this.gpbImageResolution_.PerformLayout();
            this.grpAcquireMode_.ResumeLayout(false);
            this.grpAcquireMode_.PerformLayout();
            this.grpIllumination_.ResumeLayout(false);
            this.grpIllumination_.PerformLayout();
            this.tblIlluminationSettings_.ResumeLayout(false);
            this.tblIlluminationSettings_.PerformLayout();

        }

        #endregion Windows Designer Code
    }
}
