/*
 * Wires the main form's controls to the live sensor state, the open job document and the form's
 * own properties, in a single method that the form's BindingController runs through. Two
 * DynamicObjects, one over the form's "Sensor" and one over the document, are the shared sources,
 * and many bindings read their properties. Each binding names a target property, the source
 * properties it depends on (one pair, or an ObjectPropertyPairs listing several), and often an
 * Evaluator that computes the value from form fields at evaluation time. Other bindings call a
 * form method when a source property changes, and a few keep two properties in step in both
 * directions. The Evaluators capture local variables and form fields, so they read current values
 * each time they run and never values copied when the binding was made.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Security;
using System.Drawing;

using Cognex.Utilities;
using Cognex.Windows.Forms;
using Cognex.Glyphdll;
using Cognex.CheckMate.Properties;

using IO = System.IO;
using CPanel = Cognex.Windows.Forms.CustomPanel;

namespace Cognex.CheckMate
{
	public partial class MainForm : FormBase, IClipboard, IMessageFilter, INotifyPropertyChanged
	{
		/// <summary>
		/// Registers every binding on bc. Nothing here runs an evaluator itself; each delegate
		/// below is handed to bc and closes over the locals sensor, document, selection and
		/// shapesViaDocument, which must stay the same objects for the bindings to keep working.
		/// </summary>
		private void CreateBindings(BindingController bc)
		{
			//add shared DynamicObjects
			DynamicObject sensor = new DynamicObject(this, "Sensor");
			// The document source is keyed by DocumentType.Name, so document.X below reads that
			// property of the form through the DynamicObject and not a fixed field.
			DynamicObject document = new DynamicObject(this, DocumentType.Name);

			//add shared ObjectPropertyPairs
			//to avoid getting confused between the two Sensors, this is *called* Sensor but it is actually sensor.Name, which is the name of the livesensor in the mainform
			ObjectPropertyPairs machineName = new ObjectPropertyPairs(this, "Sensor");
			// Bindings that use personality are tied to the Personality property of the live
			// sensor.
			ObjectPropertyPairs personality = new ObjectPropertyPairs(sensor, "Personality");
			// The most common source list below: most setup-only controls re-evaluate when only
			// InProductionMode changes.
			ObjectPropertyPairs productionMode = new ObjectPropertyPairs(sensor, "InProductionMode");

			// True while the sensor is not in production mode. It is shared by every control that
			// may only be used while a job is being set up.
			Evaluator inSetup = delegate() { return sensor.InProductionMode == false; };

			//delegates
			Evaluator sensorRootConnected       = delegate() {return __sensorRoot.Count >  0;};
			// The Count test runs first, and && short-circuits, so __sensorRoot[0] is never read
			// from an empty list.
			Evaluator firstSensorConnected      = delegate() {return __sensorRoot.Count >  0 && __sensorRoot[0].PersonalityIsPresent;};
			// The exact negation of firstSensorConnected; with an empty list || returns true
			// before __sensorRoot[0] is touched.
			Evaluator firstSensorNotConnected   = delegate() {return __sensorRoot.Count == 0 || ! __sensorRoot[0].PersonalityIsPresent;};
			
			// Lists both the form's Sensor and the sensor's InProductionMode, so a binding on this
			// list re-evaluates when either one changes.
			ObjectPropertyPairs canSaveIn = new ObjectPropertyPairs(this, "Sensor", sensor, "InProductionMode");
			Evaluator inDocumentModeAndSensorPresent = delegate() {return AcquireMode != DisplayController.Mode.RUNTIME && __sensorRoot.Count > 0;};
			Evaluator inDocumentModeAndSensorNotPresent = delegate() {return AcquireMode != DisplayController.Mode.RUNTIME && __sensorRoot.Count == 0;};

			// Re-evaluation sources for the filmstrip controls: production mode and the form's
			// AcquireMode.
			ObjectPropertyPairs playbackOrInSetup = new ObjectPropertyPairs(sensor, "InProductionMode", this, "AcquireMode"); 
			// True in setup, or while the play check box is checked, even in production mode.
			Evaluator inSetupPlayback = delegate() { return inSetup() || chkPlay_.Checked; };			
			// Has the same test as inSetupPlayback, but it is kept as its own delegate for the
			// record and snap buttons.
			Evaluator enableRecord = delegate() { return inSetup() || chkPlay_.Checked; };	
			// Wraps updateBrightnessThumbPosition so it can be used both as a one-time call and as
			// a Sensor change call further down.
			Evaluator brightnessThumbUpdate = new Evaluator(updateBrightnessThumbPosition);

			//normal controls
			bc.BindDelegateCall(new ObjectPropertyPairs(listSensors_, "SelectedIndex", sensor, "Name"), feedConnectionsListToUI);
			// Filmstrip Selector buttons
			bc.BindOneWayWithSourceOverride(filmstripSelector_, "Button1Enabled", productionMode, inDocumentModeAndSensorPresent);
			// Buttons 1 and 2 share one rule: not in RUNTIME acquire mode and at least one root
			// sensor.
			bc.BindOneWayWithSourceOverride(filmstripSelector_, "Button2Enabled", productionMode, inDocumentModeAndSensorPresent);
			// Button 3 requires setup mode. Because inSetup() already means not in production
			// mode, the inner test is always true whenever inSetup() is true, so the TriggerMode
			// part does not change the result.
			bc.BindOneWayWithSourceOverride(filmstripSelector_, "Button3Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", document, "TriggerMode"), 	
				delegate() { return inSetup() && (! sensor.InProductionMode || document.TriggerMode == Cognex.VS03Shared.GadgetConfigTriggerMode.InternalTrigger);});//Belts or Parts
			// Button 4 follows setup mode only.
			bc.BindOneWayWithSourceOverride(filmstripSelector_, "Button4Enabled", productionMode, inSetup); 
			// Two-way link with custom accessors: when the selector changes, its value is unboxed
			// to DisplayController.Mode and stored in AcquireMode. When AcquireMode changes, it is
			// boxed and sent back. Any value that is not a boxed Mode makes the cast throw.
			bc.BindTwoWayWithBothOverride(filmstripSelector_, "Value", delegate(object value) { AcquireMode = (DisplayController.Mode) value;}, this, "AcquireMode", delegate() { return (object) AcquireMode;});	
			
			// Registers the record and play check boxes in the form's components container, ahead
			// of the bindings on them below.
			components.Add(chkRecord_);
			components.Add(chkPlay_);

			// The filmstrip, its scroll bar, the record box and the snap button all re-evaluate
			// when production mode or AcquireMode changes.
			bc.BindOneWayWithSourceOverride(filmstrip_, "Enabled", playbackOrInSetup, inSetupPlayback);
			bc.BindOneWayWithSourceOverride(filmstripScrollBar_, "Enabled", playbackOrInSetup, inSetupPlayback);
			bc.BindOneWayWithSourceOverride(chkRecord_, "Enabled", playbackOrInSetup, enableRecord);	
			bc.BindOneWayWithSourceOverride(cmdSnap_, "Enabled", playbackOrInSetup, enableRecord);			

			// Recording and the record box stay in step both ways; the tooltip below flips between
			// the stop and start texts as Recording changes.
			bc.BindTwoWay(chkRecord_, "Checked", this, "Recording");
			bc.BindOneWayWithSourceOverride(chkRecord_, "ToolTip", this, "Recording", 
				delegate() { return getLocalizableResourceString(Recording ? "CheckMate.MainForm.chkRecord_StopTooltip" : "CheckMate.MainForm.chkRecord_Tooltip"); });
			// The stack shows the record box in RUNTIME mode and the snap button in every other
			// mode.
			bc.BindOneWayWithSourceOverride(stkSnapRecord_, "SelectedControl", this, "AcquireMode",
				delegate() { return AcquireMode == DisplayController.Mode.RUNTIME ? (Control) chkRecord_ : (Control) cmdSnap_; });

			//frames, ordering, and clearing
			bc.BindOneWay(filmstrip_, "ImageSize", sensor, "ImageSize");
			// Back-object is enabled only in RUNTIME mode when something before the selection
			// exists. With 3 frames, indexes 1 and 2 enable it and index 0 does not.
			bc.BindOneWayWithSourceOverride(cmdBackObject_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", this, "AcquireMode", filmstrip_, "SelectedIndex"), 
				delegate() {return  AcquireMode == DisplayController.Mode.RUNTIME && filmstrip_.SelectedIndex > 0 ;} );
			// Forward-object needs a later frame: with ListCount 3, indexes 0 and 1 enable it.
			// With an empty strip and SelectedIndex -1, -1 < -1 is false, so it stays disabled.
			bc.BindOneWayWithSourceOverride(cmdForwardObject_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", this, "AcquireMode", filmstrip_, "SelectedIndex"), 
				delegate() {return AcquireMode == DisplayController.Mode.RUNTIME && filmstrip_.SelectedIndex < filmstrip_.ListCount - 1 ;} );
			// Back-frame uses the same rule as back-object.
			bc.BindOneWayWithSourceOverride(cmdBackFrame_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", this, "AcquireMode", filmstrip_, "SelectedIndex"), 
				delegate() {return AcquireMode == DisplayController.Mode.RUNTIME && filmstrip_.SelectedIndex > 0 ;} );
			// Forward-frame uses the same rule as forward-object.
			bc.BindOneWayWithSourceOverride(cmdForwardFrame_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", this, "AcquireMode", filmstrip_, "SelectedIndex"), 
				delegate() {return AcquireMode == DisplayController.Mode.RUNTIME && filmstrip_.SelectedIndex < filmstrip_.ListCount - 1 ;});

			// Play needs RUNTIME mode and a non-empty strip. In production mode, play is only
			// allowed from the last frame: with 5 frames, index 4 enables it and index 2 does not.
			// In setup mode, any index will do.
			bc.BindOneWayWithSourceOverride(chkPlay_, "Enabled", new ObjectPropertyPairs(this, "AcquireMode", sensor, "InProductionMode", filmstrip_, "SelectedIndex"), 
				delegate() {return AcquireMode == DisplayController.Mode.RUNTIME && filmstrip_.ListCount > 0 && (! sensor.InProductionMode || filmstrip_.SelectedIndex == filmstrip_.ListCount - 1);});
			// Filmstrip saving needs production mode, no recording in progress and at least one
			// frame to save. It is shared by the save button and the save menu item so the two
			// always agree.
			Evaluator saveFilmstrip = delegate() {return sensor.InProductionMode && ! Recording && FilmStripFramesToSave.Value > 0;};
			// Playing and the play box are linked both ways; the image and tooltip below are
			// recomputed from Playing.
			bc.BindTwoWay(chkPlay_, "Checked", this, "Playing");
			// Picks the shared on or off icon from FormBase according to Playing.
			bc.BindOneWayWithSourceOverride(chkPlay_, "Image", this, "Playing", delegate() 
				{return Playing ? (Image) FormBase.playOnIcon_ : (Image) FormBase.playOffIcon_;});
			// Picks the stop or start tooltip resource according to Playing.
			bc.BindOneWayWithSourceOverride(chkPlay_, "ToolTip", this, "Playing", delegate() 
				{return Playing ? Utilities.ResourceManager.GetString("CheckMate.MainForm.chkPlay_StopTooltip") : Utilities.ResourceManager.GetString("CheckMate.MainForm.chkPlay_Tooltip");});
		
			// Clear, open and save of the filmstrip follow setup mode, except save, which uses
			// saveFilmstrip.
			bc.BindOneWayWithSourceOverride(cmdClearFilmstrip_, "Enabled", productionMode, inSetup);
			// FilmStripFramesToSave is in the source list so the button updates as soon as the
			// frame count moves off zero.
			bc.BindOneWayWithSourceOverride(cmdSaveFilmstrip_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", this, "Recording", this, "FilmStripFramesToSave"), saveFilmstrip);
			
			// Opening a filmstrip is allowed only in setup.
			bc.BindOneWayWithSourceOverride(cmdOpenFilmstrip_, "Enabled", productionMode, inSetup);

			//Info Box Enable/Disable
			bc.BindOneWayWithSourceOverride(picInfo_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", this, "AcquireMode", this, "Playing"),
				delegate() { return (AcquireMode == DisplayController.Mode.RUNTIME && Playing == true) || 
					(sensor.InProductionMode == false && AcquireMode == DisplayController.Mode.RUNTIME); } );

			//setup record (filmstrip)
			bc.BindOneWayWithSourceOverride(cboRecordingKind_, "Enabled", new ObjectPropertyPairs(this, "Sensor", this, "Recording"),
				delegate() { return (__activeEditingSensor != null && Settings.Default.CheckRecordingEnabled
				&& Settings.Default.CheckRecordingMaxImagesPerSecond > 0 && !Recording); });

			// The LCD text is rebuilt by GetFilmstripModeText whenever the recording kind, any of
			// the three frame limits in Settings.Default, or the document's frame rate changes;
			// the evaluator does not care which one changed.
			bc.BindOneWayWithSourceOverride(lcdFilmstripMode_,"Text", new ObjectPropertyPairs(cboRecordingKind_, "SelectedIndex", 
				Settings.Default, "MaxFilmstripFrames", Settings.Default, "MaxFilmstripFramesMediumRes", Settings.Default, "MaxFilmstripFramesHighRes",
				document, "FrameRate"),delegate() {return GetFilmstripModeText();});				

			//sensor and file selection
			bc.BindOneWayWithSourceOverride(pnlFilmstripPC_, "Enabled", productionMode, inSetup);
			// The filmstrip panels and the wizard buttons are only usable in setup.
			bc.BindOneWayWithSourceOverride(pnlFilmstripSV2_, "Enabled", productionMode, inSetup);
			// ButtonsEnabled on the wizard is driven by setup mode, the same as the panels.
			bc.BindOneWayWithSourceOverride(wizard_, "ButtonsEnabled", productionMode, inSetup);
			// Disconnect is enabled once the sensor has a non-empty name.
			bc.BindOneWayWithSourceOverride(cmdDisconnect_, "Enabled", sensor, "Name", delegate() { return sensor.Name.Length > 0; });
			// The label is recomputed on Name changes only; it shows the name, " - ", and the port
			// name.
			bc.BindOneWayWithSourceOverride(lblConnectedTo_, "Text", sensor, "Name", delegate() { return sensor.Name + " - " + sensor.PortName; });
			// The model name is copied straight from the sensor.
			bc.BindOneWay(lblModelName_, "Text", sensor, "ModelName");

			// side bar buttons
			bc.BindOneWayWithSourceOverride(grpSelectJob_, "Enabled", productionMode, inSetup);
			// Opening from the sensor uses the same rule as filmstrip selector buttons 1 and 2.
			bc.BindOneWayWithSourceOverride(cmdOpenFromSensor_, "Enabled", productionMode, inDocumentModeAndSensorPresent);
			// Text is both source and target here, so any change to Text triggers the evaluator,
			// which returns OriginalText.
			bc.BindOneWayWithSourceOverride(cmdOpenFromSensor_, "Text", cmdOpenFromSensor_, "Text", delegate() { return cmdOpenFromSensor_.OriginalText; });
			// The same self-binding keeps the open-from-PC text at OriginalText.
			bc.BindOneWayWithSourceOverride(cmdOpenFromPC_, "Text", cmdOpenFromPC_, "Text", delegate() { return cmdOpenFromPC_.OriginalText; });
			// The same self-binding keeps the save-as text at OriginalText.
			bc.BindOneWayWithSourceOverride(cmdSaveAs_, "Text", cmdSaveAs_, "Text", delegate() { return cmdSaveAs_.OriginalText; });

			//display
			bc.BindOneWay(display_, "AutoZoom", sensor, "ImageSize");
			//this binding defaults the digital zoom mode based on image sive (forcing VGA if necessary)
			bc.BindDelegateCall(sensor, "ImageSize", delegate 
			{
				// For the two listed image sizes, the document's window mode is forced to VGA.
				if (ImageTransforms.DecodeSize(sensor.ImageSize) == ImageTransforms.Size.XGA_HIGH_RES || ImageTransforms.DecodeSize(sensor.ImageSize) == ImageTransforms.Size.CUSTOM_256_192 )
				{
					// The window mode is written before the lists are refreshed, so
					// updateSensorResFovLineSpeedLists sees the new mode.
					document.WindowMode = (uint) WINDOW.WINDOW_VGA;
					// Refreshes the resolution, field of view and line speed lists after the
					// forced window mode change.
					updateSensorResFovLineSpeedLists();
				}
			});

			// menu enable/disables
			bc.BindOneWay(console_, "Document", this, "Document");
			// The new, open, save, settings and load-filmstrip actions below mostly follow inSetup
			// through productionMode, with the menu item and toolbar button bound in pairs.
			bc.BindOneWayWithSourceOverride(menuNew_, "Enabled", productionMode, inSetup);
			bc.BindOneWayWithSourceOverride(btnNew_, "Enabled", productionMode, inSetup);
			bc.BindOneWayWithSourceOverride(menuOpen_, "Enabled", productionMode, inSetup);
			// Self-binding: whenever the menu text changes, it is restored to OriginalText.
			bc.BindOneWayWithSourceOverride(menuOpen_, "Text", menuOpen_, "Text", delegate() { return menuOpen_.OriginalText;});
			bc.BindOneWayWithSourceOverride(btnOpen_, "Enabled", productionMode, inSetup);
			// The open button's tooltip text is taken from its own Text each time ToolTipText
			// changes.
			bc.BindOneWayWithSourceOverride(btnOpen_, "ToolTipText", btnOpen_, "ToolTipText", 
				delegate() { return btnOpen_.Text;});
			// Opening from the checker needs the first root sensor to report a personality.
			bc.BindOneWayWithSourceOverride(menuOpenFromChecker_, "Enabled", productionMode, firstSensorConnected);
			bc.BindOneWayWithSourceOverride(btnOpenFromChecker_, "Enabled", productionMode, firstSensorConnected);
			// Save and its toolbar button follow setup mode.
			bc.BindOneWayWithSourceOverride(menuSave_, "Enabled", productionMode, inSetup);
			bc.BindOneWayWithSourceOverride(btnSave_, "Enabled", productionMode, inSetup);
			// Save As is enabled while the form's Sensor value, read as a string, is not empty.
			bc.BindOneWayWithSourceOverride(menuSaveAs_, "Enabled", machineName, delegate() { return machineName.String.Length > 0; });
			bc.BindOneWayWithSourceOverride(menuSaveAs_, "Text", menuSaveAs_, "Text", delegate() { return menuSaveAs_.OriginalText;});
			// Saving to the checker needs the first root sensor to report a personality.
			bc.BindOneWayWithSourceOverride(menuSaveToCheckerAs_, "Enabled", productionMode, firstSensorConnected);
			// Enabled in setup, or in production mode when jobPath_ is non-null and non-empty; the
			// null test runs first, so Length is never read on null.
			bc.BindOneWayWithSourceOverride(menuSettings_, "Enabled", productionMode, delegate() { return inSetup() || (jobPath_ != null && jobPath_.Length > 0); }); // cannot cancel opening a settings file
			// disable print when saving, opening, or selecting filmstrip
			bc.BindOneWayWithSourceOverride(menuPrint_, "Enabled", canSaveIn, delegate() { return canSaveIn.Bool; });
			// Loading a filmstrip and the summary document are only offered in setup.
			bc.BindOneWayWithSourceOverride(menuLoadFilmstrip_, "Enabled", productionMode, inSetup); 
			bc.BindOneWayWithSourceOverride(menuSummaryDocument_, "Enabled", productionMode, inSetup);
			// Same sources and evaluator as cmdSaveFilmstrip_, so the button and the menu item
			// always agree.
			bc.BindOneWayWithSourceOverride(menuSaveFilmstrip_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", this, "Recording", this, "FilmStripFramesToSave"), saveFilmstrip);
			// Job control is visible only when an editing sensor exists and is in service mode;
			// its Enabled is bound separately to setup mode.
			bc.BindOneWayWithSourceOverride(menuJobControl_, "Visible", this, "Sensor", 
				delegate() { return __activeEditingSensor != null && __activeEditingSensor.ServiceMode;});
			bc.BindOneWayWithSourceOverride(menuJobControl_, "Enabled", productionMode, inSetup);
			// Retrain needs a root sensor whose model name is in __retrainableParts, an image on
			// display and production mode. The Count test guards the [0] read.
			bc.BindOneWayWithSourceOverride(menuRetrain_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", display_, "Image"), 
				delegate() { return __sensorRoot.Count > 0 && __retrainableParts.Contains(__sensorRoot[0].ModelName) && display_.Image != null && sensor.InProductionMode == true;});
			// Retrain on the toolbar is enabled only when the first root sensor is a simulator;
			// the Count test guards the [0] read.
			bc.BindOneWayWithSourceOverride(btnRetrain_, "Enabled", sensor, "IsSimulator", delegate() {return __sensorRoot.Count > 0 && __sensorRoot[0].IsSimulator;});

			// Manage jobs, select personality and job control share one visibility rule: an
			// editing sensor in service mode.
			bc.BindOneWayWithSourceOverride(menuManageJobs_, "Visible", this, "Sensor", delegate() { return __activeEditingSensor != null && __activeEditingSensor.ServiceMode;});
			// Manage jobs needs the first root sensor to be connected.
			bc.BindOneWayWithSourceOverride(menuManageJobs_, "Enabled", productionMode, firstSensorConnected);
			bc.BindOneWayWithSourceOverride(menuSelectPersonality_, "Visible", this, "Sensor", 
				delegate() { return __activeEditingSensor != null && __activeEditingSensor.ServiceMode; });
			// Selecting a personality and configuring the checker are only allowed in setup.
			bc.BindOneWayWithSourceOverride(menuSelectPersonality_, "Enabled", productionMode, inSetup);
			bc.BindOneWayWithSourceOverride(menuConfigureChecker_, "Enabled", productionMode, inSetup);
			// Renaming the checker and uploading need the first root sensor to report a
			// personality.
			bc.BindOneWayWithSourceOverride(menuRenameChecker_, "Enabled", productionMode, firstSensorConnected);
			bc.BindOneWayWithSourceOverride(menuUpload_, "Enabled", productionMode, firstSensorConnected);

			// Reboot is shown whenever any root sensor exists.
			bc.BindOneWayWithSourceOverride(menuReboot_, "Visible", this, "Sensor", sensorRootConnected);
			// Reboot is enabled only when the first sensor lacks a personality, or when no root
			// sensor exists. With one root sensor and no personality, it is visible and enabled;
			// with a personality, it is visible but disabled.
			bc.BindOneWayWithSourceOverride(menuReboot_, "Enabled", this, "Sensor", firstSensorNotConnected);

			// undo/redo
			ObjectPropertyPairs undoProps = new ObjectPropertyPairs(UndoBuffer, "CanUndo", sensor, "InProductionMode");
			// Undo needs an undoable step, setup mode and either EDIT or LADDER acquire mode. The
			// menu item and the toolbar button share it.
			Evaluator undoEvaluator = delegate() { return UndoBuffer.CanUndo && !sensor.InProductionMode && (AcquireMode == DisplayController.Mode.EDIT || AcquireMode == DisplayController.Mode.LADDER); };
			bc.BindOneWayWithSourceOverride(menuUndo_, "Enabled", undoProps, undoEvaluator);
			bc.BindOneWayWithSourceOverride(btnUndo_, "Enabled", undoProps, undoEvaluator);
			ObjectPropertyPairs redoProps = new ObjectPropertyPairs(UndoBuffer, "CanRedo", sensor, "InProductionMode");
			// Redo applies the same rule to CanRedo.
			Evaluator redoEvaluator = delegate() { return UndoBuffer.CanRedo && !sensor.InProductionMode && (AcquireMode == DisplayController.Mode.EDIT || AcquireMode == DisplayController.Mode.LADDER); };
			bc.BindOneWayWithSourceOverride(menuRedo_, "Enabled", redoProps, redoEvaluator);
			bc.BindOneWayWithSourceOverride(btnRedo_, "Enabled", redoProps, redoEvaluator);

			//cut,copy,paste
			DynamicObject selection = new DynamicObject(this, "Display.SelectedShapes");
			// Cut re-evaluates on selection count, wizard page and the ladder editor's cut flag.
			ObjectPropertyPairs cutControls = new ObjectPropertyPairs(selection, "Count", 
				wizard_.Wizard, "SelectedControl", ladderEditor_, "CanCutOrDelete");
			// All three parts must hold: a non-empty selection, the form in its ladder editor
			// state and the editor able to cut or delete.
			Evaluator cutEvaluator = delegate() 
			{ 
				return selection.Count > 0 && MainFormInLadderEditor && ladderEditor_.CanCutOrDelete; 
			};
			// Only the menu item is bound for cut; copy and paste below bind both the menu item
			// and the toolbar button.
			bc.BindOneWayWithSourceOverride(menuCut_, "Enabled", cutControls, cutEvaluator);

			//fullscreen button
			bc.BindOneWayWithSourceOverride(btnFullscreen_, "Enabled", this, "Sensor",  delegate()
				{return sensor.InProductionMode && IO.File.Exists(MainForm.TestResultDirectory + "/CheckmateDataCollectionTemp.png");});

			// Copy uses the same sources as cut, with CanCopy in place of CanCutOrDelete.
			ObjectPropertyPairs copyControls = new ObjectPropertyPairs(selection, "Count", 
				wizard_.Wizard, "SelectedControl", ladderEditor_, "CanCopy");
			Evaluator copyEvaluator = delegate() 
			{ 
				return selection.Count > 0 && MainFormInLadderEditor && ladderEditor_.CanCopy; 
			};
			bc.BindOneWayWithSourceOverride(menuCopy_, "Enabled", copyControls, copyEvaluator);
			bc.BindOneWayWithSourceOverride(btnCopy_, "Enabled", copyControls, copyEvaluator);

			// Paste also watches ClipboardData and the displayed image, since both are part of the
			// test.
			ObjectPropertyPairs pasteControls = new ObjectPropertyPairs(
				this, "ClipboardData",
				wizard_.Wizard, "SelectedControl", ladderEditor_, "CanPaste",
				display_, "Image");
			Evaluator pasteEvaluator = delegate()
			{
				// Paste needs clipboard data, the ladder editor state, an editor that can paste
				// and an image on display.
				return (ClipboardData != null) && MainFormInLadderEditor && ladderEditor_.CanPaste && (display_.Image != null);
			};
			bc.BindOneWayWithSourceOverride(menuPaste_, "Enabled", pasteControls, pasteEvaluator);
			bc.BindOneWayWithSourceOverride(btnPaste_, "Enabled", pasteControls, pasteEvaluator);

			//display controls
			bc.BindOneWayWithSourceOverride(menuViewSensorMeters_, "Enabled", productionMode, inSetup);
			bc.BindOneWayWithSourceOverride(menuViewValues_, "Enabled", productionMode, inSetup);
			// The toolbar button's Enabled is linked both ways to the menu item's, which follows
			// setup mode.
			bc.BindTwoWay(btnViewSensorMeters_, "Enabled", menuViewSensorMeters_, "Enabled");
			bc.BindOneWayWithSourceOverride(menuViewBox_, "Enabled", this, "Sensor", delegate() { return __activeEditingSensor != null; });
			// Menu items and toolbar buttons keep their Checked states linked both ways, so
			// toggling either updates the other.
			bc.BindTwoWay(menuPanZoomMode_, "Checked", btnPanZoomMode_, "Checked");
			bc.BindTwoWay(menuResetZoomLevel_, "Checked", btnResetZoomLevel_, "Checked");
			bc.BindTwoWay(menuViewSensorMeters_, "Checked", btnViewSensorMeters_, "Checked");
			// Pan/zoom and reset-zoom need an editing sensor.
			bc.BindOneWayWithSourceOverride(menuPanZoomMode_, "Enabled", this, "Sensor", delegate() { return __activeEditingSensor != null; });
			bc.BindOneWayWithSourceOverride(menuResetZoomLevel_, "Enabled", this, "Sensor", delegate() { return __activeEditingSensor != null; });
			// The pan/zoom button copies its Enabled from the menu item both ways.
			bc.BindTwoWay(btnPanZoomMode_, "Enabled", menuPanZoomMode_, "Enabled");
			bc.BindOneWayWithSourceOverride(btnResetZoomLevel_, "Enabled", this, "Sensor", delegate() { return __activeEditingSensor != null; });
			// Runs after the reset-zoom binding above, on each Sensor change.
			bc.BindDelegateCall(this, "Sensor", enableDisableResetZoomButton);
			// The pan buttons re-evaluate on the Sensor or the displayed image and are enabled
			// only while an image is shown.
			ObjectPropertyPairs imageShown = new ObjectPropertyPairs(this, "Sensor", display_, "Image");
			bc.BindOneWayWithSourceOverride(btnPanUp_, "Enabled", imageShown, delegate() { return Display.Image != null; });
			bc.BindOneWayWithSourceOverride(btnPanDown_, "Enabled", imageShown, delegate() { return Display.Image != null; });
			bc.BindOneWayWithSourceOverride(btnPanLeft_, "Enabled", imageShown, delegate() { return Display.Image != null; });
			bc.BindOneWayWithSourceOverride(btnPanRight_, "Enabled", imageShown, delegate() { return Display.Image != null; });

			// Enabled only when sensorRoot is non-null, its first element is non-null and that
			// sensor is in service mode. It also re-evaluates when the enable-debug item is
			// checked or unchecked.
			bc.BindOneWayWithSourceOverride(menuSensorDebug_, "Enabled", new ObjectPropertyPairs(this, "Sensor", menuEnableDebug_, "Checked"), 
				delegate() { return sensorRoot != null && sensorRoot[0] != null && sensorRoot[0].ServiceMode;});
			// The three display flags follow their menu check states one way.
			bc.BindOneWay(display_, "HighQuality", menuHighQuality_, "Checked");
			bc.BindOneWay(display_, "ShowGrid", menuShowPixelGrid_, "Checked");
			bc.BindOneWay(display_, "ShowPixelValues", menuShowPixelValues_, "Checked");

			// status bar
			bc.BindOneWayWithSourceOverride(lblStatusCheckerName_, "Text", sensor, "Name", delegate() { return sensor.PortName; });
			// Shows the run or setup resource string according to production mode.
			bc.BindOneWayWithSourceOverride(lblStatusModeText_, "Text", sensor, "InProductionMode", delegate() { return sensor.InProductionMode ? Utilities.ResourceManager.GetString("CheckMate.Mode.Run") : Utilities.ResourceManager.GetString("CheckMate.Mode.Setup"); });
			// Lit only when the first sensor is connected and the job is saved to it.
			bc.BindOneWayWithSourceOverride(lblStatusSavedToChecker_, "Enabled", this, "Sensor", delegate() { return firstSensorConnected() && SavedToSensor; });
			// Writes the literal "YES" or "NO"; neither string is localized.
			bc.BindOneWayWithSourceOverride(lblStatusSavedYesNo_, "Text", new ObjectPropertyPairs(this, "Sensor", this, "SavedToSensor"), delegate() { return SavedToSensor == true ? "YES" : "NO"; });
			
			//set led status labels
			bc.BindOneWayWithSourceOverride(lblLed1_, "Text", document, "Led1Coil", delegate () { return Localize(document.Led1StatusID); });
			// Each LED label is refreshed when its coil property changes and shows the localized
			// text for its status ID.
			bc.BindOneWayWithSourceOverride(lblLed2_, "Text", document, "Led2Coil", delegate () { return Localize(document.Led2StatusID); });

			// job wizard
			bc.BindTwoWay(radioListStep1_, "Value", wizard_.Wizard, "SelectedControl");
			// Available with any root sensor, or when NoSensor.Value is set.
			bc.BindOneWayWithSourceOverride(radioGetConnected_, "Enabled", sensor, "InProductionMode",  
				delegate() {return sensorRootConnected() || NoSensor.Value;});
			// Camera and trigger setup are only allowed in setup mode.
			bc.BindOneWayWithSourceOverride(radioSetupCamera_, "Enabled", productionMode, inSetup);
			bc.BindOneWayWithSourceOverride(radioSetupTrigger_, "Enabled", productionMode, inSetup);

			// Every step list is linked both ways to the same wizard SelectedControl, so choosing
			// a page in any list moves the wizard, and the lists follow it.
			bc.BindTwoWay(radioListStep2_, "Value", wizard_.Wizard, "SelectedControl");
			// radioButtonStep2_ enabled to inDocumentModeAndSensorPresent or inDocumentModeAndSensorNotPresent depending on pageFindMyPart_.PageNext
			bc.BindOneWayWithSourceOverride(radioListStep2_, "Enabled", sensor, "InProductionMode", delegate() {return inDocumentModeAndSensorPresent() || inDocumentModeAndSensorNotPresent();});
			// Sets the page after "find my part": lighting setup when the first sensor is
			// connected, otherwise inspect my part.
			bc.BindOneWayWithSourceOverride(this, "FindMyPartPageNext", sensor, "Capabilities", delegate() { return firstSensorConnected() ? RunConfigWizard.PageNext.PageSetupLighting : RunConfigWizard.PageNext.InspectMyPart; });
			// Enabled for any of the three listed personality strings, or when there is no
			// simulated sensor and the first sensor is not connected.
			bc.BindOneWayWithSourceOverride(radioInspectMyPart_, "Enabled", sensor, "Capabilities", 
				delegate() { return sensor.Personality == "IS1800" || sensor.Personality == "IS8400" || sensor.Personality == "VERITY" || (! NoSensor.Value && firstSensorNotConnected());});

			// The step 3 list is linked both ways to the wizard page.
			bc.BindTwoWay(radioListStep3_, "Value", wizard_.Wizard, "SelectedControl");

			// radioListStep3 "Setup" enabled if editing a job (not production mode)
			bc.BindOneWayWithSourceOverride(radioListStep3_, "Enabled", productionMode, inSetup);
			// Logic setup needs the first sensor to be connected.
			bc.BindOneWayWithSourceOverride(radioSetupLogic_, "Enabled", this, "Sensor", firstSensorConnected);

			// The previous page for output setup is recomputed by GetPageSetupInputsPrevious
			// whenever the sensor capabilities change.
			bc.BindOneWayWithSourceOverride(this, "SetupOutputsPagePrevious", sensor, "Capabilities", delegate() { return GetPageSetupInputsPrevious(); });

			//radioListStep4 "Run" disabled if in setup mode
			bc.BindTwoWay(radioListStep4_, "Value", wizard_.Wizard, "SelectedControl");
			// Display-and-record is offered only in setup mode.
			bc.BindOneWayWithSourceOverride(radioDisplayAndRecord_, "Enabled", productionMode, inSetup);
			// Run needs production mode, plus either NoSensor.Value or a connected first sensor.
			bc.BindOneWayWithSourceOverride(radioRunMyJob_, "Enabled", sensor, "InProductionMode", 
				delegate() { return (NoSensor.Value || firstSensorConnected()) && inSetup() == false; });

			//title and lcds
			bc.BindOneWayWithSourceOverride(wizard_, "Title", new ObjectPropertyPairs(wizard_.Wizard, "SelectedControl", this, "EditingContext"), 
				delegate() {return getLocalizableResourceString(getWizardTitleKey(wizard_.Wizard.SelectedControl.Name)); });
			// The info text depends on the wizard page, the ladder choice, production mode and
			// EditingContext.
			bc.BindOneWayWithSourceOverride(wizard_, "InfoText", new ObjectPropertyPairs(wizard_.Wizard, "SelectedControl", stkLadderChoice_, "SelectedControl",
				sensor, "InProductionMode", this, "EditingContext"), delegate()
				{ 	
					// In the IO_TOOLS context, the fixed setup-results text overrides the per-page
					// text.
					if (EditingContext == EditingContext.IO_TOOLS)
						return Utilities.ResourceManager.GetString("CheckMate.SetupResults.Text");					

					// Otherwise the resource key is derived from the selected wizard page's Name.
					return getLocalizableResourceString(getWizardInfoKey(wizard_.Wizard.SelectedControl.Name)); 
				});

			//hdr
			bc.BindTwoWay(rblHDROnOff_, "Value", document, "HDREnabled");
			
			// Illumination
			bc.BindTwoWay(tblIllumination_, "Value", document, "useInternalIllumination");
			// Internal and external illumination are linked both ways to document flags.
			bc.BindTwoWay(tblExternalIllumination_, "Value", document, "useExternalIllumination");
			// Changing external illumination also runs
			// enableDisableExtLightSensorWhenStrobeChecked.
			bc.BindDelegateCall(document, "useExternalIllumination", enableDisableExtLightSensorWhenStrobeChecked);
			// The strobe pulse width is linked both ways to the document.
			bc.BindTwoWay(updPulseWidth_, "Value", document, "strobePulseWidthUs");	

			//sensor settings
			bc.BindOneWay(rblResolution_, "Value", document, "Resolution");
			// The zoom selector only receives WindowMode from the document; its own Value changes
			// are handled by updateWindowMode on the next line.
			bc.BindOneWay(rblResolutionDigitalZoomSelector_, "Value", document, "WindowMode");
			bc.BindDelegateCall(rblResolutionDigitalZoomSelector_, "Value", updateWindowMode);
			// Shown only when the sensor capability version is not below 2.0; the acquire mode
			// group uses the same test.
			bc.BindOneWayWithSourceOverride(tblResolutionZoom_, "Visible", this, "Sensor",  
				delegate() {return sensor.Capabilities.VersionBelow(2, 0) == false;});
			bc.BindOneWayWithSourceOverride(grpAcquireMode_, "Visible", this, "Sensor",  
				delegate() {return sensor.Capabilities.VersionBelow(2, 0) == false;});
			// HDR controls are shown only when the sensor capabilities say HDRVisible.
			bc.BindOneWayWithSourceOverride(rblHDROnOff_, "Visible", this, "Sensor",  
				delegate() {return sensor.Capabilities.HDRVisible;});
			bc.BindOneWayWithSourceOverride(lblHDR_, "Visible", this, "Sensor",  
				delegate() {return sensor.Capabilities.HDRVisible;});
			// Runs on each Sensor change, after the visibility bindings above.
			bc.BindDelegateCall(this, "Sensor",  disableSettingsWidgetsOnPF4000s);
			// Integer arithmetic: 9650 is divided by the span between the two resolution values
			// first, truncating, then scaled by the offset from QVGA, and 10350 is added before
			// the division by SpeedTrackBarScale. At QVGA the offset is 0, so the result is 10350
			// / SpeedTrackBarScale.
			bc.BindOneWayWithSourceOverride(barSpeed_, "Value", rblResolution_, "Value",  
				delegate() {return ((10000 - 350) / ((uint) Resolution.RESOLUTION_SVGA - (uint) Resolution.RESOLUTION_QVGA) * ((uint) rblResolution_.Value - (uint) Resolution.RESOLUTION_QVGA) + 10350) / SpeedTrackBarScale;} );

			//Image Brightness
			bc.BindOneWayWithSourceOverride(grpImageBrightness_, "Enabled", this, "AcquireMode", 
				delegate() { return AcquireMode == DisplayController.Mode.RUNTIME; });
			// The brightness slider and the document's SliderPosition are linked both ways; the
			// group, auto-set button and Locked flag follow RUNTIME mode.
			bc.BindTwoWay(trackBarBrightness_, "Value", document, "SliderPosition");
			bc.BindOneWayWithSourceOverride(cmdAutoSetBrightness_, "Enabled", this, "AcquireMode", 
				delegate() {return AcquireMode == DisplayController.Mode.RUNTIME;});
			//Set the brightnessAndIlluminationThumb picture's latched state to be the same as that of the brightness trackbar
			bc.BindOneWayWithSourceOverride(trackBarBrightness_,"Locked",this,"AcquireMode",	delegate() {	return AcquireMode == DisplayController.Mode.RUNTIME;	});
			bc.BindDelegateCallOneTime(trackBarBrightness_, "Width", brightnessThumbUpdate);
			bc.BindDelegateCall(this, "Sensor", brightnessThumbUpdate);

			//triggering settings
			bc.BindTwoWay(tblTriggerMode_, "Value", document, "TriggerMode");

			// True only for ExternalTrigger; it drives the Enabled state, not the visibility, of
			// the delay controls below.
			Evaluator inputDelaySettingsVisible = delegate() { return document.TriggerMode == Cognex.VS03Shared.GadgetConfigTriggerMode.ExternalTrigger; };
			// Machine direction, field of view and line speed, with their units, are linked both
			// ways to the document.
			bc.BindTwoWay(tblMachineDirection_, "Value", document, "MachineDirectionHorizontal");
			bc.BindTwoWay(fovEditor_, "LengthUnitType", document, "FieldOfViewUnits");
			bc.BindTwoWay(fovEditor_, "Value", document, "FieldOfView");
			bc.BindTwoWay(lineSpeedEditor_, "SpeedUnitType", document, "LineSpeedUnits");
			bc.BindTwoWay(lineSpeedEditor_, "Value", document, "LineSpeed");
			// Runs whenever InputDelayIsEncoder changes, including changes made by the combo
			// binding below.
			bc.BindDelegateCall(document, "InputDelayIsEncoder", hidePersonalityConfigWidgets);
			// The combo's SelectedIndex is written into InputDelayIsEncoder. Index 0
			// maps to false and index 1 to true.
			bc.BindOneWayWithSourceOverride(document, "InputDelayIsEncoder", cboInputDelayKind_, "SelectedIndex", delegate() { return cboInputDelayKind_.SelectedIndex == 1; });
			// Encoder counts and milliseconds each keep their own document value; only one panel
			// is shown at a time.
			bc.BindTwoWay(updDelayCounts_, "Value", document, "InputDelayEncoderCounts");
			bc.BindTwoWay(updDelayMS_, "Value", document, "InputDelayMilliseconds");		

			// All delay controls share inputDelaySettingsVisible, so they are enabled together
			// under an external trigger.
			bc.BindOneWayWithSourceOverride(stkInputTriggerDelay_, "Enabled", document, "TriggerMode", inputDelaySettingsVisible);
			// Encoder mode shows the counts panel; time mode shows the milliseconds panel. With
			// combo index 1, the counts panel is shown.
			bc.BindOneWayWithSourceOverride(stkInputTriggerDelay_, "SelectedControl", document, "InputDelayIsEncoder", delegate() { return (document.InputDelayIsEncoder == true) ? (Control) pnlInputDelayCounts_ : (Control) pnlInputDelayMS_; });
			bc.BindOneWayWithSourceOverride(lblExtTriggerDelay_, "Enabled", document, "TriggerMode", inputDelaySettingsVisible);
			bc.BindOneWayWithSourceOverride(cboInputDelayKind_, "Enabled", document, "TriggerMode", inputDelaySettingsVisible);
			

			//Part Finder External Sensors
			bc.BindOneWayWithSourceOverride(stkPartFinderSensors_, "Enabled", display_, "Image", delegate { return (display_.Image != null); });
			// Portrait and landscape both select the same table; any other context sets no
			// control.
			bc.BindOneWayWithSourceOverride(stkPartFinderSensors_, "SelectedControl", this, "EditingContext", delegate {
				if (EditingContext == EditingContext.PORTRAIT)
					return tblPartFinderSensors_;
				else if (EditingContext == EditingContext.LANDSCAPE)
					return tblPartFinderSensors_;
				else
					return null;
			});
			// PartFinder changes rerun updateTriggeringSettings, which also runs on TriggerMode
			// changes further down.
			bc.BindDelegateCall(document, "PartFinder", updateTriggeringSettings);

			//Tool controls
			DynamicObject shapesViaDocument = new DynamicObject(this, "CheckMateDocument.Detectors");
			// The hint label shows only with no detectors and outside the portrait and landscape
			// contexts.
			bc.BindOneWayWithSourceOverride(lblToViewControlsForSensor_, "Visible", new ObjectPropertyPairs(shapesViaDocument, "Count", this, "EditingContext"), delegate() {
				return CheckMateDocument.Detectors.Count == 0 && EditingContext != EditingContext.LANDSCAPE && EditingContext != EditingContext.PORTRAIT;
			});

			// The tool execution time display is refreshed when any of these five properties
			// changes.
			bc.BindDelegateCall(new ObjectPropertyPairs(shapesViaDocument, "Count", 
				document, "PartFinderEnabled", this, "CheckMateDocument",
				tabToolExecutionTime_, "Visible", tblTriggerMode_, "Value"),
				updateToolExecutionTimeDisplay);

			// The inspect stack is enabled only while an image is displayed.
			bc.BindOneWayWithSourceOverride(stkInspectSensors_, "Enabled", display_, "Image", delegate { return (display_.Image != null); });
			// As with the part finder stack, portrait and landscape show the same tab control, and
			// other contexts show nothing.
			bc.BindOneWayWithSourceOverride(stkInspectSensors_, "SelectedControl", this, "EditingContext", 
				delegate { 
					if (EditingContext == EditingContext.PORTRAIT)
						return tabControlSensors_;
					else if (EditingContext == EditingContext.LANDSCAPE)
						return tabControlSensors_;
					else
						return null;
				});

			// The tool shortcut buttons are refreshed on personality changes.
			bc.BindDelegateCall(personality, updateToolShortcutButtonStates);
			
			//Only allow creatiion of hybrid checkers if version is 2.0 or greater
			bc.BindOneWayWithSourceOverride(cmdCreateColorSensor_, "Visible", this, "Sensor", delegate(){return __activeEditingSensor != null && !__activeEditingSensor.Capabilities.VersionBelow(2,0);});

			//Ladder Editor
			bc.BindOneWay(ladderEditor_, "Document", this, "CheckMateDocument");
			// Both output test radios need at least one root sensor.
			bc.BindOneWayWithSourceOverride(radioTestOutputsOn_, "Enabled", this, "Sensor", sensorRootConnected);
			bc.BindOneWayWithSourceOverride(radioTestOutputsOff_, "Enabled", this, "Sensor", sensorRootConnected);

			//test buttons: on while the checker holds forced outputs
			bc.BindOneWayWithSourceOverride(tblTestOutputs_, "Value", sensor, "InProductionMode", delegate() { return sensor_ != null && sensor_.ForcedOutputs != null; });

			// Advanced IO
			bc.BindOneWayWithSourceOverride(cmdAdvanced_, "Enabled", document, "TriggerMode", 
			delegate { return (Int32) document.TriggerMode != (Int32) Cognex.Glyphdll.TRIGGER.SOURCE_RUNTIME_NOT_CONNECTED;});
			// Uses the same evaluator as the binding just above, but with PartFinder as the
			// source. The integer value of TriggerMode is compared with
			// SOURCE_RUNTIME_NOT_CONNECTED through Int32 casts, since the two are different enum
			// types.
			bc.BindOneWayWithSourceOverride(cmdAdvanced_, "Enabled", document, "PartFinder", 
			delegate { return (Int32) document.TriggerMode != (Int32) Cognex.Glyphdll.TRIGGER.SOURCE_RUNTIME_NOT_CONNECTED;});

			// Saving to the sensor needs at least one root sensor.
			bc.BindOneWayWithSourceOverride(cmdSaveToSensorAs_, "Enabled", this, "Sensor", sensorRootConnected);

			// Run and the outputs LED show production mode directly.
			bc.BindOneWay(tblRun_, "Value", sensor, "InProductionMode");
			// Run is enabled only with a root sensor.
			bc.BindOneWayWithSourceOverride(radioRun_, "Enabled", this, "Sensor", sensorRootConnected); //make disabled instead of hidden

			//view inputs and outputs
			bc.BindOneWayWithSourceOverride(stkRunMyJob_, "SelectedControl", sensor, "InProductionMode", 
				delegate () { return sensor.InProductionMode ? (Control) tblRunDisplayAndRecord_ : (Control) grpSave_; });
			
			// Freeze/live is linked both ways to RuntimeDisplayFrozen.
			bc.BindTwoWay(tblFreezeLive_, "Value", this, "RuntimeDisplayFrozen");
			// Statistics controls are enabled by attachedSensorIsProductionOrProgram, re-evaluated
			// on production mode changes.
			Evaluator statsAreAvailable = delegate() { return attachedSensorIsProductionOrProgram();};
			
			// A continuous trigger shows the continuous statistics table; any other trigger mode
			// shows the trigger statistics table.
			bc.BindOneWayWithSourceOverride(stkStatistics_, "SelectedControl", document, "TriggerMode", 
			delegate() {
					return document.TriggerMode == Cognex.VS03Shared.GadgetConfigTriggerMode.ContinuousTrigger ? (Control)tblContinuousStats_ : (Control)tblTriggerStats_;
				});
			// Visibility is re-evaluated from the stack's own SelectedControl, so it follows the
			// choice made above.
			bc.BindOneWayWithSourceOverride(stkStatistics_, "Visible", stkStatistics_ , "SelectedControl", 
			delegate() {
					return stkStatistics_.SelectedControl != null;
				});
			// Frozen statistics, live statistics and reset share the same availability rule.
			bc.BindOneWayWithSourceOverride(chkFrozenStatistics_, "Enabled", sensor, "InProductionMode", statsAreAvailable);
			bc.BindOneWayWithSourceOverride(chkLiveStatistics_, "Enabled", sensor, "InProductionMode", statsAreAvailable);
			bc.BindOneWayWithSourceOverride(cmdResetStatistics_, "Enabled", sensor, "InProductionMode", statsAreAvailable);
			
		
			//encoder reset
			bc.BindOneWayWithSourceOverride(picResetEncoder_, "Enabled", this, "Sensor", 
				delegate() { return (__activeEditingSensor != null) && (__activeEditingSensor.InProductionMode); });

			// Tab text is refreshed on production mode, wizard page or sensor tab changes.
			bc.BindDelegateCall(new ObjectPropertyPairs(sensor, "InProductionMode", wizard_.Wizard, "SelectedControl", tabControlSensors_, "SelectedControl"), updateTabText);

			// Encoder controls re-evaluate on IOMode or capability changes.
			ObjectPropertyPairs ioModeAndConnected = new ObjectPropertyPairs(sensor, "IOMode", sensor, "Capabilities");
			// sensorRootConnected() runs first, so the [0] read only happens with a non-empty
			// list; the firmware must be 2.4 or later.
			Evaluator encoderCountIsVisible = delegate() {return sensorRootConnected() && sensor.IOMode && !__sensorRoot[0].Capabilities.VersionBelow(2, 4); };
			bc.BindOneWayWithSourceOverride(lblEncoderCount_, "Visible", ioModeAndConnected, encoderCountIsVisible);
			bc.BindOneWayWithSourceOverride(lcdEncoderCount_, "Visible", ioModeAndConnected, encoderCountIsVisible);
			bc.BindOneWayWithSourceOverride(picResetEncoder_, "Visible", ioModeAndConnected, encoderCountIsVisible);
			// Trigger strategy and part finder text are refreshed when the form's Sensor value
			// changes.
			bc.BindDelegateCall(machineName, updateTriggerStrategyAndPartFinderText);

			//Included Outputs
			bc.BindOneWay(ledOutputsEnabled_, "Value", sensor, "InProductionMode");
			// The outputs LED is shown only on the pageFindMyPart_ wizard page, with at least one
			// detector and outside IO_TOOLS. The page is matched by control name.
			bc.BindDelegateCall(
				new ObjectPropertyPairs(this, "CheckMateDocument", wizard_.Wizard, "SelectedControl"), 
				delegate() { ledOutputsEnabled_.Visible = (CheckMateDocument.Detectors.Count > 0) && (EditingContext != EditingContext.IO_TOOLS)
					&& wizard_.Wizard.SelectedControl.Name == "pageFindMyPart_"; });

			//localization
			bc.BindDelegateCall(personality, setActiveEditingSensorInRedBox, BindingController.SkipOnCultureChange);
			// Both calls pass SkipOnCultureChange, so a culture change does not rerun them.
			bc.BindDelegateCall(machineName, saveCurrentStation, BindingController.SkipOnCultureChange);

			// These handlers run on their listed source changes: lists on capabilities, tool list
			// on the document, triggering settings on trigger mode.
			bc.BindDelegateCall(sensor, "Capabilities", updateSensorResFovLineSpeedLists);
			bc.BindDelegateCall(this, "CheckMateDocument", updateToolList);
			bc.BindDelegateCall(document, "TriggerMode", updateTriggeringSettings);

			// Wizard pages, IO controls and the protocol indicator are refreshed on their own
			// sensor property changes.
			bc.BindDelegateCall(this, "Sensor", updateWizardPages);
			bc.BindDelegateCall(sensor, "IOMode", updateIOControls);
			bc.BindDelegateCall(sensor, "FactoryFloorProtocol", updateFactoryFloorProtocolIndicator);
			// The tabs are enabled whenever __updateModeThrottle is false, and otherwise only when
			// there is at least one detector.
			bc.BindOneWayWithSourceOverride(tabControlSensors_, "Enabled", shapesViaDocument, "Count", delegate() {	return !__updateModeThrottle || CheckMateDocument.Detectors.Count > 0; });
			// Production mode changes run switchConfigToDiagTab.
			bc.BindDelegateCall(sensor, "InProductionMode", switchConfigToDiagTab);

			// The pause button uses inDocumentModeAndSensorNotPresent: outside RUNTIME mode with
			// no root sensor.
			bc.BindOneWayWithSourceOverride(btnPauseToolTimeUpdate_, "Enabled", new ObjectPropertyPairs(sensor, "InProductionMode", this, "CheckMateDocument"), inDocumentModeAndSensorNotPresent);

			// The window title is rebuilt by updateMainFormTitle when undo state, job path or
			// Sensor changes.
			bc.BindOneWayWithSourceOverride(this, "Text", new ObjectPropertyPairs(UndoBuffer, "CanUndo", this, "JobPath", this, "Sensor"), delegate { return updateMainFormTitle();});

			// Wizard page changes update the ladder editor; Sensor changes run
			// enableDisableOffsetText.
			bc.BindDelegateCall(wizard_.Wizard, "SelectedControl", updateLadderEditorOnTabChange);
			bc.BindDelegateCall(this, "Sensor", enableDisableOffsetText);
		}
		
	}
}
