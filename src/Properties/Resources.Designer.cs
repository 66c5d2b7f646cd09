namespace Cognex.CheckMate.Properties {
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Cognex.CheckMate.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string _4G7C {
            get {
                return ResourceManager.GetString("_4G7C", resourceCulture);
            }
        }

        internal static string _4G7S {
            get {
                return ResourceManager.GetString("_4G7S", resourceCulture);
            }
        }

        internal static string AcquisitionNumber {
            get {
                return ResourceManager.GetString("AcquisitionNumber", resourceCulture);
            }
        }

        internal static string AcquisitionTime {
            get {
                return ResourceManager.GetString("AcquisitionTime", resourceCulture);
            }
        }

        internal static string ActiveJob {
            get {
                return ResourceManager.GetString("ActiveJob", resourceCulture);
            }
        }

        internal static string AlreadyRunning {
            get {
                return ResourceManager.GetString("AlreadyRunning", resourceCulture);
            }
        }

        internal static string Angle {
            get {
                return ResourceManager.GetString("Angle", resourceCulture);
            }
        }

        internal static string ApplicationOld {
            get {
                return ResourceManager.GetString("ApplicationOld", resourceCulture);
            }
        }

        internal static string ApplicationSlightlyOld {
            get {
                return ResourceManager.GetString("ApplicationSlightlyOld", resourceCulture);
            }
        }

        internal static string ApplicationTitle {
            get {
                return ResourceManager.GetString("ApplicationTitle", resourceCulture);
            }
        }

        internal static string ApplicationVersion {
            get {
                return ResourceManager.GetString("ApplicationVersion", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ArrowDown {
            get {
                object obj = ResourceManager.GetObject("ArrowDown", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap ArrowLeft {
            get {
                object obj = ResourceManager.GetObject("ArrowLeft", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap ArrowRight {
            get {
                object obj = ResourceManager.GetObject("ArrowRight", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap ArrowUp {
            get {
                object obj = ResourceManager.GetObject("ArrowUp", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string AviFiles {
            get {
                return ResourceManager.GetString("AviFiles", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap BackFrame {
            get {
                object obj = ResourceManager.GetObject("BackFrame", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap BackObject {
            get {
                object obj = ResourceManager.GetObject("BackObject", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string BadDocument {
            get {
                return ResourceManager.GetString("BadDocument", resourceCulture);
            }
        }

        internal static string BasicCheckerInformation {
            get {
                return ResourceManager.GetString("BasicCheckerInformation", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap bigwindow {
            get {
                object obj = ResourceManager.GetObject("bigwindow", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string BitmapFiles {
            get {
                return ResourceManager.GetString("BitmapFiles", resourceCulture);
            }
        }

        internal static string Bitmaps {
            get {
                return ResourceManager.GetString("Bitmaps", resourceCulture);
            }
        }

        internal static string BootJob {
            get {
                return ResourceManager.GetString("BootJob", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap boundary {
            get {
                object obj = ResourceManager.GetObject("boundary", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Brightness {
            get {
                return ResourceManager.GetString("Brightness", resourceCulture);
            }
        }

        internal static string CantSaveConfiguration {
            get {
                return ResourceManager.GetString("CantSaveConfiguration", resourceCulture);
            }
        }

        internal static string CheckerConfiguration {
            get {
                return ResourceManager.GetString("CheckerConfiguration", resourceCulture);
            }
        }

        internal static string CheckerIllumination {
            get {
                return ResourceManager.GetString("CheckerIllumination", resourceCulture);
            }
        }

        internal static string CheckerName {
            get {
                return ResourceManager.GetString("CheckerName", resourceCulture);
            }
        }

        internal static string CheckerNoLongerConnected {
            get {
                return ResourceManager.GetString("CheckerNoLongerConnected", resourceCulture);
            }
        }

        internal static string Circle {
            get {
                return ResourceManager.GetString("Circle", resourceCulture);
            }
        }

        internal static byte[] Circle_Detector1 {
            get {
                object obj = ResourceManager.GetObject("Circle_Detector1", resourceCulture);
                return (byte[])obj;
            }
        }

        internal static System.Drawing.Bitmap ClearFilmstrip {
            get {
                object obj = ResourceManager.GetObject("ClearFilmstrip", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Closest {
            get {
                return ResourceManager.GetString("Closest", resourceCulture);
            }
        }

        internal static System.Drawing.Icon CognexApp {
            get {
                object obj = ResourceManager.GetObject("CognexApp", resourceCulture);
                return (System.Drawing.Icon)obj;
            }
        }

        internal static string CoilName {
            get {
                return ResourceManager.GetString("CoilName", resourceCulture);
            }
        }

        internal static string CoilNamesMustBeUnique {
            get {
                return ResourceManager.GetString("CoilNamesMustBeUnique", resourceCulture);
            }
        }

        internal static string CoilPrefix {
            get {
                return ResourceManager.GetString("CoilPrefix", resourceCulture);
            }
        }

        internal static string Condition {
            get {
                return ResourceManager.GetString("Condition", resourceCulture);
            }
        }

        internal static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }

        internal static string ConnectionSettings {
            get {
                return ResourceManager.GetString("ConnectionSettings", resourceCulture);
            }
        }

        internal static string ConnectToPost {
            get {
                return ResourceManager.GetString("ConnectToPost", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap contact {
            get {
                object obj = ResourceManager.GetObject("contact", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static byte[] ContactCursor {
            get {
                object obj = ResourceManager.GetObject("ContactCursor", resourceCulture);
                return (byte[])obj;
            }
        }

        internal static string ContinueAnyway {
            get {
                return ResourceManager.GetString("ContinueAnyway", resourceCulture);
            }
        }

        internal static string Contrast {
            get {
                return ResourceManager.GetString("Contrast", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap copy {
            get {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Counts {
            get {
                return ResourceManager.GetString("Counts", resourceCulture);
            }
        }

        internal static string CreatePartFinder {
            get {
                return ResourceManager.GetString("CreatePartFinder", resourceCulture);
            }
        }

        internal static string CurrentJob {
            get {
                return ResourceManager.GetString("CurrentJob", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap cut {
            get {
                object obj = ResourceManager.GetObject("cut", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string DataTransferFileNameMustBeNonEmpty {
            get {
                return ResourceManager.GetString("DataTransferFileNameMustBeNonEmpty", resourceCulture);
            }
        }

        internal static string DefaultGateway {
            get {
                return ResourceManager.GetString("DefaultGateway", resourceCulture);
            }
        }

        internal static string Delay {
            get {
                return ResourceManager.GetString("Delay", resourceCulture);
            }
        }

        internal static string DHCPEnabled {
            get {
                return ResourceManager.GetString("DHCPEnabled", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap diameter {
            get {
                object obj = ResourceManager.GetObject("diameter", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap Diamond_plate {
            get {
                object obj = ResourceManager.GetObject("Diamond_plate", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string DirectionOfTravel {
            get {
                return ResourceManager.GetString("DirectionOfTravel", resourceCulture);
            }
        }

        internal static string Directory {
            get {
                return ResourceManager.GetString("Directory", resourceCulture);
            }
        }

        internal static string DirectoryReadOnlyError {
            get {
                return ResourceManager.GetString("DirectoryReadOnlyError", resourceCulture);
            }
        }

        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }

        internal static string DiscreteOutputs {
            get {
                return ResourceManager.GetString("DiscreteOutputs", resourceCulture);
            }
        }

        internal static System.Drawing.Icon wellerelApp {
            get {
                object obj = ResourceManager.GetObject("wellerelApp", resourceCulture);
                return (System.Drawing.Icon)obj;
            }
        }

        internal static string Display {
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }

        internal static string DisplayAndRecord {
            get {
                return ResourceManager.GetString("DisplayAndRecord", resourceCulture);
            }
        }

        internal static string DisplayFrozen {
            get {
                return ResourceManager.GetString("DisplayFrozen", resourceCulture);
            }
        }

        internal static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }

        internal static string EditInInspectStep {
            get {
                return ResourceManager.GetString("EditInInspectStep", resourceCulture);
            }
        }

        internal static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }

        internal static string Encoder {
            get {
                return ResourceManager.GetString("Encoder", resourceCulture);
            }
        }

        internal static string ErrorMsg {
            get {
                return ResourceManager.GetString("ErrorMsg", resourceCulture);
            }
        }

        internal static string ErrorSaving {
            get {
                return ResourceManager.GetString("ErrorSaving", resourceCulture);
            }
        }

        internal static string Exposure {
            get {
                return ResourceManager.GetString("Exposure", resourceCulture);
            }
        }

        internal static string ExternalStrobe {
            get {
                return ResourceManager.GetString("ExternalStrobe", resourceCulture);
            }
        }

        internal static string ExternalTriggerContactName {
            get {
                return ResourceManager.GetString("ExternalTriggerContactName", resourceCulture);
            }
        }

        internal static string ExternalTriggerInputDelay {
            get {
                return ResourceManager.GetString("ExternalTriggerInputDelay", resourceCulture);
            }
        }

        internal static string FactoryFloorProtocol {
            get {
                return ResourceManager.GetString("FactoryFloorProtocol", resourceCulture);
            }
        }

        internal static string Fail {
            get {
                return ResourceManager.GetString("Fail", resourceCulture);
            }
        }

        internal static string FailCoilName {
            get {
                return ResourceManager.GetString("FailCoilName", resourceCulture);
            }
        }

        internal static string FailRungComment {
            get {
                return ResourceManager.GetString("FailRungComment", resourceCulture);
            }
        }

        internal static string FieldOfView {
            get {
                return ResourceManager.GetString("FieldOfView", resourceCulture);
            }
        }

        internal static string FilenameTemplate {
            get {
                return ResourceManager.GetString("FilenameTemplate", resourceCulture);
            }
        }

        internal static string FileTemplateMustBeNonEmpty {
            get {
                return ResourceManager.GetString("FileTemplateMustBeNonEmpty", resourceCulture);
            }
        }

        internal static string Filmstrip3Files {
            get {
                return ResourceManager.GetString("Filmstrip3Files", resourceCulture);
            }
        }

        internal static string Filmstrip4Files {
            get {
                return ResourceManager.GetString("Filmstrip4Files", resourceCulture);
            }
        }

        internal static string FilmstripAllColorFiles {
            get {
                return ResourceManager.GetString("FilmstripAllColorFiles", resourceCulture);
            }
        }

        internal static string FilmstripAllFiles {
            get {
                return ResourceManager.GetString("FilmstripAllFiles", resourceCulture);
            }
        }

        internal static string FilmstripFiles {
            get {
                return ResourceManager.GetString("FilmstripFiles", resourceCulture);
            }
        }

        internal static string FilmstripNotLoaded {
            get {
                return ResourceManager.GetString("FilmstripNotLoaded", resourceCulture);
            }
        }

        internal static string FilmstripTime {
            get {
                return ResourceManager.GetString("FilmstripTime", resourceCulture);
            }
        }

        internal static string FirmwareOld {
            get {
                return ResourceManager.GetString("FirmwareOld", resourceCulture);
            }
        }

        internal static string FirmwareOldAndUserCannotRefresh {
            get {
                return ResourceManager.GetString("FirmwareOldAndUserCannotRefresh", resourceCulture);
            }
        }

        internal static string FirmwareVersion {
            get {
                return ResourceManager.GetString("FirmwareVersion", resourceCulture);
            }
        }

        internal static string Fixture {
            get {
                return ResourceManager.GetString("Fixture", resourceCulture);
            }
        }

        internal static string FlashUpdated {
            get {
                return ResourceManager.GetString("FlashUpdated", resourceCulture);
            }
        }

        internal static string Flex {
            get {
                return ResourceManager.GetString("Flex", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ForwardFrame {
            get {
                object obj = ResourceManager.GetObject("ForwardFrame", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap ForwardObject {
            get {
                object obj = ResourceManager.GetObject("ForwardObject", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string FpsFast {
            get {
                return ResourceManager.GetString("FpsFast", resourceCulture);
            }
        }

        internal static string FpsMax {
            get {
                return ResourceManager.GetString("FpsMax", resourceCulture);
            }
        }

        internal static string FpsMedium {
            get {
                return ResourceManager.GetString("FpsMedium", resourceCulture);
            }
        }

        internal static string FpsSlow {
            get {
                return ResourceManager.GetString("FpsSlow", resourceCulture);
            }
        }

        internal static string Frames {
            get {
                return ResourceManager.GetString("Frames", resourceCulture);
            }
        }

        internal static string FreezeOn {
            get {
                return ResourceManager.GetString("FreezeOn", resourceCulture);
            }
        }

        internal static string FtpBadAuthentication {
            get {
                return ResourceManager.GetString("FtpBadAuthentication", resourceCulture);
            }
        }

        internal static string FtpBadCommand {
            get {
                return ResourceManager.GetString("FtpBadCommand", resourceCulture);
            }
        }

        internal static string FtpBadDirectory {
            get {
                return ResourceManager.GetString("FtpBadDirectory", resourceCulture);
            }
        }

        internal static string FtpBadHostname {
            get {
                return ResourceManager.GetString("FtpBadHostname", resourceCulture);
            }
        }

        internal static string FtpConnected {
            get {
                return ResourceManager.GetString("FtpConnected", resourceCulture);
            }
        }

        internal static string FtpConnecting {
            get {
                return ResourceManager.GetString("FtpConnecting", resourceCulture);
            }
        }

        internal static string FTPConnection {
            get {
                return ResourceManager.GetString("FTPConnection", resourceCulture);
            }
        }

        internal static string FtpDisabled {
            get {
                return ResourceManager.GetString("FtpDisabled", resourceCulture);
            }
        }

        internal static string FtpInternalError {
            get {
                return ResourceManager.GetString("FtpInternalError", resourceCulture);
            }
        }

        internal static string FTPInvalidCharacters {
            get {
                return ResourceManager.GetString("FTPInvalidCharacters", resourceCulture);
            }
        }

        internal static string FTPMaxMustBeGreater {
            get {
                return ResourceManager.GetString("FTPMaxMustBeGreater", resourceCulture);
            }
        }

        internal static string FtpNoConnection {
            get {
                return ResourceManager.GetString("FtpNoConnection", resourceCulture);
            }
        }

        internal static string FTPPasswordsMustBeTheSame {
            get {
                return ResourceManager.GetString("FTPPasswordsMustBeTheSame", resourceCulture);
            }
        }

        internal static string FTPServerMustBeNonEmpty {
            get {
                return ResourceManager.GetString("FTPServerMustBeNonEmpty", resourceCulture);
            }
        }

        internal static string FTPTransfer {
            get {
                return ResourceManager.GetString("FTPTransfer", resourceCulture);
            }
        }

        internal static string FtpTransferError {
            get {
                return ResourceManager.GetString("FtpTransferError", resourceCulture);
            }
        }

        internal static string FTPUserMustBeNonEmpty {
            get {
                return ResourceManager.GetString("FTPUserMustBeNonEmpty", resourceCulture);
            }
        }

        internal static string FullResolution {
            get {
                return ResourceManager.GetString("FullResolution", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap fullscreen {
            get {
                object obj = ResourceManager.GetObject("fullscreen", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap FullSpeed {
            get {
                object obj = ResourceManager.GetObject("FullSpeed", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Gain {
            get {
                return ResourceManager.GetString("Gain", resourceCulture);
            }
        }

        internal static string GetConnectedChecker {
            get {
                return ResourceManager.GetString("GetConnectedChecker", resourceCulture);
            }
        }

        internal static string GetConnectedNoChecker {
            get {
                return ResourceManager.GetString("GetConnectedNoChecker", resourceCulture);
            }
        }

        internal static string GetConnectedSimulator {
            get {
                return ResourceManager.GetString("GetConnectedSimulator", resourceCulture);
            }
        }

        internal static string HalfResolution {
            get {
                return ResourceManager.GetString("HalfResolution", resourceCulture);
            }
        }

        internal static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap height1 {
            get {
                object obj = ResourceManager.GetObject("height1", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string HigherPrioCommandInSamePacket {
            get {
                return ResourceManager.GetString("HigherPrioCommandInSamePacket", resourceCulture);
            }
        }

        internal static string HighSpeedOutputs01 {
            get {
                return ResourceManager.GetString("HighSpeedOutputs01", resourceCulture);
            }
        }

        internal static string HighSpeedOutputs23 {
            get {
                return ResourceManager.GetString("HighSpeedOutputs23", resourceCulture);
            }
        }

        internal static string Hold {
            get {
                return ResourceManager.GetString("Hold", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap horizontal {
            get {
                object obj = ResourceManager.GetObject("horizontal", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Horizontal_string {
            get {
                return ResourceManager.GetString("Horizontal_string", resourceCulture);
            }
        }

        internal static string HostVersion {
            get {
                return ResourceManager.GetString("HostVersion", resourceCulture);
            }
        }

        internal static string IDNumber {
            get {
                return ResourceManager.GetString("IDNumber", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap IlluminationOff {
            get {
                object obj = ResourceManager.GetObject("IlluminationOff", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap IlluminationOn {
            get {
                object obj = ResourceManager.GetObject("IlluminationOn", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string ImageBrightness {
            get {
                return ResourceManager.GetString("ImageBrightness", resourceCulture);
            }
        }

        internal static string ImagePreProcess {
            get {
                return ResourceManager.GetString("ImagePreProcess", resourceCulture);
            }
        }

        internal static string ImageSetup {
            get {
                return ResourceManager.GetString("ImageSetup", resourceCulture);
            }
        }

        internal static string ImageSize {
            get {
                return ResourceManager.GetString("ImageSize", resourceCulture);
            }
        }

        internal static string IncompatibleSensor {
            get {
                return ResourceManager.GetString("IncompatibleSensor", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Info {
            get {
                object obj = ResourceManager.GetObject("Info", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string InfoCheckerName {
            get {
                return ResourceManager.GetString("InfoCheckerName", resourceCulture);
            }
        }

        internal static string InfoDateTime {
            get {
                return ResourceManager.GetString("InfoDateTime", resourceCulture);
            }
        }

        internal static string InfoEncoderCount {
            get {
                return ResourceManager.GetString("InfoEncoderCount", resourceCulture);
            }
        }

        internal static string InfoJobName {
            get {
                return ResourceManager.GetString("InfoJobName", resourceCulture);
            }
        }

        internal static string InfoMetadataFormatCheckerPC {
            get {
                return ResourceManager.GetString("InfoMetadataFormatCheckerPC", resourceCulture);
            }
        }

        internal static string InfoMetadataFormatSensorView {
            get {
                return ResourceManager.GetString("InfoMetadataFormatSensorView", resourceCulture);
            }
        }

        internal static string InfoRecordingSpeed {
            get {
                return ResourceManager.GetString("InfoRecordingSpeed", resourceCulture);
            }
        }

        internal static string InfoRunTimeRecordModeMostMarginal {
            get {
                return ResourceManager.GetString("InfoRunTimeRecordModeMostMarginal", resourceCulture);
            }
        }

        internal static string InfoRunTimeRecordModeMostRecent {
            get {
                return ResourceManager.GetString("InfoRunTimeRecordModeMostRecent", resourceCulture);
            }
        }

        internal static string InfoRunTimeRecordModeNone {
            get {
                return ResourceManager.GetString("InfoRunTimeRecordModeNone", resourceCulture);
            }
        }

        internal static string InfoRunTimeRecordSignal {
            get {
                return ResourceManager.GetString("InfoRunTimeRecordSignal", resourceCulture);
            }
        }

        internal static string InfoTitle {
            get {
                return ResourceManager.GetString("InfoTitle", resourceCulture);
            }
        }

        internal static string InfoTriggerModeExternal {
            get {
                return ResourceManager.GetString("InfoTriggerModeExternal", resourceCulture);
            }
        }

        internal static string InfoTriggerModeFreeRunning {
            get {
                return ResourceManager.GetString("InfoTriggerModeFreeRunning", resourceCulture);
            }
        }

        internal static string InfoTriggerModeInternal {
            get {
                return ResourceManager.GetString("InfoTriggerModeInternal", resourceCulture);
            }
        }

        internal static string InfoUnknownJobName {
            get {
                return ResourceManager.GetString("InfoUnknownJobName", resourceCulture);
            }
        }

        internal static string Input0ForFFP {
            get {
                return ResourceManager.GetString("Input0ForFFP", resourceCulture);
            }
        }

        internal static string Input10ForFFP {
            get {
                return ResourceManager.GetString("Input10ForFFP", resourceCulture);
            }
        }

        internal static string Input11ForFFP {
            get {
                return ResourceManager.GetString("Input11ForFFP", resourceCulture);
            }
        }

        internal static string Input12ForFFP {
            get {
                return ResourceManager.GetString("Input12ForFFP", resourceCulture);
            }
        }

        internal static string Input13ForFFP {
            get {
                return ResourceManager.GetString("Input13ForFFP", resourceCulture);
            }
        }

        internal static string Input14ForFFP {
            get {
                return ResourceManager.GetString("Input14ForFFP", resourceCulture);
            }
        }

        internal static string Input15ForFFP {
            get {
                return ResourceManager.GetString("Input15ForFFP", resourceCulture);
            }
        }

        internal static string Input16ForFFP {
            get {
                return ResourceManager.GetString("Input16ForFFP", resourceCulture);
            }
        }

        internal static string Input17ForFFP {
            get {
                return ResourceManager.GetString("Input17ForFFP", resourceCulture);
            }
        }

        internal static string Input18ForFFP {
            get {
                return ResourceManager.GetString("Input18ForFFP", resourceCulture);
            }
        }

        internal static string Input19ForFFP {
            get {
                return ResourceManager.GetString("Input19ForFFP", resourceCulture);
            }
        }

        internal static string Input1ForFFP {
            get {
                return ResourceManager.GetString("Input1ForFFP", resourceCulture);
            }
        }

        internal static string Input20ForFFP {
            get {
                return ResourceManager.GetString("Input20ForFFP", resourceCulture);
            }
        }

        internal static string Input21ForFFP {
            get {
                return ResourceManager.GetString("Input21ForFFP", resourceCulture);
            }
        }

        internal static string Input22ForFFP {
            get {
                return ResourceManager.GetString("Input22ForFFP", resourceCulture);
            }
        }

        internal static string Input23ForFFP {
            get {
                return ResourceManager.GetString("Input23ForFFP", resourceCulture);
            }
        }

        internal static string Input24ForFFP {
            get {
                return ResourceManager.GetString("Input24ForFFP", resourceCulture);
            }
        }

        internal static string Input2ForFFP {
            get {
                return ResourceManager.GetString("Input2ForFFP", resourceCulture);
            }
        }

        internal static string Input2Name {
            get {
                return ResourceManager.GetString("Input2Name", resourceCulture);
            }
        }

        internal static string Input3ForFFP {
            get {
                return ResourceManager.GetString("Input3ForFFP", resourceCulture);
            }
        }

        internal static string Input3Name {
            get {
                return ResourceManager.GetString("Input3Name", resourceCulture);
            }
        }

        internal static string Input4ForFFP {
            get {
                return ResourceManager.GetString("Input4ForFFP", resourceCulture);
            }
        }

        internal static string Input4Name {
            get {
                return ResourceManager.GetString("Input4Name", resourceCulture);
            }
        }

        internal static string Input5ForFFP {
            get {
                return ResourceManager.GetString("Input5ForFFP", resourceCulture);
            }
        }

        internal static string Input5Name {
            get {
                return ResourceManager.GetString("Input5Name", resourceCulture);
            }
        }

        internal static string Input6ForFFP {
            get {
                return ResourceManager.GetString("Input6ForFFP", resourceCulture);
            }
        }

        internal static string Input6Name {
            get {
                return ResourceManager.GetString("Input6Name", resourceCulture);
            }
        }

        internal static string Input7ForFFP {
            get {
                return ResourceManager.GetString("Input7ForFFP", resourceCulture);
            }
        }

        internal static string Input7Name {
            get {
                return ResourceManager.GetString("Input7Name", resourceCulture);
            }
        }

        internal static string Input8ForFFP {
            get {
                return ResourceManager.GetString("Input8ForFFP", resourceCulture);
            }
        }

        internal static string Input9ForFFP {
            get {
                return ResourceManager.GetString("Input9ForFFP", resourceCulture);
            }
        }

        internal static string InputError {
            get {
                return ResourceManager.GetString("InputError", resourceCulture);
            }
        }

        internal static string InputName {
            get {
                return ResourceManager.GetString("InputName", resourceCulture);
            }
        }

        internal static string InspectMyPart {
            get {
                return ResourceManager.GetString("InspectMyPart", resourceCulture);
            }
        }

        internal static string InsufficientFeatures {
            get {
                return ResourceManager.GetString("InsufficientFeatures", resourceCulture);
            }
        }

        internal static string InvalidCoilName {
            get {
                return ResourceManager.GetString("InvalidCoilName", resourceCulture);
            }
        }

        internal static string InvalidName {
            get {
                return ResourceManager.GetString("InvalidName", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap invcontact {
            get {
                object obj = ResourceManager.GetObject("invcontact", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Invert {
            get {
                return ResourceManager.GetString("Invert", resourceCulture);
            }
        }

        internal static byte[] InvertedContactCursor {
            get {
                object obj = ResourceManager.GetObject("InvertedContactCursor", resourceCulture);
                return (byte[])obj;
            }
        }

        internal static string IOMode {
            get {
                return ResourceManager.GetString("IOMode", resourceCulture);
            }
        }

        internal static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }

        internal static string JobChange {
            get {
                return ResourceManager.GetString("JobChange", resourceCulture);
            }
        }

        internal static string JobFiles {
            get {
                return ResourceManager.GetString("JobFiles", resourceCulture);
            }
        }

        internal static string JobName {
            get {
                return ResourceManager.GetString("JobName", resourceCulture);
            }
        }

        internal static string JobSlot {
            get {
                return ResourceManager.GetString("JobSlot", resourceCulture);
            }
        }

        internal static string JobTooBig {
            get {
                return ResourceManager.GetString("JobTooBig", resourceCulture);
            }
        }

        internal static string JobTotal {
            get {
                return ResourceManager.GetString("JobTotal", resourceCulture);
            }
        }

        internal static string JobWouldBeTooBig {
            get {
                return ResourceManager.GetString("JobWouldBeTooBig", resourceCulture);
            }
        }

        internal static string LadderEditInfo {
            get {
                return ResourceManager.GetString("LadderEditInfo", resourceCulture);
            }
        }

        internal static string LadderEditInfoCreateRung {
            get {
                return ResourceManager.GetString("LadderEditInfoCreateRung", resourceCulture);
            }
        }

        internal static string LadderPlaceContactInfo {
            get {
                return ResourceManager.GetString("LadderPlaceContactInfo", resourceCulture);
            }
        }

        internal static string LadderPlaceORInfo {
            get {
                return ResourceManager.GetString("LadderPlaceORInfo", resourceCulture);
            }
        }

        internal static string LastBoot {
            get {
                return ResourceManager.GetString("LastBoot", resourceCulture);
            }
        }

        internal static string LastJobChangeError {
            get {
                return ResourceManager.GetString("LastJobChangeError", resourceCulture);
            }
        }

        internal static string Length {
            get {
                return ResourceManager.GetString("Length", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap level {
            get {
                object obj = ResourceManager.GetObject("level", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string LoaderFiles {
            get {
                return ResourceManager.GetString("LoaderFiles", resourceCulture);
            }
        }

        internal static string LoadFilmstrip {
            get {
                return ResourceManager.GetString("LoadFilmstrip", resourceCulture);
            }
        }

        internal static string LostConnection {
            get {
                return ResourceManager.GetString("LostConnection", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap LowSpeed {
            get {
                object obj = ResourceManager.GetObject("LowSpeed", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string MacAddress {
            get {
                return ResourceManager.GetString("MacAddress", resourceCulture);
            }
        }

        internal static string ManufacturingInfo {
            get {
                return ResourceManager.GetString("ManufacturingInfo", resourceCulture);
            }
        }

        internal static string MaxFilmstripSizeMB {
            get {
                return ResourceManager.GetString("MaxFilmstripSizeMB", resourceCulture);
            }
        }

        internal static string MaxNoOfSensorsReached {
            get {
                return ResourceManager.GetString("MaxNoOfSensorsReached", resourceCulture);
            }
        }

        internal static string Measurement {
            get {
                return ResourceManager.GetString("Measurement", resourceCulture);
            }
        }

        internal static string MeasureMyPart {
            get {
                return ResourceManager.GetString("MeasureMyPart", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap MediumSpeed {
            get {
                object obj = ResourceManager.GetObject("MediumSpeed", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string MeterValues {
            get {
                return ResourceManager.GetString("MeterValues", resourceCulture);
            }
        }

        internal static string ModelImage {
            get {
                return ResourceManager.GetString("ModelImage", resourceCulture);
            }
        }

        internal static string ModelName {
            get {
                return ResourceManager.GetString("ModelName", resourceCulture);
            }
        }

        internal static string MonitorTooSmall {
            get {
                return ResourceManager.GetString("MonitorTooSmall", resourceCulture);
            }
        }

        internal static string ms {
            get {
                return ResourceManager.GetString("ms", resourceCulture);
            }
        }

        internal static string NA {
            get {
                return ResourceManager.GetString("NA", resourceCulture);
            }
        }

        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }

        internal static string Narrowest {
            get {
                return ResourceManager.GetString("Narrowest", resourceCulture);
            }
        }

        internal static string NeedFullTrust {
            get {
                return ResourceManager.GetString("NeedFullTrust", resourceCulture);
            }
        }

        internal static string NeedLanguagePack {
            get {
                return ResourceManager.GetString("NeedLanguagePack", resourceCulture);
            }
        }

        internal static string NeedLaterVersion {
            get {
                return ResourceManager.GetString("NeedLaterVersion", resourceCulture);
            }
        }

        internal static string NetworkSettings {
            get {
                return ResourceManager.GetString("NetworkSettings", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap newfile {
            get {
                object obj = ResourceManager.GetObject("newfile", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string NewJob {
            get {
                return ResourceManager.GetString("NewJob", resourceCulture);
            }
        }

        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }

        internal static string NoFreeSpace {
            get {
                return ResourceManager.GetString("NoFreeSpace", resourceCulture);
            }
        }

        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap normalscreen {
            get {
                object obj = ResourceManager.GetObject("normalscreen", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }

        internal static string NotConnected {
            get {
                return ResourceManager.GetString("NotConnected", resourceCulture);
            }
        }

        internal static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }

        internal static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }

        internal static string Only8Bit {
            get {
                return ResourceManager.GetString("Only8Bit", resourceCulture);
            }
        }

        internal static string OnlyBitmaps {
            get {
                return ResourceManager.GetString("OnlyBitmaps", resourceCulture);
            }
        }

        internal static string OnlySizeImages {
            get {
                return ResourceManager.GetString("OnlySizeImages", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap open {
            get {
                object obj = ResourceManager.GetObject("open", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap OpenFilmstrip {
            get {
                object obj = ResourceManager.GetObject("OpenFilmstrip", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap openfromchecker {
            get {
                object obj = ResourceManager.GetObject("openfromchecker", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string OperationFailed {
            get {
                return ResourceManager.GetString("OperationFailed", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap @or {
            get {
                object obj = ResourceManager.GetObject("or", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static byte[] OrCursor {
            get {
                object obj = ResourceManager.GetObject("OrCursor", resourceCulture);
                return (byte[])obj;
            }
        }

        internal static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }

        internal static string OutputDisabled {
            get {
                return ResourceManager.GetString("OutputDisabled", resourceCulture);
            }
        }

        internal static string OutputExternalRetrainFail {
            get {
                return ResourceManager.GetString("OutputExternalRetrainFail", resourceCulture);
            }
        }

        internal static string OutputExternalRetrainPass {
            get {
                return ResourceManager.GetString("OutputExternalRetrainPass", resourceCulture);
            }
        }

        internal static string OutputExternalTrigger {
            get {
                return ResourceManager.GetString("OutputExternalTrigger", resourceCulture);
            }
        }

        internal static string OutputJobChangeFail {
            get {
                return ResourceManager.GetString("OutputJobChangeFail", resourceCulture);
            }
        }

        internal static string OutputJobChangePass {
            get {
                return ResourceManager.GetString("OutputJobChangePass", resourceCulture);
            }
        }

        internal static string Outputs01 {
            get {
                return ResourceManager.GetString("Outputs01", resourceCulture);
            }
        }

        internal static string Outputs23 {
            get {
                return ResourceManager.GetString("Outputs23", resourceCulture);
            }
        }

        internal static string Outputs45 {
            get {
                return ResourceManager.GetString("Outputs45", resourceCulture);
            }
        }

        internal static string Outputs67 {
            get {
                return ResourceManager.GetString("Outputs67", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap PanAndZoomMode {
            get {
                object obj = ResourceManager.GetObject("PanAndZoomMode", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap pand {
            get {
                object obj = ResourceManager.GetObject("pand", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap panl {
            get {
                object obj = ResourceManager.GetObject("panl", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap panr {
            get {
                object obj = ResourceManager.GetObject("panr", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap panu {
            get {
                object obj = ResourceManager.GetObject("panu", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string PartDetectCoilName {
            get {
                return ResourceManager.GetString("PartDetectCoilName", resourceCulture);
            }
        }

        internal static string PartDetectRungComment {
            get {
                return ResourceManager.GetString("PartDetectRungComment", resourceCulture);
            }
        }

        internal static string PartDetectRungCommentNone {
            get {
                return ResourceManager.GetString("PartDetectRungCommentNone", resourceCulture);
            }
        }

        internal static string PartDetectRungCommentPFTrig {
            get {
                return ResourceManager.GetString("PartDetectRungCommentPFTrig", resourceCulture);
            }
        }

        internal static string PartDetectRungCommentTrig {
            get {
                return ResourceManager.GetString("PartDetectRungCommentTrig", resourceCulture);
            }
        }

        internal static string PartFinder {
            get {
                return ResourceManager.GetString("PartFinder", resourceCulture);
            }
        }

        internal static string PartFinderContactName {
            get {
                return ResourceManager.GetString("PartFinderContactName", resourceCulture);
            }
        }

        internal static string PartFinderName {
            get {
                return ResourceManager.GetString("PartFinderName", resourceCulture);
            }
        }

        internal static string PartFinderNameEdit {
            get {
                return ResourceManager.GetString("PartFinderNameEdit", resourceCulture);
            }
        }

        internal static string PartFindingSensorRetrainable {
            get {
                return ResourceManager.GetString("PartFindingSensorRetrainable", resourceCulture);
            }
        }

        internal static string PartTrigger {
            get {
                return ResourceManager.GetString("PartTrigger", resourceCulture);
            }
        }

        internal static string PassCoilName {
            get {
                return ResourceManager.GetString("PassCoilName", resourceCulture);
            }
        }

        internal static string PassRungComment {
            get {
                return ResourceManager.GetString("PassRungComment", resourceCulture);
            }
        }

        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap paste {
            get {
                object obj = ResourceManager.GetObject("paste", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Pattern {
            get {
                return ResourceManager.GetString("Pattern", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Pause {
            get {
                object obj = ResourceManager.GetObject("Pause", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string PauseToolTip {
            get {
                return ResourceManager.GetString("PauseToolTip", resourceCulture);
            }
        }

        internal static string Personality {
            get {
                return ResourceManager.GetString("Personality", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap Play {
            get {
                object obj = ResourceManager.GetObject("Play", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string PlayToolTip {
            get {
                return ResourceManager.GetString("PlayToolTip", resourceCulture);
            }
        }

        internal static string PleaseWait {
            get {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }

        internal static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }

        internal static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }

        internal static string PostVersion {
            get {
                return ResourceManager.GetString("PostVersion", resourceCulture);
            }
        }

        internal static string Presence {
            get {
                return ResourceManager.GetString("Presence", resourceCulture);
            }
        }

        internal static string PrintedLadderTitle {
            get {
                return ResourceManager.GetString("PrintedLadderTitle", resourceCulture);
            }
        }

        internal static string ProductionLineSpeed {
            get {
                return ResourceManager.GetString("ProductionLineSpeed", resourceCulture);
            }
        }

        internal static string PulseWidth {
            get {
                return ResourceManager.GetString("PulseWidth", resourceCulture);
            }
        }

        internal static string QuarterResolution {
            get {
                return ResourceManager.GetString("QuarterResolution", resourceCulture);
            }
        }

        internal static string Rec {
            get {
                return ResourceManager.GetString("Rec", resourceCulture);
            }
        }

        internal static string Record {
            get {
                return ResourceManager.GetString("Record", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap record1 {
            get {
                object obj = ResourceManager.GetObject("record1", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap redo {
            get {
                object obj = ResourceManager.GetObject("redo", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap reset {
            get {
                object obj = ResourceManager.GetObject("reset", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string ResetChecker {
            get {
                return ResourceManager.GetString("ResetChecker", resourceCulture);
            }
        }

        internal static string ResetCheckerToFactoryDefault {
            get {
                return ResourceManager.GetString("ResetCheckerToFactoryDefault", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ResetPanAndZoom {
            get {
                object obj = ResourceManager.GetObject("ResetPanAndZoom", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", resourceCulture);
            }
        }

        internal static string RetrainFailContourSensorNotFound {
            get {
                return ResourceManager.GetString("RetrainFailContourSensorNotFound", resourceCulture);
            }
        }

        internal static string RetrainFailLowPFContrast {
            get {
                return ResourceManager.GetString("RetrainFailLowPFContrast", resourceCulture);
            }
        }

        internal static string RetrainFailLowPFCrossDirInfo {
            get {
                return ResourceManager.GetString("RetrainFailLowPFCrossDirInfo", resourceCulture);
            }
        }

        internal static string RetrainFailLowPFMachineDirInfo {
            get {
                return ResourceManager.GetString("RetrainFailLowPFMachineDirInfo", resourceCulture);
            }
        }

        internal static string RetrainFailNoImage {
            get {
                return ResourceManager.GetString("RetrainFailNoImage", resourceCulture);
            }
        }

        internal static string RetrainFailNothingToRetrain {
            get {
                return ResourceManager.GetString("RetrainFailNothingToRetrain", resourceCulture);
            }
        }

        internal static string RetrainFailOutOfBoundsSensor {
            get {
                return ResourceManager.GetString("RetrainFailOutOfBoundsSensor", resourceCulture);
            }
        }

        internal static string RetrainFailOverlapNotPermitted {
            get {
                return ResourceManager.GetString("RetrainFailOverlapNotPermitted", resourceCulture);
            }
        }

        internal static string RetrainFailPartNotDetected {
            get {
                return ResourceManager.GetString("RetrainFailPartNotDetected", resourceCulture);
            }
        }

        internal static string RollOver {
            get {
                return ResourceManager.GetString("RollOver", resourceCulture);
            }
        }

        internal static string RootDirMustExist {
            get {
                return ResourceManager.GetString("RootDirMustExist", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap rung {
            get {
                object obj = ResourceManager.GetObject("rung", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }

        internal static string RunTimeDisplay {
            get {
                return ResourceManager.GetString("RunTimeDisplay", resourceCulture);
            }
        }

        internal static string RunTimeRecording {
            get {
                return ResourceManager.GetString("RunTimeRecording", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap save {
            get {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string SaveFilmstrip {
            get {
                return ResourceManager.GetString("SaveFilmstrip", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap SaveFilmstripImage {
            get {
                object obj = ResourceManager.GetObject("SaveFilmstripImage", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string SaveJob {
            get {
                return ResourceManager.GetString("SaveJob", resourceCulture);
            }
        }

        internal static string SaveJobToDisk {
            get {
                return ResourceManager.GetString("SaveJobToDisk", resourceCulture);
            }
        }

        internal static string SaveJobToSensor {
            get {
                return ResourceManager.GetString("SaveJobToSensor", resourceCulture);
            }
        }

        internal static string SaveSummaryDocument {
            get {
                return ResourceManager.GetString("SaveSummaryDocument", resourceCulture);
            }
        }

        internal static string SearchFor {
            get {
                return ResourceManager.GetString("SearchFor", resourceCulture);
            }
        }

        internal static string Sensitivity {
            get {
                return ResourceManager.GetString("Sensitivity", resourceCulture);
            }
        }

        internal static string SensorMeterValuesTable {
            get {
                return ResourceManager.GetString("SensorMeterValuesTable", resourceCulture);
            }
        }

        internal static string SensorName {
            get {
                return ResourceManager.GetString("SensorName", resourceCulture);
            }
        }

        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }

        internal static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }

        internal static string SetUpLogic {
            get {
                return ResourceManager.GetString("SetUpLogic", resourceCulture);
            }
        }

        internal static string SetUpOutputs {
            get {
                return ResourceManager.GetString("SetUpOutputs", resourceCulture);
            }
        }

        internal static System.IO.UnmanagedMemoryStream snapshot {
            get {
                return ResourceManager.GetStream("snapshot", resourceCulture);
            }
        }

        internal static string StackTrace {
            get {
                return ResourceManager.GetString("StackTrace", resourceCulture);
            }
        }

        internal static string StartNoFlash {
            get {
                return ResourceManager.GetString("StartNoFlash", resourceCulture);
            }
        }

        internal static string StartRecordingToolTip {
            get {
                return ResourceManager.GetString("StartRecordingToolTip", resourceCulture);
            }
        }

        internal static string StealingChecker {
            get {
                return ResourceManager.GetString("StealingChecker", resourceCulture);
            }
        }

        internal static string StealingNotAllowed {
            get {
                return ResourceManager.GetString("StealingNotAllowed", resourceCulture);
            }
        }

        internal static string StepDisplayAndRecordInfo {
            get {
                return ResourceManager.GetString("StepDisplayAndRecordInfo", resourceCulture);
            }
        }

        internal static string StepFindMyPartInternalTriggerInfo {
            get {
                return ResourceManager.GetString("StepFindMyPartInternalTriggerInfo", resourceCulture);
            }
        }

        internal static string StepFindMyPartNotInternalTriggerInfo {
            get {
                return ResourceManager.GetString("StepFindMyPartNotInternalTriggerInfo", resourceCulture);
            }
        }

        internal static string StepInspectMyPartInfo {
            get {
                return ResourceManager.GetString("StepInspectMyPartInfo", resourceCulture);
            }
        }

        internal static string StepRunRunModeInfo {
            get {
                return ResourceManager.GetString("StepRunRunModeInfo", resourceCulture);
            }
        }

        internal static string StepRunSetupModeInfo {
            get {
                return ResourceManager.GetString("StepRunSetupModeInfo", resourceCulture);
            }
        }

        internal static string StepSelectPartTriggerInfo {
            get {
                return ResourceManager.GetString("StepSelectPartTriggerInfo", resourceCulture);
            }
        }

        internal static string StepSetupImageInfo {
            get {
                return ResourceManager.GetString("StepSetupImageInfo", resourceCulture);
            }
        }

        internal static string StepSetupLogicCustomRungsInfo {
            get {
                return ResourceManager.GetString("StepSetupLogicCustomRungsInfo", resourceCulture);
            }
        }

        internal static string StepSetupLogicNoCustomRungsInfo {
            get {
                return ResourceManager.GetString("StepSetupLogicNoCustomRungsInfo", resourceCulture);
            }
        }

        internal static string StepSetupOutputsInfo {
            get {
                return ResourceManager.GetString("StepSetupOutputsInfo", resourceCulture);
            }
        }

        internal static string StopFTP {
            get {
                return ResourceManager.GetString("StopFTP", resourceCulture);
            }
        }

        internal static string StopRecordingToolTip {
            get {
                return ResourceManager.GetString("StopRecordingToolTip", resourceCulture);
            }
        }

        internal static string Strongest {
            get {
                return ResourceManager.GetString("Strongest", resourceCulture);
            }
        }

        internal static string SubnetMask {
            get {
                return ResourceManager.GetString("SubnetMask", resourceCulture);
            }
        }

        internal static string SummaryDocSaveIOError {
            get {
                return ResourceManager.GetString("SummaryDocSaveIOError", resourceCulture);
            }
        }

        internal static string SummaryDocument {
            get {
                return ResourceManager.GetString("SummaryDocument", resourceCulture);
            }
        }

        internal static System.Drawing.Icon ObnedorApp {
            get {
                object obj = ResourceManager.GetObject("ObnedorApp", resourceCulture);
                return (System.Drawing.Icon)obj;
            }
        }

        internal static string Testing {
            get {
                return ResourceManager.GetString("Testing", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap thermometer {
            get {
                object obj = ResourceManager.GetObject("thermometer", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }

        internal static string Timeout {
            get {
                return ResourceManager.GetString("Timeout", resourceCulture);
            }
        }

        internal static string TipJobSelection {
            get {
                return ResourceManager.GetString("TipJobSelection", resourceCulture);
            }
        }

        internal static string TransferCondition {
            get {
                return ResourceManager.GetString("TransferCondition", resourceCulture);
            }
        }

        internal static string TransformFailed {
            get {
                return ResourceManager.GetString("TransformFailed", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap trash {
            get {
                object obj = ResourceManager.GetObject("trash", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string TriggerMode {
            get {
                return ResourceManager.GetString("TriggerMode", resourceCulture);
            }
        }

        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }

        internal static string UnableToLogIn {
            get {
                return ResourceManager.GetString("UnableToLogIn", resourceCulture);
            }
        }

        internal static string UnableToLogInToChecker {
            get {
                return ResourceManager.GetString("UnableToLogInToChecker", resourceCulture);
            }
        }

        internal static string UnableToLogInToSetupMode {
            get {
                return ResourceManager.GetString("UnableToLogInToSetupMode", resourceCulture);
            }
        }

        internal static string UnableToSave {
            get {
                return ResourceManager.GetString("UnableToSave", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap undo {
            get {
                object obj = ResourceManager.GetObject("undo", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string UnexpectedError {
            get {
                return ResourceManager.GetString("UnexpectedError", resourceCulture);
            }
        }

        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }

        internal static string UploadingFirmware {
            get {
                return ResourceManager.GetString("UploadingFirmware", resourceCulture);
            }
        }

        internal static string UsePCsIPAddress {
            get {
                return ResourceManager.GetString("UsePCsIPAddress", resourceCulture);
            }
        }

        internal static string UserDefined {
            get {
                return ResourceManager.GetString("UserDefined", resourceCulture);
            }
        }

        internal static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap vertical {
            get {
                object obj = ResourceManager.GetObject("vertical", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static string Vertical_string {
            get {
                return ResourceManager.GetString("Vertical_string", resourceCulture);
            }
        }

        internal static string VirtualOutputs {
            get {
                return ResourceManager.GetString("VirtualOutputs", resourceCulture);
            }
        }

        internal static string VirtualOutputs07 {
            get {
                return ResourceManager.GetString("VirtualOutputs07", resourceCulture);
            }
        }

        internal static string VirtualOutputs1623 {
            get {
                return ResourceManager.GetString("VirtualOutputs1623", resourceCulture);
            }
        }

        internal static string VirtualOutputs815 {
            get {
                return ResourceManager.GetString("VirtualOutputs815", resourceCulture);
            }
        }

        internal static string Widest {
            get {
                return ResourceManager.GetString("Widest", resourceCulture);
            }
        }

        internal static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap width1 {
            get {
                object obj = ResourceManager.GetObject("width1", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static byte[] YellowCross {
            get {
                object obj = ResourceManager.GetObject("YellowCross", resourceCulture);
                return (byte[])obj;
            }
        }

        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }

        internal static string Zoom {
            get {
                return ResourceManager.GetString("Zoom", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ZoomIn {
            get {
                object obj = ResourceManager.GetObject("ZoomIn", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }

        internal static System.Drawing.Bitmap ZoomOut {
            get {
                object obj = ResourceManager.GetObject("ZoomOut", resourceCulture);
                return (System.Drawing.Bitmap)obj;
            }
        }
    }
}
