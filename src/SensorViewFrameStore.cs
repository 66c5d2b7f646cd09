/*
 * Describes recorded image frames in two forms that share a base metadata type: one for the sensor
 * view, and one that also carries the checker name, job, recording speed, trigger mode and the
 * coil a frame was recorded for. Both build tooltip text from localized format strings and map
 * stored integers back to RunTimeRecordMode. The checker form adds its extra fields to the shared
 * xmlSerializedFields_ table in its static constructor. Its deserialization constructor writes
 * values through that table by reflection, taking most of them from a serializable
 * CheckMateFrameInfo built from the same document details.
 */
using System;
using System.Globalization;
using System.Text;

using Cognex.Windows.Forms;
using Cognex.VS03Shared;

namespace Cognex.CheckMate
{
    /// <summary>
    /// Tooltip and record-mode handling for frames shown in the sensor view; it adds no fields of
    /// its own.
    /// </summary>
    [CLSCompliant(false)]
    public class SensorViewFrameMetadata : FrameMetadata<AcquiredImageType, RunTimeRecordMode>
    {
        #region FrameMetadata<AcquiredImageType, RunTimeRecordMode> overrides

        /// <summary>
        /// Appends the title, then the encoder count only when it is not -1.
        /// </summary>
        protected override void OnAddCustomTooltipInfo(StringBuilder sb)
        {
            sb.Append(Properties.Resources.InfoTitle);

            // Used by Sensor View: may not be set
            if (-1 != EncoderCount)
            {
                // The line break goes before each added item, so the text never ends with a
                // trailing newline.
                sb.AppendLine();
                sb.AppendFormat(CultureInfo.CurrentUICulture, Properties.Resources.InfoEncoderCount, EncoderCount);
            }
        }

        /// <summary>
        /// Maps the stored integer back to the enum: 0 gives MostRecent, 1 gives MostMarginal, and
        /// any other value, such as -1 or 2, gives None.
        /// </summary>
        protected override RunTimeRecordMode RecordModeFromInt(int recordModeValue)
        {
            switch (recordModeValue)
            {
                case 0:
                    return RunTimeRecordMode.MostRecent;
                case 1:
                    return RunTimeRecordMode.MostMarginal;
                default:
                    return RunTimeRecordMode.None;
            }
        }

        #endregion
    }

    /// <summary>
    /// Metadata for frames captured on the checker PC, adding a wall-clock timestamp, checker and
    /// job names, recording speed, trigger mode and the coil the frame was recorded for.
    /// </summary>
    [CLSCompliant(false)]
    public class CheckerPCFrameMetadata : FrameMetadata<AcquiredImageType, RunTimeRecordMode>
    {
        private DateTime universalTimestamp_;
        private string checkerName_;
        private CoilReference recordedCoil_;
        private string jobName_;
        private int recordingSpeed_;
        private GadgetConfigTriggerMode triggerMode_;

        /// <summary>
        /// Runs once before the type is first used and adds each private field under its XML
        /// element name to xmlSerializedFields_, so the deserialization constructor can set them by
        /// reflection; GetField returns null if a name string here no longer matches its field.
        /// </summary>
        static CheckerPCFrameMetadata()
        {
            // Add our fields to be XML serialized
            Type objType = typeof(CheckerPCFrameMetadata);
            xmlSerializedFields_["universalTimestamp"] = objType.GetField("universalTimestamp_",
                                                                          System.Reflection.BindingFlags.NonPublic |
                                                                          System.Reflection.BindingFlags.Instance |
                                                                          System.Reflection.BindingFlags.Public);
            xmlSerializedFields_["checkerName"] = objType.GetField("checkerName_",
                                                                   System.Reflection.BindingFlags.NonPublic |
                                                                   System.Reflection.BindingFlags.Instance |
                                                                   System.Reflection.BindingFlags.Public);
            xmlSerializedFields_["recordedCoil"] = objType.GetField("recordedCoil_",
                                                                    System.Reflection.BindingFlags.NonPublic |
                                                                    System.Reflection.BindingFlags.Instance |
                                                                    System.Reflection.BindingFlags.Public);
            xmlSerializedFields_["jobName"] = objType.GetField("jobName_",
                                                               System.Reflection.BindingFlags.NonPublic |
                                                               System.Reflection.BindingFlags.Instance |
                                                               System.Reflection.BindingFlags.Public);
            xmlSerializedFields_["recordingSpeed"] = objType.GetField("recordingSpeed_",
                                                                      System.Reflection.BindingFlags.NonPublic |
                                                                      System.Reflection.BindingFlags.Instance |
                                                                      System.Reflection.BindingFlags.Public);
            xmlSerializedFields_["triggerMode"] = objType.GetField("triggerMode_",
                                                                   System.Reflection.BindingFlags.NonPublic |
                                                                   System.Reflection.BindingFlags.Instance |
                                                                   System.Reflection.BindingFlags.Public);
        }

        /// <summary>
        /// Leaves every added field at its default value.
        /// </summary>
        public CheckerPCFrameMetadata()
        {
        }

        /// <summary>
        /// Passes 0 as the base update timestamp and keeps the caller's DateTime in
        /// universalTimestamp_ instead. A null document leaves triggerMode_ at its default and
        /// recordedCoil_ null; a negative rungIndex, such as -1, still takes the trigger mode but
        /// leaves recordedCoil_ null.
        /// </summary>
        public CheckerPCFrameMetadata(
            DateTime timestamp, int encoderCount, uint frameNum, int userInputState,
            AcquiredImageType acquiredImageType, bool isPartEpisodeStart, int jobSlotNumber, int rungIndex,
            RunTimeRecordMode recordMode,
            string checkerName, string jobName, int recordingSpeed, CheckMateDocument document,
            Cognex.Utilities.WhiteBalance whiteBalance, WindowModeType windowMode)
            : base(0 /* always say the updateTimeStamp_ is not set */, encoderCount, frameNum, userInputState,
                   acquiredImageType, isPartEpisodeStart, jobSlotNumber, rungIndex, (int)recordMode, whiteBalance,
                   windowMode)
        {
            universalTimestamp_ = timestamp;

            checkerName_ = checkerName;
            jobName_ = jobName;
            recordingSpeed_ = recordingSpeed;
            if (null != document)
            {
                triggerMode_ = document.TriggerMode;
                if (0 <= rungIndex)
                {
                    // CoilName later reads this to name the recorded signal in the tooltip.
                    recordedCoil_ = new CoilReference(document.Ladder.Rungs[rungIndex].Coil);
                }
            }
        }

        /// <summary>
        /// Rebuilds the metadata from binary serialization data: the timestamp and part-episode
        /// flag come straight from info, and the rest comes from the CheckMateFrameInfo stored
        /// under appSpecificInfo_.
        /// </summary>
        public CheckerPCFrameMetadata(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            // Always say universal timestamp is set (even if it is not)
            xmlSerializedFields_["universalTimestamp"].SetValue(this, info.GetDateTime("timestamp_"));
            // The update timestamp is written as 0, as in the other constructor, and the boolean
            // flag is stored as 1 or 0.
            xmlSerializedFields_["timeStamp"].SetValue(this, (UInt64) 0);
            xmlSerializedFields_["isPartEpisodeStart"].SetValue(this, info.GetBoolean("isSequenceHeader_") ? 1 : 0);

            // GetValue throws SerializationException when appSpecificInfo_ is absent; that is
            // caught, so such data still loads with the app-specific fields at their defaults. A
            // value of another type makes the as-cast yield null and is skipped in the same way.
            try
            {
                CheckMateFrameInfo appSpecificInfo = info.GetValue("appSpecificInfo_", typeof (object)) as CheckMateFrameInfo;
                if (null != appSpecificInfo)
                {
                    xmlSerializedFields_["encoderCount"].SetValue(this, appSpecificInfo.EncoderCount);
                    xmlSerializedFields_["recordMode"].SetValue(this, appSpecificInfo.RunTimeRecordMode);
                    xmlSerializedFields_["userInputState"].SetValue(this, appSpecificInfo.UserInputState);
                    xmlSerializedFields_["checkerName"].SetValue(this, appSpecificInfo.CheckerName);
                    xmlSerializedFields_["recordedCoil"].SetValue(this, appSpecificInfo.RecordedCoil);
                    xmlSerializedFields_["jobName"].SetValue(this, appSpecificInfo.JobName);
                    xmlSerializedFields_["recordingSpeed"].SetValue(this, appSpecificInfo.RecordingSpeed);
                    xmlSerializedFields_["triggerMode"].SetValue(this, appSpecificInfo.TriggerMode);
                }
            }
            catch (System.Runtime.Serialization.SerializationException)
            {}
        }

        #region FrameMetadata<AcquiredImageType, RunTimeRecordMode> overrides
        /// <summary>
        /// Always true for this type, so its tooltip always gets the date and time line.
        /// </summary>
        public override bool HasUniversalTimestamp
        {
            get { return true;}
        }

        [System.Xml.Serialization.XmlElement("universalTimestamp")]
        public override DateTime UniversalTimestamp
        {
            get { return universalTimestamp_; }
        }

        /// <summary>
        /// Builds the tooltip: the title, then the checker name if present, the date and time, the
        /// encoder count if set, then either the recording speed or a playback block.
        /// </summary>
        protected override void OnAddCustomTooltipInfo(StringBuilder sb)
        {
            sb.Append(Properties.Resources.InfoTitle);

            if (!String.IsNullOrEmpty(checkerName_))
            {
                sb.AppendLine();
                sb.AppendFormat(CultureInfo.CurrentUICulture, Properties.Resources.InfoCheckerName, checkerName_);
            }

            if (HasUniversalTimestamp)
            {
                // Inserts fractional seconds right after the last 's' of the culture's long time
                // pattern, using the culture's decimal separator; for example "h:mm:ss tt" with
                // "." becomes "h:mm:ss.FFF tt", and FFF drops trailing zeros, so 12.500 seconds
                // shows as 12.5.
                DateTimeFormatInfo dtfi = CultureInfo.CurrentUICulture.DateTimeFormat;
                string timePattern = dtfi.LongTimePattern;
                int secsPos = timePattern.LastIndexOf('s');
                string decimalChar = CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                string fmt = timePattern.Substring(0, secsPos + 1);
                fmt += decimalChar;
                fmt += "FFF";
                fmt += timePattern.Substring(secsPos + 1);
                sb.AppendLine();
                // The date uses the culture's short date pattern ("d") and the time uses the
                // pattern built above.
                sb.AppendFormat(CultureInfo.CurrentUICulture, Properties.Resources.InfoDateTime, UniversalTimestamp.ToString("d", CultureInfo.CurrentUICulture), UniversalTimestamp.ToString(fmt, CultureInfo.CurrentUICulture));
            }

            // Used by Checker: may not be set
            if( -1 != EncoderCount ) 
            {
                sb.AppendLine();
                sb.AppendFormat(CultureInfo.CurrentUICulture, Properties.Resources.InfoEncoderCount, EncoderCount);
            }


            // +ve -> recording, -ve -> playback
            if (0 < recordingSpeed_)
            {
                // Add the recording speed
                sb.AppendLine();
                sb.AppendFormat(CultureInfo.CurrentUICulture, Properties.Resources.InfoRecordingSpeed, recordingSpeed_);
            }
            else if (0 > recordingSpeed_)
            {
                // Playback block: the job name, or the unknown-job text when it is null or empty,
                // then trigger mode and record mode lines. A speed of 0 adds neither this block
                // nor the speed line.
                sb.AppendLine();
                sb.AppendFormat(CultureInfo.CurrentUICulture, Properties.Resources.InfoJobName, (String.IsNullOrEmpty(jobName_) ? Properties.Resources.InfoUnknownJobName : jobName_));
                sb.AppendLine();
                // Any trigger mode other than Internal or External is shown as free-running.
                sb.AppendLine((triggerMode_ == GadgetConfigTriggerMode.Internal) ? Properties.Resources.InfoTriggerModeInternal :
                               ((triggerMode_ == GadgetConfigTriggerMode.External) ? Properties.Resources.InfoTriggerModeExternal : Properties.Resources.InfoTriggerModeFreeRunning));
                // Any record mode other than None or MostRecent is shown as most-marginal.
                sb.AppendLine((RecordMode == RunTimeRecordMode.None) ? Properties.Resources.InfoRunTimeRecordModeNone :
                               ((RecordMode == RunTimeRecordMode.MostRecent) ? Properties.Resources.InfoRunTimeRecordModeMostRecent : Properties.Resources.InfoRunTimeRecordModeMostMarginal));

                // The signal line is added only when a mode is active and a coil was recorded,
                // which also keeps CoilName from reading a null recordedCoil_.
                if (RecordMode != RunTimeRecordMode.None && null != recordedCoil_)
                {
                    sb.AppendFormat(CultureInfo.CurrentUICulture, Properties.Resources.InfoRunTimeRecordSignal,
                             CoilName);
                }
            }
        }

        /// <summary>
        /// Same mapping as the sensor-view type: 0 gives MostRecent, 1 gives MostMarginal, anything
        /// else gives None.
        /// </summary>
        protected override RunTimeRecordMode RecordModeFromInt(int recordModeValue)
        {
            switch (recordModeValue)
            {
                case 0:
                    return RunTimeRecordMode.MostRecent;
                case 1:
                    return RunTimeRecordMode.MostMarginal;
                default:
                    return RunTimeRecordMode.None;
            }
        }
        #endregion

        /// <summary>
        /// Pass, Fail and PartDetect coils get fixed localized names, and any other coil type shows
        /// the coil's own Name. It reads recordedCoil_ without a null check, so callers must guard
        /// it as the tooltip code does.
        /// </summary>
        private string CoilName
        {
            get
            {
                switch (recordedCoil_.OutputCoilType)
                {
                    case OutputCoilType.Pass:
                        return Properties.Resources.PassCoilName;
                    case OutputCoilType.Fail:
                        return Properties.Resources.FailCoilName;
                    case OutputCoilType.PartDetect:
                        return Properties.Resources.PartDetectCoilName;
                    default:
                        return recordedCoil_.Name;
                }
            }
        }
    }

    /// <summary>
    /// Serializable bundle of checker-side frame details, read back from appSpecificInfo_ by the
    /// CheckerPCFrameMetadata deserialization constructor.
    /// </summary>
    [Serializable()]
    public class CheckMateFrameInfo
    {
        /// <summary>
        /// Copies the plain values directly. The trigger mode needs a document, and the record mode
        /// and coil are taken only when there is a document and rungNumber is zero or more, so a
        /// rungNumber of -1 leaves runTimeRecordMode_ at the enum default whatever mode was passed.
        /// </summary>
        public CheckMateFrameInfo(int userInputState, int encoderCount, string checkerName, string jobName, int recordingSpeed, CheckMateDocument document, int rungNumber, RunTimeRecordMode runTimeRecordMode)
        {
            userInputState_ = userInputState;
            encoderCount_ = encoderCount;
            checkerName_ = checkerName;
            jobName_ = jobName;
            recordingSpeed_ = recordingSpeed;

            if (null != document)
            {
                triggerMode_ = document.TriggerMode;
                if (0 <= rungNumber)
                {
                    runTimeRecordMode_ = runTimeRecordMode;
                    recordedCoil_ = new CoilReference(document.Ladder.Rungs[rungNumber].Coil);
                }
            }
        }

        public int UserInputState
        {
            get { return userInputState_; }
        }

        public int EncoderCount
        {
            get { return encoderCount_; }
        }

        public string CheckerName
        {
            get { return checkerName_; }
        }

        public string JobName
        {
            get { return jobName_; }
        }

        public int RecordingSpeed
        {
            get { return recordingSpeed_; }
        }

        public GadgetConfigTriggerMode TriggerMode
        {
            get { return triggerMode_; }
        }

        public RunTimeRecordMode RunTimeRecordMode
        {
            get { return runTimeRecordMode_; }
        }

        /// <summary>
        /// Same naming rule as the metadata's CoilName: fixed localized names for Pass, Fail and
        /// PartDetect, otherwise the coil's Name.
        /// </summary>
        public string CoilName
        {
            get
            {
                switch (recordedCoil_.OutputCoilType)
                {
                    case OutputCoilType.Pass:
                        return Properties.Resources.PassCoilName;
                    case OutputCoilType.Fail:
                        return Properties.Resources.FailCoilName;
                    case OutputCoilType.PartDetect:
                        return Properties.Resources.PartDetectCoilName;
                    default:
                        return recordedCoil_.Name;
                }
            }
        }

        /// <summary>
        /// Read by the deserialization constructor in this file to restore recordedCoil_.
        /// </summary>
        internal CoilReference RecordedCoil
        {
            get { return recordedCoil_; }
        }

        private int userInputState_;
        private int encoderCount_;
        private string checkerName_;
        private string jobName_;
        private int recordingSpeed_;
        private GadgetConfigTriggerMode triggerMode_;

        // If we are acquired for a rung...
        private RunTimeRecordMode runTimeRecordMode_;
        /// <summary>
        /// Null unless a document and a non-negative rung number were given.
        /// </summary>
        private CoilReference recordedCoil_;
    }
}
