/*
 * Builds an HTML report of a connected sensor's settings and its jobs, writes it with its bitmaps
 * into a fresh per-dialog folder, and shows it in an embedded browser with Save and Print buttons.
 * The constructor runs the whole pipeline: it reads the personality setup, fills the translation
 * table, builds the controls, then calls GenerateSummary, which appends every section to one
 * shared StringBuilder. Each job is summarized by loading its XML into the shared xmlDoc_ and then
 * calling section methods that read that document, so the load must come before each
 * GenerateJobHTML call. All text goes through a few helpers (AddHeader, AddLine,
 * AddNodesAndStrings) that control HTML encoding and firmware-to-display translation. Saving
 * copies the bitmaps next to the chosen file and rewrites their paths, and closing the form
 * deletes the working folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Cognex.CheckMate.Properties;
using Cognex.Utilities;    // GrayImage
using Cognex.VS03;         // PersonalityConfiguration
using Cognex.VS03Shared;   // OutputSignalType, OutputCoilType
using Cognex.Windows.Forms;     // FormBase


namespace Cognex.CheckMate
{
    /// <summary>
    /// Dialog that generates and shows an HTML summary of the sensor configuration and its jobs.
    /// </summary>
    public class SummaryDocumentDialog : FormBase
    {
        /// <summary>
        /// Heading levels passed to AddHeader, which accepts 1 to 5. Level 3 (sections) is the only
        /// one that AddHeader underlines.
        /// </summary>
        const int kPageTitleLevel = 1;
        const int kJobTitleLevel  = 2;
        const int kSectionTitleLevel    = 3;
        const int kSubSectionTitleLevel = 5;

        /// <summary>
        /// Per-dialog working folder, ending in a separator, that holds SummaryDocument.html and
        /// every generated .bmp. Image tags embed this absolute path so the save handler can find
        /// it and replace it.
        /// </summary>
        readonly string fileSaveDir_;
        /// <summary>
        /// Time the dialog was built. It names the working folder and is reused in the image folder
        /// name chosen on save.
        /// </summary>
        readonly string generationTimestampStr_;

        Sensor    sensor_;
        LadderLogicWindow    ladder_;
        CheckMateDocument    checkMateDoc_;
        /// <summary>
        /// Holds the XML of the job being summarized. It is reloaded before each GenerateJobHTML
        /// call, and every section method reads from it.
        /// </summary>
        XmlDocument          xmlDoc_ = new XmlDocument();
        /// <summary>
        /// File name of the job in xmlDoc_, used by AddPartFinderSection to name the model bitmap.
        /// It is empty or null for an unsaved current job.
        /// </summary>
        string               currentJobFileName_;
        /// <summary>
        /// Accumulated HTML for the whole report, written to disk in the constructor and rewritten
        /// with new image paths on save.
        /// </summary>
        StringBuilder        summaryDoc_ = new StringBuilder();
        /// <summary>
        /// Keys are lowercase firmware strings. Translate lowercases node text before lookup, so
        /// "True" and "TRUE" both map through "true".
        /// </summary>
        Dictionary<string,string>    stringsToConvert_ = new Dictionary<string,string>();
        /// <summary>
        /// Supplies the selected personality, its selectable jobs, its boot job and the IO mode. It
        /// is only valid after Setup has run in the constructor.
        /// </summary>
        PersonalityConfiguration     personalityConfig_ = new PersonalityConfiguration();

        IContainer          components = null;
        TableLayoutPanel    tblLayout_;
        WebBrowser          browser_;
        CustomButton        btnSave_;
        CustomButton        btnPrint_;
        CustomButton        btnClose_;


        public SummaryDocumentDialog( Sensor sensor, 
                                      CheckMateDocument    checkMateDoc,
                                      LadderLogicWindow    ladder )
        {
            // If any argument is null, the constructor returns before creating the folder, the
            // controls or the summary.
            if( ( sensor == null ) || ( checkMateDoc == null ) || ( ladder == null ) )
                return;

            System.DateTime    date = DateTime.Now;
            // The timestamp format gives names such as 2-digit hour and minute fields separated by
            // dashes. It contains no characters that are invalid in a folder name.
            generationTimestampStr_ = date.ToString( "yyyy-MM-dd-hh-mm-ss" );
            // This is a per-dialog working directory for the HTML file and bitmaps. The trailing
            // separator is required because file names are appended by plain concatenation.
            fileSaveDir_ = Application.LocalUserAppDataPath + Path.DirectorySeparatorChar + generationTimestampStr_ + Path.DirectorySeparatorChar;
            // The folder must exist before GenerateSummary saves bitmaps into it and before the
            // HTML file is written below.
            Directory.CreateDirectory( fileSaveDir_ );

            // Fields are assigned before Setup and GenerateSummary, which read sensor_ and
            // ladder_.
            ladder_ = ladder;
            checkMateDoc_ = checkMateDoc;
            sensor_ = sensor;
            // Setup() refreshes PersonalityConfiguration, as CheckMateDocument::OpenFromEmulator() does
            personalityConfig_.Setup( sensor_ );

            // The translation table is filled before GenerateSummary, because Translate looks up
            // every XML value shown in the report.
            InitStringsToConvert();
            // Controls must exist before Navigate below, which uses browser_.
            InitializeComponent();

            // The summary is built completely in memory first, then written once, so the browser
            // never sees a partial file.
            GenerateSummary();
            // Write html summary doc to fileSaveDir_\SummaryDocument.html
            string    outputPath = fileSaveDir_ + "SummaryDocument.html";
            // File.WriteAllText writes UTF-8, which matches the charset meta tag emitted in
            // AddPageHeader.
            File.WriteAllText( outputPath, summaryDoc_.ToString() );

            // Converting the local path to an absolute file URI lets the browser control load the
            // report from disk.
            Uri  u = new Uri( outputPath, UriKind.Absolute );
            browser_.Navigate( u.AbsoluteUri );
        }


        /// <summary>
        /// Builds only the controls. No sensor, working folder or summary is set up, so
        /// fileSaveDir_ stays null.
        /// </summary>
        public SummaryDocumentDialog()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fills the dictionary that maps firmware enum strings (in lowercase) to their translated display strings.
        /// </summary>
        void InitStringsToConvert()
        {
            // Boolean translations.
            stringsToConvert_.Add( "true", Resources.Yes );
            // Booleans parsed from XML values such as "True" or "False" display as the Yes and No
            // resources.
            stringsToConvert_.Add( "false", Resources.No );

            // Boolean translations - Trigger tab & Checker tab
            stringsToConvert_.Add( "on", Resources.On );
            // These keys also match the "On" and "Off" text that AddSetupImageSection writes into
            // the internal illumination node.
            stringsToConvert_.Add( "off", Resources.Off );

            // Edge pair translations.
            stringsToConvert_.Add( "selecttrainededgepair", Resources.Closest );
            // Maps edgeSelectionMode values shown in the Inspect My Part table to short display
            // names.
            stringsToConvert_.Add( "selectnarrowestedgepair", Resources.Narrowest );
            stringsToConvert_.Add( "selectwidestedgepair", Resources.Widest );
            stringsToConvert_.Add( "selectstrongestedgepair", Resources.Strongest );

            // Output Coil translations
            stringsToConvert_.Add( "outputcoilnull", Resources.Disabled );
            // Coil types are shown by AddOutput and by the display, record and FTP coil rows.
            stringsToConvert_.Add( "outputcoilpartdetect", Resources.PartDetectCoilName );
            stringsToConvert_.Add( "outputcoilallpass", Resources.PassCoilName );
            stringsToConvert_.Add( "outputcoilnotallpass", Resources.FailCoilName );

            // Output Signal translations.
            stringsToConvert_.Add( "outputsignalnull", Resources.Disabled );
            // Signal types are shown by AddOutput for outputs that are not coils.
            stringsToConvert_.Add( "outputsignalexternaltrigger", Resources.OutputExternalTrigger );
            stringsToConvert_.Add( "outputsignalexternalretrainfail", Resources.OutputExternalRetrainFail );
            stringsToConvert_.Add( "outputsignalexternalretrainpass", Resources.OutputExternalRetrainPass );
            stringsToConvert_.Add( "outputsignaljobchangepass", Resources.OutputJobChangePass );
            stringsToConvert_.Add( "outputsignaljobchangefail", Resources.OutputJobChangeFail );
        }

        /// <summary>
        /// Fixed section order: header, checker info, current job, optional boot job, each flash
        /// job slot, footer. xmlDoc_ and currentJobFileName_ are set before each GenerateJobHTML,
        /// because the section methods depend on them.
        /// </summary>
        void GenerateSummary()
        {
            // Add the Page header
            AddPageHeader();

            // Add the "Checker Configuration" section to the HTML summary document
            // The "Checker Configuration" section does not reside in the Checkmate document
            AddBasicCheckerSection();
            // These two sections come from the sensor and personality objects, not from job XML,
            // so they are written before any job is loaded.
            AddCheckerConfigSection();

            // Write up all the results from the current job
            xmlDoc_.LoadXml( sensor_.UploadJob() );
            // The current job's XML comes from UploadJob rather than from flash, so it reflects
            // what is running now.
            currentJobFileName_ = sensor_.ActiveJob;

            // The ladder picture is requested only for the current job, and only when the sensor's
            // capabilities include AlgMachDirHoriz. Boot and flash jobs pass false.
            GenerateJobHTML( Resources.CurrentJob + ": " + sensor_.ActiveJob,
                             sensor_.SystemConfiguration.CreatorCapabilities.HasCapability( CapabilityEnum.AlgMachDirHoriz ) );

            // Print out boot job
            if( personalityConfig_.selectableJobs_[personalityConfig_.SelectedPersonality].explicitBootJobEnabled_ )
            {
                // The boot job name comes from the selected personality's selectable-jobs entry,
                // the same entry used in AddCheckerConfigSection.
                string    bootJobFileName = personalityConfig_.selectableJobs_[personalityConfig_.SelectedPersonality].explicitBootJobName_;
                // If the boot job is the current job it was already written above, so it is not
                // repeated.
                if( bootJobFileName != currentJobFileName_ )
                {
                    // An empty FileContents means nothing usable was loaded, and the boot job
                    // section is skipped.
                    LoadInfo    loadInfo = sensor_.Rpc.FlashLoad( bootJobFileName );
                    if( !string.IsNullOrEmpty( loadInfo.FileContents ) )
                    {
                        xmlDoc_.LoadXml( loadInfo.FileContents );
                        currentJobFileName_ = bootJobFileName;
                        GenerateJobHTML( Resources.BootJob + ": " + currentJobFileName_, false );
                    }
                }
            }

            // print out all flash jobs
            string[]    jobFileNames = personalityConfig_.selectableJobs_[personalityConfig_.SelectedPersonality].jobs_;
            // Slot numbers start at 1 and are counted before the empty-name check, so they match
            // array positions. For example, jobs_ {"", "a.job"} labels a.job as slot 2.
            int         jobIndex = 0;
            foreach( string jobFileName in jobFileNames )
            {
                jobIndex++;
                if( String.IsNullOrEmpty( jobFileName ) )
                    continue;
                // Each flash job is loaded and summarized in turn, reusing xmlDoc_. An empty
                // result skips that slot but keeps its number.
                LoadInfo    loadInfo = sensor_.Rpc.FlashLoad( jobFileName );
                if( String.IsNullOrEmpty( loadInfo.FileContents ) )
                    continue;
                xmlDoc_.LoadXml( loadInfo.FileContents );
                    currentJobFileName_ = jobFileName;
                    GenerateJobHTML( Resources.JobSlot + " " + jobIndex.ToString() + ": " + jobFileName, false );
                }

            // Add the page footer
            AddPageFooter();
        }

        /// <summary>
        /// Shared stylesheet: 11px Tahoma text and gray cell borders. It also defines the gray
        /// class that marks non-reported sensors in the sensor-to-meter table.
        /// </summary>
        string CSS()
        {
         return "<style type='text/css'>"
            + "body { font-family: Tahoma, Sans-serif, Serif; font-size: 11px; }"
            + "table { font-family: Tahoma, Sans-serif, Serif; font-size: 11px; border: 1px solid gray; border-collapse: collapse;  }"
            + "table th, td { border: 1px solid gray; }"
            + "table th { padding: 5px; background: #cccccc; }"
            + ".non_reported_sensor { background: #cccccc; }"
            + "</style>";
        }

        /// <summary>
        /// Opens html, head and body. The closing tags come only from AddPageFooter, so the two
        /// calls must bracket everything else.
        /// </summary>
        void AddPageHeader()
        {
            // write the head element
            summaryDoc_.Append( @"<html><head><title>" + Resources.SummaryDocument 
                + @" </title> <meta http-equiv='Content-type' content='text/html; charset=utf-8' /> " 
                + CSS() + @"</head><body>" );
            // write the page title
            AddHeader( kPageTitleLevel, Resources.SummaryDocument );
        }

        /// <summary>
        /// Values come from the live sensor object and the running application. Name and
        /// application version are written with a colon, the other rows without.
        /// </summary>
        void AddBasicCheckerSection()
        {
            AddHeader( kSectionTitleLevel, Resources.BasicCheckerInformation );
            AddLine( Resources.Name, sensor_.Name );
            AddLineNoColon( Resources.ModelName, sensor_.ModelName );
            AddLineNoColon( Resources.SerialNumber, sensor_.SerialNumber );
            AddLineNoColon( Resources.FirmwareVersion, sensor_.FirmwareVersion.ToString() );
            AddLine( Resources.ApplicationVersion, Application.ProductVersion );
        }

        /// <summary>
        /// Lines summarizing personality, IO mode, network, password and protocol. The boot job row
        /// shows the explicit boot job name, or Resources.NotAvailable when none is enabled.
        /// </summary>
        void AddCheckerConfigSection()
        {
            AddHeader( kSectionTitleLevel, Resources.CheckerConfiguration );
            AddLine( Resources.Personality, personalityConfig_.PersonalitySummary );
            AddLine( Resources.IOMode, personalityConfig_.IOModeSummary );
            AddLine( Resources.NetworkSettings, sensor_.IPConfig.NetworkSummary );
            AddLine( Resources.Password, sensor_.NetworkConfig.PasswordSummary );
            AddLine( Resources.FactoryFloorProtocol, sensor_.NetworkConfig.FactoryFloorProtocolSummary );
            if( personalityConfig_.selectableJobs_[personalityConfig_.SelectedPersonality].explicitBootJobEnabled_ )
                AddLine( Resources.BootJob, personalityConfig_.selectableJobs_[personalityConfig_.SelectedPersonality].explicitBootJobName_ );
            else
                AddLine( Resources.BootJob, Resources.NotAvailable );
        }

        /// <summary>
        /// Closes the body and html opened by AddPageHeader. It must be the last append.
        /// </summary>
        void AddPageFooter()
        {
            summaryDoc_.Append( @"</body></html>" );
        }

        /// <summary>
        /// Wraps one job in a div with a top rule. The sections run in fixed order, and all of them
        /// read the currently loaded xmlDoc_.
        /// </summary>
        void GenerateJobHTML( string jobHeader,
                              bool generateLadderPic )
        {
            // Write the jobheader file
            summaryDoc_.Append( @"<div style='border-top: 1px solid black; margin-top: 10px;'>" );
            // Add the "job" header
            AddJobHeader( jobHeader );
            // These calls read from xmlDoc_, so the caller must load the job's XML first.
            AddSetupImageSection();
            AddPartTriggerSection();
            AddPartFinderSection();
            AddInspectMyPartSection();
            if( generateLadderPic == true )
            {
                // The ladder bitmap always uses the same file name, so only one job per report can
                // show it. GenerateSummary requests it only for the current job.
                AddSetupLogic();
            }
            AddSetupOutputsSection();
            AddDisplayAndRecordSection();
            // End of Job-specific section
            summaryDoc_.Append( @"</div>" );
        }

        /// <summary>
        /// Job titles use level 2, between the page title and section headings.
        /// </summary>
        void AddJobHeader( string jobHeader )
        {
            AddHeader( kJobTitleLevel, jobHeader );
        }

        /// <summary>
        /// Reads gadgetConfig for image size, resolution or zoom, HDR, illumination and brightness.
        /// A missing gadgetConfig node would throw, because there is no null check on it.
        /// </summary>
        void AddSetupImageSection()
        {
            AddHeader( kSectionTitleLevel, Resources.ImageSetup );
            XmlNode gadgetConfigNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig" );
            // Size renders as "<x> x <y>", and each value passes through Translate and HTML
            // encoding.
            XmlNode imageSizeNode = gadgetConfigNode.SelectSingleNode( "imageSize" );
            XmlNode imageX, imageY;
            if( imageSizeNode != null )
            {
                imageX = imageSizeNode.SelectSingleNode( "x" );
                imageY = imageSizeNode.SelectSingleNode( "y" );

                AddLineWithCaption( Resources.ImageSize, imageX, " x ", imageY );
            }

            // No Resolution Node on VS05
            if( sensor_.ModelName != "4G1" )
            {
                // The label is "Zoom" when windowMode equals ALTERNATE_INIT_POS, otherwise
                // "Resolution". The same comparison picks the value text in the switch below.
                int windowMode = Convert.ToInt32( gadgetConfigNode.SelectSingleNode( "windowMode" ).InnerText );
                string    res = ( windowMode != (int)Utilities.CognexFilters.WindowModeEnum.ALTERNATE_INIT_POS )
                    ? Resources.Resolution
                    : Resources.Zoom;
                // The resolution x and y texts are joined into one key. For example, x=1 and y=1
                // gives "11", which shows Half Resolution, or "2x" in zoom mode.
                string    resStr = ( ( gadgetConfigNode.SelectSingleNode( "resolution/x" ).InnerText ) +
                                   ( gadgetConfigNode.SelectSingleNode( "resolution/y" ).InnerText ) );
                switch( resStr )
                {
                    // "00" and any unmatched pair, such as "10", fall through to full resolution,
                    // or "1x" in zoom mode.
                    case "00":
                    default:
                        AddLineWithCaption( res, ( windowMode != (int)Utilities.CognexFilters.WindowModeEnum.ALTERNATE_INIT_POS ) ? Resources.FullResolution : "1x" );
                        break;
                    case "11":
                        AddLineWithCaption( res, ( windowMode != (int)Utilities.CognexFilters.WindowModeEnum.ALTERNATE_INIT_POS ) ? Resources.HalfResolution : "2x" );
                        break;
                    case "22":
                        AddLineWithCaption( res, ( windowMode != (int)Utilities.CognexFilters.WindowModeEnum.ALTERNATE_INIT_POS ) ? Resources.QuarterResolution : "4x" );
                        break;
                }
            }

            // No HDR on VS04, VS05
            if( ( sensor_.ModelName != "4G1" ) && ( sensor_.ModelName != "4G7C" ) )
            {
                // HDR is listed only when the node exists. Convert.ToBoolean accepts "True" or
                // "False" in any letter case.
                XmlNode hdrNode = gadgetConfigNode.SelectSingleNode( "hdrEnabled" );
                if( hdrNode != null )
                {
                    bool hdr = Convert.ToBoolean( hdrNode.InnerText );
                    AddLineWithCaption( "HDR", ( hdr ? Resources.On : Resources.Off ) );
                }
            }
            // Illumination lines appear only when the illum node exists. The brightness line also
            // depends on the IlluminationConfig built from its children.
            XmlNode illumNode = gadgetConfigNode.SelectSingleNode( "illum" );
            if( illumNode != null )
            {
                XmlNode internalIlluminationNode = illumNode.SelectSingleNode( "internalEnabled" );
                XmlNode externalIlluminationNode = illumNode.SelectSingleNode( "externalEnabled" );
                XmlNode pulseWidthNode = illumNode.SelectSingleNode( "pulseWidthUs" );

                IlluminationConfig illumConfig = null;
                // IlluminationConfig is built only when all three child nodes exist. Without it,
                // the brightness line below is skipped.
                if( ( internalIlluminationNode != null ) && ( externalIlluminationNode != null ) && ( pulseWidthNode != null ) )
                {
                    illumConfig = new IlluminationConfig();
                    illumConfig.internalEnabled = Convert.ToBoolean( internalIlluminationNode.InnerText );
                    illumConfig.externalEnabled = Convert.ToBoolean( externalIlluminationNode.InnerText );
                    illumConfig.pulseWidthUs = Convert.ToInt32( pulseWidthNode.InnerText );
                }

                // This rewrites the node's text in xmlDoc_ to "On" or "Off" so that Translate maps
                // it through the on and off keys. The change is discarded when the next job is
                // loaded.
                if( illumConfig != null )
                    internalIlluminationNode.InnerText = ( illumConfig.internalEnabled == false ) ? "Off" : "On";
                // External strobe displays as Yes or No through the true and false keys. Pulse
                // width is shown as its raw number.
                AddLineWithCaption( Resources.CheckerIllumination, internalIlluminationNode );
                AddLineWithCaption( Resources.ExternalStrobe, externalIlluminationNode );
                AddLineWithCaption( Resources.PulseWidth, pulseWidthNode );

                XmlNode brightnessSliderNode = gadgetConfigNode.SelectSingleNode( "brightnessSliderPos" );
                XmlNode fieldOfViewNode = gadgetConfigNode.SelectSingleNode( "fieldOfView" );
                XmlNode lineSpeedNode = gadgetConfigNode.SelectSingleNode( "lineSpeed" );
                XmlNode machDirHorizNode = gadgetConfigNode.SelectSingleNode( "machineDirectionHorizontal" );
                // All five inputs are needed to compute exposure and gain. If any is absent, the
                // brightness line is omitted.
                if( ( brightnessSliderNode != null ) && ( fieldOfViewNode != null ) && ( machDirHorizNode != null ) && ( illumConfig != null ) && ( lineSpeedNode != null ) )
                {
                    // This forces "." as the decimal separator, so values such as "0.75" parse the
                    // same under any UI culture.
                    NumberFormatInfo    nfi = new NumberFormatInfo();
                    nfi.NumberDecimalSeparator = ".";
                    double brightness = Convert.ToDouble( brightnessSliderNode.InnerText, nfi );
                    double lineSpeed = Convert.ToDouble( lineSpeedNode.InnerText, nfi );
                    double fieldOfView = Convert.ToDouble( fieldOfViewNode.InnerText, nfi );
                    int[] exposureAndGain = sensor_.GetExposureAndGain( lineSpeed, fieldOfView,
                        Convert.ToBoolean( machDirHorizNode.InnerText ), brightness, illumConfig );
                    // GetExposureAndGain returns gain at index 0 and exposure at index 1, as read
                    // here.
                    int    exposure = exposureAndGain[1];
                    int    gain = exposureAndGain[0];

                    // The slider fraction is shown as a percentage. For example, 0.75 becomes "75%
                    // (Exposure: e , Gain: g)".
                    AddLine( Resources.ImageBrightness, ( Convert.ToInt16( brightness * 100 ) ).ToString() + "% (" + Resources.Exposure + ": " + exposure
                        + " , " + Resources.Gain + ": " + gain + ")" );
                }
            }
        }

        /// <summary>
        /// Writes the trigger mode, travel direction, trigger delay for external mode, and line
        /// speed and field of view converted to the stored unit.
        /// </summary>
        void AddPartTriggerSection()
        {
            AddHeader( kSectionTitleLevel, Resources.PartTrigger );
            XmlNode gadgetConfigNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig" );
            XmlNode triggerModeNode = gadgetConfigNode.SelectSingleNode( "triggerMode" );
            // Any trigger mode other than the three named strings is reported as free running.
            switch( triggerModeNode.InnerText )
            {
                case "FreeRunningTrigger":
                default:
                    AddLineNoColon( Resources.InfoTriggerModeFreeRunning );
                    break;
                case "ExternalTrigger":
                    AddLineNoColon( Resources.InfoTriggerModeExternal );
                    break;
                case "InternalTrigger":
                    AddLineNoColon( Resources.InfoTriggerModeInternal );
                    break;
            }

            // The travel direction node is read without a null check, so it must be present in
            // every job's gadgetConfig.
            bool machineDirectionHorizontal = Convert.ToBoolean( gadgetConfigNode.SelectSingleNode( "machineDirectionHorizontal" ).InnerText );
            AddLineWithCaption( Resources.DirectionOfTravel,
                                ( !machineDirectionHorizontal ) ? Resources.Vertical_string : Resources.Horizontal_string );

            XmlNode    trigger = gadgetConfigNode.SelectSingleNode( "trigger" );
            // Only external trigger has an input delay. encoderDelay chooses between delayCounts
            // (encoder counts) and delayMS (milliseconds).
            if( triggerModeNode.InnerText == "ExternalTrigger" )
            {
                bool    useEncoderClicks = Convert.ToBoolean( trigger.SelectSingleNode( "encoderDelay" ).InnerText );
                string    delay = ( !useEncoderClicks ) ? trigger.SelectSingleNode( "delayMS" ).InnerText : trigger.SelectSingleNode( "delayCounts" ).InnerText;
                string    delayUnits = ( !useEncoderClicks ) ? Resources.ms : Resources.Counts;
                AddLineWithCaption( Resources.ExternalTriggerInputDelay, delay + " " + delayUnits );
            }

            XmlNode lineSpeedNode = gadgetConfigNode.SelectSingleNode( "lineSpeed" );
            XmlNode lineSpeedUnitsNode = gadgetConfigNode.SelectSingleNode( "lineSpeedUnits" );
            if( ( lineSpeedNode != null ) && ( lineSpeedUnitsNode != null ) )
            {
                // The stored line speed is in inches per second and is converted to the unit named
                // in lineSpeedUnits. For example, 10 with MetersPerMinute shows "15.24
                // (MetersPerMinute)", since 10 × 1.524 = 15.24.
                double lineSpeed = Convert.ToDouble( lineSpeedNode.InnerText, CultureInfo.InvariantCulture );
                switch( lineSpeedUnitsNode.InnerText )
                {
                    // Inches per second needs no conversion. An unknown unit name also leaves the
                    // value unchanged.
                    case "InchesPerSecond":
                        break;
                    case "MillimetersPerSecond":
                        lineSpeed = lineSpeed * 25.4;
                        break;
                    case "FeetPerMinute":
                        // 1 in/s is 60 in/min, which is 5 ft/min.
                        lineSpeed = lineSpeed * 5.0;
                        break;
                    case "MetersPerMinute":
                        // 1 in/s is 0.0254 m/s × 60, which is 1.524 m/min.
                        lineSpeed = lineSpeed * 1.524;
                        break;
                    case "FeetPerSecond":
                        lineSpeed = lineSpeed * 1.0 / 12.0;
                        break;
                    case "MetersPerSecond":
                        lineSpeed = lineSpeed * 0.0254;
                        break;
                }
                // The unit label is the raw XML unit name, not a translated resource.
                AddLine( Resources.ProductionLineSpeed, lineSpeed.ToString( "0.00" ) + " (" + lineSpeedUnitsNode.InnerText + ")" );
            }

            XmlNode fieldOfViewNode = gadgetConfigNode.SelectSingleNode( "fieldOfView" );
            XmlNode fieldOfViewUnitsNode = gadgetConfigNode.SelectSingleNode( "fieldOfViewUnits" );
            if( ( fieldOfViewNode != null ) && ( fieldOfViewUnitsNode != null ) )
            {
                // The field of view is stored in inches and scaled by 25.4 only for Millimeters.
                // Any other unit name is shown unchanged, for example 2 inches shown as "2.00
                // (Inches)".
                double fieldOfView = Convert.ToDouble( fieldOfViewNode.InnerText, CultureInfo.InvariantCulture );
                if( fieldOfViewUnitsNode.InnerText == "Millimeters" )
                    fieldOfView = fieldOfView * 25.4;
                AddLine( Resources.FieldOfView, fieldOfView.ToString( "0.00" ) + " (" + fieldOfViewUnitsNode.InnerText + ")" );
            }
        }

        /// <summary>
        /// Shows retrainability and the trained model image of the first pfs element. If there is
        /// no element, only the section header is written.
        /// </summary>
        void AddPartFinderSection()
        {
            AddHeader( kSectionTitleLevel, Resources.PartFinder );
            XmlNode pfsConfigNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig/pfs/element" );
            if( pfsConfigNode == null )
                return;

            XmlNode pfsRetrainableNode = pfsConfigNode.SelectSingleNode( "retrainable" );
            AddLineWithCaption( Resources.PartFindingSensorRetrainable, pfsRetrainableNode );

            // The first attribute of the element picks the layout: "PartFinder" keeps the image
            // under model/image, and any other value keeps it directly under image.
            bool isClassic = ( pfsConfigNode.Attributes[0].Value == "PartFinder" );
            XmlNode pfsImageNode = ( !isClassic ) ? pfsConfigNode.SelectSingleNode( "image" ) : pfsConfigNode.SelectSingleNode( "model/image" );
            string    fileName = null;
            // The bitmap is named after the job file, without its directory, plus ".bmp". An
            // unsaved job uses UnsavedJob.bmp.
            if( string.IsNullOrEmpty( currentJobFileName_ ) )
                fileName = fileSaveDir_ + "UnsavedJob.bmp";
            else
                fileName = fileSaveDir_ + Path.GetFileName( currentJobFileName_ ) + ".bmp";
            // If that bitmap already exists, for example because a job with the same file name was
            // summarized earlier, no image and no caption are added for this job.
            if( ( pfsImageNode != null ) && !File.Exists( fileName ) )
            {
                // GrayImage decodes the image node into a Bitmap, which is saved as BMP in the
                // working folder for the browser to load.
                GrayImage    image = new GrayImage();
                image.SetupFromXmlNode( pfsImageNode );
                Bitmap    bitmap = image.ToBitmap();
                bitmap.Save( fileName , ImageFormat.Bmp );
                AddLineWithCaption( Resources.ModelImage );
                // The absolute working-folder path is embedded so the save handler can replace it
                // with the copied image folder. Only the file name is HTML-encoded.
                summaryDoc_.Append( "<img src='" + fileSaveDir_ + System.Net.WebUtility.HtmlEncode( Path.GetFileName( fileName ) ) + "' />" );
            }
        }

        /// <summary>
        /// Builds one table row per child of the detectors node. Values pass through Translate, and
        /// missing fields show Resources.NA.
        /// </summary>
        void AddInspectMyPartSection()
        {
            AddHeader( kSectionTitleLevel, Resources.InspectMyPart );
            XmlNode    detectorListNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig/detectors" );
            if( detectorListNode == null )
                return;

            summaryDoc_.Append( "<table>" );
            // The first header row spans two rows for every column except Meter Values, which
            // spans the Low and High columns of the second header row.
            summaryDoc_.Append(
                "<tr>" +
                    "<th rowspan=2>" + Resources.SensorName + "</th>" +
                                    "<th colspan=2>" + Resources.MeterValues + "</th>" +
                    "<th rowspan=2>" + Resources.Sensitivity + "</th>" +
                    "<th rowspan=2>" + Resources.Angle + "</th>" +
                    "<th rowspan=2>" + Resources.SearchFor + "</th>" +
                    "<th rowspan=2>" + Resources.Invert + "</th>" +
                    "<th rowspan=2>" + Resources.Fixture + "</th>" +
                "</tr>"
                );

            summaryDoc_.Append( "<tr><th>Low</th><th>High</th></tr>" );
            foreach( XmlNode detectorNode in detectorListNode.ChildNodes )
            {
                summaryDoc_.Append( "<tr>" );
                AddNodesAndStrings( "<td>",
                                    detectorNode.SelectSingleNode( "name" ),
                                    "</td>" );
                // threshold fills the Low column and thresholdHigh fills the High column.
                AddNodesAndStrings( "<td>",
                                    detectorNode.SelectSingleNode( "threshold" ),
                                    "</td>" );
                AddNodesAndStrings( "<td>",
                                    detectorNode.SelectSingleNode( "thresholdHigh" ),
                                    "</td>" );
                AddNodesAndStrings( "<td>",
                                    detectorNode.SelectSingleNode( "sensitivity" ),
                                    "</td>" );
                AddNodesAndStrings( "<td>",
                                    detectorNode.SelectSingleNode( "angle" ),
                                    "</td>" );
                // Edge selection values such as SelectWidestEdgePair are translated to names like
                // Widest. invertOut and isFixtured show as Yes or No.
                AddNodesAndStrings( "<td>",
                                    detectorNode.SelectSingleNode( "edgeSelectionMode" ),
                                    "</td>" );
                AddNodesAndStrings( "<td>",
                                    detectorNode.SelectSingleNode( "invertOut" ),
                                    "</td>" );
                AddNodesAndStrings( "<td>",
                                    detectorNode.SelectSingleNode( "isFixtured" ),
                                    "</td>" );
                summaryDoc_.Append( "</tr>" );
            }
            summaryDoc_.Append( "</table>" );
        }

        /// <summary>
        /// Draws the ladder window's content into a white bitmap, saves it as ladderLogic.bmp and
        /// embeds it.
        /// </summary>
        void AddSetupLogic()
        {
            AddHeader( kSectionTitleLevel, Resources.SetUpLogic );

            string ladderPicName = fileSaveDir_ + "ladderLogic.bmp";

            // The 10×10 bitmap only supplies a Graphics for CalcCanvasSize. The real bitmap is
            // created at the measured size afterwards.
            Bitmap dummyBitmap = new Bitmap( 10, 10 );
            using( Graphics dummyGraphics = Graphics.FromImage( dummyBitmap ) )
            {
                Size s = ladder_.CalcCanvasSize( dummyGraphics, null );

                Bitmap ladderBitmap = new Bitmap( s.Width, s.Height );
                using( Graphics g = Graphics.FromImage( ladderBitmap ) )
                {
                    SolidBrush    brush = new SolidBrush( Color.White );
                    g.FillRectangle( brush, 0, 0, s.Width, s.Height );
                    // Printing is set only while PaintLadder draws, then cleared so the ladder
                    // window is left as before.
                    ladder_.Printing = true;
                    ladder_.PaintLadder( g );
                    ladder_.Printing = false;
                }
                ladderBitmap.Save( ladderPicName , ImageFormat.Bmp );
                // The absolute path is embedded, like the model image, so the save handler's path
                // replacement also covers this image.
                summaryDoc_.Append( "<img src='" + ladderPicName + "' />" );
            }
        }

        /// <summary>
        /// Writes the discrete outputs table, an optional virtual outputs table, and a
        /// sensor-to-meter grid, all from the outputs and sensorMeterOutputConfig nodes.
        /// </summary>
        void AddSetupOutputsSection()
        {
            AddHeader( kSectionTitleLevel, Resources.SetUpOutputs );
            // JobChange IO mode gives 4 discrete outputs, other modes give 2. Any factory floor
            // protocol other than the first entry of factoryFloorProtocols_ adds 24 virtual
            // outputs.
            int numDiscreteOutputs = ( personalityConfig_.SelectedIOMode == "JobChange" ) ? 4 : 2;
            int numVirtualOutputs = ( sensor_.NetworkConfig.FactoryFloorProtocol != NetworkConfiguration.factoryFloorProtocols_[0] ) ? 24 : 0;
            XmlNode outputsNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig/outputs" );
            if( outputsNode != null )
            {
                int    outputIndex = 0;
                AddHeader( kSubSectionTitleLevel, Resources.DiscreteOutputs );
                summaryDoc_.Append( "<table>" );
                summaryDoc_.Append( "<tr><th>" + Resources.Output
                    + "</th><th>" + Resources.Condition
                    + "</th><th>" + Resources.Delay + "</th><th> </th><th>"
                    + Resources.Duration + "</th><th> </th></tr>" );
                // Outputs are taken in document order. The first numDiscreteOutputs become D0, D1
                // and so on, and the following ones become V0, V1 and so on.
                foreach( XmlNode output in outputsNode.ChildNodes )
                {
                    // When the index reaches the discrete count, the discrete table is closed and
                    // the virtual table, which has only Output and Condition columns, is opened.
                    if( outputIndex == numDiscreteOutputs )
                    {
                        // end the discrete outputs table
                        if( numVirtualOutputs > 0 )
                        {
                            summaryDoc_.Append( "</table>" );

                            AddHeader( kSubSectionTitleLevel, Resources.VirtualOutputs );
                            summaryDoc_.Append("<table><tr><th>" + Resources.Output
                                + "</th><th>" + Resources.Condition
                                + "</th></tr>");
                        }
                        else
                        {
                            summaryDoc_.Append( "</table>" );
                            return;
                        }
                    }

                    summaryDoc_.Append( "<tr>" );

                    if( outputIndex < numDiscreteOutputs )
                    {
                        // Output is a Discrete output
                        AddNodesAndStrings( "<td>", "D" + outputIndex.ToString(), "</td>" );
                        // write the Signal type and signal parameters
                        AddOutput( output );

                        // Delay and duration each choose encoder counts or milliseconds
                        // independently, and each writes a value cell followed by a unit cell.
                        bool    useEncoderClicks = Convert.ToBoolean( output.SelectSingleNode( "encoderDelay" ).InnerText );
                        if( useEncoderClicks )
                        {
                            AddNodesAndStrings( "<td>", output.SelectSingleNode( "delayCounts" ), "</td>" );
                            AddNodesAndStrings( "<td>", Resources.Counts, "</td>" );
                        }
                        else
                        {
                            AddNodesAndStrings( "<td>", output.SelectSingleNode( "delayMS" ), "</td>" );
                            AddNodesAndStrings( "<td>", Resources.ms, "</td>" );
                        }
                        bool    useEncoderDuration = Convert.ToBoolean( output.SelectSingleNode( "encoderDuration" ).InnerText );
                        if( useEncoderDuration )
                        {
                            AddNodesAndStrings( "<td>", output.SelectSingleNode( "durationCounts" ), "</td>" );
                            AddNodesAndStrings( "<td>", Resources.Counts, "</td>" );
                        }
                        else
                        {
                            AddNodesAndStrings( "<td>", output.SelectSingleNode( "durationMS" ), "</td>" );
                            AddNodesAndStrings( "<td>", Resources.ms, "</td>" );
                        }
                    }
                    else
                    {
                        // Virtual outputs are numbered from 0 after the discrete ones. For
                        // example, with 4 discrete outputs, index 4 is V0.
                        AddNodesAndStrings( "<td>", "V" + ( outputIndex - numDiscreteOutputs ).ToString(), "</td>" );
                        AddOutput( output );
                    }

                    summaryDoc_.Append( "</tr>" );
                    outputIndex++;

                    // Stops once all expected outputs are written. For example, 4 discrete plus 24
                    // virtual outputs stops after 28 rows, and extra children are ignored.
                    if( ( numDiscreteOutputs + numVirtualOutputs ) == outputIndex )
                        break;
                }
                summaryDoc_.Append( "</table>" );
            }

            // Sensor to Meter Values Association
            XmlNode sensorMeterConfigNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig/sensorMeterOutputConfig/positions" );
            if( sensorMeterConfigNode != null )
            {
                // Slots are indexed by each position's pos value, so the array must hold
                // MaxNoOfGadgets entries and every pos must be below that.
                Pair<bool, string>[] gadgets = new Pair<bool, string>[Cognex.VS03.Gadget.MaxNoOfGadgets];

                AddHeader( kSubSectionTitleLevel, Resources.SensorMeterValuesTable );

                foreach( XmlNode positionNode in sensorMeterConfigNode.ChildNodes )
                {
                    int pos = Convert.ToInt16( positionNode.SelectSingleNode( "pos" ).InnerText );
                    bool report = Convert.ToBoolean( positionNode.SelectSingleNode( "report" ).InnerText );
                    string sensorName = positionNode.SelectSingleNode( "sensorName" ).InnerText;

                    gadgets[pos] = new Pair<bool, string>( report, sensorName );
                }

                summaryDoc_.Append( "<table>" );

                // Cells are numbered from 1 and laid out eight per row. For example, a row opens
                // before cells 1 and 9 and closes after cells 8 and 16.
                int i = 1;
                foreach( Pair<bool, string> gadget in gadgets )
                {
                    string    nonReportedClass = "";
                    // Sensors not marked for reporting get the gray non_reported_sensor class
                    // defined in CSS.
                    if( !gadget.X == true )
                        nonReportedClass = "class='non_reported_sensor'";
                    if( ( i % 8 ) == 1 )
                        summaryDoc_.Append( "<tr>" );
                    summaryDoc_.Append( "<td " + nonReportedClass + ">" + i + ": " + System.Net.WebUtility.HtmlEncode( gadget.Y ) + "</td>" );
                    if( ( i % 8 ) == 0 )
                        summaryDoc_.Append( "</tr>" );
                    i++;
                }

                summaryDoc_.Append( "</table>" );
            }
        }

        /// <summary>
        /// Writes one Condition cell. For a coil signal it shows the coil type, or the coil name
        /// when the type is Raw or missing. Any other signal shows its signal type.
        /// </summary>
        void AddOutput( XmlNode output )
        {
            XmlNode signalTypeNode = output.SelectSingleNode( "signal/type" );
            if( signalTypeNode.InnerText == OutputSignalType.Coil.ToString() )
            {
                XmlNode    coilTypeNode = output.SelectSingleNode( "signal/coil/type" );
                if( ( coilTypeNode != null ) && ( coilTypeNode.InnerText != OutputCoilType.Raw.ToString() ) )
                    AddNodesAndStrings( "<td>", output.SelectSingleNode( "signal/coil/type" ), "</td>" );
                else
                    AddNodesAndStrings( "<td>", output.SelectSingleNode( "signal/coil/name" ), "</td>" );
            }
            else
                AddNodesAndStrings( "<td>", signalTypeNode, "</td>" );
        }

        void AddDisplayAndRecordSection()
        {
            // Writes display and freeze coils, record coil and mode, the FTP transfer coil, and a
            // table of FTP connections with each expanded file name template.
            AddHeader( kSectionTitleLevel, Resources.DisplayAndRecord );
            AddHeader( kSubSectionTitleLevel, Resources.RunTimeDisplay );
            XmlNode displayRecordConfigNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig/displayRecordConfig" );
            if( displayRecordConfigNode != null )
            {
                XmlNode displayCoilNode = displayRecordConfigNode.SelectSingleNode( "displayCoil" );
                XmlNode freezeOnCoilNode = displayRecordConfigNode.SelectSingleNode( "freezeOnCoil" );
                // A missing child node shows Resources.NA, because AddNodesAndStrings handles a
                // null node.
                AddLineWithCaption( Resources.Display, displayCoilNode );
                AddLineWithCaption( Resources.FreezeOn, freezeOnCoilNode );
            }

            AddHeader( kSubSectionTitleLevel, Resources.RunTimeRecording );
            if( displayRecordConfigNode != null )
            {
                XmlNode    recordConfigNode = displayRecordConfigNode.SelectSingleNode( "recordCoil" );
                AddLineWithCaption( Resources.Record, recordConfigNode );
                XmlNode    recordCoilModeNode = displayRecordConfigNode.SelectSingleNode( "recordMode" );
                AddLineWithCaption( Resources.Type, recordCoilModeNode );
            }

            AddHeader( kSubSectionTitleLevel, Resources.FTPTransfer );
            XmlNode    coilTypeNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig/ftpConfig/coil/type" );
            // The FTP coil type is looked up directly. If the node is absent, the transfer
            // condition shows NA.
            AddLineWithCaption( Resources.TransferCondition, coilTypeNode );
            AddLineWithCaption( Resources.ConnectionSettings );

            XmlNode    connConfigsNode = xmlDoc_.SelectSingleNode( "/CheckMateDocument/gadgetConfig/ftpConfig/connConfigs" );
            if( connConfigsNode != null )
            {
                // set the sensor in FTPFileTemplatePart object before reading filename template format
                //  (token values need sensor name, model name, etc.)
                FTPFileTemplatePart.SetSensor( sensor_ );

                summaryDoc_.Append( "<table>" );
                summaryDoc_.Append(
                    "<tr>" +
                    "<th>" + Resources.Connection + "</th>" +
                    "<th>" + Resources.Enabled + "</th>" +
                    "<th>" + Resources.Server + "</th>" +
                    "<th>" + Resources.Port + "</th>" +
                    "<th>" + Resources.UserName + "</th>" +
                    "<th>" + Resources.Directory + "</th>" +
                    "<th>" + Resources.FilenameTemplate + "</th>" +
                    "</tr>"
                    );

                // Connections are labeled FTP 1, FTP 2 and so on, in document order.
                int id = 1;

                foreach( XmlNode connConfigNode in connConfigsNode.ChildNodes )
                {
                    // The first cell is appended directly. The other cells go through
                    // AddNodesAndStrings, so boolean and coil values are translated.
                    summaryDoc_.Append( "<tr><td>FTP " + id.ToString() + "</td>" );

                    AddNodesAndStrings( "<td>", connConfigNode.SelectSingleNode( "enable" ), "</td>" );
                    AddNodesAndStrings( "<td>", connConfigNode.SelectSingleNode( "hostname" ), "</td>" );
                    AddNodesAndStrings( "<td>", connConfigNode.SelectSingleNode( "port" ), "</td>" );
                    AddNodesAndStrings( "<td>", connConfigNode.SelectSingleNode( "username" ), "</td>" );
                    AddNodesAndStrings( "<td>", connConfigNode.SelectSingleNode( "directory" ), "</td>" );

                    XmlNode    filenameNode = connConfigNode.SelectSingleNode( "filename" );
                    FtpFilenameConfig    filenameConfig = new FtpFilenameConfig();
                    // The filename node and its format, idMin, idMax, wrap and drawResultsOnImage
                    // children are read without null checks, so each connection must contain them.
                    filenameConfig.format = filenameNode.SelectSingleNode( "format" ).InnerText;
                    filenameConfig.idMin = Convert.ToInt32( filenameNode.SelectSingleNode( "idMin" ).InnerText );
                    filenameConfig.idMax = Convert.ToInt32( filenameNode.SelectSingleNode( "idMax" ).InnerText );
                    filenameConfig.wrap = Convert.ToBoolean( filenameNode.SelectSingleNode( "wrap" ).InnerText );
                    filenameConfig.drawResultsOnImage = Convert.ToBoolean( filenameNode.SelectSingleNode( "drawResultsOnImage" ).InnerText );
                    string    useADICompressor = ( filenameNode.SelectSingleNode( "drawResultsOnImage" ).InnerText );
                    filenameConfig.useADIJPEGCompressor = ( useADICompressor != null ) ? Convert.ToBoolean( useADICompressor ) : false;

                    FTPFileTemplate    filenameTemplate = new FTPFileTemplate( filenameConfig );
                    // String arguments to AddNodesAndStrings are appended raw, so the expanded
                    // template is HTML-encoded here first.
                    AddNodesAndStrings( "<td>", System.Net.WebUtility.HtmlEncode( filenameTemplate.SubstituteTemplate() ), "</td>" );

                    summaryDoc_.Append( "</tr>" );

                    id++;
                }
                summaryDoc_.Append( "</table>" );

            }
        }


        /// <summary>
        /// Levels outside 1 to 5 write nothing. The heading text is HTML-encoded. For example,
        /// level 3 with "A&amp;B" gives an underlined h3 containing "A&amp;amp;B".
        /// </summary>
        void AddHeader( ushort level, string text )
        {
            if( ( level < 1 ) || ( level > 5 ) )
                return;

            string    kSectionUnderlineTextClass = null;
            if( level == kSectionTitleLevel )
                kSectionUnderlineTextClass = "style='text-decoration: underline;'";
            else
                kSectionUnderlineTextClass = "";

            summaryDoc_.Append( "<h" + level + " " + kSectionUnderlineTextClass + " >" + System.Net.WebUtility.HtmlEncode( text ) + "</h" + level + ">" );
        }

        /// <summary>
        /// Arguments alternate caption and value. For example, ("Name", "A&lt;B") gives
        /// "&lt;b&gt;Name: &lt;/b&gt;A&amp;lt;B&lt;br /&gt;". Captions are not encoded, values are.
        /// </summary>
        void AddLine( params string[] parameters )
        {
            for( int i = 0; i < parameters.Length; i++ )
            {
                if( ( i % 2 ) == 0 )
                    summaryDoc_.Append( "<b>" + parameters[i] + ": </b>" );
                else
                    summaryDoc_.Append( System.Net.WebUtility.HtmlEncode( parameters[i] ) );
            }

            summaryDoc_.Append( "<br />" );
        }

        /// <summary>
        /// Same pairing as AddLine, but the caption is followed by a space instead of a colon.
        /// </summary>
        void AddLineNoColon( params string[] parameters )
        {
            for( int i = 0; i < parameters.Length; i++ )
            {
                if( ( i % 2 ) == 0 )
                    summaryDoc_.Append( "<b>" + parameters[i] + " </b>" );
                else
                    summaryDoc_.Append( System.Net.WebUtility.HtmlEncode( parameters[i] ) );
            }

            summaryDoc_.Append( "<br />" );
        }

        /// <summary>
        /// Writes a bold caption with a colon, then any nodes or strings, then a line break. With
        /// no parameters it writes only the caption line.
        /// </summary>
        void AddLineWithCaption( string caption, params object[] parameters )
        {
            summaryDoc_.Append( "<b>" + caption + ": </b>" );
            AddNodesAndStrings( parameters );
            summaryDoc_.Append( "<br />" );
        }

        /// <summary>
        /// XmlNode values are translated and then encoded. Strings are appended unencoded, so
        /// callers can pass markup such as "&lt;td&gt;". A null value writes Resources.NA, and any
        /// other type is skipped.
        /// </summary>
        void AddNodesAndStrings( params object[] parameters )
        {
            for( int i = 0; i < parameters.Length; i++ )
            {
                if( parameters[i] is XmlNode )
                {
                    string    str = ( (XmlNode)parameters[i] ).InnerText;
                    summaryDoc_.Append( System.Net.WebUtility.HtmlEncode( Translate( str ) ) );
                }
                else if( parameters[i] is string )
                {
                    summaryDoc_.Append( (string)parameters[i] );
                }
                else if( parameters[i] == null )
                {
                    summaryDoc_.Append( Resources.NA );
                }
            }
        }

        /// <summary>
        /// Lowercases the text before lookup, so "SelectWidestEdgePair" finds the
        /// "selectwidestedgepair" key. Text with no matching key is returned as it was.
        /// </summary>
        string Translate( string str )
        {
            string    strLowerCase = str.ToLower();
            if( stringsToConvert_.ContainsKey( strLowerCase ) )
                return stringsToConvert_[strLowerCase];
            else
                return str;
        }

        /// <summary>
        /// Shows page setup and then the print dialog. If the browser control throws
        /// NotImplementedException, a failure message is shown instead.
        /// </summary>
        void OnButtonPrintClicked( object sender, EventArgs e )
        {
            try
            {
                browser_.ShowPageSetupDialog();
                browser_.ShowPrintDialog();
            }
            catch( NotImplementedException )
            {
                // Mono's browser control cannot print.
                Utility.ShowMessageBox( this, Resources.OperationFailed );
            }
        }

        void OnButtonSavedClick( object sender, EventArgs e )
        {
            using( SaveFileDialog saveDialog = new SaveFileDialog() )
            {
                saveDialog.Title = Resources.SaveSummaryDocument;
                saveDialog.DefaultExt = ".html";
                saveDialog.AddExtension = true;
                saveDialog.Filter = "HTML Files (*.html)|*.html";
                saveDialog.ShowHelp = false;

                if( saveDialog.ShowDialog() == DialogResult.OK )
                {
                    // generated image files are saved in separate directory placed inside of user-selected folder
                    string    imgSaveDir = Path.GetDirectoryName( saveDialog.FileName ) + Path.DirectorySeparatorChar + Path.GetFileNameWithoutExtension( saveDialog.FileName ) + "-Images-" + generationTimestampStr_ + Path.DirectorySeparatorChar;

                    // create directory if it does not exist
                    try
                    {
                        if( !Directory.Exists( imgSaveDir ) )
                            Directory.CreateDirectory( imgSaveDir );
                    }
                    catch( IOException )
                    {
                        MessageBox.Show( Resources.DirectoryReadOnlyError );
                    }

                    // The report was built with absolute paths into this folder. Its bitmaps are
                    // the files being copied.
                    DirectoryInfo originalDirInfo = new DirectoryInfo( fileSaveDir_ );

                    // copy imgs from original imgSaveDir to new imgSaveDir selected by user
                    try
                    {
                        foreach( FileInfo file in originalDirInfo.GetFiles() )
                        {
                            // Copying with overwrite set lets repeated saves to the same name
                            // replace earlier images.
                            if( file.Extension == ".bmp" ) // only copy .bmp images, no extra files in imgSaveDir
                                file.CopyTo( Path.Combine( imgSaveDir, file.Name ), true );
                        }

                        // change internal dir references in string to correct imgSaveDir
                        File.WriteAllText( saveDialog.FileName, summaryDoc_.ToString().Replace( fileSaveDir_, imgSaveDir ) );
                    }
                    catch( Exception )
                    {
                        MessageBox.Show( Resources.SummaryDocSaveIOError );
                    }
                }
            }
        }

        /// <summary>
        /// Removes the working folder and everything in it, including the HTML and bitmaps, once
        /// the dialog closes.
        /// </summary>
        void OnFormClosed( object sender, FormClosedEventArgs ev )
        {
            DirectoryInfo    dirInfo = new DirectoryInfo( fileSaveDir_ );
            try
            {
                dirInfo.Delete( true );
            }
            catch( IOException )
            {
                // Try to delete it next time the folder is created. No need to crash if we can't.
            }
        }

        /// <summary>
        /// Disposes designer components when disposing. The form's controls are disposed by the
        /// base Form.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
                components.Dispose();
            base.Dispose( disposing );
        }

        /// <summary>
        /// Lays out the browser across all three columns of the first row, with Save, Print and
        /// Close below it, and wires the button handlers and the close cleanup.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager    resources = new ComponentResourceManager( typeof( SummaryDocumentDialog ) );
            tblLayout_ = new TableLayoutPanel();
            browser_ = new WebBrowser();
            btnSave_ = new CustomButton();
            btnPrint_ = new CustomButton();
            btnClose_ = new CustomButton();
            tblLayout_.SuspendLayout();
            SuspendLayout();
            // 
            // tblLayout_
            // 
            tblLayout_.BackgroundImage = Resources.Diamond_plate;
            resources.ApplyResources( tblLayout_, "tblLayout_" );
            tblLayout_.Controls.Add( browser_, 0, 0 );
            tblLayout_.Controls.Add( btnSave_, 0, 1 );
            tblLayout_.Controls.Add( btnPrint_, 1, 1 );
            tblLayout_.Controls.Add( btnClose_, 2, 1 );
            tblLayout_.Name = "tblLayout_";
            tblLayout_.SetColumnSpan( browser_, 3 );
            // 
            // browser_
            // 
            resources.ApplyResources( browser_, "browser_" );
            browser_.MinimumSize = new Size( 20, 20 );
            browser_.Name = "browser_";
            // 
            // btnSave_
            // 
            resources.ApplyResources( btnSave_, "btnSave_" );
            btnSave_.Name = "btnSave_";
            btnSave_.UseVisualStyleBackColor = true;
            btnSave_.Click += new EventHandler( OnButtonSavedClick );
            // 
            // btnPrint_
            // 
            resources.ApplyResources( btnPrint_, "btnPrint_" );
            btnPrint_.Name = "btnPrint_";
            btnPrint_.UseVisualStyleBackColor = true;
            btnPrint_.Click += new EventHandler( OnButtonPrintClicked );
            // 
            // btnClose_
            // 
            resources.ApplyResources( btnClose_, "btnClose_" );
            btnClose_.DialogResult = DialogResult.OK;
            btnClose_.Name = "btnClose_";
            btnClose_.UseVisualStyleBackColor = true;
            // 
            // SummaryDocumentDialog
            // 
            resources.ApplyResources( this, "$this" );
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add( tblLayout_ );
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SummaryDocumentDialog";
            ShowInTaskbar = false;
            FormClosed += new FormClosedEventHandler( OnFormClosed );
            tblLayout_.ResumeLayout( false );
            tblLayout_.PerformLayout();
            ResumeLayout( false );
        }

    }
}
