using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Diagnostics;
using Cognex.Utilities;
using Cognex.Windows.Forms;
using Cognex.Windows;
using System.Xml;
using Cognex.VS03;
using Cognex.VS03Shared;
using System.Threading;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Management;
using Label = System.Windows.Forms.Label;


namespace Cognex.CheckMate
{
	/// <summary>
	/// The applications main window.
	/// </summary>
	public partial class MainForm : FormBase, IClipboard, IMessageFilter, INotifyPropertyChanged
	{
		/// <summary>
		/// When a sensor is attached to the VS03, this is where its up-calls will happen.
		/// </summary>
		protected Sensor sensor_;

		protected int lastFrameNumber_;

		protected int frameCount_;

		protected int lastDisplayedUserInputState_;

		protected DateTime lastExtTrigTime_;

		protected byte[] lastAcquireData_;

		protected int lastAcquireDataOffset_;

		/// <summary>
		/// A protected const is copied into the compiled code of any derived class in another
		/// assembly. If this value changes, those assemblies keep the old value until they are
		/// rebuilt.
		/// </summary>
		protected const int padPixels_ = 2;

		private const char HighSpeedOutputPrefix = 'D';

		private const char VirtualOutputPrefix = 'V';

		/// <summary>
		/// Not nullable, unlike acquireMode_. It always holds some AcquireModeEnum value, and
		/// before any assignment that is the enum's zero value.
		/// </summary>
		protected MainForm.AcquireModeEnum suspendedAcquireMode_;

		/// <summary>
		/// Font is IDisposable. If this field is replaced with a new font, the old one has to be
		/// disposed.
		/// </summary>
		protected Font displayFont_;

		/// <summary>
		/// Readonly, so it can be assigned only in a constructor or initializer. Brush is
		/// IDisposable, and this instance stays alive for the whole life of the form.
		/// </summary>
		protected readonly Brush overlayBrush_;

		protected int setupFramesPerSecond_;

		protected int recordRateMultiplier_;

		/// <summary>
		/// Static, so one serializer is shared by every MainForm instance. Building an
		/// XmlSerializer generates code for its type, which is costly, so keep it as a single
		/// shared instance rather than making one per use.
		/// </summary>
		protected static System.Xml.Serialization.XmlSerializer sensorFileVersionInfoXmlSerializer_;

		/// <summary>
		/// The device we should try to reconnect to.
		/// </summary>
		protected IPConfig deviceToReconnect_;

		protected int maxFrames_;

		protected bool manufacturingMode_;

		protected FtpServer ftpServer_;

		protected Document document_;

		protected bool recording_;

		protected bool playing_;

		/// <summary>
		/// The undo history is typed to Document, so undo and redo work on whole documents.
		/// </summary>
		protected UndoBuffer<Document> undoBuffer_;

		protected string jobPath_;

		protected bool initialSavedToSensor_;

		protected bool savedToSensor_;

		protected DocumentRunMode runRequired_;

		protected bool saveRequired_;

		/// <summary>
		/// A trace source for this object.
		/// </summary>
		protected static TraceSource traceSource_;

		/// <summary>
		/// Static, so every MainForm instance shares this switch's level.
		/// </summary>
		protected static TraceSwitch switch1;

		/// <summary>
		/// Static and shared by all instances, like the other trace switches.
		/// </summary>
		protected static TraceSwitch powerModeTraceSwitch_;

		
		/// <summary>
		/// Bitmap is IDisposable and holds unmanaged image memory. If this field is replaced, the
		/// old bitmap has to be disposed.
		/// </summary>
		protected Bitmap recordBitmap_;

		protected SensorConsole console_;

		protected bool runTimeDisplayFrozen_;

		protected bool needThaw_;

		protected ToolTip infoTip_;

		protected UserLevel userLoggedIn_;

        /// <summary>
        /// Class for calculating tool execution times
        /// </summary>
        private ToolExecTimeController toolExecTimeController_;

        /// <summary>
        /// Controls for magnifying and panning images
        /// </summary>
        private ZoomController<ToolStripButton> zoomController_;

        /// <summary>
        /// Converting back and forth between image and physical coordindates
        /// </summary>
        private CoordinateDisplayController coordinateDisplayController_;

		protected Platform platform_;

		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, so its handler may touch controls
		/// directly. Because it runs on that thread, a blocked UI thread also stops its ticks.
		/// </summary>
		private System.Windows.Forms.Timer uiThreadCheckInTimer_;
		private Cognex.Windows.Forms.Display display_;
		private System.Windows.Forms.TableLayoutPanel tblDisplay_;
		private Cognex.Windows.Forms.CustomFilmstripSelector filmstripSelector_;
		private System.Windows.Forms.PictureBox picInfo_;
		private Cognex.Windows.Forms.CustomRoundCheckBox chkPlay_;
		private Cognex.Windows.Forms.CustomRoundButton cmdForwardObject_;
		private Cognex.Windows.Forms.CustomRoundButton cmdBackObject_;
		private Cognex.Windows.Forms.CustomRoundButton cmdForwardFrame_;
		private Cognex.Windows.Forms.CustomRoundButton cmdBackFrame_;
		private Cognex.Windows.Forms.StackedControlContainer stkSnapRecord_;
		private Cognex.Windows.Forms.CustomRoundButton cmdSnap_;
		private Cognex.Windows.Forms.CustomRoundCheckBox chkRecord_;
		private Cognex.Windows.Forms.CustomButton cmdClearFilmstrip_;
		private Cognex.Windows.Forms.CustomButton cmdSaveFilmstrip_;
		private Cognex.Windows.Forms.CustomButton cmdOpenFilmstrip_;
		private System.Windows.Forms.HScrollBar filmstripScrollBar_;
		private Cognex.Windows.Forms.Filmstrip filmstrip_;

        /// <summary>
        /// Fullscreen image display form.
        /// </summary>
        private FullscreenDisplayForm fullScreenDisplayForm_;

        /// <summary>
        /// Configuration dialog for checker configuration
        /// </summary>
        private CheckerConfigurationDialog checkerConfigDialog_;

        /// <summary>
        /// exit needs to be done when we are done recording or doing a single shot
        /// </summary>
        private bool delayedExitRunMode_;

		private ColorBalance_Developer colorBalance_;
		
		/// <summary>
		/// Handles firmware download, upload and version display.
		/// </summary>
		private FirmwareResponsible firmwareResponsible_;
        /// <summary>
        /// An object that handles data binding between documents and dialogs
        /// </summary>
        private BindingController bindingController_;

        /// <summary>
        /// Current slider position
        /// </summary>
        private double oldSliderPosition_;

		/// <summary>
		/// Context for editing the currently displayed document.
		/// </summary>
		private IEditingContext _editingContext;

        /// <summary>
        /// The ladder logic form
        /// </summary>
        private LadderLogicForm ladderLogicForm_;

        /// <summary>
        /// Used to launch a new help window if one does not alread exist.
        /// </summary>
        private Process helpProcess_;

        /// <summary>
        /// Reference to this application's clipboard data
        /// VS03 has to store its own separate clipboard so that it doesn't
        /// wipe out the standard Windows clipboard.
        /// </summary>
        private object clipboardData_;

        /// <summary>
        /// Places to display the status of the outputs
        /// </summary>
        private Label[] outputLabels_;

        /// <summary>
        /// Places to display the status of the inputs
        /// </summary>
        private Label[] inputLabels_;

        /// <summary>
        /// Assembled list of controls for setting up outputs
        /// </summary>
        private Label[] setupOutputLabels_;

        /// <summary>
        /// Assembled list of controls for setting up outputs
        /// </summary>
        private Label[] setupVirtualOutputLabels_;
        
        /// <summary>
        /// Places to display the outputs
        /// </summary>
		private Cognex.Windows.Forms.CustomLcd[] outputLcds_;

        /// <summary>
        /// Places to display the live status of the inputs
        /// </summary>
		private Cognex.Windows.Forms.CustomLcd[] inputLcds_;

        /// <summary>
        /// Places to display the LEDs for each output
        /// </summary>
		private RealisticLed[] outputLeds_;

        /// <summary>
        /// Places to display the LEDs for each input
        /// </summary>
		private RealisticLed[] inputLeds_;

		private Label[] statisticsLabels_;


		private CustomLcd[] outputStatisticsLcds_;


		private CustomFastNumericLcd[] transitionsLcds_;

		private CustomFastNumericLcd[] countsLcds_;

		/// <summary>
		/// Assembled list of tabs for setting up outputs
		/// </summary>
		private TableLayoutPanel[] outputsTabs_;
                
		/// <summary>
		/// Assembled list of tabs for setting up virtual outputs
		/// </summary>
		private TableLayoutPanel[] virtualOutputsTabs_;


		private Label[] availableSetupOutputLabels_;

		private LengthDetectorPrefs lengthDetectorPrefs_;
		
		private AutoSizeComboBox[] outputSignalCombos_;

		private AutoSizeComboBox[] availableOutputSignalCombos_;

		/// <summary>
		/// Assembled list of virtual combo boxes
		/// </summary>
		private AutoSizeComboBox[] virtualOutputSignalCombos_;

		private NumberUpDown[] outputDelayNumberUpDowns_;

		private CustomComboBox[] outputDelayCombos_;

		private NumberUpDown[] outputDurationNumberUpDowns_;
		private CustomComboBox[] outputDurationCombos_;
		private OutputSignalType[] outputSignalTypes_;

        /// <summary>
        /// These four tables are static, so every MainForm instance shares them. A change made
        /// through one form is seen by all forms.
        /// </summary>
        private static int[] MicronFullResolutionFrameRates;
        private static int[] MicronHalfResolutionFrameRates;
        private static int[] MicronQuarterResolutionFrameRates;
        private static int[] KodakFullResolutionFrameRates;


		 /// <summary>
		 /// Force a UI update when trying to reconnect.
		 /// </summary>
		private bool connectionStolen_;


		private bool checkJobCompatibility_;

		private bool checkUserLogin_;

		/// <summary>
		/// Nullable, so null is a state of its own, apart from every AcquireModeEnum value. Code
		/// that reads it has to handle null before it uses the value.
		/// </summary>
		protected AcquireModeEnum? acquireMode_;

        private SessionInfo sessionInfo_;

		private string helpFileName_;

        /// <summary>
        /// Can the window connect to the checker on TCP/IP?
        /// </summary>
        private bool autoConnectionEnabled_;

        private bool pauseAutoConnection;

        /// <summary>
        /// Is the next frame we get off the camera supposed to get saved into the filmstrip?
        /// </summary>
        private bool filmstripFrameToSave_;

        /// <summary>
        /// Retraining message currently in progress.
        /// </summary>
        private static string retrainMessageInProgress;

        /// <summary>
        /// A System.Threading.Semaphore wraps an operating-system handle and is IDisposable.
        /// Whoever replaces or drops this field has to dispose the old instance, or the handle
        /// stays open.
        /// </summary>
        protected Semaphore reconnectionSem_;

        protected Sensor reconnectingTo_;

		/// <summary>
		/// The designer's component container. When it is disposed, it also disposes every
		/// component that was added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pageGetConnected_;
		private System.Windows.Forms.Panel pageRun_;
		private Cognex.Windows.Forms.CustomWizard wizard_;
		private System.Windows.Forms.TableLayoutPanel tblSelectJob_;
		private Cognex.Windows.Forms.CustomButton cmdCreateNewJob_;
		private Cognex.Windows.Forms.CustomButton cmdOpenFromSensor_;
		private Cognex.Windows.Forms.CustomButton cmdOpenFromPC_;
		private Cognex.Windows.Forms.CustomGroupBox grpSelectJob_;
		private System.Windows.Forms.TableLayoutPanel tblSelectJobOuter_;
		private Cognex.Windows.Forms.CustomGroupBox grpConnection_;
		private System.Windows.Forms.Label lblCheckers_;
		private Cognex.Windows.Forms.CustomListBox listSensors_;
		private System.Windows.Forms.Label lblConnectionConnectedTo_;
		private Cognex.Windows.Forms.CustomLcd lblConnectedTo_;
		private System.Windows.Forms.TableLayoutPanel tblGetConnected_;
		private System.Windows.Forms.TableLayoutPanel tblConnection_;
		private Cognex.Windows.Forms.CustomInlayPanel wizardPanel_;
		private Cognex.Windows.Forms.CustomLcd lblModelName_;
		private System.Windows.Forms.Label lblModel_;
		private System.Windows.Forms.TableLayoutPanel tblConnectButtons_;
		private Cognex.Windows.Forms.CustomButton cmdConnect_;
		private Cognex.Windows.Forms.CustomButton cmdDisconnect_;
		private Cognex.Windows.Forms.CustomButton cmdAddChecker_;
		private Cognex.Windows.Forms.CustomButton cmdRefresh_;
		private Cognex.Windows.Forms.Filmstrip filmstripPC_;
		private Cognex.Windows.Forms.CustomFilmstripPanel pnlFilmstripPC_;
		private System.Windows.Forms.HScrollBar filmStripScrollBarPC_;
		private Cognex.Windows.Forms.CustomRoundCheckBox chkRecordPC_;
		private Cognex.Windows.Forms.CustomRoundCheckBox chkPlayPC_;
		private Cognex.Windows.Forms.CustomRoundButton cmdForwardObjectPC_;
		private Cognex.Windows.Forms.CustomRoundButton cmdForwardFramePC_;
		private Cognex.Windows.Forms.CustomRoundButton cmdBackFramePC_;
		private Cognex.Windows.Forms.CustomRoundButton cmdBackObjectPC_;
		private System.Windows.Forms.ComboBox cboRecordingKind_;
		private Cognex.Windows.Forms.CustomButton cmdSaveFilmstripPC_;
		private Cognex.Windows.Forms.CustomButton cmdOpenFilmstripPC_;
		private Cognex.Windows.Forms.CustomButton cmdClearFilmstripPC_;
		private Cognex.Windows.Forms.CustomRoundButton cmdSnapPC_;
		private Cognex.Windows.Forms.CustomPanel pnlRecordButton_;
		private Cognex.Windows.Forms.StackedControlContainer stkSnapRecordPC_;
		private Cognex.Windows.Forms.CustomLcd lcdFilmstripMode_;
		private Cognex.Windows.Forms.CustomPanel pnlFilmstripTransport_;
		private System.Windows.Forms.PictureBox picInfoPC_;
		private Cognex.Windows.Forms.CustomFilmstripSelector filmstripSelectorPC_;
		private System.Windows.Forms.TableLayoutPanel tblFilmstripTransport_;
		private System.Windows.Forms.Panel tabRunStatistics_;
		private System.Windows.Forms.Panel tabMonitor_;
		private Cognex.Windows.Forms.CustomTabControl tabControl_;
		private System.Windows.Forms.WebBrowser tabHelp_;
		private System.Windows.Forms.Panel pageSetupCamera_;
		private System.Windows.Forms.Panel pageSelectTrigger_;
		private System.Windows.Forms.Panel pageFindMyPart_;
		private System.Windows.Forms.Panel pageInspectAreas_;
		private System.Windows.Forms.Panel pageSetupOutputs_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelayMS_;
		private Cognex.Windows.Forms.Label lblExtTriggerDelay_;
		private Cognex.Windows.Forms.CustomRadioButton radioExternalDetection_;
		private Cognex.Windows.Forms.CustomRadioButton radioAutoDetection_;
		private System.Windows.Forms.Label lblDarker_;
		private System.Windows.Forms.Label lblLighter_;
		private Cognex.Windows.Forms.CustomBrightnessLevelBar trackBarBrightness_;
		private Cognex.Windows.Forms.CustomComboBox cboInputDelayKind_;
		private Cognex.Windows.Forms.TextItemsProvider textItemsProvider_;
		private System.Windows.Forms.ToolStrip toolStrip_;
		private System.Windows.Forms.ToolStripButton btnSave_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton btnFullscreen_;
		private System.Windows.Forms.ToolStripButton btnCopy_;
		private System.Windows.Forms.ToolStripButton btnPaste_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton btnViewSensorMeters_;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem menuFile_;
		private System.Windows.Forms.ToolStripMenuItem menuNew_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuOpen_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem menuSave_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuSaveToCheckerAs_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuLoadFilmstrip_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuSaveFilmstrip_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem menuItem75;
		private System.Windows.Forms.ToolStripMenuItem menuEdit_;
		private System.Windows.Forms.ToolStripMenuItem menuUndo_;
		private System.Windows.Forms.ToolStripMenuItem menuRedo_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem menuCut_;
		private System.Windows.Forms.ToolStripMenuItem menuCopy_;
		private System.Windows.Forms.ToolStripMenuItem menuPaste_;
		private System.Windows.Forms.ToolStripMenuItem menuView_;
		private System.Windows.Forms.ToolStripMenuItem menuViewSensorMeters_;
		private System.Windows.Forms.ToolStripMenuItem menuHelp_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuAbout_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuSaveAs_;
		private System.Windows.Forms.ToolStripMenuItem menuLanguage_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem menuChecker_;
		private System.Windows.Forms.ToolStripMenuItem menuJobControl_;
		private System.Windows.Forms.ToolStripMenuItem menuManageJobs_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuRenameChecker_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuUpload_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem menuCognex_;
		private System.Windows.Forms.ToolStripMenuItem menuSensorDebug_;
		private System.Windows.Forms.ToolStripMenuItem menuSmoothDisplay;
		private System.Windows.Forms.ToolStripMenuItem menuEnableDebug_;
		private System.Windows.Forms.ToolStripButton btnUndo_;
		private System.Windows.Forms.ToolStripButton btnRedo_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.TableLayoutPanel tblImageBrightness_;
		private RadioButtonListOfGadgetConfigTriggerMode tblTriggerMode_;
		private Cognex.Windows.Forms.CustomRadioButton radioContinuousDetection_;
		private System.Windows.Forms.TableLayoutPanel tblStatus_;
		private Cognex.Windows.Forms.CustomLabel lblStatusConnectedTo_;
		private Cognex.Windows.Forms.CustomLcd lblLed1_;
		private Cognex.Windows.Forms.CustomLabel lblStatusMode_;
		private Cognex.Windows.Forms.CustomLabel lblStatusSavedToChecker_;
		private Cognex.Windows.Forms.CustomLcd lblStatusSavedYesNo_;
		private System.Windows.Forms.TableLayoutPanel tblMenuToolstrip_;
		private System.Windows.Forms.Panel pageLogic_;
		private RadioButtonListOfWizardPage radioListStep1_;
		private Cognex.Windows.Forms.CustomRadioButton radioSetupCamera_;
		private Cognex.Windows.Forms.CustomLabel lblSetupSensors_;
		private Cognex.Windows.Forms.CustomRadioButton radioSetupTrigger_;
		private Cognex.Windows.Forms.CustomLabel lblConfigureResults_;
		private Cognex.Windows.Forms.CustomLabel lblFinish_;
		private Cognex.Windows.Forms.CustomLabel lblStart_;
		private Cognex.Windows.Forms.CustomLcd lblStatusCheckerName_;
		private Cognex.Windows.Forms.CustomLcd lblStatusModeText_;
		private Cognex.Windows.Forms.RealisticLed led1_;
		private Cognex.Windows.Forms.CustomRadioButton radioGetConnected_;
		private Cognex.Windows.Forms.CustomButton cmdAutoSetBrightness_;
		private Cognex.Windows.Forms.LengthEditor fovEditor_;
		private System.Windows.Forms.Label lblFieldOfView_;
		private Cognex.Windows.Forms.CustomGroupBox grpMachineDirection_;
		private Cognex.Windows.Forms.CustomGroupBox grpTriggerMode_;
		private System.Windows.Forms.Label lblProductionLineSpeed_;
		private Cognex.Windows.Forms.CustomRadioButton radioVertical_;
		private Cognex.Windows.Forms.CustomRadioButton radioHorizontal_;
		private RadioButtonListOfBool tblMachineDirection_;
		private System.Windows.Forms.TableLayoutPanel tblOutputs01_;
		private System.Windows.Forms.Label lblSetupOutputs1_;
		private System.Windows.Forms.Label lblDelayHeader01_;
		private Cognex.Windows.Forms.CustomComboBox cboOutput1_;
		private System.Windows.Forms.Label lblSetupOutputs0_;
		private Cognex.Windows.Forms.CustomComboBox cboOutput0_;
		private System.Windows.Forms.Label lblOutputHeader01_;
		private Cognex.Windows.Forms.CustomComboBox cboDelayKind0_;
		private System.Windows.Forms.Label lblOutputDurationHeader01_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDuration0_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelay0_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelay1_;
		private Cognex.Windows.Forms.CustomComboBox cboDelayKind1_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDuration1_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelayCounts_;
		private System.Windows.Forms.Label lblStatistics0_;
		private System.Windows.Forms.TableLayoutPanel tblRunStatistics_;
		private System.Windows.Forms.Label lblStatistics1_;
		private System.Windows.Forms.Label lblStatistics2_;
		private System.Windows.Forms.Label lblStatistics3_;
		private System.Windows.Forms.Label lblStatistics4_;
		private System.Windows.Forms.Label lblStatistics5_;
		private System.Windows.Forms.Label lblStatistics6_;
		private System.Windows.Forms.Label lblStatistics7_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount0_;
		private Cognex.Windows.Forms.CustomButton cmdResetStatistics_;
		private System.Windows.Forms.TableLayoutPanel tblInputsOutputs_;
		private System.Windows.Forms.Label lblInput2_;
		private System.Windows.Forms.Label lblInput3_;
		private System.Windows.Forms.Label lblInput4_;
		private System.Windows.Forms.Label lblInput5_;
		private Cognex.Windows.Forms.RealisticLed ledInput0_;
		private System.Windows.Forms.Label lblInput6_;
		private System.Windows.Forms.Label lblInput7_;
		private Cognex.Windows.Forms.RealisticLed ledInput1_;
		private Cognex.Windows.Forms.RealisticLed ledInput2_;
		private Cognex.Windows.Forms.RealisticLed ledInput3_;
		private Cognex.Windows.Forms.RealisticLed ledInput4_;
		private Cognex.Windows.Forms.RealisticLed ledInput5_;
		private Cognex.Windows.Forms.RealisticLed ledInput6_;
		private Cognex.Windows.Forms.RealisticLed ledInput7_;
		private System.Windows.Forms.Label lblOutputs0_;
		private Cognex.Windows.Forms.RealisticLed ledOutput0_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuPrint_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private LadderLogicControls ladderControls_;
		private System.Windows.Forms.Panel pageDisplayAndRecord_;
		private Cognex.Windows.Forms.CustomLcd lblLed2_;
		private Cognex.Windows.Forms.RealisticLed led2_;
		private System.Windows.Forms.TableLayoutPanel tblLeds_;
		private Cognex.Windows.Forms.CustomPanel pnlStep1_;
		private Cognex.Windows.Forms.CustomPanel pnlStep2_;
		private RadioButtonListOfWizardPage radioListStep2_;
		private Cognex.Windows.Forms.CustomRadioButton radioFindMyPart_;
		private Cognex.Windows.Forms.CustomRadioButton radioInspectMyPart_;
		private Cognex.Windows.Forms.CustomPanel pnlStep3_;
		private RadioButtonListOfWizardPage radioListStep3_;
		private Cognex.Windows.Forms.CustomRadioButton radioSetupOutputs_;
		private Cognex.Windows.Forms.CustomRadioButton radioSetupLogic_;
		private Cognex.Windows.Forms.CustomPanel pnlStep4_;
		private RadioButtonListOfWizardPage radioListStep4_;
		private Cognex.Windows.Forms.CustomRadioButton radioRunMyJob_;
		private Cognex.Windows.Forms.CustomRadioButton radioDisplayAndRecord_;
		private Cognex.Windows.Forms.CustomGroupBox grpIllumination_;
		private Cognex.Windows.Forms.CustomGroupBox grpImageBrightness_;
		private System.Windows.Forms.TableLayoutPanel tblSetupCamera_;
		private System.Windows.Forms.Label lblBrightnessManual_;
		private System.Windows.Forms.TableLayoutPanel tblSelectPartTrigger_;
		private Cognex.Windows.Forms.CustomGroupBox grpTriggerSettings_;
		private System.Windows.Forms.TableLayoutPanel tblTriggerSettings_;
		private Cognex.Windows.Forms.StackedControlContainer stkInputTriggerDelay_;
		private System.Windows.Forms.Panel pnlInputDelayCounts_;
		private System.Windows.Forms.Panel pnlInputDelayMS_;
		private System.Windows.Forms.ToolStripButton btnNew_;
		private System.Windows.Forms.ToolStripButton btnOpen_;
		private System.Windows.Forms.ToolStripButton btnOpenFromChecker_;
		private System.Windows.Forms.TableLayoutPanel tblFindMyPart_;
		private System.Windows.Forms.TableLayoutPanel tblInspectMyPart_;
		private System.Windows.Forms.TableLayoutPanel tblSetupOutputs_;
		private Cognex.Windows.Forms.CustomButton cmdAdvanced_;
		private Cognex.Windows.Forms.CustomTabControl tabControlOutputs_;
		private System.Windows.Forms.TableLayoutPanel tblOutputs23_;
		private System.Windows.Forms.Label lblSetupOutputs3_;
		private System.Windows.Forms.Label lblOutputDurationHeader23_;
		private System.Windows.Forms.Label lblOutputMS2_;
		private System.Windows.Forms.Label lblDelayHeader23_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDuration2_;
		private Cognex.Windows.Forms.CustomComboBox cboOutput3_;
		private System.Windows.Forms.Label lblSetupOutputs2_;
		private Cognex.Windows.Forms.CustomComboBox cboOutput2_;
		private System.Windows.Forms.Label lblOutputHeader23_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelay2_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelay3_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDuration3_;
		private System.Windows.Forms.Label lblOutputMS3_;
		private System.Windows.Forms.TableLayoutPanel tblOutputs45_;
		private System.Windows.Forms.Label lblSetupOutputs5_;
		private System.Windows.Forms.Label lblOutputDurationHeader45_;
		private System.Windows.Forms.Label lblOutputMS4_;
		private System.Windows.Forms.Label lblDelayHeader45_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDuration4_;
		private Cognex.Windows.Forms.CustomComboBox cboOutput5_;
		private System.Windows.Forms.Label lblSetupOutputs4_;
		private Cognex.Windows.Forms.CustomComboBox cboOutput4_;
		private System.Windows.Forms.Label lblOutputHeader45_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelay4_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelay5_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDuration5_;
		private System.Windows.Forms.Label lblOutputMS5_;
		private System.Windows.Forms.TableLayoutPanel tblOutputs67_;
		private System.Windows.Forms.Label lblSetupOutputs7_;
		private System.Windows.Forms.Label lblOutputDurationHeader67_;
		private System.Windows.Forms.Label lblOutputMS6_;
		private System.Windows.Forms.Label lblDelayHeader67_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDuration6_;
		private Cognex.Windows.Forms.CustomComboBox cboOutput7_;
		private System.Windows.Forms.Label lblSetupOutputs6_;
		private Cognex.Windows.Forms.CustomComboBox cboOutput6_;
		private System.Windows.Forms.Label lblOutputHeader67_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelay6_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDelay7_;
		private Cognex.Windows.Forms.CustomNumericUpDown updDuration7_;
		private System.Windows.Forms.Label lblOutputMS7_;
		private Cognex.Windows.Forms.CustomRadioButton radioTestOutputsOn_;
		private Cognex.Windows.Forms.CustomRadioButton radioTestOutputsOff_;
		private Cognex.Windows.Forms.StackedControlContainer stkInspectSensors_;
		private System.Windows.Forms.TableLayoutPanel tblStatsPanel_;
		private System.Windows.Forms.TableLayoutPanel tblStatsControl_;
		private Cognex.Windows.Forms.CustomRadioButton chkLiveStatistics_;
		private Cognex.Windows.Forms.CustomRadioButton chkFrozenStatistics_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount1_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount2_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount3_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount4_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount5_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount6_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount7_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs0_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs1_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs3_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs2_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs4_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs5_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs6_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs7_;
		private System.Windows.Forms.TableLayoutPanel tblPlaceDetectors_;
		private Cognex.Windows.Forms.CustomMultilineLcd lcdCreateDetectorInstructions_;
		private Cognex.Windows.Forms.CustomButton cmdCancelPlaceSensor_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions0_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions1_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions2_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions3_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions4_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions5_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions6_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions7_;
		private System.Windows.Forms.Label lblOutputsHeader_;
		private System.Windows.Forms.Label lblTransitionsHeader_;
		private System.Windows.Forms.Label lblCountHeader_;
		private System.Windows.Forms.TableLayoutPanel tblDisplayAndRecord_;
		private Cognex.Windows.Forms.CustomGroupBox grpRunTimeDisplay_;
		private System.Windows.Forms.TableLayoutPanel tblRunTimeDisplay_;
		private System.Windows.Forms.Label lblRunTimeDisplay_;
		private Cognex.Windows.Forms.CustomComboBox cboRunTimeDisplay_;
		private System.Windows.Forms.Label lblFreezeOn_;
		private Cognex.Windows.Forms.CustomComboBox cboFreezeOn_;
		private Cognex.Windows.Forms.CustomGroupBox grpRunTimeRecording_;
		private System.Windows.Forms.TableLayoutPanel tblRunTimeRecording_;
		private System.Windows.Forms.Label lblRunTimeRecordType_;
		private Cognex.Windows.Forms.CustomComboBox cboRunTimeRecordType_;
		private Cognex.Windows.Forms.CustomComboBox cboRunTimeRecordCoil_;
		private System.Windows.Forms.Label lblRunTimeRecord_;
		private Cognex.Windows.Forms.CustomGroupBox grpLEDs_;
		private System.Windows.Forms.TableLayoutPanel tblLedAssignments_;
		private System.Windows.Forms.Label lblAssignLed1_;
		private System.Windows.Forms.Label lblAssignLed0_;
		private Cognex.Windows.Forms.CustomComboBox cboLed2_;
		private Cognex.Windows.Forms.CustomComboBox cboLed1_;
		private System.Windows.Forms.TableLayoutPanel tblRunMyJob_;
		private Cognex.Windows.Forms.CustomGroupBox grpRun_;
		private Cognex.Windows.Forms.StackedControlContainer stkRunMyJob_;
		private System.Windows.Forms.TableLayoutPanel tblSave_;
		private Cognex.Windows.Forms.CustomButton cmdSave_;
		private Cognex.Windows.Forms.CustomButton cmdSaveToSensorAs_;
		private Cognex.Windows.Forms.CustomButton cmdSaveAs_;
		private Cognex.Windows.Forms.CustomGroupBox grpSave_;
		private System.Windows.Forms.TableLayoutPanel tblRunDisplayAndRecord_;
		private Cognex.Windows.Forms.CustomGroupBox grpRunRunTimeDisplay_;
		private Cognex.Windows.Forms.CustomGroupBox grpRunRunTimeRecording_;
		private RadioButtonListOfBool tblRun_;
		private Cognex.Windows.Forms.CustomRadioButton radioRun_;
		private Cognex.Windows.Forms.CustomRadioButton radioSetup_;
		private System.Windows.Forms.TableLayoutPanel tblRunTimeDisplay2_;
		private System.Windows.Forms.Label lblRunTimeDisplay2_;
		private Cognex.Windows.Forms.CustomComboBox cboRunTimeDisplay2_;
		private System.Windows.Forms.Label lblRunTimeFreezeOn2_;
		private Cognex.Windows.Forms.CustomComboBox cboFreezeOn2_;
		private RadioButtonListOfBool tblFreezeLive_;
		private Cognex.Windows.Forms.CustomRadioButton radioLiveRunTime_;
		private Cognex.Windows.Forms.CustomRadioButton radioFreezeRunTime_;
		private System.Windows.Forms.TableLayoutPanel tblRunRunTimeRecording_;
		private System.Windows.Forms.Label lblRunTimeRecordType2_;
		private System.Windows.Forms.Label lblRunTimeRecord2_;
		private Cognex.Windows.Forms.CustomComboBox cboRunTimeRecordType2_;
		private Cognex.Windows.Forms.CustomComboBox cboRunTimeRecordCoil2_;
		private System.Windows.Forms.Label lblMonitorInputsHeader_;
		private System.Windows.Forms.Label lblInput0_;
		private System.Windows.Forms.Label lblInput1_;
		private Cognex.Windows.Forms.CustomLcd lcdInput0_;
		private Cognex.Windows.Forms.CustomLcd lcdInput1_;
		private Cognex.Windows.Forms.CustomLcd lcdInput2_;
		private Cognex.Windows.Forms.CustomLcd lcdInput3_;
		private Cognex.Windows.Forms.CustomLcd lcdInput4_;
		private Cognex.Windows.Forms.CustomLcd lcdInput5_;
		private Cognex.Windows.Forms.CustomLcd lcdInput6_;
		private Cognex.Windows.Forms.CustomLcd lcdInput7_;
		private System.Windows.Forms.TableLayoutPanel tblMonitorOutputsHeading_;
		private System.Windows.Forms.Label lblMonitorOutputsHeader_;
		private Cognex.Windows.Forms.RealisticLed ledOutputsEnabled_;
		private System.Windows.Forms.Label lblOutputsEnabled_;
		private Cognex.Windows.Forms.CustomLcd lcdOutput0_;
		private System.Windows.Forms.Label lblOutputs2_;
		private System.Windows.Forms.Label lblOutputs1_;
		private System.Windows.Forms.Label lblOutputs3_;
		private System.Windows.Forms.Label lblOutputs4_;
		private System.Windows.Forms.Label lblOutputs5_;
		private System.Windows.Forms.Label lblOutputs6_;
		private System.Windows.Forms.Label lblOutputs7_;
		private Cognex.Windows.Forms.CustomLcd lcdOutput1_;
		private Cognex.Windows.Forms.CustomLcd lcdOutput2_;
		private Cognex.Windows.Forms.CustomLcd lcdOutput3_;
		private Cognex.Windows.Forms.CustomLcd lcdOutput4_;
		private Cognex.Windows.Forms.CustomLcd lcdOutput5_;
		private Cognex.Windows.Forms.CustomLcd lcdOutput6_;
		private Cognex.Windows.Forms.CustomLcd lcdOutput7_;
		private Cognex.Windows.Forms.RealisticLed ledOutput1_;
		private Cognex.Windows.Forms.RealisticLed ledOutput2_;
		private Cognex.Windows.Forms.RealisticLed ledOutput3_;
		private Cognex.Windows.Forms.RealisticLed ledOutput4_;
		private Cognex.Windows.Forms.RealisticLed ledOutput5_;
		private Cognex.Windows.Forms.RealisticLed ledOutput6_;
		private Cognex.Windows.Forms.RealisticLed ledOutput7_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuSettings_;
		private Cognex.Windows.Forms.StackedControlContainer stkInspectControls_;
		private System.Windows.Forms.TableLayoutPanel tblToViewSensorControls_;
		private Cognex.Windows.Forms.CustomMultilineLcd lblToViewControlsForSensor_;
		private Cognex.Windows.Forms.StackedControlContainer stkLadderChoice_;
		private System.Windows.Forms.TableLayoutPanel tblMaybeEditLadder_;
		private Cognex.Windows.Forms.CustomButton cmdEditLadder_;
		private Cognex.Windows.Forms.CustomMultilineLcd lcdLogicDefault_;
		private System.Windows.Forms.ToolStripMenuItem menuRetrain_;
		private Cognex.Windows.Forms.CustomGroupBox grpOutputOverrides_;
		private System.Windows.Forms.TableLayoutPanel tblAdvanced_;
		private Cognex.Windows.Forms.CustomGroupBox grpTestOutputs_;
		private RadioButtonListOfBool tblTestOutputs_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuFullHelp_;
		private Cognex.Windows.Forms.CustomGroupBox grpStatisticsControl_;
		private System.Windows.Forms.ToolStripMenuItem menuUploadToFlash_;
		private System.Windows.Forms.TableLayoutPanel tblSteps_;
		private System.Windows.Forms.ToolStripMenuItem frameRateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem menuHighQuality_;
		private System.Windows.Forms.ToolStripMenuItem menuViewValues_;
		private System.Windows.Forms.ToolStripMenuItem menuShowPixelGrid_;
		private System.Windows.Forms.ToolStripMenuItem menuShowPixelValues_;
		private System.Windows.Forms.ToolStripMenuItem lengthDetectorPrefsToolStripMenuItem;
		private Cognex.Windows.Forms.CustomTabControl tabControlSensors_;
		private System.Windows.Forms.TableLayoutPanel tblPresenceSensors_;
		private System.Windows.Forms.TableLayoutPanel tblMeasurementSensors_;
		private Cognex.Windows.Forms.CustomButton cmdCreateBrightnessSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateContrastSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateRsiPatternSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateColorSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateRsiPatternPositionSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateWidthSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateHeightSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateCircleSensor_;
		private System.Windows.Forms.ToolStripMenuItem menuViewBox_;
		private System.Windows.Forms.ToolStripMenuItem programFlashToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem programFlashEnetToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuSelectPersonality_;
		private System.Windows.Forms.ToolStripMenuItem resetConfigurationToolStripMenuItem;
		private Cognex.Windows.Forms.SpeedEditor lineSpeedEditor_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs9_;
		private System.Windows.Forms.Label lblStatistics9_;
		private System.Windows.Forms.Label lblStatistics8_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs8_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs10_;
		private System.Windows.Forms.Label lblStatistics10_;
		private System.Windows.Forms.TableLayoutPanel tblJobSelection_;
		private Cognex.Windows.Forms.CustomLcd lcdJobNumber_;
		private System.Windows.Forms.Label lblJobNumber_;
		private Cognex.Windows.Forms.StackedControlContainer stkStatistics_;
		private System.Windows.Forms.TableLayoutPanel tblTriggerStats_;
		private System.Windows.Forms.Label lblPartsDetected_;
		private System.Windows.Forms.Label lblFramesPerPart_;
		private System.Windows.Forms.Label lblPartRate_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdPartsDetected_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdFramesPerPart_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdPartRate_;
		private System.Windows.Forms.Label lblPartsPerSec_;
		private System.Windows.Forms.TableLayoutPanel tblContinuousStats_;
		private System.Windows.Forms.Label lblTotalSamples_;
		private System.Windows.Forms.Label lblSamplesEvery_;
		private System.Windows.Forms.Label lblResponseTime_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTotalSamples_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdSamplesEvery_;
		private System.Windows.Forms.Label lblSamplesEveryMS_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdResponseTime_;
		private System.Windows.Forms.Label lblResponseTimeMSPlusMinus_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdResponseTimeRadius_;
		private System.Windows.Forms.Label lblResponseTimeMS_;
		private System.Windows.Forms.Label lblStatistics11_;
		private Cognex.Windows.Forms.CustomLcd lcdOutputs11_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions8_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount8_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount9_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions9_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions10_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount10_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdTransitions11_;
		private Cognex.Windows.Forms.CustomFastNumericLcd lcdCount11_;
		private System.Windows.Forms.TableLayoutPanel tblEncoder_;
		private System.Windows.Forms.PictureBox picResetEncoder_;
		private Cognex.Windows.Forms.CustomLcd lcdEncoderCount_;
		private System.Windows.Forms.Label lblEncoderCount_;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label1;
		private Cognex.Windows.Forms.CustomComboBox customComboBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Cognex.Windows.Forms.CustomNumericUpDown customNumericUpDown1;
		private Cognex.Windows.Forms.CustomComboBox customComboBox2;
		private System.Windows.Forms.Label label5;
		private Cognex.Windows.Forms.CustomComboBox customComboBox3;
		private System.Windows.Forms.Label label6;
		private Cognex.Windows.Forms.CustomNumericUpDown customNumericUpDown2;
		private Cognex.Windows.Forms.CustomNumericUpDown customNumericUpDown3;
		private Cognex.Windows.Forms.CustomComboBox customComboBox4;
		private Cognex.Windows.Forms.CustomNumericUpDown customNumericUpDown4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private Cognex.Windows.Forms.CustomComboBox customComboBox5;
		private Cognex.Windows.Forms.CustomComboBox customComboBox6;
		private Cognex.Windows.Forms.CustomComboBox customComboBox7;
		private Cognex.Windows.Forms.CustomComboBox customComboBox8;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TableLayoutPanel tblVirtualOutputs07_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput2_;
		private System.Windows.Forms.Label lblVirtualOutputHeader34_;
		private System.Windows.Forms.Label lblSetupVirtualOutput2_;
		private System.Windows.Forms.Label lblVirtualOutputHeader12_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput0_;
		private System.Windows.Forms.Label lblSetupVirtualOutput0_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput3_;
		private System.Windows.Forms.Label lblSetupVirtualOutput3_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput1_;
		private System.Windows.Forms.Label lblSetupVirtualOutput1_;
		private System.Windows.Forms.TableLayoutPanel tblVirtualOutputs815_;
		private Cognex.Windows.Forms.CustomGroupBox customGroupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private Cognex.Windows.Forms.CustomGroupBox grpFTPTransfer_;
		private System.Windows.Forms.TableLayoutPanel tblFTPTransfer_;
		private Cognex.Windows.Forms.CustomButton btnFTPSettings_;
		/// <summary>
		/// Written fully qualified because the file's Label alias names System.Windows.Forms.Label.
		/// An unqualified Label here would give the WinForms type.
		/// </summary>
		private Cognex.Windows.Forms.Label label11;
		private Cognex.Windows.Forms.Label label18;
		private Cognex.Windows.Forms.Label label19;
		private Cognex.Windows.Forms.RealisticLed ledFTPConnection1_;
		private Cognex.Windows.Forms.RealisticLed ledFTPConnection2_;
		private Cognex.Windows.Forms.Label label20;
		private Cognex.Windows.Forms.CustomComboBox cboFTPTransfer_;
		private Cognex.Windows.Forms.CustomGroupBox grpRunRunTimeFTP_;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private Cognex.Windows.Forms.CustomButton btnFTPSettingsRunTime_;
		private Cognex.Windows.Forms.Label labelFtpStatusRunTime_;
		private Cognex.Windows.Forms.Label ftpTransferLabelRunTime_;
		private Cognex.Windows.Forms.CustomComboBox cboFTPTransferRunTime_;
		private Cognex.Windows.Forms.Label labelFtp1RunTime_;
		private Cognex.Windows.Forms.RealisticLed ledFTPRunTime1_;
		private Cognex.Windows.Forms.RealisticLed ledFTPRunTime2_;
		private Cognex.Windows.Forms.Label labelFtp2RunTime_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuFTPServerSettings_;
		private System.Windows.Forms.ToolStripMenuItem verifyFlashToolStripMenuItem;
		protected Cognex.Windows.Forms.Display displaySV2_;
		protected Cognex.Windows.Forms.CustomPanel taskPaneStatus_;
		protected Cognex.Windows.Forms.CustomPanel taskPaneStatusLeds_;
		protected System.Windows.Forms.Panel pnlTasksContainer_;
		protected System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Ticks arrive on the UI thread, like every System.Windows.Forms.Timer, so playback
		/// handlers can update the filmstrip and display without marshalling.
		/// </summary>
		protected System.Windows.Forms.Timer playbackTimer_;
		protected Cognex.Windows.Forms.CustomInlayPanel displayInlaySV2_;
		protected Cognex.Windows.Forms.CustomInlayPanel taskPaneStatusContainer_;
		protected Cognex.Windows.Forms.CustomInlayPanel inlaySetupSteps_;
		/// <summary>
		/// Public, unlike the other controls, so code outside this class can reach it. Renaming it
		/// or changing its type breaks those callers.
		/// </summary>
		public Cognex.Windows.Forms.CustomTableLayoutPanel tblMain_;
		private System.Windows.Forms.TableLayoutPanel tblMenus_;
		private RadioButtonListOfBool tblExternalIllumination_;
		private Cognex.Windows.Forms.CustomRadioButton radioExternalStrobeOff_;
		private Cognex.Windows.Forms.CustomRadioButton radioExternalStrobeOn_;
		private Cognex.Windows.Forms.CustomGroupBox grpSensorTable_;
		private System.Windows.Forms.TableLayoutPanel tblSensorTable_;
		private Cognex.Windows.Forms.CustomButton btnSensorTable_;
		private System.Windows.Forms.TableLayoutPanel tblPositionSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateBlobPositionSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateEdgePositionSensor_;
		private System.Windows.Forms.Panel tabToolExecutionTime_;
		private System.Windows.Forms.TableLayoutPanel tblToolExecTime_;
		private System.Windows.Forms.ListView lwExecTime_;
		private System.Windows.Forms.ColumnHeader sensorName_;
		private System.Windows.Forms.ColumnHeader count_;
		private System.Windows.Forms.ColumnHeader min_;
		private System.Windows.Forms.ColumnHeader max_;
		private System.Windows.Forms.ColumnHeader average_;
		private Cognex.Windows.Forms.CustomButton cmdCreateEdgePresenceSensor_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuSummaryDocument_;
		private System.Windows.Forms.Label lblSetupVirtualOutput4_;
		private System.Windows.Forms.Label lblSetupVirtualOutput5_;
		private System.Windows.Forms.Label label8;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput4_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput5_;
		private System.Windows.Forms.Label lblSetupVirtualOutput6_;
		private System.Windows.Forms.Label lblSetupVirtualOutput7_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput6_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput7_;
		private System.Windows.Forms.Label lblVirtualOutputHeader78_;
		private System.Windows.Forms.Label lblSetupVirtualOutput9_;
		private System.Windows.Forms.Label lblSetupVirtualOutput15_;
		private System.Windows.Forms.Label lblSetupVirtualOutput8_;
		private System.Windows.Forms.Label lblSetupVirtualOutput12_;
		private System.Windows.Forms.Label lblSetupVirtualOutput10_;
		private System.Windows.Forms.Label lblSetupVirtualOutput11_;
		private System.Windows.Forms.Label lblSetupVirtualOutput13_;
		private System.Windows.Forms.Label lblSetupVirtualOutput14_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput8_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput9_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput10_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput11_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput12_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput13_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput14_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput15_;
		private System.Windows.Forms.TableLayoutPanel tblVirtualOutputs1623_;
		private System.Windows.Forms.Label lblVirtualOutputHeader9_10_;
		private System.Windows.Forms.Label lblVirtualOutputHeader11_12_;
		private System.Windows.Forms.Label lblVirtualOutputHeader13_14_;
		private System.Windows.Forms.Label lblVirtualOutputHeader15_16_;
		private System.Windows.Forms.Label lblVirtualOutputHeader17_18_;
		private System.Windows.Forms.Label lblVirtualOutputHeader19_20_;
		private System.Windows.Forms.Label lblVirtualOutputHeader21_22_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput17_;
		private System.Windows.Forms.Label lblVirtualOutputHeader23_24_;
		private System.Windows.Forms.Label lblSetupVirtualOutput18_;
		private System.Windows.Forms.Label lblSetupVirtualOutput22_;
		private System.Windows.Forms.Label lblSetupVirtualOutput23_;
		private System.Windows.Forms.Label lblSetupVirtualOutput19_;
		private System.Windows.Forms.Label lblSetupVirtualOutput20_;
		private System.Windows.Forms.Label lblSetupVirtualOutput21_;
		private System.Windows.Forms.Label lblSetupVirtualOutput16_;
		private System.Windows.Forms.Label lblSetupVirtualOutput17_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput16_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput18_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput19_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput20_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput21_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput22_;
		private Cognex.Windows.Forms.CustomComboBox cboVirtualOutput23_;
		private System.Windows.Forms.ToolStripMenuItem menuPanZoomMode_;
		private System.Windows.Forms.ToolStripButton btnPanZoomMode_;
		private Cognex.Windows.Forms.CustomButton btnPauseToolTimeUpdate_;
		private System.Windows.Forms.ToolStripButton btnResetZoomLevel_;
		private System.Windows.Forms.ToolStripMenuItem menuResetZoomLevel_;
		private System.Windows.Forms.ToolStripButton btnZoomIn_;
		private System.Windows.Forms.ToolStripButton btnZoomOut_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton btnPanUp_;
		private System.Windows.Forms.ToolStripButton btnPanDown_;
		private System.Windows.Forms.ToolStripButton btnPanLeft_;
		private System.Windows.Forms.ToolStripButton btnPanRight_;
		private Cognex.Windows.Forms.CustomInlayPanel gadgetInfoInlayPanel_;
		private Cognex.Windows.Forms.CustomPanel gadgetInfoPanel_;
		private System.Windows.Forms.TableLayoutPanel gadgetInfoLayoutPanel_;
		private Cognex.Windows.Forms.CustomLcd gadgetInfoLcd_;
		private System.Windows.Forms.ColumnHeader cur_;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader Current;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuConfigureChecker_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuOpenFromChecker_;
		private System.Windows.Forms.ToolStripMenuItem menuSensorView_;
		private System.Windows.Forms.ToolStripMenuItem menuStartCommandLine_;
		private System.Windows.Forms.ToolStripMenuItem menuApplicationExit_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuUpdate_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuNetworkSettings_;
		private Cognex.Windows.Forms.CustomToolStripMenuItem menuTouchScreen_;
		private System.Windows.Forms.ToolStripMenuItem menuRestart_;
		private System.Windows.Forms.ToolStripMenuItem watchdogToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuDisableWatchdog_;
		private System.Windows.Forms.ToolStripMenuItem menuEnableWatchdog_;
		private System.Windows.Forms.ToolStripMenuItem infiniteLoopToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem menuChangeDateAndTime_;
		private Cognex.Windows.Forms.StackedControlContainer stkDisplayAndLadder_;
		private System.Windows.Forms.TableLayoutPanel tblLadderEditor;
		private Cognex.Windows.Forms.CustomInlayPanel ladderEditorInlay_;
		private LadderLogicWindow ladderEditor_;
		private System.Windows.Forms.TableLayoutPanel tblSV2Display_;
		private System.Windows.Forms.TableLayoutPanel tblPCDisplay_;
		private Cognex.Windows.Forms.CustomInlayPanel displayInlayPC_;
		private Cognex.Windows.Forms.Display displayPC_;
		private Cognex.Windows.Forms.CustomFilmstripPanel pnlFilmstripSV2_;
		private Cognex.Windows.Forms.CustomFilmstripSelector filmstripSelectorSV2_;
		private Cognex.Windows.Forms.StackedControlContainer stkSnapRecordSV2_;
		private Cognex.Windows.Forms.CustomRoundButton cmdSnapSV2_;
		private Cognex.Windows.Forms.CustomRoundCheckBox chkRecordSV2_;
		private Cognex.Windows.Forms.Filmstrip filmstripSV2_;
		private Cognex.Windows.Forms.CustomPanel pnlRecordButtonSV2_;
		private System.Windows.Forms.HScrollBar filmStripScrollBarSV2_;
		private System.Windows.Forms.TableLayoutPanel tblFilmStripPlayBackControlsSV2_;
		private Cognex.Windows.Forms.CustomRoundCheckBox chkPlaySV2_;
		private System.Windows.Forms.TableLayoutPanel tblFilmstripFileControlsSV2_;
		private Cognex.Windows.Forms.CustomButton cmdSaveFilmstripSV2_;
		private Cognex.Windows.Forms.CustomButton cmdOpenFilmstripSV2_;
		private Cognex.Windows.Forms.CustomButton cmdClearFilmstripSV2_;
		private System.Windows.Forms.PictureBox picInfoSV2_;
		private Cognex.Windows.Forms.CustomRoundButton cmdBackObjectSV2_;
		private Cognex.Windows.Forms.CustomRoundButton cmdBackFrameSV2_;
		private Cognex.Windows.Forms.CustomRoundButton cmdForwardFrameSV2_;
		private Cognex.Windows.Forms.CustomRoundButton cmdForwardObjectSV2_;
		private System.Windows.Forms.TableLayoutPanel tblRunAndRetrain_;
		private Cognex.Windows.Forms.CustomRadioButton btnRetrain_;
		private RadioButtonListOfBool rblHDROnOff_;
		private Cognex.Windows.Forms.CustomRadioButton rbHDROn_;
		private Cognex.Windows.Forms.CustomRadioButton rbHDROff_;
		private Cognex.Windows.Forms.Label lblHDR_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem menuSetFactoryDefaults_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem menuCognexExplorer_;
		private System.Windows.Forms.Label lblOutputMS2a_;
		private System.Windows.Forms.Label lblOutputMS3a_;
		private Cognex.Windows.Forms.CustomComboBox cboDurationKind0_;
		private Cognex.Windows.Forms.CustomComboBox cboDurationKind1_;
		private System.Windows.Forms.Label labelPulseWidth_;
		private Cognex.Windows.Forms.CustomButton cmdCreatePfPatternSensor_;
		private Cognex.Windows.Forms.CustomButton cmdCreateContourPositionSensor_;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripMenuItem menuReboot_;
		private System.Windows.Forms.ToolStripMenuItem sendExternalTriggerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem miGreyBmpAsBayer;
		private System.Windows.Forms.ToolStripMenuItem showEmbeddedLDRVersionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem colorBalanceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem matteLineTestToolStripMenuItem;
		private System.Windows.Forms.TableLayoutPanel tblIlluminationSettings_;
		private RadioButtonListOfBool tblIllumination_;
		private Cognex.Windows.Forms.CustomRadioButton radioIlluminationOff_;
		private Cognex.Windows.Forms.CustomRadioButton radioIlluminationOn_;
		private Cognex.Windows.Forms.Label labelCheckerIllumination_;
		private Cognex.Windows.Forms.Label labelExternalStrobe_;
		private Cognex.Windows.Forms.CustomGroupBox grpAddPartFinder_;
		private Cognex.Windows.Forms.StackedControlContainer stkPartFinderSensors_;
		private System.Windows.Forms.TableLayoutPanel tblPartFinderSensors_;
		private Cognex.Windows.Forms.CustomButton cmdCreatePatternPartFinder_;
		private Cognex.Windows.Forms.CustomButton cmdCreateContourPartFinder_;
		private System.Windows.Forms.TableLayoutPanel tblPlacePartFinders_;
		private Cognex.Windows.Forms.CustomMultilineLcd lcdCreatePartFinderInstructions_;
		private Cognex.Windows.Forms.CustomButton cmdCancelPlacePartFinder_;
		private Cognex.Windows.Forms.StackedControlContainer stkPartFinderControls_;
		private System.Windows.Forms.TableLayoutPanel tblToViewPartFinderControls_;
		private Cognex.Windows.Forms.CustomMultilineLcd lblToViewControlsForPartFinder_;
		private System.Windows.Forms.TableLayoutPanel tblResolutionZoom_;
		private Cognex.Windows.Forms.CustomGroupBox grpSpeed_;
		private Cognex.Windows.Forms.CustomGroupBox gpbImageResolution_;
		private RadioButtonListOfResolutions rblResolution_;
		private Cognex.Windows.Forms.CustomRadioButton rbFullResolution_;
		private Cognex.Windows.Forms.CustomRadioButton rbHalfResolution_;
		private Cognex.Windows.Forms.CustomRadioButton rbQuarterResolution_;
		private Cognex.Windows.Forms.CustomGroupBox grpAcquireMode_;
		private RadioButtonListOfBool rblResolutionDigitalZoomSelector_;
		private Cognex.Windows.Forms.CustomRadioButton rbSelectDigitalZoom_;
		private Cognex.Windows.Forms.CustomRadioButton rbSelectResolution_;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.Label labelMicroSeconds_;
		private System.Windows.Forms.TableLayoutPanel tblSpeed_;
		private Cognex.Windows.Forms.CustomThreshometer barSpeed_;
		private Cognex.Windows.Forms.CustomNumericUpDown updPulseWidth_;

		#region Construction

		/// <summary>
		/// Makes the main window for the machine it runs on: the display and filmstrip controls of
		/// that machine, a new job on the local checker and the bindings of every control.
		/// </summary>
		public MainForm(Platform platform)
		{
			platform_ = platform;
			overlayBrush_ = new SolidBrush(Color.FromArgb(192, Color.Yellow));
			displayFont_ = new Font(FontFamily.GenericSansSerif, 10F);
			InitializeComponent();
			UsePlatformControls();
			undoBuffer_ = new UndoBuffer<Document>();
			console_ = new SensorConsole();
			components.Add(console_);
			SetDocument(new CheckMateDocument(new Checker(), true, ResolutionEnum.ResolutionFull, null));
			zoomController_ = new ZoomController<ToolStripButton>(this, display_, btnZoomIn_, btnZoomOut_, false);
			UpdateRenderOptions(menuViewSensorMeters_.Checked);
			ladderEditor_.Clipboard = this;
			ladderControls_.LadderLogicWindow = ladderEditor_;
			cboInputDelayKind_.Items.AddRange(new object[] {
				getLocalizableResourceString("CheckMate.MainForm.DelayKindTime"),
				getLocalizableResourceString("CheckMate.MainForm.DelayKindEncoder") });
			AcquireMode = DisplayController.Mode.EDIT;
			ListCheckers();
			wizard_.Wizard.SelectedControl = pageGetConnected_;
			bindingController_ = new BindingController();
			CreateBindings(bindingController_);
			bindingController_.BindDelegateCall(this, "CheckMateDocument.FrameRate", TickFrameRate);
			tblRunDisplayAndRecord_.VisibleChanged += OnRunDisplayAndRecordVisibleChanged;
			Application.AddMessageFilter(this);
			Disposed += delegate
			{
				Application.RemoveMessageFilter(this);
				bindingController_.Dispose();
			};
		}

		/// <summary>
		/// At start, connects by itself to the first checker found on the network while auto connect
		/// is on (and not paused), and opens the image full screen when the screen mode is restored
		/// and was full screen.
		/// </summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			autoConnectionEnabled_ = Properties.Settings.Default.AutoConnectionEnabled;
			if (autoConnectionEnabled_ && !pauseAutoConnection && knownCheckers_.Count > 0)
			{
				listSensors_.SelectedIndex = 0;
				OnConnectClick(this, e);
			}
			if (Properties.Settings.Default.RestoreScreenMode && Properties.Settings.Default.FullScreenMode)
				OnFullscreenClick(this, e);
		}

		/// <summary>
		/// Points the generic display and filmstrip fields at the controls of this machine: the
		/// panel PC's ("SV2") set on the panel PC, the PC set elsewhere.
		/// </summary>
		private void UsePlatformControls()
		{
			bool panel = platform_.RunnerPlatform == RunnerPlatform.InlineHawk;
			display_ = panel ? displaySV2_ : displayPC_;
			tblDisplay_ = panel ? tblSV2Display_ : tblPCDisplay_;
			filmstripSelector_ = panel ? filmstripSelectorSV2_ : filmstripSelectorPC_;
			picInfo_ = panel ? picInfoSV2_ : picInfoPC_;
			chkPlay_ = panel ? chkPlaySV2_ : chkPlayPC_;
			cmdForwardObject_ = panel ? cmdForwardObjectSV2_ : cmdForwardObjectPC_;
			cmdBackObject_ = panel ? cmdBackObjectSV2_ : cmdBackObjectPC_;
			cmdForwardFrame_ = panel ? cmdForwardFrameSV2_ : cmdForwardFramePC_;
			cmdBackFrame_ = panel ? cmdBackFrameSV2_ : cmdBackFramePC_;
			stkSnapRecord_ = panel ? stkSnapRecordSV2_ : stkSnapRecordPC_;
			cmdSnap_ = panel ? cmdSnapSV2_ : cmdSnapPC_;
			chkRecord_ = panel ? chkRecordSV2_ : chkRecordPC_;
			cmdClearFilmstrip_ = panel ? cmdClearFilmstripSV2_ : cmdClearFilmstripPC_;
			cmdSaveFilmstrip_ = panel ? cmdSaveFilmstripSV2_ : cmdSaveFilmstripPC_;
			cmdOpenFilmstrip_ = panel ? cmdOpenFilmstripSV2_ : cmdOpenFilmstripPC_;
			filmstripScrollBar_ = panel ? filmStripScrollBarSV2_ : filmStripScrollBarPC_;
			filmstrip_ = panel ? filmstripSV2_ : filmstripPC_;
			stkDisplayAndLadder_.SelectedControl = tblDisplay_;
		}

		#endregion

		#region Types

		/// <summary>How images are taken: live from the checker, a still image to edit on, or for the ladder editor.</summary>
		public enum AcquireModeEnum
		{
			RUNTIME = DisplayController.Mode.RUNTIME,
			EDIT = DisplayController.Mode.EDIT,
			LADDER = DisplayController.Mode.LADDER,
		}

		#endregion

		#region Properties

		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			// A checker told of while it is in setup is not left live: the window goes back to its
			// stills, as after switching from run to setup; a running checker stays live.
			if (propertyName == "Sensor" && AcquireMode == DisplayController.Mode.RUNTIME && Sensor != null && !Sensor.InProductionMode)
			{
				Recording = false;
				Playing = false;
				AcquireMode = DisplayController.Mode.EDIT;
			}
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>The checker connected, or the job's local emulated checker while none is.</summary>
		public Sensor Sensor
		{
			get { return sensor_ ?? (document_ == null ? null : document_.LocalSensor); }
			private set
			{
				sensor_ = value;
				OnPropertyChanged("Sensor");
			}
		}

		/// <summary>The job being edited.</summary>
		public Document Document
		{
			get { return document_; }
		}

		/// <summary>The job being edited, as the program's own document.</summary>
		public CheckMateDocument CheckMateDocument
		{
			get { return document_ as CheckMateDocument; }
		}

		/// <summary>The display the images are shown on.</summary>
		public Display Display
		{
			get { return display_; }
		}

		/// <summary>The undo and redo history of the job.</summary>
		public UndoBuffer<Document> UndoBuffer
		{
			get { return undoBuffer_; }
		}

		/// <summary>How images are taken now: RUNTIME takes them live from the checker, in setup mode too.</summary>
		public DisplayController.Mode AcquireMode
		{
			get { return (DisplayController.Mode) acquireMode_.GetValueOrDefault(AcquireModeEnum.EDIT); }
			set
			{
				acquireMode_ = (AcquireModeEnum) value;
				OnPropertyChanged("AcquireMode");
				StartOrStopRunTimer();
			}
		}

		/// <summary>Whether the filmstrip records the images that come in.</summary>
		public bool Recording
		{
			get { return recording_; }
			set
			{
				if (value != recording_)
				{
					recording_ = value;
					OnPropertyChanged("Recording");
				}
			}
		}

		/// <summary>Whether the filmstrip is played back.</summary>
		public bool Playing
		{
			get { return playing_; }
			set
			{
				if (value != playing_)
				{
					playing_ = value;
					playbackTimer_.Enabled = value;
					OnPropertyChanged("Playing");
				}
			}
		}

		/// <summary>Whether the run-time display holds its image.</summary>
		public bool RuntimeDisplayFrozen
		{
			get { return runTimeDisplayFrozen_; }
			set
			{
				if (value != runTimeDisplayFrozen_)
				{
					runTimeDisplayFrozen_ = value;
					OnPropertyChanged("RuntimeDisplayFrozen");
				}
			}
		}

		/// <summary>Whether the job being edited is the one saved on the checker.</summary>
		public bool SavedToSensor
		{
			get { return savedToSensor_; }
			private set
			{
				savedToSensor_ = value;
				OnPropertyChanged("SavedToSensor");
			}
		}

		/// <summary>The file the job was opened from or saved to; null for a job never saved on the PC.</summary>
		public string JobPath
		{
			get { return jobPath_; }
			private set
			{
				jobPath_ = value;
				OnPropertyChanged("JobPath");
			}
		}

		/// <summary>What the display is edited for.</summary>
		public EditingContext EditingContext
		{
			get { return editingContext_; }
			private set
			{
				editingContext_ = value;
				OnPropertyChanged("EditingContext");
			}
		}

		/// <summary>The number of filmstrip frames that can be saved.</summary>
		public int? FilmStripFramesToSave
		{
			get { return filmstrip_.ListCount; }
		}

		/// <summary>Whether the ladder editor is shown (the logic page).</summary>
		public bool MainFormInLadderEditor
		{
			get { return wizard_.Wizard.SelectedControl == pageLogic_; }
		}

		/// <summary>What was cut or copied last (IClipboard); kept apart from the system clipboard.</summary>
		public object ClipboardData
		{
			get { return clipboardData_; }
			set
			{
				clipboardData_ = value;
				OnPropertyChanged("ClipboardData");
			}
		}

		/// <summary>True while no checker is connected.</summary>
		private bool? NoSensor
		{
			get { return __sensorRoot.Count == 0; }
		}

		/// <summary>The checkers connected.</summary>
		private SensorCollection<Checker> __sensorRoot
		{
			get { return SensorCollection<Checker>.Only; }
		}

		/// <summary>The checkers connected; null while none is.</summary>
		private Sensor[] sensorRoot
		{
			get
			{
				if (__sensorRoot.Count == 0)
					return null;
				Sensor[] sensors = new Sensor[__sensorRoot.Count];
				__sensorRoot.CopyTo(sensors, 0);
				return sensors;
			}
		}

		/// <summary>The checker whose job is edited; null while none is connected.</summary>
		private Sensor __activeEditingSensor
		{
			get { return sensor_; }
		}

		/// <summary>
		/// The page after the find-my-part page. The lighting setup has no page of its own in this
		/// window (the lighting is set on the camera page), so for it the wizard goes on to the page
		/// that follows the inspection areas.
		/// </summary>
		private RunConfigWizard.PageNext FindMyPartPageNext
		{
			set
			{
				Control next = value == RunConfigWizard.PageNext.InspectMyPart ? (Control) pageInspectAreas_ : pageLogic_;
				wizard_.SetPageNext(pageFindMyPart_, next);
				wizard_.SetPagePrevious(next, pageFindMyPart_);
			}
		}

		/// <summary>The page before the output setup page, whose next page is the output setup.</summary>
		private Control SetupOutputsPagePrevious
		{
			set
			{
				wizard_.SetPagePrevious(pageSetupOutputs_, value);
				wizard_.SetPageNext(value, pageSetupOutputs_);
			}
		}

		/// <summary>The type of the job document; its name is the property that holds the job.</summary>
		private static readonly Type DocumentType = typeof(CheckMateDocument);

		/// <summary>Where data collection leaves its results.</summary>
		internal static readonly string TestResultDirectory = System.IO.Path.GetTempPath();

		/// <summary>Divides the speed bar's position (10350 to 20000) down to the bar's range.</summary>
		private const uint SpeedTrackBarScale = 200;

		/// <summary>Models whose part finder can be retrained on the image shown: the identities the Ethernet flash programmer gives.</summary>
		private static readonly List<string> __retrainableParts = new List<string> { "4G7X", "4G7", "4G7S", "4G7C" };

		/// <summary>When set, the sensor tabs stay disabled until the job has a detector.</summary>
		private bool __updateModeThrottle;

		private EditingContext editingContext_;

		/// <summary>The checkers found on the network, in the order of the checker list.</summary>
		private readonly List<CogNamerDevice> knownCheckers_ = new List<CogNamerDevice>();

		/// <summary>The job as it was after its last change, kept for the undo history.</summary>
		private Document lastSnapshot_;

		/// <summary>Set while a job is put back from the undo history, so that it is not recorded again.</summary>
		private bool restoring_;

		#endregion

		#region IMessageFilter

		private const int WM_KEYDOWN = 0x100;

		/// <summary>
		/// Gives the keys of the Edit menu (Ctrl+Z, Ctrl+Y, Ctrl+X, Ctrl+C, Ctrl+V) to its items while
		/// this window is active; a key whose item is disabled is left to the control.
		/// </summary>
		public bool PreFilterMessage(ref Message m)
		{
			if (m.Msg != WM_KEYDOWN || Form.ActiveForm != this || (Control.ModifierKeys & Keys.Control) == 0)
				return false;
			ToolStripMenuItem item;
			switch ((Keys) (m.WParam.ToInt32() & 0xFFFF))
			{
			case Keys.Z: item = menuUndo_; break;
			case Keys.Y: item = menuRedo_; break;
			case Keys.X: item = menuCut_; break;
			case Keys.C: item = menuCopy_; break;
			case Keys.V: item = menuPaste_; break;
			default: return false;
			}
			if (!item.Enabled)
				return false;
			item.PerformClick();
			return true;
		}

		#endregion

		#region Drawing

		/// <summary>
		/// Draws the state of the job over a display: the name of each detector at its region, green
		/// when it passed and in the overlay colour when not.
		/// </summary>
		internal void DrawState(Display display, Graphics graphics)
		{
			CheckMateDocument document = CheckMateDocument;
			if (document == null)
				return;
			foreach (Detector detector in document.Detectors)
			{
				RectangleF region = detector.Region;
				PointF at = new PointF(region.X * display.Width + padPixels_, region.Y * display.Height + padPixels_);
				graphics.DrawString(detector.Name, displayFont_, detector.Pass ? Brushes.LimeGreen : overlayBrush_, at);
			}
		}

		#endregion

		#region Binding helpers

		/// <summary>The localized string of a key; the key itself when no resource has it.</summary>
		private string getLocalizableResourceString(string key)
		{
			return Utilities.ResourceManager.GetString(key) ?? key;
		}

		private string getWizardTitleKey(string pageName)
		{
			return "CheckMate.Wizard." + pageName + ".Title";
		}

		private string getWizardInfoKey(string pageName)
		{
			return "CheckMate.Wizard." + pageName + ".Info";
		}

		/// <summary>The localized text of a status LED's coil: a built-in coil's name, or the user coil's own name.</summary>
		private string Localize(string statusID)
		{
			return Utilities.ResourceManager.GetString("CheckMate.LedStatus." + statusID) ?? statusID;
		}

		/// <summary>What the filmstrip keeps: the most frames for the checker's model, as the Settings dialog lists it.</summary>
		private string GetFilmstripModeText()
		{
			int frames = SettingsForm.MaxFilmstripFrames((sensor_ ?? Document.LocalSensor).ModelName);
			return string.Format(getLocalizableResourceString("CheckMate.MainForm.FilmstripMode"), frames, Document.FrameRate);
		}

		/// <summary>The page before the output setup: the logic, which needs a connected checker, or the inspection areas.</summary>
		private Control GetPageSetupInputsPrevious()
		{
			return __sensorRoot.Count > 0 && __sensorRoot[0].PersonalityIsPresent ? (Control) pageLogic_ : pageInspectAreas_;
		}

		/// <summary>The window title: the program, the job's file (with * while there are changes) and the checker.</summary>
		private string updateMainFormTitle()
		{
			string title = getLocalizableResourceString("CheckMate.MainForm.Title");
			string job = string.IsNullOrEmpty(jobPath_) ? getLocalizableResourceString("CheckMate.MainForm.Untitled") : System.IO.Path.GetFileName(jobPath_);
			title += " - " + job + (saveRequired_ ? "*" : string.Empty);
			if (sensor_ != null)
				title += " - " + sensor_.Name;
			return title;
		}

		/// <summary>Whether a checker is connected and runs its job, so that it counts parts.</summary>
		private bool attachedSensorIsProductionOrProgram()
		{
			return sensor_ != null && sensor_.InProductionMode;
		}

		/// <summary>Puts the brightness thumb at the job's brightness.</summary>
		private bool updateBrightnessThumbPosition()
		{
			trackBarBrightness_.Value = (float) Document.SliderPosition;
			return true;
		}

		/// <summary>Lets the connect button work only on a checker of the list that is not the one connected.</summary>
		private void feedConnectionsListToUI()
		{
			int index = listSensors_.SelectedIndex;
			cmdConnect_.Enabled = index >= 0 && index < knownCheckers_.Count
				&& (sensor_ == null || knownCheckers_[index].Device != sensor_.CogNamerDevice.Device);
		}

		/// <summary>Offers the resolutions the checker's imager has: a half and quarter size need the larger imager.</summary>
		private void updateSensorResFovLineSpeedLists()
		{
			Size imager = sensor_ != null ? sensor_.ImageSize : Document.LocalSensor.ImageSize;
			bool large = imager.Width > Sensor.KodakImagerSize.Width;
			rbHalfResolution_.Enabled = large;
			rbQuarterResolution_.Enabled = large;
		}

		/// <summary>The light sensor option and the pulse width follow the external strobe.</summary>
		private void enableDisableExtLightSensorWhenStrobeChecked()
		{
			updPulseWidth_.Enabled = Document.useExternalIllumination;
		}

		/// <summary>Shows the resolution choice or the digital zoom choice, as the window mode says.</summary>
		private void updateWindowMode()
		{
			bool zoom = rblResolutionDigitalZoomSelector_.Value;
			rblResolution_.Enabled = !zoom;
		}

		/// <summary>The PF4000 part finders have a fixed camera: their camera settings cannot be changed.</summary>
		private void disableSettingsWidgetsOnPF4000s()
		{
			bool fixedCamera = sensor_ != null && sensor_.ModelName.StartsWith("PF4", StringComparison.Ordinal);
			tblResolutionZoom_.Enabled = !fixedCamera;
			grpAcquireMode_.Enabled = !fixedCamera;
		}

		/// <summary>The delay kind follows the job: counts for an encoder delay, milliseconds otherwise.</summary>
		private void hidePersonalityConfigWidgets()
		{
			cboInputDelayKind_.SelectedIndex = CheckMateDocument.InputDelayIsEncoder ? 1 : 0;
		}

		/// <summary>The trigger settings follow the trigger mode: the machine direction matters only with a part finder or an external trigger.</summary>
		private void updateTriggeringSettings()
		{
			tblMachineDirection_.Enabled = Document.PartFinderEnabled || Document.TriggerMode == GadgetConfigTriggerMode.ExternalTrigger;
		}

		/// <summary>Lists the job's tools in the tool execution time list.</summary>
		private void updateToolExecutionTimeDisplay()
		{
			lwExecTime_.Items.Clear();
			foreach (Detector detector in CheckMateDocument.Detectors)
				lwExecTime_.Items.Add(detector.Name);
			ToolTimes.Show();
		}

		/// <summary>The tool buttons work only on checkers whose personality has the tools (or with no checker).</summary>
		private void updateToolShortcutButtonStates()
		{
			bool tools = sensor_ == null || sensor_.PersonalityIsPresent;
			tblPresenceSensors_.Enabled = tblMeasurementSensors_.Enabled = tblPositionSensor_.Enabled = tools;
			tblPartFinderSensors_.Enabled = tools;
		}

		/// <summary>The monitor tab's name tells whether the checker runs or is set up.</summary>
		private void updateTabText()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			string mode = sensor_ != null && sensor_.InProductionMode ? "CheckMate.Mode.Run" : "CheckMate.Mode.Setup";
			tabControl_.SetTabName(tabMonitor_, resources.GetString("tabMonitor_.TabName") + " (" + getLocalizableResourceString(mode) + ")");
		}

		/// <summary>The trigger page tells whether parts are found by the part finder or by the trigger.</summary>
		private void updateTriggerStrategyAndPartFinderText()
		{
			radioAutoDetection_.Checked = Document.TriggerMode == GadgetConfigTriggerMode.InternalTrigger;
			radioExternalDetection_.Checked = Document.TriggerMode == GadgetConfigTriggerMode.ExternalTrigger;
		}

		/// <summary>Marks the checker whose job is edited in the checker list.</summary>
		private void setActiveEditingSensorInRedBox()
		{
			for (int i = 0; i < knownCheckers_.Count; i++)
				if (sensor_ != null && knownCheckers_[i].Device == sensor_.CogNamerDevice.Device)
					listSensors_.SelectedIndex = i;
		}

		/// <summary>Remembers the checker connected, for connecting to it again at the next start.</summary>
		private void saveCurrentStation()
		{
			if (sensor_ != null)
				deviceToReconnect_ = new IPConfig { IPAddr = System.Net.IPAddress.Parse(sensor_.CogNamerDevice.IPAddress) };
		}

		/// <summary>The display shows the tools of the job being edited.</summary>
		private void updateToolList()
		{
			display_.Document = CheckMateDocument;
		}

		/// <summary>The wizard's step buttons follow the checker: the logic and run steps need one connected.</summary>
		private void updateWizardPages()
		{
			SetupOutputsPagePrevious = GetPageSetupInputsPrevious();
		}

		/// <summary>The output tabs offer the discrete output lines the checker has in its IO mode.</summary>
		private void updateIOControls()
		{
			int discrete = (sensor_ ?? Document.LocalSensor).GetDetailedNumOutputLines()[1];
			TableLayoutPanel[] tabs = { tblOutputs01_, tblOutputs23_, tblOutputs45_, tblOutputs67_ };
			for (int i = 0; i < tabs.Length; i++)
				tabs[i].Enabled = 2 * i < discrete;
		}

		/// <summary>Shows whether a factory floor protocol is on.</summary>
		private void updateFactoryFloorProtocolIndicator()
		{
			bool on = sensor_ != null && sensor_.FactoryFloorProtocolEnabled;
			tblVirtualOutputs07_.Enabled = on;
			tblVirtualOutputs815_.Enabled = on;
			tblVirtualOutputs1623_.Enabled = on;
		}

		/// <summary>In run mode the monitor tab is shown instead of the configuration.</summary>
		private void switchConfigToDiagTab()
		{
			if (sensor_ != null && sensor_.InProductionMode)
				tabControl_.SelectedControl = tabMonitor_;
		}

		/// <summary>The ladder editor shows the job's ladder when its page is shown.</summary>
		private void updateLadderEditorOnTabChange()
		{
			if (MainFormInLadderEditor)
				ladderEditor_.Document = CheckMateDocument;
		}

		/// <summary>The darker and lighter texts of the brightness work only while a checker takes images.</summary>
		private void enableDisableOffsetText()
		{
			lblDarker_.Enabled = lblLighter_.Enabled = sensor_ != null;
		}

		/// <summary>Reset zoom works only while the display is zoomed or panned.</summary>
		private void enableDisableResetZoomButton()
		{
			btnResetZoomLevel_.Enabled = __activeEditingSensor != null && (display_.Zoom != 1.0 || display_.Pan != Point.Empty);
		}

		#endregion

		#region Job document

		/// <summary>Makes a job the one edited, with no undo history and no changes to save.</summary>
		private void SetDocument(Document document)
		{
			ReplaceDocument(document);
			undoBuffer_.Clear();
			saveRequired_ = false;
		}

		/// <summary>Makes a job the one edited, and the page shown shows it; its changes are recorded for undo from now on.</summary>
		private void ReplaceDocument(Document document)
		{
			if (document_ != null)
				document_.DocumentChanged -= OnDocumentChanged;
			document_ = document;
			document_.DocumentChanged += OnDocumentChanged;
			lastSnapshot_ = Snapshot(document_);
			if (ladderLogicForm_ != null && !ladderLogicForm_.IsDisposed)
				ladderLogicForm_.Document = CheckMateDocument;
			OnPropertyChanged("Document");
			OnPropertyChanged("CheckMateDocument");
			if (sensor_ == null)
				OnPropertyChanged("Sensor");
			OnPageSetupOutputsVisibleChanged(this, EventArgs.Empty);
			OnDisplayAndRecordVisibleChanged(this, EventArgs.Empty);
		}

		/// <summary>A copy of a job: a document read from a checker of its own that holds the job's XML.</summary>
		private static Document Snapshot(Document document)
		{
			Checker copy = new Checker();
			copy.DownloadJob(document.LocalSensor.UploadJob());
			return new CheckMateDocument(copy, false, document.Resolution, null);
		}

		/// <summary>Records the job as it was before each change, for undo.</summary>
		private void OnDocumentChanged(object sender, EventArgs e)
		{
			saveRequired_ = true;
			if (savedToSensor_)
				SavedToSensor = false;
			undoBuffer_.Push(lastSnapshot_);
			lastSnapshot_ = Snapshot(document_);
			Text = updateMainFormTitle();
		}

		/// <summary>
		/// Makes an earlier job the one edited: its XML goes to the connected checker (or the local
		/// one) and the document is read back from there, so both checkers follow.
		/// </summary>
		private void Restore(Document snapshot)
		{
			Sensor target = sensor_ ?? document_.LocalSensor;
			target.DownloadJob(snapshot.LocalSensor.UploadJob());
			ReplaceDocument(new CheckMateDocument(target, false, snapshot.Resolution, null));
			saveRequired_ = true;
			Text = updateMainFormTitle();
		}

		/// <summary>Asks whether to save a changed job first; false when the user cancels (or the save fails).</summary>
		private bool AskToSave()
		{
			if (!saveRequired_)
				return true;
			switch (MessageBox.Show(this, getLocalizableResourceString("CheckMate.MainForm.SaveChanges"), Text, MessageBoxButtons.YesNoCancel))
			{
			case DialogResult.Yes: return sensor_ != null ? SaveJobToChecker(false) : SaveJob(false);
			case DialogResult.No: return true;
			default: return false;
			}
		}

		/// <summary>Saves the job to its file on the PC (asked for when there is none or when asked to).</summary>
		private bool SaveJob(bool askForPath)
		{
			string path = jobPath_;
			if (askForPath || string.IsNullOrEmpty(path))
			{
				using (SaveFileDialog dialog = new SaveFileDialog())
				{
					dialog.Filter = getLocalizableResourceString("CheckMate.MainForm.JobFileFilter");
					dialog.InitialDirectory = platform_.OpenFileInitDir;
					if (dialog.ShowDialog(this) != DialogResult.OK)
						return false;
					path = dialog.FileName;
				}
			}
			return SaveJobFile(path);
		}

		/// <summary>Writes the job's XML, as the local checker holds it, to a file on the PC.</summary>
		private bool SaveJobFile(string path)
		{
			document_.DownloadToLocalSensor();
			try
			{
				System.IO.File.WriteAllText(path, document_.LocalSensor.UploadJob());
			}
			catch (Exception ex)
			{
				Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.CannotSaveJob"), path, ex.Message));
				return false;
			}
			platform_.OpenFileInitDir = System.IO.Path.GetDirectoryName(path);
			saveRequired_ = false;
			JobPath = path;
			return true;
		}

		/// <summary>
		/// Opens a job file of the PC: its XML goes to the connected checker, or to the local one, and
		/// the document is read from there.
		/// </summary>
		private bool OpenJobFile(string path)
		{
			string job;
			try
			{
				job = System.IO.File.ReadAllText(path);
				System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
				xml.LoadXml(job);
				if (xml.DocumentElement.Name != "CheckMateDocument")
					throw new System.Xml.XmlException(getLocalizableResourceString("CheckMate.MainForm.NotAJob"));
			}
			catch (Exception ex)
			{
				Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.CannotOpenJob"), path, ex.Message));
				return false;
			}
			Sensor target = sensor_ ?? document_.LocalSensor;
			target.DownloadJob(job);
			SetDocument(new CheckMateDocument(target, false, document_.Resolution, null));
			platform_.OpenFileInitDir = System.IO.Path.GetDirectoryName(path);
			JobPath = path;
			SavedToSensor = false;
			return true;
		}

		/// <summary>
		/// Saves the job to a job slot of the connected checker under a file name, both asked for; the
		/// slot's job becomes the checker's active job. Jobs stored on a checker are named .ckr2.
		/// </summary>
		private bool SaveJobToChecker(bool askForSlot)
		{
			if (sensor_ == null)
				return false;
			string[] slots = sensor_.JobSlots;
			int slot = Array.IndexOf(slots, sensor_.ActiveJob);
			string name = sensor_.ActiveJob;
			if (askForSlot || slot < 0 || name.Length == 0)
			{
				ComboBox slotList = new ComboBox();
				slotList.DropDownStyle = ComboBoxStyle.DropDownList;
				for (int i = 0; i < slots.Length; i++)
					slotList.Items.Add(string.Format(getLocalizableResourceString("CheckMate.MainForm.JobSlot"), i + 1, slots[i]));
				slotList.SelectedIndex = Math.Max(0, slot);
				TextBox nameBox = new TextBox();
				nameBox.Text = name.Length > 0 ? name : string.IsNullOrEmpty(jobPath_) ? "Job.ckr2" : System.IO.Path.ChangeExtension(System.IO.Path.GetFileName(jobPath_), ".ckr2");
				if (!Prompt(getLocalizableResourceString("CheckMate.MainForm.SaveToCheckerAs"), slotList, nameBox) || nameBox.Text.Trim().Length == 0)
					return false;
				slot = slotList.SelectedIndex;
				name = System.IO.Path.ChangeExtension(nameBox.Text.Trim(), ".ckr2");
			}
			document_.DownloadToLocalSensor();
			sensor_.DownloadJob(document_.LocalSensor.UploadJob());
			sensor_.SaveJobToSlot(slot, name);
			// A job with no file on the PC has nothing left to save; a file on the PC still differs.
			if (string.IsNullOrEmpty(jobPath_))
				saveRequired_ = false;
			SavedToSensor = true;
			Text = updateMainFormTitle();
			return true;
		}

		/// <summary>Shows a small modal dialog with the given inputs and OK / Cancel; true for OK.</summary>
		private bool Prompt(string caption, params Control[] inputs)
		{
			using (Form form = new Form())
			{
				form.Text = caption;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				form.MinimizeBox = form.MaximizeBox = false;
				form.ClientSize = new Size(320, 40 + 30 * inputs.Length);
				for (int i = 0; i < inputs.Length; i++)
				{
					inputs[i].SetBounds(10, 10 + 30 * i, 300, 24);
					form.Controls.Add(inputs[i]);
				}
				Button ok = new Button();
				ok.Text = getLocalizableResourceString("CheckMate.MainForm.OK");
				ok.DialogResult = DialogResult.OK;
				ok.SetBounds(150, 10 + 30 * inputs.Length, 75, 24);
				Button cancel = new Button();
				cancel.Text = getLocalizableResourceString("CheckMate.MainForm.Cancel");
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds(235, 10 + 30 * inputs.Length, 75, 24);
				form.Controls.Add(ok);
				form.Controls.Add(cancel);
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				return form.ShowDialog(this) == DialogResult.OK;
			}
		}

		/// <summary>Asks whether to save a changed job when the window closes.</summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (!e.Cancel && !AskToSave())
				e.Cancel = true;
			base.OnFormClosing(e);
		}

		#endregion

		#region Find, add, connect to and disconnect from a checker

		/// <summary>Lists the checkers found on the network: the simulated checkers named in the settings.</summary>
		private void ListCheckers()
		{
			foreach (KeyValuePair<string, string> checker in Properties.Settings.Default.SimulatedCheckerList)
				SimulatedNetwork.Attach(checker.Key, checker.Value);
			knownCheckers_.Clear();
			knownCheckers_.AddRange(SimulatedNetwork.Browse());
			ShowCheckers();
		}

		private void ShowCheckers()
		{
			listSensors_.Items.Clear();
			foreach (CogNamerDevice checker in knownCheckers_)
				listSensors_.Items.Add(checker.Name + " (" + checker.IPAddress + ")");
			setActiveEditingSensorInRedBox();
			feedConnectionsListToUI();
		}

		private void OnRefreshClick(object sender, EventArgs e)
		{
			ListCheckers();
		}

		/// <summary>Adds the checker that answers at an address the user gives, or says that none answers there.</summary>
		private void OnAddCheckerClick(object sender, EventArgs e)
		{
			TextBox address = new TextBox();
			if (!Prompt(getLocalizableResourceString("CheckMate.MainForm.AddChecker"), address))
				return;
			CogNamerDevice found = SimulatedNetwork.Find(address.Text);
			if (found == null)
			{
				Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.NoCheckerAt"), address.Text.Trim()));
				return;
			}
			int index = knownCheckers_.FindIndex(delegate(CogNamerDevice c) { return c.Device == found.Device; });
			if (index < 0)
			{
				knownCheckers_.Add(found);
				ShowCheckers();
				index = knownCheckers_.Count - 1;
			}
			listSensors_.SelectedIndex = index;
		}

		/// <summary>
		/// Connects to the checker chosen in the list; the job it holds becomes the one edited. A
		/// running checker is shown live, its frames polled, as after switching to run.
		/// </summary>
		private void OnConnectClick(object sender, EventArgs e)
		{
			int index = listSensors_.SelectedIndex;
			if (index < 0 || index >= knownCheckers_.Count || !AskToSave())
				return;
			if (sensor_ != null)
				Disconnect();
			Checker checker = __sensorRoot.Connect(knownCheckers_[index]);
			if (checker.InProductionMode)
				AcquireMode = DisplayController.Mode.RUNTIME;
			Sensor = checker;
			SetDocument(new CheckMateDocument(checker, false, document_.Resolution, null));
			JobPath = null;
			SavedToSensor = checker.ActiveJob.Length > 0;
			StartOrStopRunTimer();
		}

		/// <summary>Disconnects from the checker; the job stays, on the local checker.</summary>
		private void OnDisconnectClick(object sender, EventArgs e)
		{
			if (sensor_ != null)
				Disconnect();
		}

		private void Disconnect()
		{
			Document job = document_;
			__sensorRoot.Disconnect((Checker) sensor_);
			Sensor = null;
			ReplaceDocument(new CheckMateDocument(job.LocalSensor, false, job.Resolution, null));
			SavedToSensor = false;
		}

		#endregion

		#region New job, open and save a job file on the PC, exit

		private void OnFileNewClick(object sender, EventArgs e)
		{
			if (!AskToSave())
				return;
			SetDocument(new CheckMateDocument(sensor_ ?? new Checker(), true, ResolutionEnum.ResolutionFull, null));
			JobPath = null;
			SavedToSensor = false;
		}

		private void OnFileOpenClick(object sender, EventArgs e)
		{
			if (!AskToSave())
				return;
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = getLocalizableResourceString("CheckMate.MainForm.JobFileFilter");
				dialog.InitialDirectory = platform_.OpenFileInitDir;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					OpenJobFile(dialog.FileName);
			}
		}

		/// <summary>Saves the job to the connected checker's active job, or else to its file on the PC.</summary>
		private void OnFileSaveClick(object sender, EventArgs e)
		{
			if (sensor_ != null)
				SaveJobToChecker(false);
			else
				SaveJob(false);
		}

		private void OnFileSaveAsClick(object sender, EventArgs e)
		{
			SaveJob(true);
		}

		private void OnSaveJobClicked(object sender, EventArgs e)
		{
			OnFileSaveClick(sender, e);
		}

		private void OnSaveJobAsClicked(object sender, EventArgs e)
		{
			SaveJob(true);
		}

		private void OnFileExitClick(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Open the job from the checker, save to the checker (as a job slot)

		/// <summary>
		/// Makes a job of the connected checker the one edited: the job it runs or, chosen when it
		/// has saved jobs, the job of one of its slots, which it then runs.
		/// </summary>
		private void OnFileOpenFromSensorClick(object sender, EventArgs e)
		{
			if (sensor_ == null || !AskToSave())
				return;
			string[] slots = sensor_.JobSlots;
			List<string> names = new List<string>();
			ComboBox jobs = new ComboBox();
			jobs.DropDownStyle = ComboBoxStyle.DropDownList;
			names.Add(null);
			jobs.Items.Add(getLocalizableResourceString("CheckMate.MainForm.RunningJob"));
			for (int i = 0; i < slots.Length; i++)
			{
				if (slots[i].Length > 0)
				{
					names.Add(slots[i]);
					jobs.Items.Add(string.Format(getLocalizableResourceString("CheckMate.MainForm.JobSlot"), i + 1, slots[i]));
				}
			}
			jobs.SelectedIndex = 0;
			if (names.Count > 1 && !Prompt(getLocalizableResourceString("CheckMate.MainForm.OpenFromChecker"), jobs))
				return;
			string name = names[jobs.SelectedIndex];
			if (name != null)
			{
				sensor_.DownloadJob(sensor_.Rpc.FlashLoad(name).FileContents);
				sensor_.SaveJobToSlot(Array.IndexOf(slots, name), name);
			}
			SetDocument(new CheckMateDocument(sensor_, false, document_.Resolution, null));
			JobPath = null;
			SavedToSensor = sensor_.Rpc.FlashLoad(sensor_.ActiveJob).FileContents == sensor_.UploadJob();
		}

		private void OnFileSaveToCheckerAsClick(object sender, EventArgs e)
		{
			SaveJobToChecker(true);
		}

		private void OnSaveJobToCheckerAsClicked(object sender, EventArgs e)
		{
			SaveJobToChecker(true);
		}

		#endregion

		#region Undo and redo

		private void OnEditUndoClick(object sender, EventArgs e)
		{
			if (undoBuffer_.CanUndo)
				Restore(undoBuffer_.Undo(lastSnapshot_));
		}

		private void OnEditRedoClick(object sender, EventArgs e)
		{
			if (undoBuffer_.CanRedo)
				Restore(undoBuffer_.Redo(lastSnapshot_));
		}

		#endregion

		#region Ladder logic: edit, cut, copy, paste, big window, print

		/// <summary>Leaves the default logic: the ladder editing controls are shown.</summary>
		private void OnEditLadderClick(object sender, EventArgs e)
		{
			stkLadderChoice_.SelectedControl = ladderControls_;
		}

		/// <summary>Shows the ladder in a big window of its own, owned by this one.</summary>
		private void OnBigLadderWindowClick(object sender, EventArgs e)
		{
			if (ladderLogicForm_ == null || ladderLogicForm_.IsDisposed)
			{
				ladderLogicForm_ = new LadderLogicForm();
				ladderLogicForm_.LadderLogicWindow.Clipboard = this;
				ladderLogicForm_.Document = CheckMateDocument;
				ladderLogicForm_.Show(this);
			}
			ladderLogicForm_.Activate();
		}

		private void OnEditCutClick(object sender, EventArgs e)
		{
			ladderEditor_.Cut();
		}

		private void OnEditCopyClick(object sender, EventArgs e)
		{
			ladderEditor_.Copy();
		}

		private void OnEditPasteClick(object sender, EventArgs e)
		{
			ladderEditor_.Paste();
		}

		/// <summary>Prints the ladder; without a printer (as under Mono with none set up) the program says so.</summary>
		private void OnPrintLadderClick(object sender, EventArgs e)
		{
			try
			{
				if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
				{
					Utility.ShowMessageBox(this, getLocalizableResourceString("CheckMate.MainForm.NoPrinter"));
					return;
				}
				ladderEditor_.Print();
			}
			catch (Exception)
			{
				Utility.ShowMessageBox(this, getLocalizableResourceString("CheckMate.MainForm.NoPrinter"));
			}
		}

		#endregion

		#region Setup wizard

		/// <summary>
		/// On a page change: the ladder editor is shown in place of the display on the logic page,
		/// where images are taken for the ladder; leaving it, the image mode from before comes back.
		/// </summary>
		private void OnWizardSelectedPageChanged(object sender, EventArgs e)
		{
			bool ladder = wizard_.Wizard.SelectedControl == pageLogic_;
			if (ladder && AcquireMode != DisplayController.Mode.LADDER)
			{
				suspendedAcquireMode_ = (AcquireModeEnum) AcquireMode;
				AcquireMode = DisplayController.Mode.LADDER;
			}
			else if (!ladder && AcquireMode == DisplayController.Mode.LADDER)
				AcquireMode = (DisplayController.Mode) suspendedAcquireMode_;
			stkDisplayAndLadder_.SelectedControl = ladder ? (Control) tblLadderEditor : tblDisplay_;
			EditingContext = Document.MachineDirectionHorizontal ? EditingContext.LANDSCAPE : EditingContext.PORTRAIT;
		}

		/// <summary>The logic page offers to edit the ladder while it holds only the built-in rungs, and the editing controls otherwise.</summary>
		private void OnLogicVisibleChanged(object sender, EventArgs e)
		{
			if (!pageLogic_.Visible)
				return;
			bool builtInOnly = true;
			foreach (Rung rung in CheckMateDocument.Ladder.Rungs)
				builtInOnly &= rung.ReadOnly;
			stkLadderChoice_.SelectedControl = builtInOnly ? (Control) tblMaybeEditLadder_ : ladderControls_;
		}

		/// <summary>The output tabs offer the lines the checker has.</summary>
		private void OnPageSetupOutputsVisibleChanged(object sender, EventArgs e)
		{
			if (!pageSetupOutputs_.Visible)
				return;
			updateIOControls();
			updateFactoryFloorProtocolIndicator();
			ShowOutputs();
		}

		/// <summary>The coil lists offer the ladder's coils, each showing the coil the job uses.</summary>
		private void OnDisplayAndRecordVisibleChanged(object sender, EventArgs e)
		{
			if (!tblDisplayAndRecord_.Visible)
				return;
			CheckMateDocument document = CheckMateDocument;
			FillCoilList(cboRunTimeDisplay_, document.RuntimeDisplayCoil);
			FillCoilList(cboFreezeOn_, document.RuntimeFreezeOnCoil);
			FillCoilList(cboRunTimeRecordCoil_, document.RuntimeRecordCoil);
			FillCoilList(cboFTPTransfer_, document.RunTimeFTPTransferCoil);
			FillCoilList(cboLed1_, document.Led1Coil);
			FillCoilList(cboLed2_, document.Led2Coil);
			cboRunTimeRecordType_.SelectedIndex = document.RunTimeRecordMode == RunTimeRecordMode.None ? -1 : (int) document.RunTimeRecordMode;
		}

		/// <summary>Fills a coil list: its first item (no coil), then each coil of the ladder; selects the coil given.</summary>
		private void FillCoilList(ComboBox list, Coil selected)
		{
			object none = list.Items[0];
			list.Items.Clear();
			list.Items.Add(none);
			foreach (Rung rung in CheckMateDocument.Ladder.Rungs)
				if (rung.Coil != null)
					list.Items.Add(rung.Coil);
			list.SelectedItem = (object) selected ?? none;
		}

		#endregion

		#region Camera

		/// <summary>A resolution is chosen: once confirmed, the job takes it as soon as the list holds it.</summary>
		private void OnResolutionOrDigitalZoomChanged(object sender, CancelEventArgs e)
		{
			e.Cancel = !ConfirmImageSizeChange();
			rblResolution_.ClickValueChanged -= OnResolutionClicked;
			if (!e.Cancel)
				rblResolution_.ClickValueChanged += OnResolutionClicked;
		}

		private void OnResolutionClicked(object sender, EventArgs e)
		{
			rblResolution_.ClickValueChanged -= OnResolutionClicked;
			ChangeImageSize(rblResolution_.Value, Document.WindowMode != 0);
		}

		/// <summary>Switches between the resolution and the digital zoom window, once confirmed.</summary>
		private void OnToggledResolutionDigitalZoom(object sender, CancelEventArgs e)
		{
			e.Cancel = !ConfirmImageSizeChange();
			if (!e.Cancel)
				ChangeImageSize(Document.Resolution, !rblResolutionDigitalZoomSelector_.Value);
		}

		/// <summary>The pulse width of the external strobe can be set while the strobe is on.</summary>
		private void OnExternalIlluminationValueChanged(object sender, EventArgs e)
		{
			labelPulseWidth_.Enabled = updPulseWidth_.Enabled = labelMicroSeconds_.Enabled = tblExternalIllumination_.Value;
		}

		/// <summary>A drag of the brightness starts: its steps are recorded for undo as one step when it ends.</summary>
		private void OnTrackBarBrightnessMouseDown(object sender, MouseEventArgs e)
		{
			if (draggedDocument_ != null)
				return;
			draggedDocument_ = document_;
			oldSliderPosition_ = document_.SliderPosition;
			document_.DocumentChanged -= OnDocumentChanged;
		}

		private void OnTrackBarBrightnessMouseUp(object sender, MouseEventArgs e)
		{
			Document dragged = draggedDocument_;
			draggedDocument_ = null;
			if (dragged == null || dragged != document_)
				return;
			dragged.DocumentChanged += OnDocumentChanged;
			if (dragged.SliderPosition != oldSliderPosition_)
				OnDocumentChanged(dragged, EventArgs.Empty);
		}

		/// <summary>The checker chooses the brightness for the scene it sees.</summary>
		private void OnSetGainOffsetClick(object sender, EventArgs e)
		{
			CheckMateDocument.AutoSetGainOffset();
		}

		/// <summary>Whether the job has a part finder or sensors, which were set up on images of its size.</summary>
		private bool JobHasTools
		{
			get { return Document.Detectors.Count > 0 || Document.PartFinderEnabled; }
		}

		/// <summary>A job with tools needs a new job for another image size: the user agrees to that first.</summary>
		private bool ConfirmImageSizeChange()
		{
			return !JobHasTools || MessageBox.Show(this, getLocalizableResourceString("CheckMate.MainForm.ImageSizeNewJob"), Text, MessageBoxButtons.YesNo) == DialogResult.Yes;
		}

		/// <summary>
		/// Gives the job another image size: a job without tools takes it (one undo step); a job with
		/// tools is made again, new, at that size.
		/// </summary>
		private void ChangeImageSize(ResolutionEnum resolution, bool digitalZoom)
		{
			if (JobHasTools)
			{
				SetDocument(new CheckMateDocument(sensor_ ?? new Checker(), true, resolution, digitalZoom));
				JobPath = null;
				SavedToSensor = false;
				return;
			}
			Document.Resolution = resolution;
			Document.WindowMode = digitalZoom ? (uint) Cognex.Glyphdll.WINDOW.WINDOW_VGA : 0u;
		}

		/// <summary>The job whose brightness is dragged; its changes are recorded for undo when the drag ends.</summary>
		private Document draggedDocument_;

		#endregion

		#region Trigger

		// The trigger page has bindings only (CreateBindings): trigger mode, machine direction, field
		// of view, line speed, and the input delay in ms or encoder counts with its kind.

		#endregion

		#region Outputs

		/// <summary>An output's signal is chosen: a coil of the ladder, or the list's first item (no coil).</summary>
		private void OnOutputSignalNameSelectionChangeCommitted(object sender, EventArgs e)
		{
			ComboBox list = (ComboBox) sender;
			int output = OutputNumber(list);
			if (output < 0 || showingOutputs_ || list.SelectedIndex < 0)
				return;
			Coil coil = list.SelectedItem as Coil;
			if (coil != null)
				CheckMateDocument.SetOutputPulseCoil(output, coil);
			else
				CheckMateDocument.SetOutputSignal(output, OutputSignalType.StrobeOnImageGrab);
		}

		/// <summary>An output's delay, in the kind the output's delay has.</summary>
		private void OnOutputDelayChanged(object sender, EventArgs e)
		{
			int output = outputDelayNumberUpDowns_ == null ? -1 : Array.IndexOf(outputDelayNumberUpDowns_, sender);
			if (output < 0 || showingOutputs_)
				return;
			int delay = (int) outputDelayNumberUpDowns_[output].Value;
			if (CheckMateDocument.GetOutputDelayIsEncoder(output))
				CheckMateDocument.SetOutputDelayEncoderCounts(output, delay);
			else
				CheckMateDocument.SetOutputDelayMilliseconds(output, delay);
		}

		/// <summary>An output's delay is in milliseconds (first item) or encoder counts; the delay of that kind is shown.</summary>
		private void OnOutputDelayKindChanged(object sender, EventArgs e)
		{
			int output = outputDelayCombos_ == null ? -1 : Array.IndexOf(outputDelayCombos_, sender);
			if (output < 0 || showingOutputs_ || outputDelayCombos_[output].SelectedIndex < 0)
				return;
			CheckMateDocument.SetOutputDelayIsEncoder(output, outputDelayCombos_[output].SelectedIndex == 1);
			ShowOutputTiming(output);
		}

		/// <summary>An output's duration, in the kind the output's duration has.</summary>
		private void OnOutputDurationChanged(object sender, EventArgs e)
		{
			int output = outputDurationNumberUpDowns_ == null ? -1 : Array.IndexOf(outputDurationNumberUpDowns_, sender);
			if (output < 0 || showingOutputs_)
				return;
			int duration = (int) outputDurationNumberUpDowns_[output].Value;
			if (CheckMateDocument.GetOutputDurationIsEncoder(output))
				CheckMateDocument.SetOutputDurationEncoderCounts(output, duration);
			else
				CheckMateDocument.SetOutputDurationMilliseconds(output, duration);
		}

		/// <summary>An output's duration is in milliseconds (first item) or encoder counts; the duration of that kind is shown.</summary>
		private void OnOutputDurationKindChanged(object sender, EventArgs e)
		{
			int output = outputDurationCombos_ == null ? -1 : Array.IndexOf(outputDurationCombos_, sender);
			if (output < 0 || showingOutputs_ || outputDurationCombos_[output].SelectedIndex < 0)
				return;
			CheckMateDocument.SetOutputDurationIsEncoder(output, outputDurationCombos_[output].SelectedIndex == 1);
			ShowOutputTiming(output);
		}

		/// <summary>Test outputs on forces every output line of the connected checker on; off lets them follow the job.</summary>
		private void OnTestOutputsClickValueChanged(object sender, EventArgs e)
		{
			if (sensor_ == null)
				return;
			bool[] states = null;
			if (tblTestOutputs_.Value)
			{
				states = new bool[sensor_.GetDetailedNumOutputLines()[0]];
				for (int i = 0; i < states.Length; i++)
					states[i] = true;
			}
			sensor_.ForceOutputs(states);
		}

		private void OnAdvancedClick(object sender, EventArgs e)
		{
			using (PartFinderFailureOverrideForm f = new PartFinderFailureOverrideForm(CheckMateDocument, CheckMateDocument.Sensor))
				f.ShowDialog(this);
		}

		private void OnSensorTableClick(object sender, EventArgs e)
		{
			using (ReportSensorMeterValuesForm f = new ReportSensorMeterValuesForm(CheckMateDocument, CheckMateDocument.Detectors))
				f.ShowDialog(this);
		}

		/// <summary>
		/// Fills the output page for the lines the checker has: each signal list offers the image
		/// grab strobe (physical lines) or no signal (virtual lines) and the ladder's coils, showing
		/// the job's signal; delays and durations show the job's values in their kinds. Virtual lines
		/// the job has no place for are disabled.
		/// </summary>
		private void ShowOutputs()
		{
			if (outputSignalCombos_ == null)
			{
				outputSignalCombos_ = new AutoSizeComboBox[] { cboOutput0_, cboOutput1_, cboOutput2_, cboOutput3_, cboOutput4_, cboOutput5_, cboOutput6_, cboOutput7_ };
				virtualOutputSignalCombos_ = new AutoSizeComboBox[] { cboVirtualOutput0_, cboVirtualOutput1_, cboVirtualOutput2_, cboVirtualOutput3_,
					cboVirtualOutput4_, cboVirtualOutput5_, cboVirtualOutput6_, cboVirtualOutput7_, cboVirtualOutput8_, cboVirtualOutput9_,
					cboVirtualOutput10_, cboVirtualOutput11_, cboVirtualOutput12_, cboVirtualOutput13_, cboVirtualOutput14_, cboVirtualOutput15_,
					cboVirtualOutput16_, cboVirtualOutput17_, cboVirtualOutput18_, cboVirtualOutput19_, cboVirtualOutput20_, cboVirtualOutput21_,
					cboVirtualOutput22_, cboVirtualOutput23_ };
				outputDelayNumberUpDowns_ = new NumberUpDown[] { updDelay0_, updDelay1_, updDelay2_, updDelay3_, updDelay4_, updDelay5_, updDelay6_, updDelay7_ };
				outputDurationNumberUpDowns_ = new NumberUpDown[] { updDuration0_, updDuration1_, updDuration2_, updDuration3_, updDuration4_, updDuration5_, updDuration6_, updDuration7_ };
				outputDelayCombos_ = new CustomComboBox[] { cboDelayKind0_, cboDelayKind1_ };
				outputDurationCombos_ = new CustomComboBox[] { cboDurationKind0_, cboDurationKind1_ };
				foreach (CustomComboBox kind in new CustomComboBox[] { cboDelayKind0_, cboDelayKind1_, cboDurationKind0_, cboDurationKind1_ })
					kind.Items.AddRange(new object[] {
						getLocalizableResourceString("CheckMate.MainForm.DelayKindTime"),
						getLocalizableResourceString("CheckMate.MainForm.DelayKindEncoder") });
			}
			int[] lines = (sensor_ ?? Document.LocalSensor).GetDetailedNumOutputLines();
			showingOutputs_ = true;
			for (int i = 0; i < Math.Min(lines[1], outputSignalCombos_.Length); i++)
			{
				ShowSignal(outputSignalCombos_[i], i, getLocalizableResourceString("CheckMate.MainForm.StrobeOnImageGrab"));
				ShowOutputTiming(i);
			}
			for (int i = 0; i < Math.Min(lines[2], virtualOutputSignalCombos_.Length); i++)
			{
				int output = outputSignalCombos_.Length + i;
				virtualOutputSignalCombos_[i].Enabled = output < CheckMateDocument.NumberOfOutputs;
				if (virtualOutputSignalCombos_[i].Enabled)
					ShowSignal(virtualOutputSignalCombos_[i], output, Properties.Resources.None);
			}
			showingOutputs_ = false;
		}

		/// <summary>Fills an output's signal list: the item for no coil, then the ladder's coils; selects the output's coil.</summary>
		private void ShowSignal(ComboBox list, int output, string noCoil)
		{
			list.Items.Clear();
			list.Items.Add(noCoil);
			FillCoilList(list, CheckMateDocument.GetOutputPulseCoil(output));
		}

		/// <summary>Shows an output's delay and duration, each in its kind.</summary>
		private void ShowOutputTiming(int output)
		{
			bool showing = showingOutputs_;
			showingOutputs_ = true;
			CheckMateDocument document = CheckMateDocument;
			bool delayCounts = document.GetOutputDelayIsEncoder(output);
			bool durationCounts = document.GetOutputDurationIsEncoder(output);
			outputDelayNumberUpDowns_[output].Value = delayCounts ? document.GetOutputDelayEncoderCounts(output) : document.GetOutputDelayMilliseconds(output);
			outputDurationNumberUpDowns_[output].Value = durationCounts ? document.GetOutputDurationEncoderCounts(output) : document.GetOutputDurationMilliseconds(output);
			if (output < outputDelayCombos_.Length)
			{
				outputDelayCombos_[output].SelectedIndex = delayCounts ? 1 : 0;
				outputDurationCombos_[output].SelectedIndex = durationCounts ? 1 : 0;
			}
			showingOutputs_ = showing;
		}

		/// <summary>The output a signal list sets: the physical outputs first, then the virtual ones; -1 for none.</summary>
		private int OutputNumber(ComboBox list)
		{
			if (outputSignalCombos_ == null)
				return -1;
			int output = Array.IndexOf(outputSignalCombos_, list);
			if (output >= 0)
				return output;
			output = Array.IndexOf(virtualOutputSignalCombos_, list);
			return output < 0 ? -1 : outputSignalCombos_.Length + output;
		}

		/// <summary>Set while the output page shows the job, so that showing it changes nothing.</summary>
		private bool showingOutputs_;

		#endregion

		#region Display and record

		private void OnRunTimeDisplaySelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboRunTimeDisplay_.SelectedIndex >= 0)
				CheckMateDocument.RuntimeDisplayCoil = cboRunTimeDisplay_.SelectedItem as Coil;
		}

		private void OnRunTimeDisplay2SelectionChangeCommitted(object sender, EventArgs e)
		{
			SetLive(cboRunTimeDisplay2_, delegate(Checker checker, int count) { return CheckMateDocument.SetLiveRunTimeDisplayCoil(checker, cboRunTimeDisplay2_.SelectedItem as Coil, count); });
		}

		private void OnFreezeOnSelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboFreezeOn_.SelectedIndex >= 0)
				CheckMateDocument.RuntimeFreezeOnCoil = cboFreezeOn_.SelectedItem as Coil;
		}

		private void OnFreezeOn2SelectionChangeCommitted(object sender, EventArgs e)
		{
			SetLive(cboFreezeOn2_, delegate(Checker checker, int count) { return CheckMateDocument.SetLiveRunTimeFreezeOnCoil(checker, cboFreezeOn2_.SelectedItem as Coil, count); });
		}

		private void OnRunTimeRecordCoilSelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboRunTimeRecordCoil_.SelectedIndex >= 0)
				CheckMateDocument.RuntimeRecordCoil = cboRunTimeRecordCoil_.SelectedItem as Coil;
		}

		private void OnRunTimeRecordCoil2SelectionChangeCommitted(object sender, EventArgs e)
		{
			SetLive(cboRunTimeRecordCoil2_, delegate(Checker checker, int count) { return CheckMateDocument.SetLiveRunTimeRecordCoil(checker, cboRunTimeRecordCoil2_.SelectedItem as Coil, count); });
		}

		/// <summary>The record mode: the list's items are the modes MostRecent and MostMarginal.</summary>
		private void OnRecordModeSelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboRunTimeRecordType_.SelectedIndex >= 0)
				CheckMateDocument.RunTimeRecordMode = (RunTimeRecordMode) cboRunTimeRecordType_.SelectedIndex;
		}

		private void OnRecordMode2SelectionChangeCommitted(object sender, EventArgs e)
		{
			SetLive(cboRunTimeRecordType2_, delegate(Checker checker, int count) { return CheckMateDocument.SetLiveRunTimeRecordMode(checker, (RunTimeRecordMode) cboRunTimeRecordType2_.SelectedIndex, count); });
		}

		/// <summary>The coil that starts an FTP transfer, from the display and record page or the run page.</summary>
		private void OnFTPTransferIndexChanged(object sender, EventArgs e)
		{
			ComboBox list = (ComboBox) sender;
			if (list.SelectedIndex >= 0)
				CheckMateDocument.RunTimeFTPTransferCoil = list.SelectedItem as Coil;
		}

		/// <summary>
		/// Edits the template of the file names of FTP transfers. One template serves both
		/// connections: a copy of the first is edited and, on OK with a change, given to each and
		/// saved to the checkers, a change of the job.
		/// </summary>
		private void OnFTPSettingsClicked(object sender, EventArgs e)
		{
			CheckMateDocument document = CheckMateDocument;
			FTPFileTemplatePart.SetSensor(Sensor);
			string before = XmlSerializable.ToXml("filename", document.FTPConfigs_[0].filename);
			FtpFilenameConfig cfg = (FtpFilenameConfig) XmlSerializable.FromXml(typeof(FtpFilenameConfig), before);
			using (FTPFileTemplateDialog dialog = new FTPFileTemplateDialog(cfg, new FTPFileTemplate(cfg)))
				if (dialog.ShowDialog(this) != DialogResult.OK || XmlSerializable.ToXml("filename", cfg) == before)
					return;
			for (int i = 0; i < CheckMateDocument.numberOfFTPConnections; i++)
			{
				document.FTPConfigs_[i].filename = cfg;
				document.SaveFtpConfig(i);
			}
			OnDocumentChanged(document, EventArgs.Empty);
		}

		private void OnLed1SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboLed1_.SelectedIndex >= 0)
				CheckMateDocument.Led1Coil = cboLed1_.SelectedItem as Coil;
		}

		private void OnLed2SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboLed2_.SelectedIndex >= 0)
				CheckMateDocument.Led2Coil = cboLed2_.SelectedItem as Coil;
		}

		/// <summary>The run page's lists show what the running checker uses when they show.</summary>
		private void OnRunDisplayAndRecordVisibleChanged(object sender, EventArgs e)
		{
			Checker checker = sensor_ as Checker;
			if (tblRunDisplayAndRecord_.Visible && checker != null)
				ShowLiveSettings(checker);
		}

		/// <summary>
		/// Fills the run page's lists from the ladder, each showing the running checker's live
		/// setting and keeping (in Tag) the job-change count it was read at; the FTP transfer is the job's.
		/// </summary>
		private void ShowLiveSettings(Checker checker)
		{
			ShowLive(cboRunTimeDisplay2_, checker.RpcChecker.GetLiveRunTimeDisplayCoil());
			ShowLive(cboFreezeOn2_, checker.RpcChecker.GetLiveRunTimeFreezeOnCoil());
			ShowLive(cboRunTimeRecordCoil2_, checker.RpcChecker.GetLiveRunTimeRecordCoil());
			RecordModeAndMuffin mode = checker.RpcChecker.GetLiveRunTimeRecordMode();
			cboRunTimeRecordType2_.SelectedIndex = mode.value == RunTimeRecordMode.None ? -1 : (int) mode.value;
			cboRunTimeRecordType2_.Tag = mode.jobChangeIndex;
			FillCoilList(cboFTPTransferRunTime_, CheckMateDocument.RunTimeFTPTransferCoil);
		}

		private void ShowLive(ComboBox list, CoilAndMuffin live)
		{
			FillCoilList(list, live.value.ToCoil(CheckMateDocument.Ladder));
			list.Tag = live.jobChangeIndex;
		}

		/// <summary>
		/// Gives a run page choice to the running checker with the job-change count its list was read
		/// at. A checker whose job changed since refuses: the program says so and shows the checker's
		/// settings again.
		/// </summary>
		private void SetLive(ComboBox list, Func<Checker, int, bool> set)
		{
			Checker checker = sensor_ as Checker;
			if (checker == null || list.SelectedIndex < 0 || !(list.Tag is int) || set(checker, (int) list.Tag))
				return;
			Utility.ShowMessageBox(this, getLocalizableResourceString("CheckMate.MainForm.LiveChangeRefused"));
			ShowLiveSettings(checker);
		}

		#endregion

		#region Run

		/// <summary>
		/// Run needs a connected checker that holds the job: a job not saved to it since its last
		/// change is saved to it first, when the user agrees; otherwise the checker stays in setup.
		/// </summary>
		private void OnRunModeClickValueChanging(object sender, CancelEventArgs e)
		{
			if (sensor_ == null)
				e.Cancel = true;
			else if (!tblRun_.Value && !savedToSensor_)
				e.Cancel = MessageBox.Show(this, getLocalizableResourceString("CheckMate.MainForm.RunNeedsSave"), Text, MessageBoxButtons.YesNo) != DialogResult.Yes
					|| !SaveJobToChecker(false);
		}

		/// <summary>
		/// Puts the window, then the checker, in the mode chosen (the bindings that watch the checker's
		/// mode read the window's) and tells those that watch Sensor; in run mode the window polls the
		/// checker for its frames and counts.
		/// </summary>
		private void OnRunModeClickValueChanged(object sender, EventArgs e)
		{
			bool run = tblRun_.Value;
			Recording = false;
			Playing = false;
			AcquireMode = run ? DisplayController.Mode.RUNTIME : MainFormInLadderEditor ? DisplayController.Mode.LADDER : DisplayController.Mode.EDIT;
			sensor_.SetRunMode(run);
			OnPropertyChanged("Sensor");
			StartOrStopRunTimer();
			UpdateRunStatus(sensor_);
		}

		/// <summary>A frozen run-time display keeps its image; live, it shows each frame the checker takes.</summary>
		private void OnFreezeLiveClickValueChanged(object sender, EventArgs e)
		{
			RuntimeDisplayFrozen = tblFreezeLive_.Value;
		}

		private void OnResetStatisticsClick(object sender, EventArgs e)
		{
			Sensor.ResetStatistics();
			UpdateRunStatus(Sensor);
		}

		private void OnResetEncoderCountClicked(object sender, EventArgs e)
		{
			Sensor.ResetEncoderCount();
			UpdateRunStatus(Sensor);
		}

		/// <summary>Polls the checker for frames while it runs, while the display is live or while the filmstrip records.</summary>
		private System.Windows.Forms.Timer runTimer_;

		private void StartOrStopRunTimer()
		{
			if (runTimer_ == null)
			{
				runTimer_ = new System.Windows.Forms.Timer(components);
				runTimer_.Tick += OnRunTimerTick;
			}
			int rate = Math.Max(1, Math.Min(Document.FrameRate, Properties.Settings.Default.CheckRecordingMaxImagesPerSecond));
			runTimer_.Interval = Math.Max(50, 1000 / rate);
			runTimer_.Enabled = Recording || Sensor.InProductionMode || AcquireMode == DisplayController.Mode.RUNTIME;
		}

		private void OnRunTimerTick(object sender, EventArgs e)
		{
			if (Recording || Sensor.InProductionMode || AcquireMode == DisplayController.Mode.RUNTIME)
				TakeFrame(Sensor, Recording);
			else
				runTimer_.Stop();
		}

		/// <summary>
		/// Has the checker take and inspect a frame: the detectors take its results (the ladder
		/// repaints), the tool times and counts are shown, the image too unless the run-time display
		/// is frozen, and it is kept in the filmstrip when asked.
		/// </summary>
		private void TakeFrame(Sensor checker, bool keep)
		{
			// The emulated checker inspects with the job as it is being edited.
			if (checker == Document.LocalSensor)
				Document.DownloadToLocalSensor();
			checker.Inspect();
			Image image = checker.AcquireImage();
			Document.Inspected(checker.DetectorNames, checker.DetectorResults, Document.LastUserInputState);
			ToolTimes.Add(checker.DetectorNames, checker.DetectorTimes);
			if (!RuntimeDisplayFrozen || AcquireMode != DisplayController.Mode.RUNTIME)
				ShowImage(image);
			if (keep)
				AddFrame(checker, image);
			UpdateRunStatus(checker);
		}

		/// <summary>
		/// Shows the checker's counts: per row (pass, fail, then each detector) how often it was on and
		/// how often it changed; frames, parts, parts per second since the last reset and the encoder;
		/// the active job; and the status LEDs of the last frame.
		/// </summary>
		private void UpdateRunStatus(Sensor checker)
		{
			if (countsLcds_ == null)
			{
				countsLcds_ = new[] { lcdCount0_, lcdCount1_, lcdCount2_, lcdCount3_, lcdCount4_, lcdCount5_, lcdCount6_, lcdCount7_, lcdCount8_, lcdCount9_, lcdCount10_, lcdCount11_ };
				transitionsLcds_ = new[] { lcdTransitions0_, lcdTransitions1_, lcdTransitions2_, lcdTransitions3_, lcdTransitions4_, lcdTransitions5_,
					lcdTransitions6_, lcdTransitions7_, lcdTransitions8_, lcdTransitions9_, lcdTransitions10_, lcdTransitions11_ };
			}
			CustomLcd[] rows = { lcdOutputs0_, lcdOutputs1_, lcdOutputs2_, lcdOutputs3_, lcdOutputs4_, lcdOutputs5_, lcdOutputs6_, lcdOutputs7_, lcdOutputs8_, lcdOutputs9_, lcdOutputs10_, lcdOutputs11_ };
			List<string> names = new List<string> { Properties.Resources.PassCoilName, Properties.Resources.FailCoilName };
			names.AddRange(checker.DetectorNames);
			int[] counts = checker.StatisticsCounts, transitions = checker.StatisticsTransitions;
			for (int i = 0; i < rows.Length; i++)
			{
				bool shown = i < names.Count && i < counts.Length;
				rows[i].Text = i < names.Count ? names[i] : string.Empty;
				countsLcds_[i].Text = shown ? counts[i].ToString() : string.Empty;
				transitionsLcds_[i].Text = shown ? transitions[i].ToString() : string.Empty;
			}
			int frames = checker.StatisticsFrames, parts = checker.StatisticsParts;
			lcdTotalSamples_.Text = frames.ToString();
			lcdPartsDetected_.Text = parts.ToString();
			lcdFramesPerPart_.Text = parts > 0 ? ((double) frames / parts).ToString("0.0") : string.Empty;
			double seconds = (DateTime.UtcNow - checker.StatisticsResetTime).TotalSeconds;
			lcdPartRate_.Text = seconds > 0 ? (parts / seconds).ToString("0.0") : string.Empty;
			lcdJobNumber_.Text = checker.ActiveJob;
			lcdEncoderCount_.Text = checker.EncoderCount.ToString();
			bool allPass = Array.TrueForAll(checker.DetectorResults, delegate(bool pass) { return pass; });
			led1_.Value = LedOn(Document.Led1StatusID, allPass, checker.PartDetected);
			led2_.Value = LedOn(Document.Led2StatusID, allPass, checker.PartDetected);
		}

		/// <summary>Whether a status LED showing a built-in coil is on; a user coil is not worked out here.</summary>
		private static bool LedOn(string statusID, bool allPass, bool partDetected)
		{
			return statusID == "AllPass" ? allPass : statusID == "AnyFail" ? !allPass : statusID == "PartDetect" && partDetected;
		}

		#endregion

		#region Filmstrip

		/// <summary>Takes one frame from the checker into the filmstrip.</summary>
		private void OnSnapClick(object sender, EventArgs e)
		{
			TakeFrame(Sensor, true);
		}

		/// <summary>Records the checker's frames into the filmstrip, polled at the frame rate, up to the frame limit.</summary>
		private void OnChkRecordCheckedChanged(object sender, EventArgs e)
		{
			if (sender != chkRecord_)
				return;
			Recording = chkRecord_.Checked;
			StartOrStopRunTimer();
		}

		/// <summary>Plays the filmstrip: each tick selects the next frame, round to the first after the last.</summary>
		private void OnPlaybackTimerTick(object sender, EventArgs e)
		{
			if (!Playing || filmstrip_.ListCount == 0)
				playbackTimer_.Stop();
			else
				filmstrip_.SelectedIndex = (filmstrip_.SelectedIndex + 1) % filmstrip_.ListCount;
		}

		private void OnBackFrameClick(object sender, EventArgs e)
		{
			StepFrames(-1, false);
		}

		private void OnForwardFrameClick(object sender, EventArgs e)
		{
			StepFrames(1, false);
		}

		private void OnBackObjectClicked(object sender, EventArgs e)
		{
			StepFrames(-1, true);
		}

		private void OnForwardObjectClicked(object sender, EventArgs e)
		{
			StepFrames(1, true);
		}

		private void OnFilmStripScrollBarValueChanged(object sender, EventArgs e)
		{
			if (sender == filmstripScrollBar_ && filmstripScrollBar_.Value < filmstrip_.ListCount)
				filmstrip_.SelectedIndex = filmstripScrollBar_.Value;
		}

		/// <summary>Shows the selected frame on the display and keeps the scroll bar at it.</summary>
		private void OnFilmstripSelectedIndexChanged(object sender, EventArgs e)
		{
			int index = filmstrip_.SelectedIndex;
			if (sender != filmstrip_ || index < 0)
				return;
			ShowImage(filmstrip_.GetImage(index));
			if (index <= filmstripScrollBar_.Maximum)
				filmstripScrollBar_.Value = index;
		}

		private void OnClearFilmstripClicked(object sender, EventArgs e)
		{
			filmstrip_.Clear();
			FilmstripChanged();
		}

		private void OnSaveFilmstripClick(object sender, EventArgs e)
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Title = Properties.Resources.SaveFilmstrip;
				dialog.Filter = Properties.Resources.FilmstripFiles;
				dialog.InitialDirectory = platform_.OpenFileInitDir;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					SaveFilmstrip(dialog.FileName);
			}
		}

		private void OnLoadFilmstripClick(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Title = Properties.Resources.LoadFilmstrip;
				dialog.Filter = Properties.Resources.FilmstripFiles;
				dialog.InitialDirectory = platform_.OpenFileInitDir;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					LoadFilmstrip(dialog.FileName);
			}
		}

		private void OnFileSaveFilmstripClick(object sender, EventArgs e)
		{
			OnSaveFilmstripClick(sender, e);
		}

		private void OnFileLoadFilmstripClick(object sender, EventArgs e)
		{
			OnLoadFilmstripClick(sender, e);
		}

		/// <summary>The frame information of the selected frame, as its tool tip.</summary>
		private void OnInfoEnter(object sender, EventArgs e)
		{
			if (infoTip_ == null)
				infoTip_ = new ToolTip(components);
			int index = filmstrip_.SelectedIndex;
			object metadata = index < 0 ? null : filmstrip_.GetMetadata(index);
			infoTip_.SetToolTip((Control) sender, metadata == null ? null : metadata.ToString());
		}

		/// <summary>Moves the selection by a frame, or to the first frame of the part before or after.</summary>
		private void StepFrames(int step, bool toPart)
		{
			for (int i = filmstrip_.SelectedIndex + step; i >= 0 && i < filmstrip_.ListCount; i += step)
			{
				CheckerPCFrameMetadata metadata = filmstrip_.GetMetadata(i) as CheckerPCFrameMetadata;
				if (!toPart || metadata == null || metadata.IsPartEpisodeStart)
				{
					filmstrip_.SelectedIndex = i;
					return;
				}
			}
		}

		/// <summary>Shows an image on the display, and full screen when that is open.</summary>
		private void ShowImage(Image image)
		{
			display_.Image = new ImageWrapper(image);
			if (fullScreenDisplayForm_ != null && !fullScreenDisplayForm_.IsDisposed)
				fullScreenDisplayForm_.SetImage(display_.Image);
		}

		/// <summary>Adds a frame of the checker, with its metadata, as the newest; at the frame limit the oldest goes.</summary>
		private void AddFrame(Sensor checker, Image image)
		{
			maxFrames_ = SettingsForm.MaxFilmstripFrames(checker.ModelName);
			if (filmstrip_.ListCount >= maxFrames_)
			{
				List<KeyValuePair<Image, object>> kept = new List<KeyValuePair<Image, object>>();
				for (int i = filmstrip_.ListCount - maxFrames_ + 1; i < filmstrip_.ListCount; i++)
					kept.Add(new KeyValuePair<Image, object>(filmstrip_.GetImage(i), filmstrip_.GetMetadata(i)));
				filmstrip_.Clear();
				foreach (KeyValuePair<Image, object> frame in kept)
					filmstrip_.Add(frame.Key, frame.Value);
			}
			string job = checker.ActiveJob;
			CheckerPCFrameMetadata metadata = new CheckerPCFrameMetadata(DateTime.UtcNow, checker.EncoderCount, (uint) checker.FrameNumber,
				Document.LastUserInputState, AcquiredImageType.Gray, checker.PartDetected, job.Length > 0 ? Array.IndexOf(checker.JobSlots, job) : -1, -1,
				RunTimeRecordMode.None, checker.Name, job, Recording ? 1000 / runTimer_.Interval : 0, CheckMateDocument, null,
				Document.WindowMode == 0 ? WindowModeType.Normal : WindowModeType.DigitalZoom);
			filmstrip_.Add(image, metadata);
			FilmstripChanged();
			filmstrip_.SelectedIndex = filmstrip_.ListCount - 1;
		}

		/// <summary>The scroll bar spans the frames, and the bindings learn their number.</summary>
		private void FilmstripChanged()
		{
			filmstripScrollBar_.LargeChange = 1;
			filmstripScrollBar_.Maximum = Math.Max(0, filmstrip_.ListCount - 1);
			OnPropertyChanged("FilmStripFramesToSave");
		}

		/// <summary>Writes the filmstrip to a file: XML with, per frame, its metadata and its image as base64 PNG.</summary>
		private bool SaveFilmstrip(string path)
		{
			try
			{
				System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
				settings.Indent = true;
				using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(path, settings))
				{
					writer.WriteStartElement("filmstrip");
					for (int i = 0; i < filmstrip_.ListCount; i++)
					{
						writer.WriteStartElement("frame");
						System.Xml.Serialization.IXmlSerializable metadata = filmstrip_.GetMetadata(i) as System.Xml.Serialization.IXmlSerializable;
						if (metadata != null)
						{
							writer.WriteStartElement("metadata");
							metadata.WriteXml(writer);
							writer.WriteEndElement();
						}
						using (System.IO.MemoryStream png = new System.IO.MemoryStream())
						{
							filmstrip_.GetImage(i).Save(png, System.Drawing.Imaging.ImageFormat.Png);
							writer.WriteElementString("image", Convert.ToBase64String(png.ToArray()));
						}
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			}
			catch (Exception ex)
			{
				Utility.ShowMessageBox(this, Properties.Resources.UnableToSave + " " + ex.Message);
				return false;
			}
			platform_.OpenFileInitDir = System.IO.Path.GetDirectoryName(path);
			return true;
		}

		/// <summary>Replaces the filmstrip by the frames of a file SaveFilmstrip wrote; the first frame is selected.</summary>
		private bool LoadFilmstrip(string path)
		{
			List<KeyValuePair<Image, object>> frames = new List<KeyValuePair<Image, object>>();
			try
			{
				System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
				xml.Load(path);
				if (xml.DocumentElement.Name != "filmstrip")
					throw new System.Xml.XmlException(xml.DocumentElement.Name);
				foreach (System.Xml.XmlElement frame in xml.DocumentElement.SelectNodes("frame"))
				{
					CheckerPCFrameMetadata metadata = null;
					if (frame["metadata"] != null)
					{
						metadata = new CheckerPCFrameMetadata();
						System.Xml.XmlReader reader = new System.Xml.XmlNodeReader(frame["metadata"]);
						reader.MoveToContent();
						metadata.ReadXml(reader);
					}
					System.Xml.XmlElement image = frame["image"];
					if (image == null)
						throw new System.Xml.XmlException("image");
					frames.Add(new KeyValuePair<Image, object>(Image.FromStream(new System.IO.MemoryStream(Convert.FromBase64String(image.InnerText))), metadata));
				}
			}
			catch (Exception ex)
			{
				Utility.ShowMessageBox(this, Properties.Resources.FilmstripNotLoaded + " " + ex.Message);
				return false;
			}
			filmstrip_.Clear();
			foreach (KeyValuePair<Image, object> frame in frames)
				filmstrip_.Add(frame.Key, frame.Value);
			FilmstripChanged();
			if (frames.Count > 0)
				filmstrip_.SelectedIndex = 0;
			platform_.OpenFileInitDir = System.IO.Path.GetDirectoryName(path);
			return true;
		}

		#endregion

		#region View the image

		private void OnViewOutputMetersClick(object sender, EventArgs e)
		{
			UpdateRenderOptions(sender == btnViewSensorMeters_ ? btnViewSensorMeters_.Checked : menuViewSensorMeters_.Checked);
		}

		private void OnViewValuesChanged(object sender, EventArgs e)
		{
			UpdateRenderOptions(menuViewSensorMeters_.Checked);
		}

		private void OnViewBoxChanged(object sender, EventArgs e)
		{
			UpdateRenderOptions(menuViewSensorMeters_.Checked);
		}

		/// <summary>The display draws the tools' sensor meters, values and boxes as the View menu says.</summary>
		private void UpdateRenderOptions(bool meters)
		{
			display_.RenderOptions = new GadgetRenderOptions(meters, menuViewValues_.Checked, menuViewBox_.Checked, true);
		}

		private void OnPanZoomMenuClicked(object sender, EventArgs e)
		{
			zoomController_.PanAndZoomModeWithMouse = menuPanZoomMode_.Checked;
		}

		private void OnPanZoomButtonClicked(object sender, EventArgs e)
		{
			zoomController_.PanAndZoomModeWithMouse = btnPanZoomMode_.Checked;
		}

		private void OnResetZoomClicked(object sender, EventArgs e)
		{
			zoomController_.ResetPanAndZoom(display_.Image != null ? display_.Image.Size : Sensor.ImageSize);
			enableDisableResetZoomButton();
		}

		private void OnZoomInClicked(object sender, EventArgs e)
		{
			zoomController_.ZoomIn();
			enableDisableResetZoomButton();
		}

		private void OnZoomOutClicked(object sender, EventArgs e)
		{
			zoomController_.ZoomOut();
			enableDisableResetZoomButton();
		}

		private void OnPanUpClicked(object sender, EventArgs e)
		{
			zoomController_.PanUp();
			enableDisableResetZoomButton();
		}

		private void OnPanDownClicked(object sender, EventArgs e)
		{
			zoomController_.PanDown();
			enableDisableResetZoomButton();
		}

		private void OnPanLeftClicked(object sender, EventArgs e)
		{
			zoomController_.PanLeft();
			enableDisableResetZoomButton();
		}

		private void OnPanRightClicked(object sender, EventArgs e)
		{
			zoomController_.PanRight();
			enableDisableResetZoomButton();
		}

		/// <summary>Shows the display's image full screen; the full-screen window's own button comes back.</summary>
		private void OnFullscreenClick(object sender, EventArgs e)
		{
			if (fullScreenDisplayForm_ != null && !fullScreenDisplayForm_.IsDisposed)
				return;
			fullScreenDisplayForm_ = new FullscreenDisplayForm(this, display_, zoomController_, Sensor.ImageSize, Sensor.IsSimulator, false,
				btnZoomIn_, btnZoomOut_, platform_, Playing);
			fullScreenDisplayForm_.Show();
			fullScreenDisplayForm_.SwitchToFullscreen();
			// Saved, as the normal-screen button saves its change, so the next start can restore it.
			Properties.Settings.Default.FullScreenMode = true;
			Properties.Settings.Default.Save();
		}

		#endregion

		#region Monitor tabs

		/// <summary>Stops or resumes taking new tool execution times into the list.</summary>
		private void OnPauseToolTimeUpdateClick(object sender, EventArgs e)
		{
			ToolTimes.Paused = !ToolTimes.Paused;
			btnPauseToolTimeUpdate_.Text = getLocalizableResourceString(ToolTimes.Paused ? "CheckMate.MainForm.ResumeToolTimes" : "CheckMate.MainForm.PauseToolTimes");
		}

		/// <summary>Selects on the display the tool of the row clicked.</summary>
		private void OnTimeTabRowClicked(object sender, MouseEventArgs e)
		{
			ListViewItem row = lwExecTime_.GetItemAt(e.X, e.Y);
			Detector detector = row == null ? null : Document.FindDetectorByName(row.Text);
			if (detector == null)
				return;
			display_.SelectedShapes.Clear();
			display_.SelectedShapes.Add(detector);
		}

		/// <summary>Keeps the tools' execution times for the list of the execution time tab.</summary>
		private ToolExecTimeController ToolTimes
		{
			get { return toolExecTimeController_ ?? (toolExecTimeController_ = new ToolExecTimeController(lwExecTime_)); }
		}

		#endregion

		#region Checker menu

		/// <summary>Configures the checker: its I/O mode, boot job and factory floor protocol.</summary>
		private void OnmenuConfigureCheckerClick(object sender, EventArgs e)
		{
			using (checkerConfigDialog_ = new CheckerConfigurationDialog(Sensor))
			{
				if (checkerConfigDialog_.ShowDialog(this) == DialogResult.OK)
					OnPropertyChanged("Sensor");
			}
		}

		/// <summary>Sets the folder and port of the FTP server the checkers send their images to.</summary>
		private void menuFTPServerSettings__Click(object sender, EventArgs e)
		{
			if (ftpServer_ == null)
				ftpServer_ = new FtpServer();
			ftpServer_.ShowSettingsDialog(this);
		}

		/// <summary>Lists the jobs stored on the checker and deletes those the user chooses.</summary>
		private void OnCheckerManageJobsClick(object sender, EventArgs e)
		{
			using (ManageJobsDialog dialog = new ManageJobsDialog(Sensor))
				dialog.ShowDialog(this);
			if (Sensor.ActiveJob.Length == 0)
				SavedToSensor = false;
		}

		/// <summary>Gives the checker the name the user types.</summary>
		private void OnCheckerRenameCheckerClick(object sender, EventArgs e)
		{
			System.Text.StringBuilder name = new System.Text.StringBuilder(Sensor.Name);
			using (UserDefinedStringDialog dialog = new UserDefinedStringDialog(name))
			{
				dialog.Text = getLocalizableResourceString("CheckMate.MainForm.RenameChecker");
				dialog.Prompt = Properties.Resources.CheckerName;
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return;
			}
			if (name.ToString().Trim().Length == 0)
			{
				Utility.ShowMessageBox(this, Properties.Resources.InvalidName);
				return;
			}
			Sensor.Rename(name.ToString().Trim());
			ShowCheckers();
			OnPropertyChanged("Sensor");
		}

		/// <summary>Hands a firmware file the user picks to the checker, which restarts with it.</summary>
		private void OnUploadFirmwareClick(object sender, EventArgs e)
		{
			string path = AskForFile(getLocalizableResourceString("CheckMate.MainForm.FirmwareFilter"));
			if (path == null)
				return;
			if (firmwareResponsible_ == null)
				firmwareResponsible_ = new FirmwareResponsible();
			bool loaded;
			try
			{
				loaded = firmwareResponsible_.Upload(Sensor, path);
			}
			catch (Exception ex)
			{
				Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.CannotReadFile"), path, ex.Message));
				return;
			}
			if (!loaded)
			{
				Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.NotFirmware"), path));
				return;
			}
			ReloadJobFromChecker();
			Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.FirmwareLoaded"), Sensor.FirmwareVersion));
		}

		/// <summary>
		/// Retrains the part finder, the one tool of a job that can be retrained, on the image the
		/// checker has now, and says how that went.
		/// </summary>
		private void OnRetrainClicked(object sender, EventArgs e)
		{
			if (retrainMessageInProgress != null)
				return;
			retrainMessageInProgress = getLocalizableResourceString(Sensor.RetrainPartFinder() ? "CheckMate.MainForm.Retrained" : "CheckMate.MainForm.NoPartFinder");
			Utility.ShowMessageBox(this, retrainMessageInProgress);
			retrainMessageInProgress = null;
		}

		/// <summary>Restarts the checker; the job it loads is then the one edited.</summary>
		private void OnRebootClicked(object sender, EventArgs e)
		{
			Sensor.Reboot();
			ReloadJobFromChecker();
		}

		/// <summary>After the checker restarted, the job it loaded is the one edited, with nothing to save.</summary>
		private void ReloadJobFromChecker()
		{
			SetDocument(new CheckMateDocument(Sensor, false, document_.Resolution, null));
			if (sensor_ != null)
				JobPath = null;
			SavedToSensor = sensor_ != null && sensor_.ActiveJob.Length > 0;
			OnPropertyChanged("Sensor");
		}

		/// <summary>A file the user picks, from the folder of the last one; null when cancelled.</summary>
		private string AskForFile(string filter)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = filter;
				dialog.InitialDirectory = platform_.OpenFileInitDir;
				if (dialog.ShowDialog(this) != DialogResult.OK)
					return null;
				platform_.OpenFileInitDir = System.IO.Path.GetDirectoryName(dialog.FileName);
				return dialog.FileName;
			}
		}

		#endregion

		#region Panel-PC menu

		private void OnNetworkSettingsClicked(object sender, EventArgs e)
		{
			using (SensorViewNetworkSettingsDialog dialog = new SensorViewNetworkSettingsDialog())
				dialog.ShowDialog(this);
		}

		private void OnChangeDateAndTimeClicked(object sender, EventArgs e)
		{
			using (DateTimeChangerDialog dialog = new DateTimeChangerDialog())
				dialog.ShowDialog(this);
		}

		private void OnTouchScreenClicked(object sender, EventArgs e)
		{
			SensorView890.StartTouchScreenCalibration();
		}

		private void OnUpgradeClicked(object sender, EventArgs e)
		{
			using (UpdateDialog dialog = new UpdateDialog(platform_))
				dialog.ShowDialog(this);
		}

		private void OnRestartClicked(object sender, EventArgs e)
		{
			SensorView890.Restart();
		}

		/// <summary>Lists the languages the panel PC can be switched to above the separator, the current one checked.</summary>
		private void OnLanguageBeforePopup(object sender, EventArgs e)
		{
			ToolStripItemCollection items = menuLanguage_.DropDownItems;
			while (items[0] != toolStripSeparator11)
				items.RemoveAt(0);
			for (int i = 0; i < PanelLanguages.Length; i++)
			{
				System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(PanelLanguages[i]);
				ToolStripMenuItem item = new ToolStripMenuItem(culture.NativeName);
				item.Tag = culture.Name;
				item.Checked = System.Globalization.CultureInfo.CurrentUICulture.Name == culture.Name;
				item.Click += OnLanguageClick;
				items.Insert(i, item);
			}
		}

		/// <summary>Switches the panel PC's language to the item's; the panel PC restarts with it.</summary>
		private void OnLanguageClick(object sender, EventArgs e)
		{
			new LanguageChanger().ChangeOSLanguage((string) ((ToolStripItem) sender).Tag);
		}

		/// <summary>The display languages of the panel PC (those LanguageChanger has keyboards for).</summary>
		private static readonly string[] PanelLanguages = { "en-US", "de-DE", "es-ES", "fr-FR", "it-IT", "ja-JP", "ko-KR", "pt-PT", "pt-BR", "zh-CN", "zh-TW" };

		#endregion

		#region Settings

		/// <summary>Edits the program's settings; on OK the filmstrip limits and auto-connect take effect.</summary>
		private void OnSettingsClick(object sender, EventArgs e)
		{
			using (SettingsForm form = new SettingsForm(Sensor, platform_.RunnerPlatform))
			{
				if (form.ShowDialog(this) != DialogResult.OK)
					return;
			}
			autoConnectionEnabled_ = Properties.Settings.Default.AutoConnectionEnabled;
			lcdFilmstripMode_.Text = GetFilmstripModeText();
		}

		#endregion

		#region Help

		/// <summary>Opens the help file in the help viewer, unless a viewer started here still shows it.</summary>
		private void OnHelpContentsClick(object sender, EventArgs e)
		{
			helpFileName_ = System.IO.Path.Combine(Application.StartupPath, "CheckMate.chm");
			if (!System.IO.File.Exists(helpFileName_))
			{
				Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.HelpMissing"), helpFileName_));
				return;
			}
			if (helpProcess_ != null && !helpProcess_.HasExited)
				return;
			try
			{
				helpProcess_ = Process.Start(new ProcessStartInfo("hh.exe", "\"" + helpFileName_ + "\"") { UseShellExecute = false });
			}
			catch (Win32Exception ex)
			{
				Utility.ShowMessageBox(this, Properties.Resources.OperationFailed + " " + ex.Message);
			}
		}

		private void OnHelpAboutClick(object sender, EventArgs e)
		{
			using (AboutForm about = new AboutForm(platform_.RunnerPlatform == RunnerPlatform.InlineHawk))
				about.ShowDialog(this);
		}

		#endregion

		#region Summary document

		private void OnSummaryDocumentClick(object sender, EventArgs e)
		{
			using (SummaryDocumentDialog dialog = new SummaryDocumentDialog(Sensor, CheckMateDocument, ladderEditor_))
				dialog.ShowDialog(this);
		}

		#endregion

		#region Developer menu

		/// <summary>In debug mode every change of the main window's properties is traced to the console.</summary>
		private void OnEnableDebugCheckedChanged(object sender, EventArgs e)
		{
			if (traceSource_ == null)
			{
				traceSource_ = new TraceSource("CheckMate");
				traceSource_.Listeners.Add(new ConsoleTraceListener());
			}
			traceSource_.Switch.Level = menuEnableDebug_.Checked ? SourceLevels.All : SourceLevels.Off;
			PropertyChanged -= TraceChange;
			if (menuEnableDebug_.Checked)
				PropertyChanged += TraceChange;
		}

		private void TraceChange(object sender, PropertyChangedEventArgs e)
		{
			traceSource_.TraceEvent(TraceEventType.Information, 0, "MainForm." + e.PropertyName + " changed");
		}

		/// <summary>Takes images in setup at the rate of the item clicked, from the rates of the checker's imager.</summary>
		private void OnFrameRateClick(object sender, EventArgs e)
		{
			ToolStripMenuItem clicked = (ToolStripMenuItem) sender;
			setupFramesPerSecond_ = FrameRates()[frameRateToolStripMenuItem.DropDownItems.IndexOf(clicked)];
			Document.FrameRate = setupFramesPerSecond_;
		}

		/// <summary>Ticks the Frame Rate item of the job's frame rate.</summary>
		private void TickFrameRate()
		{
			int[] rates = FrameRates();
			for (int i = 0; i < rates.Length; i++)
				((ToolStripMenuItem) frameRateToolStripMenuItem.DropDownItems[i]).Checked = rates[i] == Document.FrameRate;
		}

		/// <summary>The six setup frame rates of the checker's imager at the job's resolution; a smaller image is read faster.</summary>
		private int[] FrameRates()
		{
			if (KodakFullResolutionFrameRates == null)
			{
				KodakFullResolutionFrameRates = new int[] { 5, 10, 15, 20, 30, 60 };
				MicronFullResolutionFrameRates = new int[] { 5, 10, 20, 30, 45, 60 };
				MicronHalfResolutionFrameRates = new int[] { 10, 20, 40, 60, 90, 120 };
				MicronQuarterResolutionFrameRates = new int[] { 20, 40, 80, 120, 180, 240 };
			}
			if ((sensor_ ?? Document.LocalSensor).ImageSize.Width <= Sensor.KodakImagerSize.Width)
				return KodakFullResolutionFrameRates;
			switch (Document.Resolution)
			{
			case ResolutionEnum.ResolutionHalf: return MicronHalfResolutionFrameRates;
			case ResolutionEnum.ResolutionQuarter: return MicronQuarterResolutionFrameRates;
			default: return MicronFullResolutionFrameRates;
			}
		}

		/// <summary>Shows the length detector preferences; the window hides itself and is shown again.</summary>
		private void OnLengthDetectorPrefs(object sender, EventArgs e)
		{
			if (lengthDetectorPrefs_ == null || lengthDetectorPrefs_.IsDisposed)
				lengthDetectorPrefs_ = new LengthDetectorPrefs(display_);
			lengthDetectorPrefs_.Show();
		}

		/// <summary>Shows the checker debug console on the job the checker holds now.</summary>
		private void OnSensorDebug(object sender, EventArgs e)
		{
			console_.RefreshJob();
			console_.Show();
			console_.Activate();
		}

		private void OnUploadToFlashClick(object sender, EventArgs e)
		{
			string path;
			int address;
			if (AskForFlashFile(out path, out address))
				UploadToFlash(path, address);
		}

		private void OnVerifyFlashToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string path;
			int address;
			if (AskForFlashFile(out path, out address))
				VerifyFlash(path, address);
		}

		/// <summary>A file the user picks and the flash address (hexadecimal) it belongs at; false when cancelled, or with a message when the address is none.</summary>
		private bool AskForFlashFile(out string path, out int address)
		{
			address = 0;
			path = AskForFile(getLocalizableResourceString("CheckMate.MainForm.AnyFileFilter"));
			TextBox addressBox = new TextBox();
			if (path == null || !Prompt(getLocalizableResourceString("CheckMate.MainForm.FlashAddress"), addressBox))
				return false;
			// The checker's flash calls take an int: from 80000000 on, the hex text reads as a negative
			// number, and the file's last byte must have an address below 80000000 too.
			if (int.TryParse(addressBox.Text.Trim(), System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out address)
				&& address >= 0 && address <= int.MaxValue - new System.IO.FileInfo(path).Length)
				return true;
			Utility.ShowMessageBox(this, Properties.Resources.InputError + ": " + addressBox.Text.Trim());
			return false;
		}

		/// <summary>Writes a file into the checker's flash at an address, after erasing the segments it covers.</summary>
		private bool UploadToFlash(string path, int address)
		{
			byte[] data = ReadFlashFile(path);
			if (data == null)
				return false;
			Checker checker = (Checker) Sensor;
			for (int segment = address / FlashSegmentSize; (long) segment * FlashSegmentSize < address + data.Length; segment++)
				checker.EraseFlash(segment);
			checker.WriteFlash(address, data.Length, EscapeFlash(data));
			Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.FlashWritten"), data.Length, path, address));
			return true;
		}

		/// <summary>Compares a file with the checker's flash at an address and says where they differ.</summary>
		private bool VerifyFlash(string path, int address)
		{
			byte[] data = ReadFlashFile(path);
			if (data == null)
				return false;
			// The checker sends back no erased (0xFF) bytes after the last byte written.
			byte[] flash = UnescapeFlash(((Checker) Sensor).ReadFlash(address, data.Length));
			int at = 0;
			while (at < data.Length && (at < flash.Length ? flash[at] : (byte) 0xFF) == data[at])
				at++;
			Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString(at == data.Length ? "CheckMate.MainForm.FlashMatches" : "CheckMate.MainForm.FlashDiffers"), path, address, at));
			return at == data.Length;
		}

		private byte[] ReadFlashFile(string path)
		{
			try
			{
				return System.IO.File.ReadAllBytes(path);
			}
			catch (Exception ex)
			{
				Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.CannotReadFile"), path, ex.Message));
				return null;
			}
		}

		/// <summary>Flash bytes as the checker's flash calls take them: printable text, other bytes as \xHH.</summary>
		private static string EscapeFlash(byte[] data)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			foreach (byte b in data)
			{
				if (b >= 0x20 && b < 0x7F && b != '\\')
					text.Append((char) b);
				else
					text.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "\\x{0:X2}", b);
			}
			return text.ToString();
		}

		private static byte[] UnescapeFlash(string text)
		{
			List<byte> data = new List<byte>();
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == '\\' && i + 3 < text.Length && text[i + 1] == 'x')
				{
					data.Add(byte.Parse(text.Substring(i + 2, 2), System.Globalization.NumberStyles.HexNumber));
					i += 3;
				}
				else
					data.Add((byte) text[i]);
			}
			return data.ToArray();
		}

		/// <summary>Size of the segment of the checker's flash that one erase clears.</summary>
		private const int FlashSegmentSize = 0x4000;

		/// <summary>Programs the flash of the checker on the USB cable (the one the job runs on).</summary>
		private void OnProgramChecker(object sender, EventArgs e)
		{
			using (ProgramChecker form = new ProgramChecker(Sensor))
				form.ShowDialog(this);
		}

		/// <summary>Programs the flash of the connected checker over the network; the checker may then have another personality.</summary>
		private void OnProgramCheckerEnet(object sender, EventArgs e)
		{
			if (sensor_ == null)
			{
				Utility.ShowMessageBox(this, getLocalizableResourceString("CheckMate.MainForm.NoCheckerConnected"));
				return;
			}
			using (ProgramCheckerEnet form = new ProgramCheckerEnet(sensor_))
				form.ShowDialog(this);
			OnPropertyChanged("Sensor");
		}

		private void resetConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Sensor.ResetConfiguration();
			ReloadJobFromChecker();
		}

		private void OnSetFactoryDefaultsClick(object sender, EventArgs e)
		{
			Sensor.SetFactoryDefaults();
			ReloadJobFromChecker();
		}

		private void OnStartCommandLineClicked(object sender, EventArgs e)
		{
			StartProgram("cmd.exe");
		}

		private void menuCognexExplorer__Click(object sender, EventArgs e)
		{
			StartProgram("explorer.exe");
		}

		/// <summary>Starts a program of Windows; where there is none, says that the operation failed.</summary>
		private void StartProgram(string program)
		{
			try
			{
				Process.Start(new ProcessStartInfo(program) { UseShellExecute = false });
			}
			catch (Win32Exception ex)
			{
				Utility.ShowMessageBox(this, Properties.Resources.OperationFailed + " " + ex.Message);
			}
		}

		private void OnApplicationExitClicked(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void OnDisableWatchdogClicked(object sender, EventArgs e)
		{
			WatchdogKicker.Instance.StopKicking();
		}

		private void OnEnableWatchdogClicked(object sender, EventArgs e)
		{
			WatchdogKicker.Instance.StartKicking();
		}

		/// <summary>
		/// Tests the watchdog: the UI thread must check in, and then hangs for good, so the watchdog is
		/// no longer kicked and restarts the panel PC.
		/// </summary>
		private void OnInfiniteLoopClicked(object sender, EventArgs e)
		{
			WatchdogKicker.Instance.StartUIThreadCheckIn();
			for (;;)
				Thread.Sleep(1000);
		}

		/// <summary>Triggers the checker as its trigger input would: it runs one inspection now, shown with its counts.</summary>
		private void OnSendExternalTriggerClick(object sender, EventArgs e)
		{
			Document.SendExternalTrigger();
			ShowImage(Sensor.AcquireImage());
			UpdateRunStatus(Sensor);
		}

		/// <summary>Shows a grey BMP the user picks as the raw image of a colour imager (an RGGB Bayer mosaic).</summary>
		private void miGreyBmpAsBayer_Click(object sender, EventArgs e)
		{
			string path = AskForFile(getLocalizableResourceString("CheckMate.MainForm.BmpFilter"));
			if (path == null)
				return;
			Bitmap raw;
			try
			{
				raw = new Bitmap(path);
			}
			catch (ArgumentException ex)
			{
				Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.CannotReadFile"), path, ex.Message));
				return;
			}
			Bitmap colour = new Bitmap(raw.Width, raw.Height);
			for (int y = 0; y + 1 < raw.Height; y += 2)
			{
				for (int x = 0; x + 1 < raw.Width; x += 2)
				{
					// Each 2x2 cell holds red, two greens and blue; all four pixels get the cell's colour.
					Color c = Color.FromArgb(raw.GetPixel(x, y).G, (raw.GetPixel(x + 1, y).G + raw.GetPixel(x, y + 1).G) / 2, raw.GetPixel(x + 1, y + 1).G);
					colour.SetPixel(x, y, c);
					colour.SetPixel(x + 1, y, c);
					colour.SetPixel(x, y + 1, c);
					colour.SetPixel(x + 1, y + 1, c);
				}
			}
			raw.Dispose();
			display_.Image = new ImageWrapper(colour);
		}

		private void showEmbeddedLDRVersionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Utility.ShowMessageBox(this, string.Format(getLocalizableResourceString("CheckMate.MainForm.LdrVersion"), Sensor.FirmwareVersion));
		}

		/// <summary>Shows the colour balance of the image on the display.</summary>
		private void OnDeveloperColorBalance(object sender, EventArgs e)
		{
			if (colorBalance_ != null)
				colorBalance_.Dispose();
			colorBalance_ = new ColorBalance_Developer(display_);
			colorBalance_.Show(this);
		}

		/// <summary>Shows a test image of one-pixel black and white lines at the checker's image size, to see how the display draws fine lines.</summary>
		private void matteLineTestToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Size size = Sensor.ImageSize;
			Bitmap lines = new Bitmap(size.Width, size.Height);
			using (Graphics graphics = Graphics.FromImage(lines))
			{
				graphics.Clear(Color.Black);
				for (int y = 0; y < size.Height; y += 2)
					graphics.DrawLine(Pens.White, 0, y, size.Width, y);
			}
			display_.Image = new ImageWrapper(lines);
		}

		#endregion
	}
}
