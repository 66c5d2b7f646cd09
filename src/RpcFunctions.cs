/*
 * Wraps a Checker vision sensor in a Sensor subclass that carries remote calls to the device.
 * Flash access goes through the inherited Rpc object. Every ICheckerRpc member instead passes a
 * remote method name and its parameters to the inherited Invoke. The parameters go as alternating
 * name strings and values. Job-level coil and record-mode getters return the bare value. Live
 * getters return it wrapped with a jobChangeIndex in CoilAndMuffin or RecordModeAndMuffin, and
 * live setters take a jobChangeCount and return a Boolean.
 */
using System;
using System.Windows.Forms;

using Cognex.VS03;
using Cognex.VS03Shared;

namespace Cognex.CheckMate
{
  /// <summary>
  /// ICheckerRpc is implemented explicitly, so its members can only be called through an
  /// interface-typed reference, such as RpcChecker or a cast to ICheckerRpc, not directly on a
  /// Checker variable.
  /// </summary>
  [Serializable]
  public class Checker : Sensor, ICheckerRpc
  {
    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public Checker()
      : base((ISensor)null)
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="isensor">Object that implements the ISensor interface</param>
    public Checker(ISensor isensor)
      : base(isensor)
    {
    }
    #endregion

    #region Public Properties
    //***********************************

    /// <summary>
    /// Default name of firmware to use
    /// </summary>
    public override string PreferredFirmwareName
    {
      // The firmware name is a constant and does not depend on TransportType, unlike
      // PreferredPostName below.
      get { return "Checker200Series"; }
    }

    /// <summary>
    /// This specifies the default post file name.
    /// </summary>
    public override string PreferredPostName
    {
      get
      {
        // Only Transport.Embedded selects the name with the trailing E. Every other transport
        // value, for example a network transport, falls to the else branch and gets "CheckerPOST".
        if (this.TransportType == Transport.Embedded) return "CheckerPOSTE";
        else return "CheckerPOST";
      }
    }
    #endregion

    #region Private Properties
    //***********************************

    internal ICheckerRpc RpcChecker
    {
      // Returning this typed as ICheckerRpc is what exposes the explicitly implemented members
      // below to code inside the assembly. No separate object is created.
      get { return this; }
    }
    #endregion

    #region Public methods
    //***********************************

    /// <summary>
    /// Read a block of persistent memory from flash. The string consists of text characters with escaped non-printable characters. The size of the string is based on how much data has actually been written to flash.
    /// </summary>
    /// <param name="start">The beginning of the flash block to be read</param>
    /// <param name="count">The number of bytes to be read</param>
    public string ReadFlash(int start, int count)
    {
      // Flash calls go through the inherited Rpc object rather than Invoke, and start and count
      // are passed on unchanged. Any range checking is left to that object or the device.
      return this.Rpc.ReadFlash(start, count);
    }

    /// <summary>
    /// Write a block of persistent memory to flash. The string to be written consists of text characters with escaped non-printable characters. The length of the string may be less than the number of bytes being written and the string will be left-justified with zeroes padded on the right.
    /// </summary>
    /// <param name="start">The beginning of the flash block to be written</param>
    /// <param name="count">The number of bytes to be written</param>
    /// <param name="data">The string to be written</param>
    public bool WriteFlash(int start, int count, string data)
    {
      // The data string must use the same escaped text form that ReadFlash returns. Count may
      // exceed the string's decoded length, in which case the remainder is zero-padded as
      // described above.
      return this.Rpc.WriteFlash(start, count, data);
    }

    /// <summary>
    /// Erase a segment of persistent memory in flash.
    /// </summary>
    /// <param name="segment">The segment to be erased</param>
    public bool EraseFlash(int segment)
    {
      // The Boolean result is whatever Rpc.EraseFlash reports, passed back without change.
      return this.Rpc.EraseFlash(segment);
    }
    #endregion

    #region Public Contracts
    //***********************************

    int ICheckerRpc.GetInputDelayMS()
    {
      // Each remote method name string must match the ICheckerRpc member it sits in. The explicit
      // Invoke<T> type argument decides how the reply is typed: Int32 here, Boolean, CoilReference
      // or another type elsewhere.
      return Invoke<Int32>("GetInputDelayMS");
    }

    void ICheckerRpc.SetInputDelayMS(int value)
    {
      // Setters with no return value use the non-generic Invoke. Each parameter follows its name
      // string, here "value" then the int.
      Invoke("SetInputDelayMS", "value", value);
    }

    int ICheckerRpc.GetInputDelayCounts()
    {
      return Invoke<Int32>("GetInputDelayCounts");
    }

    void ICheckerRpc.SetInputDelayCounts(int value)
    {
      Invoke("SetInputDelayCounts", "value", value);
    }

    bool ICheckerRpc.GetInputIsEncoderDelay()
    {
      return Invoke<Boolean>("GetInputIsEncoderDelay");
    }

    void ICheckerRpc.SetInputIsEncoderDelay(bool value)
    {
      Invoke("SetInputIsEncoderDelay", "value", value);
    }

    OutputSignal ICheckerRpc.GetOutputSignal(int outputNumber)
    {
      // Per-output members always send "outputNumber" as the first named parameter, so one remote
      // method serves every output line.
      return Invoke<OutputSignal>("GetOutputSignal", "outputNumber", outputNumber);
    }

    void ICheckerRpc.SetOutputSignal(int outputNumber, OutputSignal signal)
    {
      // With two parameters the arguments alternate name, value, name, value. Changing the order
      // would pair a name with the wrong value.
      Invoke("SetOutputSignal", "outputNumber", outputNumber, "signal", signal);
    }

    int ICheckerRpc.GetOutputDelayMS(int outputNumber)
    {
      return Invoke<Int32>("GetOutputDelayMS", "outputNumber", outputNumber);
    }

    void ICheckerRpc.SetOutputDelayMS(int outputNumber, int value)
    {
      Invoke("SetOutputDelayMS", "outputNumber", outputNumber, "value", value);
    }

    int ICheckerRpc.GetOutputDelayCounts(int outputNumber)
    {
      return Invoke<Int32>("GetOutputDelayCounts", "outputNumber", outputNumber);
    }

    void ICheckerRpc.SetOutputDelayCounts(int outputNumber, int value)
    {
      Invoke("SetOutputDelayCounts", "outputNumber", outputNumber, "value", value);
    }

    bool ICheckerRpc.GetOutputIsEncoderDelay(int outputNumber)
    {
      return Invoke<Boolean>("GetOutputIsEncoderDelay", "outputNumber", outputNumber);
    }

    void ICheckerRpc.SetOutputIsEncoderDelay(int outputNumber, bool value)
    {
      Invoke("SetOutputIsEncoderDelay", "outputNumber", outputNumber, "value", value);
    }

    int ICheckerRpc.GetOutputDurationMS(int outputNumber)
    {
      return Invoke<Int32>("GetOutputDurationMS", "outputNumber", outputNumber);
    }

    void ICheckerRpc.SetOutputDurationMS(int outputNumber, int value)
    {
      Invoke("SetOutputDurationMS", "outputNumber", outputNumber, "value", value);
    }

    int ICheckerRpc.GetOutputDurationCounts(int outputNumber)
    {
      return Invoke<Int32>("GetOutputDurationCounts", "outputNumber", outputNumber);
    }

    void ICheckerRpc.SetOutputDurationCounts(int outputNumber, int value)
    {
      Invoke("SetOutputDurationCounts", "outputNumber", outputNumber, "value", value);
    }

    bool ICheckerRpc.GetOutputIsEncoderDuration(int outputNumber)
    {
      return Invoke<Boolean>("GetOutputIsEncoderDuration", "outputNumber", outputNumber);
    }

    void ICheckerRpc.SetOutputIsEncoderDuration(int outputNumber, bool value)
    {
      Invoke("SetOutputIsEncoderDuration", "outputNumber", outputNumber, "value", value);
    }

    bool ICheckerRpc.GetPartFinderFailureOverride(int outputNumber)
    {
      return Invoke<Boolean>("GetPartFinderFailureOverride", "outputNumber", outputNumber);
    }

    void ICheckerRpc.SetPartFinderFailureOverride(int outputNumber, bool value)
    {
      Invoke("SetPartFinderFailureOverride", "outputNumber", outputNumber, "value", value);
    }

    CoilReference ICheckerRpc.GetStatusBarLEDCoil(int index)
    {
      // Status bar LEDs are addressed by "index" rather than "outputNumber", but otherwise follow
      // the same get/set pattern.
      return Invoke<CoilReference>("GetStatusBarLEDCoil", "index", index);
    }

    void ICheckerRpc.SetStatusBarLEDCoil(int index, CoilReference coil)
    {
      Invoke("SetStatusBarLEDCoil", "index", index, "coil", coil);
    }

    CoilReference ICheckerRpc.GetJobRunTimeRecordCoil()
    {
      return Invoke<CoilReference>("GetJobRunTimeRecordCoil");
    }

    void ICheckerRpc.SetJobRunTimeRecordCoil(CoilReference value)
    {
      Invoke("SetJobRunTimeRecordCoil", "value", value);
    }

    CoilReference ICheckerRpc.GetJobRunTimeDisplayCoil()
    {
      return Invoke<CoilReference>("GetJobRunTimeDisplayCoil");
    }

    void ICheckerRpc.SetJobRunTimeDisplayCoil(CoilReference value)
    {
      Invoke("SetJobRunTimeDisplayCoil", "value", value);
    }

    CoilAndMuffin ICheckerRpc.GetLiveRunTimeRecordCoil()
    {
      // The live getter returns a CoilAndMuffin, which pairs the coil with a jobChangeIndex. The
      // job-level getter above returns only a CoilReference.
      return Invoke<CoilAndMuffin>("GetLiveRunTimeRecordCoil");
    }

    bool ICheckerRpc.SetLiveRunTimeRecordCoil(CoilReference value, int jobChangeCount)
    {
      // Unlike the job-level setters, live setters send a jobChangeCount alongside the value and
      // return the device's Boolean result instead of nothing.
      return Invoke<Boolean>("SetLiveRunTimeRecordCoil", "value", value, "jobChangeCount", jobChangeCount);
    }

    CoilAndMuffin ICheckerRpc.GetLiveRunTimeDisplayCoil()
    {
      return Invoke<CoilAndMuffin>("GetLiveRunTimeDisplayCoil");
    }

    bool ICheckerRpc.SetLiveRunTimeDisplayCoil(CoilReference value, int jobChangeCount)
    {
      return Invoke<Boolean>("SetLiveRunTimeDisplayCoil", "value", value, "jobChangeCount", jobChangeCount);
    }

    CoilReference ICheckerRpc.GetJobRunTimeFreezeOnCoil()
    {
      return Invoke<CoilReference>("GetJobRunTimeFreezeOnCoil");
    }

    void ICheckerRpc.SetJobRunTimeFreezeOnCoil(CoilReference value)
    {
      Invoke("SetJobRunTimeFreezeOnCoil", "value", value);
    }

    CoilAndMuffin ICheckerRpc.GetLiveRunTimeFreezeOnCoil()
    {
      return Invoke<CoilAndMuffin>("GetLiveRunTimeFreezeOnCoil");
    }

    bool ICheckerRpc.SetLiveRunTimeFreezeOnCoil(CoilReference value, int jobChangeCount)
    {
      return Invoke<Boolean>("SetLiveRunTimeFreezeOnCoil", "value", value, "jobChangeCount", jobChangeCount);
    }

    CoilReference ICheckerRpc.GetFtpCoil()
    {
      return Invoke<CoilReference>("GetFtpCoil");
    }

    void ICheckerRpc.SetFtpCoil(CoilReference value)
    {
      Invoke("SetFtpCoil", "value", value);
    }

    RunTimeRecordMode ICheckerRpc.GetJobRunTimeRecordMode()
    {
      return Invoke<RunTimeRecordMode>("GetJobRunTimeRecordMode");
    }

    void ICheckerRpc.SetJobRunTimeRecordMode(RunTimeRecordMode value)
    {
      Invoke("SetJobRunTimeRecordMode", "value", value);
    }

    RecordModeAndMuffin ICheckerRpc.GetLiveRunTimeRecordMode()
    {
      // The record mode follows the same split as the coils: the job-level getter returns a plain
      // RunTimeRecordMode, and the live one returns it with a jobChangeIndex in
      // RecordModeAndMuffin.
      return Invoke<RecordModeAndMuffin>("GetLiveRunTimeRecordMode");
    }

    bool ICheckerRpc.SetLiveRunTimeRecordMode(RunTimeRecordMode value, int jobChangeCount)
    {
      return Invoke<Boolean>("SetLiveRunTimeRecordMode", "value", value, "jobChangeCount", jobChangeCount);
    }

    Ladder ICheckerRpc.GetLadder()
    {
      // The whole Ladder object is fetched or sent in a single call, typed by the Invoke<Ladder>
      // argument.
      return Invoke<Ladder>("GetLadder");
    }

    void ICheckerRpc.SetLadder(Ladder value)
    {
      Invoke("SetLadder", "value", value);
    }

    void ICheckerRpc.SetFtpConfig(int ftpID, FtpConnectionConfig config)
    {
      // FTP configurations are keyed by "ftpID", which is sent ahead of the config object.
      Invoke("SetFtpConfig", "ftpID", ftpID, "config", config);
    }

    FtpConnectionConfig ICheckerRpc.GetFtpConfig(int ftpID)
    {
      return Invoke<FtpConnectionConfig>("GetFtpConfig", "ftpID", ftpID);
    }

    void ICheckerRpc.SetSensorMeterOutputConfig(SensorMeterOutputConfig config)
    {
      // The sensor meter output config can only be set here; this class has no matching getter for
      // it.
      Invoke("SetSensorMeterOutputConfig", "config", config);
    }
    #endregion
  }

  #region Classes used for Rpc calls.
  //===================================

  class CoilAndMuffin : Cognex.Utilities.XmlSerializable
  {
    /// <summary>
    /// The reply is held in public fields: jobChangeIndex is the counter returned with the live
    /// coil, and value is the coil itself.
    /// </summary>
    public int jobChangeIndex;
    public CoilReference value;

    public CoilAndMuffin()
    {
    }
  }

  /// <summary>
  /// Has the same shape as CoilAndMuffin but holds a RunTimeRecordMode, and is the reply type of
  /// GetLiveRunTimeRecordMode.
  /// </summary>
  class RecordModeAndMuffin : Cognex.Utilities.XmlSerializable
  {
    public int jobChangeIndex;
    public RunTimeRecordMode value;

    public RecordModeAndMuffin()
    {
    }
  }
  #endregion
}
