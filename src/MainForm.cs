using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Resources;
using System.ComponentModel.Design;
using System.Diagnostics;
using Cognex.Utilities;
using Cognex.Windows.Forms;
using Cognex.VS03;
using Cognex.VS03Shared;
using Cognex.Windows;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using Cognex.Common;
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

	}
}
