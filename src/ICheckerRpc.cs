/*
 * Declares the checker settings that can be read and written over RPC, as get/set pairs: input
 * delay, per-output signal, delay, duration and override values, status and run-time coils, record
 * mode, the ladder, FTP settings and sensor meter output. An implementer must supply every member,
 * and callers reach them only through this contract. Job-level setters return void. The live
 * variants return wrapper types and take a jobChangeCount.
 */
namespace Cognex.CheckMate
{
    using Cognex.VS03;
    using Cognex.VS03Shared;

    #region CheckerRpc interface
    #region ICheckerRpc interface
    /// <summary>
    /// This interface represents all the Checker operations available through RPC.
    /// The actual prototype of these operations are not bound to this interface.
    /// Additional arguments may be added to the original prototypes.
    /// </summary>
    internal interface ICheckerRpc
    {
        /// <summary>
        /// Input delay can be read and written in milliseconds, in counts, and through a separate
        /// encoder flag. Nothing in the interface ties these three together, so an implementer
        /// decides how they interact.
        /// </summary>
        int GetInputDelayMS();
        void SetInputDelayMS(int value);
        int GetInputDelayCounts(); 
        void SetInputDelayCounts(int value);
        bool GetInputIsEncoderDelay();
        void SetInputIsEncoderDelay(bool value);
        /// <summary>
        /// Each accessor in this group picks an output by outputNumber. The interface sets no valid
        /// range for that number.
        /// </summary>
        OutputSignal GetOutputSignal(int outputNumber);
        void SetOutputSignal(int outputNumber, OutputSignal signal);
        int GetOutputDelayMS(int outputNumber);
        void SetOutputDelayMS(int outputNumber, int value);
        int GetOutputDelayCounts(int outputNumber);
        void SetOutputDelayCounts(int outputNumber, int value);
        bool GetOutputIsEncoderDelay(int outputNumber);
        void SetOutputIsEncoderDelay(int outputNumber, bool value);
        int GetOutputDurationMS(int outputNumber);
        void SetOutputDurationMS(int outputNumber, int value);
        int GetOutputDurationCounts(int outputNumber);
        void SetOutputDurationCounts(int outputNumber, int value);
        bool GetOutputIsEncoderDuration(int outputNumber);
        void SetOutputIsEncoderDuration(int outputNumber, bool value);
        bool GetPartFinderFailureOverride(int outputNumber);
        void SetPartFinderFailureOverride(int outputNumber, bool value);

        /// <summary>
        /// The index picks one status bar LED coil. Its valid range is not fixed here.
        /// </summary>
        CoilReference GetStatusBarLEDCoil(int index);
        void SetStatusBarLEDCoil(int index, CoilReference coil);

        CoilReference GetJobRunTimeRecordCoil();
        void SetJobRunTimeRecordCoil(CoilReference value);

        CoilReference GetJobRunTimeDisplayCoil();
        void SetJobRunTimeDisplayCoil(CoilReference value);

        /// <summary>
        /// The live getter returns CoilAndMuffin, not a bare CoilReference. The live setter needs a
        /// jobChangeCount and returns a bool, so callers must supply the count and check the
        /// result.
        /// </summary>
        CoilAndMuffin GetLiveRunTimeRecordCoil();
        bool SetLiveRunTimeRecordCoil(CoilReference value, int jobChangeCount);

        CoilAndMuffin GetLiveRunTimeDisplayCoil();
        bool SetLiveRunTimeDisplayCoil(CoilReference value, int jobChangeCount);

        CoilReference GetJobRunTimeFreezeOnCoil();
        void SetJobRunTimeFreezeOnCoil(CoilReference value);

        CoilAndMuffin GetLiveRunTimeFreezeOnCoil();
        bool SetLiveRunTimeFreezeOnCoil(CoilReference value, int jobChangeCount);
        
        CoilReference GetFtpCoil();
        void SetFtpCoil(CoilReference value);
        
        RunTimeRecordMode GetJobRunTimeRecordMode();
        void SetJobRunTimeRecordMode(RunTimeRecordMode value);

        RecordModeAndMuffin GetLiveRunTimeRecordMode();
        bool SetLiveRunTimeRecordMode(RunTimeRecordMode value, int jobChangeCount);

        /// <summary>
        /// Ladder
        /// </summary>
        Ladder GetLadder();
        void SetLadder(Ladder value);
        
        /// <summary>
        /// FTP settings are keyed by ftpID, and the same id is used for the set and the get.
        /// </summary>
        void SetFtpConfig(int ftpID, FtpConnectionConfig config);
        FtpConnectionConfig GetFtpConfig(int ftpID);

        /// <summary>
        /// This setting can only be written, because the interface has no matching getter.
        /// </summary>
        void SetSensorMeterOutputConfig(SensorMeterOutputConfig config);

    }

    #endregion ICheckerRpc interface

    #endregion CheckerRpc interface
}
