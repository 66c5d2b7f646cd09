/*
 * Keeps the inspection job's input and output timing, output signal sources, run-time coils,
 * status-bar LED coils and FTP settings as one document, and mirrors every change to the checkers.
 * Each setter updates the document's own copy and then calls the matching RpcChecker setter on
 * each checker in Checkers. Download pushes the whole document to the local checker, and Upload
 * rebuilds it from that checker. The ladder is created in the constructor or replaced in
 * UploadFromLocalSensor, and it always gets three fixed rungs (part detect, all pass, any fail) at
 * the top. OnLadderChanged keeps each coil reference pointing at a coil that still exists in the
 * ladder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using Cognex.Mathematics;
using System.Diagnostics;
using Cognex.VS03;
using Cognex.VS03Shared;
using System.Runtime.Serialization;

namespace Cognex.CheckMate
{
	/// <summary>
	/// A document whose fields mirror the settings on the checkers. Its constructor does not run on
	/// deserialization, so OnDeserialization has to reattach the event handlers that the
	/// constructor sets up.
	/// </summary>
	[Serializable]
	public sealed class CheckMateDocument : Document, IDeserializationCallback
	{
		/// <summary>
		/// Size of FTPConfigs_. The FTP methods below ignore any id outside 0 to
		/// numberOfFTPConnections - 1.
		/// </summary>
		public const int numberOfFTPConnections = 2;
		/// <summary>
		/// One FTP configuration per connection, indexed by id. SaveFtpConfig sends an entry to the
		/// checkers, and RereadFtpConfigFromChecker replaces an entry with what Sensor reports.
		/// </summary>
		public Cognex.VS03.FtpConnectionConfig[] FTPConfigs_;

		/// <summary>
		/// Builds the document in a fixed order. It sizes the arrays, builds the ladder and its
		/// default rungs, sets default timings and signal sources, derives the master control
		/// relay, subscribes to changes, creates the FTP configs, and only then runs resolution
		/// setup and Init.
		/// </summary>
		public CheckMateDocument(
			Sensor sensor,
			bool createNew,
			ResolutionEnum resolution,
			bool? windowMode
			)
			: base(sensor)
		{
			// Signal sources and part finder overrides cover all 28 outputs (8 physical + 20
			// virtual). Delay and duration arrays cover only the 8 physical outputs, which is why
			// their getters and setters check the array length.
			outputSignalType_ = new OutputSignalType[nOutputs_ + nVirtualOutputs_];
			outputPulseCoils_ = new Coil[nOutputs_ + nVirtualOutputs_];
			outputDelayMilliseconds_ = new int[nOutputs_];
			outputDelayEncoderCounts_ = new int[nOutputs_];
			outputDelayIsEncoder_ = new bool[nOutputs_];
			outputDurationMilliseconds_ = new int[nOutputs_];
			outputDurationEncoderCounts_ = new int[nOutputs_];
			outputDurationIsEncoder_ = new bool[nOutputs_];
			partFinderFailureOverrides_ = new bool[nOutputs_ + nVirtualOutputs_];

			// The ladder and its default rungs must exist before PartDetectRung and AnyFailRung
			// are read below, because those properties index ladder_.Rungs.
			ladder_ = new Ladder(this);
			AddDefaultRungs(ladder_);

			// The bool arrays start out false, so these setter calls find no change and send
			// nothing to the checkers. Only the field assignments take effect here.
			for (int i = 0; i < nOutputs_; i++) {
				outputDelayMilliseconds_[i] = 100;
				outputDelayEncoderCounts_[i] = 100;
				SetOutputDelayIsEncoder(i, false);
				outputDurationMilliseconds_[i] = 100;
				outputDurationEncoderCounts_[i] = 100;
				SetOutputDurationIsEncoder(i, false);
			}
			// Default wiring: output 0 follows the part detect coil and output 1 follows the any
			// fail coil. The run-time display and LED 1 also follow part detect, and LED 2 follows
			// any fail.
			outputSignalType_[0] = OutputSignalType.OutputRelayPartAvailable;
			outputPulseCoils_[0] = PartDetectRung.Coil;
			outputSignalType_[1] = OutputSignalType.OutputRelayPartAvailable;
			outputPulseCoils_[1] = AnyFailRung.Coil;
			runTimeDisplayCoil_ = PartDetectRung.Coil;
			led1Coil_ = PartDetectRung.Coil;
			led2Coil_ = AnyFailRung.Coil;

			// Gives the ladder its master control relay for the current trigger mode and part
			// finder state.
			UpdateMasterControlRelay();

			// The handlers are attached only after the defaults are set, so building the default
			// rungs does not trigger OnLadderChanged or OnDetectorsChanged.
			ladder_.LadderChanged += OnLadderChanged;
			Detectors.CollectionChanged += OnDetectorsChanged;

			FTPConfigs_ = new Cognex.VS03.FtpConnectionConfig[numberOfFTPConnections] {
				new Cognex.VS03.FtpConnectionConfig(),
				new Cognex.VS03.FtpConnectionConfig()};

			initResolution(resolution, windowMode);
			Init(createNew);
		}

		/// <summary>
		/// Deserialization skips the constructor, so the ladder and detector collection handlers
		/// are attached here after the base deserialization work has run.
		/// </summary>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			OnDeserialization();
			ladder_.LadderChanged += OnLadderChanged;
			Detectors.CollectionChanged += OnDetectorsChanged;
		}

		/// <summary>
		/// Pushes every document setting to the local checker. If there is no local checker it
		/// returns without doing anything, including skipping the base download.
		/// </summary>
		public override void DownloadToLocalSensor()
		{
			Checker fakeLocal = LocalChecker;
			if (fakeLocal == null) return;

			// The base download runs first. The document-specific settings follow it.
			base.DownloadToLocalSensor();

			fakeLocal.RpcChecker.SetInputDelayMS(inputDelayMilliseconds_);
			fakeLocal.RpcChecker.SetInputDelayCounts(inputDelayEncoderCounts_);
			fakeLocal.RpcChecker.SetInputIsEncoderDelay(inputDelayIsEncoder_);
			// Physical outputs get the full set: signal, delay and duration in milliseconds and
			// encoder counts, the encoder flags, and the part finder override.
			for (int i = 0; i < nOutputs_; i++) {
				SetOutputSignal(LocalSensor, i);
				fakeLocal.RpcChecker.SetOutputDelayMS(i, outputDelayMilliseconds_[i]);
				fakeLocal.RpcChecker.SetOutputDelayCounts(i, outputDelayEncoderCounts_[i]);
				fakeLocal.RpcChecker.SetOutputIsEncoderDelay(i, GetOutputDelayIsEncoder(i));
				fakeLocal.RpcChecker.SetOutputDurationMS(i, outputDurationMilliseconds_[i]);
				fakeLocal.RpcChecker.SetOutputDurationCounts(i, outputDurationEncoderCounts_[i]);
				fakeLocal.RpcChecker.SetOutputIsEncoderDuration(i, GetOutputDurationIsEncoder(i));
				fakeLocal.RpcChecker.SetPartFinderFailureOverride(i, partFinderFailureOverrides_[i]);
			}
			// Virtual outputs (indices 8 to 27) have no delay or duration arrays, so only their
			// signal and part finder override are sent.
			for (int i = nOutputs_; i < nOutputs_ + nVirtualOutputs_; i++) {
				SetOutputSignal(LocalSensor, i);
				fakeLocal.RpcChecker.SetPartFinderFailureOverride(i, partFinderFailureOverrides_[i]);
			}

			SetJobRunTimeDisplayCoil(fakeLocal, runTimeDisplayCoil_);
			SetJobRunTimeRecordCoil(fakeLocal, runTimeRecordCoil_);
			fakeLocal.RpcChecker.SetJobRunTimeRecordMode(runTimeRecordMode_);
			SetJobRunTimeFreezeOnCoil(fakeLocal, runTimeFreezeOnCoil_);
			SetRunTimeFTPTransferCoil(fakeLocal, runTimeFTPTransferCoil_);
			fakeLocal.RpcChecker.SetStatusBarLEDCoil(0, new CoilReference(led1Coil_));
			fakeLocal.RpcChecker.SetStatusBarLEDCoil(1, new CoilReference(led2Coil_));
			fakeLocal.RpcChecker.SetLadder(ladder_);

			// SaveFTPConfigs sends each config to every checker in Checkers, not just the local
			// one.
			SaveFTPConfigs();
		}

		/// <summary>
		/// Rebuilds the document from the local checker. The ladder is replaced first, and every
		/// coil reference is then resolved against the new ladder. Returns early when there is no
		/// local checker.
		/// </summary>
		protected override void UploadFromLocalSensor()
		{
			Checker fakeLocal = LocalChecker;
			if (fakeLocal == null) return;

			// The handler is detached from the old ladder before GetLadder replaces ladder_.
			// Otherwise the old ladder would keep calling OnLadderChanged, and the new ladder
			// would fire it while the document is only half loaded.
			ladder_.LadderChanged -= OnLadderChanged;
			base.UploadFromLocalSensor();
			inputDelayMilliseconds_ = fakeLocal.RpcChecker.GetInputDelayMS();
			inputDelayEncoderCounts_ = fakeLocal.RpcChecker.GetInputDelayCounts();
			inputDelayIsEncoder_ = fakeLocal.RpcChecker.GetInputIsEncoderDelay();
			// Must run before any ToCoil(ladder_) call below, so coil references resolve to coils
			// in the uploaded ladder and not the old one.
			GetLadder(fakeLocal);
			// Setting the encoder flags through their setters also sends them back to every
			// checker when they differ from the current document value.
			for (int i = 0; i < nOutputs_; i++) {
				OutputSignal outputSignal = fakeLocal.RpcChecker.GetOutputSignal(i);
				outputSignalType_[i] = outputSignal.type;
				outputPulseCoils_[i] = outputSignal.coil.ToCoil(ladder_);
				outputDelayMilliseconds_[i] = fakeLocal.RpcChecker.GetOutputDelayMS(i);
				outputDelayEncoderCounts_[i] = fakeLocal.RpcChecker.GetOutputDelayCounts(i);
				SetOutputDelayIsEncoder(i, fakeLocal.RpcChecker.GetOutputIsEncoderDelay(i));
				outputDurationMilliseconds_[i] = fakeLocal.RpcChecker.GetOutputDurationMS(i);
				outputDurationEncoderCounts_[i] = fakeLocal.RpcChecker.GetOutputDurationCounts(i);
				SetOutputDurationIsEncoder(i, fakeLocal.RpcChecker.GetOutputIsEncoderDuration(i));
				partFinderFailureOverrides_[i] = fakeLocal.RpcChecker.GetPartFinderFailureOverride(i);
			}
			// Virtual outputs only carry a signal source and a part finder override.
			for (int i = nOutputs_; i < nOutputs_ + nVirtualOutputs_; i++) {
				OutputSignal outputSignal = fakeLocal.RpcChecker.GetOutputSignal(i);
				outputSignalType_[i] = outputSignal.type;
				outputPulseCoils_[i] = outputSignal.coil.ToCoil(ladder_);
				partFinderFailureOverrides_[i] = fakeLocal.RpcChecker.GetPartFinderFailureOverride(i);
			}
			runTimeDisplayCoil_ = fakeLocal.RpcChecker.GetJobRunTimeDisplayCoil().ToCoil(ladder_);
			runTimeRecordCoil_ = fakeLocal.RpcChecker.GetJobRunTimeRecordCoil().ToCoil(ladder_);
			runTimeFreezeOnCoil_ = GetJobRunTimeFreezeOnCoil(fakeLocal);
			runTimeFTPTransferCoil_ = fakeLocal.RpcChecker.GetFtpCoil().ToCoil(ladder_);
			runTimeRecordMode_ = fakeLocal.RpcChecker.GetJobRunTimeRecordMode();
			CoilReference led1CoilRef = fakeLocal.RpcChecker.GetStatusBarLEDCoil(0);
			CoilReference led2CoilRef = fakeLocal.RpcChecker.GetStatusBarLEDCoil(1);
			led1Coil_ = led1CoilRef.ToCoil(ladder_);
			led2Coil_ = led2CoilRef.ToCoil(ladder_);
			// The trigger mode and part finder state may have changed during the upload, so the
			// relay is rebuilt for the new ladder.
			UpdateMasterControlRelay();

			RereadFTPConfigs();

			// Attached to the newly loaded ladder only once all its coil references have been
			// resolved.
			ladder_.LadderChanged += OnLadderChanged;
		}

		/// <summary>
		/// Input delay in milliseconds. Setting the current value does nothing. A new value goes to
		/// each checker, then raises DocumentChanged and then PropertyChanged.
		/// </summary>
		public int InputDelayMilliseconds
		{
			get { return inputDelayMilliseconds_; }
			set
			{
				if (value != inputDelayMilliseconds_) {
					inputDelayMilliseconds_ = value;
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetInputDelayMS(inputDelayMilliseconds_);
					}
					OnDocumentChanged(DocumentRunMode.BothModes);
					OnPropertyChanged("InputDelayMilliseconds");
				}
			}
		}

		/// <summary>
		/// Same as InputDelayMilliseconds, but it addresses LocalSensor and Sensor directly instead
		/// of going through Checkers. Sensor is skipped when it is the same object as LocalSensor.
		/// </summary>
		public int InputDelayEncoderCounts
		{
			get { return inputDelayEncoderCounts_; }
			set
			{
				if (value != inputDelayEncoderCounts_) {
					inputDelayEncoderCounts_ = value;
					(LocalSensor as Checker).RpcChecker.SetInputDelayCounts(inputDelayEncoderCounts_);
					if (LocalSensor != Sensor) {
						(Sensor as Checker).RpcChecker.SetInputDelayCounts(inputDelayEncoderCounts_);
					}
					OnDocumentChanged(DocumentRunMode.BothModes);
					OnPropertyChanged("InputDelayEncoderCounts");
				}
			}
		}

		public bool InputDelayIsEncoder
		{
			get { return inputDelayIsEncoder_; }
			set
			{
				if (value != inputDelayIsEncoder_) {
					inputDelayIsEncoder_ = value;
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetInputIsEncoderDelay(inputDelayIsEncoder_);
					}
					OnDocumentChanged(DocumentRunMode.BothModes);
					OnPropertyChanged("InputDelayIsEncoder");
				}
			}
		}
		
		/// <summary>
		/// After the base setter changes the flag, the cached signal type and pulse coil for output
		/// 0 are re-read from the local checker. This keeps the document's copy of output 0 equal
		/// to what the checker reports.
		/// </summary>
		public override bool useExternalIllumination
		{
			get { return base.useExternalIllumination; }
			set
			{
				bool previous = useExternalIllumination;
				base.useExternalIllumination = value;
				if (previous != useExternalIllumination) {
					// Only runs when the flag actually changed, so the checker is not queried for
					// a no-op assignment.
					Checker fakeLocal = LocalSensor as Checker;
					OutputSignal outputSignal = fakeLocal.RpcChecker.GetOutputSignal(0);
					outputSignalType_[0] = outputSignal.type;
					outputPulseCoils_[0] = outputSignal.coil.ToCoil(ladder_);
					OnDocumentChanged(DocumentRunMode.BothModes);
					OnPropertyChanged("useExternalIllumination");
				}
			}
		}

		public OutputSignalType GetOutputSignalType(int outputNumber)
		{
			return outputSignalType_[outputNumber];
		}

		/// <remarks>
		/// Use this method, rather than GetOutputSignalType() followed
		/// by SetOutputSignal(int, OutputSignal), if <paramref
		/// name="outputNumber"/> is equal to 0 and your document supports
		/// the external illumination/image grab trigger.  This is to
		/// ensure that the signal on output 0 gets changed back to an
		/// illumination/image grab trigger (i.e., does not stay as something
		/// else–a Coil) when the external illumination feature gets disabled.
		/// </remarks>
		public void SetOutputSignal(int outputNumber, OutputSignalType type)
		{
			// Clears the pulse coil, so SetOutputSignal(sensor, n) builds the signal from the type
			// alone. Setting the same type does nothing, and any existing coil is kept.
			if (outputSignalType_[outputNumber] != type) {
				outputSignalType_[outputNumber] = type;
				outputPulseCoils_[outputNumber] = null;
				foreach (Checker checker in Checkers) {
					SetOutputSignal(checker, outputNumber);
				}
				// undo and redo didn't work on this because it was a Checker operation
				// (which is different from a Document operation)
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}

		/// <summary>
		/// Returns null for an outputNumber past the last of the 28 outputs instead of throwing.
		/// </summary>
		public Coil GetOutputPulseCoil(int outputNumber)
		{
			if (outputPulseCoils_.Length <= outputNumber) return null;
			return outputPulseCoils_[outputNumber];
		}

		/// <summary>
		/// Non-null coil: the output is driven by that coil and the type becomes
		/// OutputRelayPartAvailable. Null: the type falls back to StrobeOnImageGrab. Out-of-range
		/// numbers are ignored.
		/// </summary>
		public void SetOutputPulseCoil(int outputNumber, Coil value)
		{
			if (outputPulseCoils_.Length <= outputNumber) return;
			if (outputPulseCoils_[outputNumber] != value) {
				outputSignalType_[outputNumber] = value != null ? OutputSignalType.OutputRelayPartAvailable : OutputSignalType.StrobeOnImageGrab;
				outputPulseCoils_[outputNumber] = value;
				foreach (Checker checker in Checkers) {
					SetOutputSignal(checker, outputNumber);
				}
				OnPropertyChanged("OutputPulseCoil");
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}

		/// <summary>
		/// Sends one output's signal to a sensor. A pulse coil takes precedence over the stored
		/// type, and the type is used only when no coil is set. A sensor that is not a Checker is
		/// skipped.
		/// </summary>
		internal void SetOutputSignal(Cognex.VS03.Sensor sensor, int outputNumber)
		{
			Coil outputPulseCoil = outputPulseCoils_[outputNumber];
			OutputSignal outputSignal;
			if (outputPulseCoil == null) {
				outputSignal = new OutputSignal(outputSignalType_[outputNumber]);
			}
			else {
				outputSignal = new OutputSignal(outputPulseCoil);
			}
			Checker checker = sensor as Checker;
			if (checker != null) {
				checker.RpcChecker.SetOutputSignal(outputNumber, outputSignal);
			}
		}


		/// <summary>
		/// Job-level run-time display coil. The document copy is sent to each checker, and
		/// DocumentChanged is raised only when the value changes.
		/// </summary>
		public Coil RuntimeDisplayCoil
		{
			get { return runTimeDisplayCoil_; }
			set
			{
				if (value != runTimeDisplayCoil_) {
					runTimeDisplayCoil_ = value;
					foreach (Checker checker in Checkers) {
						SetJobRunTimeDisplayCoil(checker, runTimeDisplayCoil_);
					}
					OnDocumentChanged(DocumentRunMode.BothModes);
				}
			}
		}

		/// <summary>
		/// Reads the display coil the checker is using right now, as opposed to the job setting,
		/// and resolves it against this document's ladder.
		/// </summary>
		internal Coil GetLiveRunTimeDisplayCoil(Checker checker)
		{
			CoilAndMuffin coilAndMuffin = checker.RpcChecker.GetLiveRunTimeDisplayCoil();
			return coilAndMuffin.value.ToCoil(ladder_);
		}

		internal static void SetJobRunTimeDisplayCoil(Checker checker, Coil coil)
		{
			CoilReference coilRef = new CoilReference(coil);
			checker.RpcChecker.SetJobRunTimeDisplayCoil(coilRef);
		}

		/// <summary>
		/// Sets the live display coil and returns the checker's result for the given jobChangeCount
		/// unchanged.
		/// </summary>
		internal static bool SetLiveRunTimeDisplayCoil(Checker checker, Coil coil, int jobChangeCount)
		{
			CoilReference coilRef = new CoilReference(coil);
			return checker.RpcChecker.SetLiveRunTimeDisplayCoil(coilRef, jobChangeCount);
		}

		/// <summary>
		/// Job-level record coil. It follows the same pattern as RuntimeDisplayCoil.
		/// </summary>
		public Coil RuntimeRecordCoil
		{
			get { return runTimeRecordCoil_; }
			set
			{
				if (value != runTimeRecordCoil_) {
					runTimeRecordCoil_ = value;
					foreach (Checker checker in Checkers) {
						SetJobRunTimeRecordCoil(checker, runTimeRecordCoil_);
					}
					OnDocumentChanged(DocumentRunMode.BothModes);
				}
			}
		}

		internal Coil GetLiveRunTimeRecordCoil(Checker checker)
		{
			CoilAndMuffin coilAndMuffin = checker.RpcChecker.GetLiveRunTimeRecordCoil();
			return coilAndMuffin.value.ToCoil(ladder_);
		}

		internal static void SetJobRunTimeRecordCoil(Checker checker, Coil coil)
		{
			checker.RpcChecker.SetJobRunTimeRecordCoil(new CoilReference(coil));
		}

		internal static bool SetLiveRunTimeRecordCoil(Checker checker, Coil coil, int jobChangeCount)
		{
			return checker.RpcChecker.SetLiveRunTimeRecordCoil(new CoilReference(coil), jobChangeCount);
		}


		/// <summary>
		/// Job-level freeze-on coil. It follows the same pattern as RuntimeDisplayCoil.
		/// </summary>
		public Coil RuntimeFreezeOnCoil
		{
			get { return runTimeFreezeOnCoil_; }
			set
			{
				if (value != runTimeFreezeOnCoil_) {
					runTimeFreezeOnCoil_ = value;
					foreach (Checker checker in Checkers) {
						SetJobRunTimeFreezeOnCoil(checker, runTimeFreezeOnCoil_);
					}
					OnDocumentChanged(DocumentRunMode.BothModes);
				}
			}
		}

		/// <summary>
		/// Used by UploadFromLocalSensor. It resolves the checker's job freeze coil against the
		/// current ladder_, so it must run after that ladder is loaded.
		/// </summary>
		internal Coil GetJobRunTimeFreezeOnCoil(Checker checker)
		{
			return checker.RpcChecker.GetJobRunTimeFreezeOnCoil().ToCoil(ladder_);
		}

		internal Coil GetLiveRunTimeFreezeOnCoil(Checker checker)
		{
			return checker.RpcChecker.GetLiveRunTimeFreezeOnCoil().value.ToCoil(ladder_);
		}

		internal static void SetJobRunTimeFreezeOnCoil(Checker checker, Coil coil)
		{
			checker.RpcChecker.SetJobRunTimeFreezeOnCoil(new CoilReference(coil));
		}

		internal static bool SetLiveRunTimeFreezeOnCoil(Checker checker, Coil coil, int jobChangeCount)
		{
			return checker.RpcChecker.SetLiveRunTimeFreezeOnCoil(new CoilReference(coil), jobChangeCount);
		}


		/// <summary>
		/// Record mode is a plain value with no coil lookup, so it is sent as is.
		/// </summary>
		public RunTimeRecordMode RunTimeRecordMode
		{
			get { return runTimeRecordMode_; }
			set
			{
				if (value != runTimeRecordMode_) {
					runTimeRecordMode_ = value;
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetJobRunTimeRecordMode(runTimeRecordMode_);
					}
					OnDocumentChanged(DocumentRunMode.BothModes);
				}
			}
		}

		internal static bool SetLiveRunTimeRecordMode(Checker checker, RunTimeRecordMode recordMode, int jobChangeCount)
		{
			return checker.RpcChecker.SetLiveRunTimeRecordMode(recordMode, jobChangeCount);
		}

		/// <summary>
		/// Status-bar LED 0. Raises PropertyChanged before DocumentChanged, like Led2Coil.
		/// </summary>
		public Coil Led1Coil
		{
			get { return led1Coil_; }
			set
			{
				if (value != led1Coil_) {
					led1Coil_ = value;
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetStatusBarLEDCoil(0, new CoilReference(led1Coil_));
					}
					OnPropertyChanged("Led1Coil");
					OnDocumentChanged(DocumentRunMode.BothModes);
				}
			}
		}

		/// <summary>
		/// Status-bar LED 1. It follows the same pattern as Led1Coil.
		/// </summary>
		public Coil Led2Coil
		{
			get { return led2Coil_; }
			set
			{
				if (value != led2Coil_) {
					led2Coil_ = value;
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetStatusBarLEDCoil(1, new CoilReference(led2Coil_));
					}
					OnPropertyChanged("Led2Coil");
					OnDocumentChanged(DocumentRunMode.BothModes);
				}
			}
		}

		/// <summary>
		/// Coil that drives FTP transfer at run time. It is sent to each checker through
		/// SetFtpCoil.
		/// </summary>
		public Coil RunTimeFTPTransferCoil
		{
			get { return runTimeFTPTransferCoil_; }
			set
			{
				if (value != runTimeFTPTransferCoil_) {
					runTimeFTPTransferCoil_ = value;
					foreach (Checker checker in Checkers) {
						SetRunTimeFTPTransferCoil(checker, runTimeFTPTransferCoil_);
					}
					OnDocumentChanged(DocumentRunMode.BothModes);
				}
			}
		}

		internal Coil GetJobRunTimeFTPTransferCoil(Checker checker)
		{
			return checker.RpcChecker.GetFtpCoil().ToCoil(ladder_);
		}

		internal static void SetRunTimeFTPTransferCoil(Checker checker, Coil coil)
		{
			CoilReference coilRef = new CoilReference(coil);
			checker.RpcChecker.SetFtpCoil(coilRef);
		}

		/// <summary>
		/// Delay and duration accessors exist only for the 8 physical outputs. For a virtual output
		/// number (8 to 27), getters return 0 or false and setters do nothing.
		/// </summary>
		public int GetOutputDelayMilliseconds(int outputNumber)
		{
			if (outputNumber >= outputDelayMilliseconds_.Length) return 0;
			return outputDelayMilliseconds_[outputNumber];
		}

		/// <summary>
		/// A changed delay goes to each checker and raises DocumentChanged. The same delay does
		/// nothing.
		/// </summary>
		public void SetOutputDelayMilliseconds(int outputNumber, int delay)
		{
			if (outputNumber >= outputDelayMilliseconds_.Length) return ;
			if (delay != outputDelayMilliseconds_[outputNumber]) {
				outputDelayMilliseconds_[outputNumber] = delay;
				foreach (Checker checker in Checkers) {
					checker.RpcChecker.SetOutputDelayMS(outputNumber, delay);
				}
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}

		public int GetOutputDelayEncoderCounts(int outputNumber)
		{
			if (outputNumber >= outputDelayEncoderCounts_.Length) return 0;
			return outputDelayEncoderCounts_[outputNumber];
		}

		public void SetOutputDelayEncoderCounts(int outputNumber, int delay)
		{
			if (outputNumber >= outputDelayEncoderCounts_.Length) return;
			if (delay != outputDelayEncoderCounts_[outputNumber]) {
				outputDelayEncoderCounts_[outputNumber] = delay;
				foreach (Checker checker in Checkers) {
					checker.RpcChecker.SetOutputDelayCounts(outputNumber, delay);
				}
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}
		
		public bool GetOutputDelayIsEncoder(int outputNumber)
		{
			if (outputNumber >= outputDelayIsEncoder_.Length) return false;
			return outputDelayIsEncoder_[outputNumber];
		}

		public void SetOutputDelayIsEncoder(int outputNumber, bool value)
		{
			if (outputNumber >= outputDelayIsEncoder_.Length) return;
			if (value != outputDelayIsEncoder_[outputNumber]) {
				outputDelayIsEncoder_[outputNumber] = value;
				foreach (Checker checker in Checkers) {
					checker.RpcChecker.SetOutputIsEncoderDelay(outputNumber, value);
				}
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}

		public int GetOutputDurationMilliseconds(int outputNumber)
		{
			if (outputNumber >= outputDurationMilliseconds_.Length) return 0;
			return outputDurationMilliseconds_[outputNumber];
		}

		public void SetOutputDurationMilliseconds(int outputNumber, int width)
		{
			if (outputNumber >= outputDurationMilliseconds_.Length) return;
			if (width != outputDurationMilliseconds_[outputNumber]) {
				outputDurationMilliseconds_[outputNumber] = width;
				foreach (Checker checker in Checkers) {
					checker.RpcChecker.SetOutputDurationMS(outputNumber, width);
				}
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}

		public int GetOutputDurationEncoderCounts(int outputNumber)
		{
			if (outputNumber >= outputDurationEncoderCounts_.Length) return 0;
			return outputDurationEncoderCounts_[outputNumber];
		}

		public void SetOutputDurationEncoderCounts(int outputNumber, int v)
		{
			if (outputNumber >= outputDurationEncoderCounts_.Length) return;
			if (v != outputDurationEncoderCounts_[outputNumber]) {
				outputDurationEncoderCounts_[outputNumber] = v;
				foreach (Checker checker in Checkers) {
					checker.RpcChecker.SetOutputDurationCounts(outputNumber, v);
				}
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}
		
		public bool GetOutputDurationIsEncoder(int outputNumber)
		{
			if (outputNumber >= outputDurationIsEncoder_.Length) return false;
			return outputDurationIsEncoder_[outputNumber];
		}

		public void SetOutputDurationIsEncoder(int outputNumber, bool value)
		{
			if (outputNumber >= outputDurationIsEncoder_.Length) return;
			if (value != outputDurationIsEncoder_[outputNumber]) {
				outputDurationIsEncoder_[outputNumber] = value;
				foreach (Checker checker in Checkers) {
					checker.RpcChecker.SetOutputIsEncoderDuration(outputNumber, value);
				}
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}

		/// <summary>
		/// Unlike the delay accessors, these index the 28-entry array directly and do no bounds
		/// check.
		/// </summary>
		public bool GetPartFinderFailureOverride(int outputNumber)
		{
			return partFinderFailureOverrides_[outputNumber];
		}

		public void SetPartFinderFailureOverride(int outputNumber, bool value)
		{
			if (value != partFinderFailureOverrides_[outputNumber]) {
				partFinderFailureOverrides_[outputNumber] = value;
				foreach (Checker checker in Checkers) {
					checker.RpcChecker.SetPartFinderFailureOverride(outputNumber, value);
				}
				OnDocumentChanged(DocumentRunMode.BothModes);
			}
		}

		/// <summary>
		/// Changing the field of view can change the part finder search geometry, so it is
		/// recomputed. Cross-direction size is left alone.
		/// </summary>
		public override double FieldOfView
		{
			set
			{
				if (value != FieldOfView) {
					base.FieldOfView = value;
					SetMagicParameters(false);
				}
			}
		}

		public override SpeedUnitType LineSpeedUnits
		{
			set
			{
				if (value != LineSpeedUnits) {
					base.LineSpeedUnits = value;
					SetMagicParameters(false);
				}
			}
		}

		public override Speed LineSpeed
		{
			set
			{
				if (value != LineSpeed) {
					base.LineSpeed = value;
					SetMagicParameters(false);
				}
			}
		}

		/// <summary>
		/// Recomputes only if auto gain and offset actually moved SliderPosition. Example: a slider
		/// at 0.5 before and 0.5 after skips the recompute.
		/// </summary>
		public override void AutoSetGainOffset()
		{
			double previous = SliderPosition;
			base.AutoSetGainOffset();
			if (previous != SliderPosition) {
				SetMagicParameters(false);
			}
		}

		/// <summary>
		/// Changing machine direction swaps which axis is the cross direction, so the
		/// cross-direction size is updated as well.
		/// </summary>
		public override bool MachineDirectionHorizontal
		{
			set
			{
				if (value != MachineDirectionHorizontal) {
					base.MachineDirectionHorizontal = value;
					SetMagicParameters(true);
				}
			}
		}

		/// <summary>
		/// A new trigger mode changes both the search geometry and which contacts the master
		/// control relay needs.
		/// </summary>
		public override GadgetConfigTriggerMode TriggerMode
		{
			set
			{
				if (value != TriggerMode) {
					base.TriggerMode = value;
					SetMagicParameters(true);
					UpdateMasterControlRelay();
				}
			}
		}

		/// <summary>
		/// Only acts in repetitive trigger with the part finder enabled. It re-applies the search
		/// area at its current centre so dependent parameters are recomputed, and the flag decides
		/// whether the cross-direction size is updated too.
		/// </summary>
		private void SetMagicParameters(bool updatePartFinderCrossDirectionSize)
		{
			if (TriggerMode == GadgetConfigTriggerMode.RepetitiveTrigger
				&& PartFinderEnabled
				) {
				SetPartFinderSearchArea(
					PartFinder.SearchRegionCentre,
					updatePartFinderCrossDirectionSize
					);
			}
		}

		/// <summary>
		/// Builds the master control relay from trigger mode and part finder state. Internal
		/// trigger without part finder: no relay. External trigger: external trigger contact. Part
		/// finder enabled or repetitive trigger: part finder contact. Example: external trigger
		/// with part finder gives a branch with both contacts.
		/// </summary>
		private void UpdateMasterControlRelay()
		{
			if (TriggerMode == GadgetConfigTriggerMode.InternalTrigger
				&& !PartFinderEnabled
				) {
				ladder_.MasterControlRelay = null;
				return;
			}
			Branch mcrBranch = new Branch();
			if (TriggerMode == GadgetConfigTriggerMode.ExternalTrigger)
			{
				mcrBranch.BranchElements.Add(new ExternalTriggerContact());
			}
			// With repetitive trigger and the part finder disabled, the contact is still added.
			// Its Conducts then returns false, so the branch does not conduct.
			if (PartFinderEnabled
				|| TriggerMode == GadgetConfigTriggerMode.RepetitiveTrigger
			   )
			{
				mcrBranch.BranchElements.Add(new PartFinderContact());
			}
			ladder_.MasterControlRelay = mcrBranch;
		}

        /// <summary>
        /// A detector rename is forwarded to the ladder's change notification with the detector as
        /// sender.
        /// </summary>
        private void OnDetectorPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Name")
            {
                Ladder.OnLadderChanged(sender);
            }
        }

        /// <summary>
        /// Keeps the all pass rung in step with the detector collection. Add and Remove actions are
        /// handled here, and other collection actions do nothing.
        /// </summary>
        private void OnDetectorsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Each new detector gets a NamedContact on the all pass rung, and the document
            // subscribes to its property changes for renames.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (Cognex.VS03.Detector d in e.NewItems)
                {
                    AllPassRung.Branch.BranchElements.Add(new NamedContact(d));
                    d.PropertyChanged += new PropertyChangedEventHandler(OnDetectorPropertyChanged);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // Finds the contact that references the removed detector, then removes it and has
                // the ladder fix any references left pointing at it. The handler is removed with a
                // fresh delegate, which works because delegates with the same target and method
                // compare equal.
                foreach (Cognex.VS03.Detector d in e.OldItems)
                {
                    NamedContact contact1 = null;
                    foreach (NamedContact nc in AllPassRung.Branch.BranchElements)
                    {
                        if (nc.Detector == d)
                        {
                            contact1 = nc;
                            break;
                        }
                    }
                    // This assertion is checked only in debug builds. In release builds contact1
                    // may be null when it reaches Remove.
                    System.Diagnostics.Debug.Assert(contact1 != null);
                    AllPassRung.Branch.BranchElements.Remove(contact1);
                    ladder_.FixStaleReferences();
                    d.PropertyChanged -= new PropertyChangedEventHandler(OnDetectorPropertyChanged);
                }
            }
        }

        /// <summary>
        /// The private setter only assigns when the value differs. It does not raise any
        /// notification.
        /// </summary>
        public Ladder Ladder
		{
			get { return ladder_; }
            private set
            {
                if (value != ladder_)
                {
                    ladder_ = value;
                }
            }
		}

		/// <summary>
		/// Runs after any ladder edit. It pushes the ladder to each checker, clears coil references
		/// whose coil is no longer in the ladder, re-sends references to the changed coil, and
		/// finally raises DocumentChanged.
		/// </summary>
		internal void OnLadderChanged(object sender, EventArgs e)
		{
			foreach (Checker checker in Checkers) {
				checker.RpcChecker.SetLadder(ladder_);
			}

			Coil coil;

			// A reference is stale when looking up its name no longer returns the same object.
			// Example: if output 3 uses coil "C1" and that rung is deleted, FindCoil returns
			// something else, so output 3 reverts to the signal type stored for it.
			for (int i = 0; i < nOutputs_ + nVirtualOutputs_; i++) {
				coil = outputPulseCoils_[i];
				if (coil != null) {
					if (ladder_.FindCoil(coil.Name) != coil) {
						outputPulseCoils_[i] = null;
						foreach (Checker checker in Checkers) {
							SetOutputSignal(checker, i);
						}
						OnPropertyChanged("OutputPulseCoil");
					}
				}
			}
			// When the sender is a coil, every setting still pointing at it is sent to the
			// checkers again, even though the document's reference itself is unchanged.
			Coil oldCoil = sender as Coil;
			if (oldCoil != null) {
				for (int i = 0; i < nOutputs_ + nVirtualOutputs_; i++) {
					if (outputPulseCoils_[i] == oldCoil) {
						foreach (Checker checker in Checkers) {
							SetOutputSignal(checker, i);
						}
					}
				}
				if (oldCoil == runTimeDisplayCoil_) {
					foreach (Checker checker in Checkers) {
						SetJobRunTimeDisplayCoil(checker, runTimeDisplayCoil_);
					}
				}
                if (oldCoil == runTimeRecordCoil_)
                {
					foreach (Checker checker in Checkers) {
						SetJobRunTimeRecordCoil(checker, runTimeRecordCoil_);
					}
				}
				if (oldCoil == runTimeFreezeOnCoil_) {
					foreach (Checker checker in Checkers) {
						SetJobRunTimeFreezeOnCoil(checker, runTimeFreezeOnCoil_);
					}
				}
				if (oldCoil == led1Coil_) {
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetStatusBarLEDCoil(0, new CoilReference(led1Coil_));
					}
				}
				if (oldCoil == led2Coil_) {
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetStatusBarLEDCoil(1, new CoilReference(led2Coil_));
					}
				}
                if (oldCoil == runTimeFTPTransferCoil_)
                {
					foreach (Checker checker in Checkers) {
						SetRunTimeFTPTransferCoil(checker, runTimeFTPTransferCoil_);
					}
				}
			}
			// The remaining coil fields are checked for staleness the same way as the outputs. A
			// stale one is set to null and the null reference is sent to each checker.
			if (runTimeDisplayCoil_ != null) {
				if (ladder_.FindCoil(runTimeDisplayCoil_.Name) != runTimeDisplayCoil_) {
					runTimeDisplayCoil_ = null;
					foreach (Checker checker in Checkers) {
						SetJobRunTimeDisplayCoil(checker, runTimeDisplayCoil_);
					}
				}
			}
			if (runTimeRecordCoil_ != null) {
				if (ladder_.FindCoil(runTimeRecordCoil_.Name) != runTimeRecordCoil_) {
					runTimeRecordCoil_ = null;
					foreach (Checker checker in Checkers) {
						SetJobRunTimeRecordCoil(checker, runTimeRecordCoil_);
					}
				}
			}
			if (runTimeFreezeOnCoil_ != null) {
				if (ladder_.FindCoil(runTimeFreezeOnCoil_.Name) != runTimeFreezeOnCoil_) {
					runTimeFreezeOnCoil_ = null;
					foreach (Checker checker in Checkers) {
						SetJobRunTimeFreezeOnCoil(checker, runTimeFreezeOnCoil_);
					}
				}
			}
			if (led1Coil_ != null) {
				if (ladder_.FindCoil(led1Coil_.Name) != led1Coil_) {
					led1Coil_ = null;
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetStatusBarLEDCoil(0, new CoilReference(led1Coil_));
					}
					OnPropertyChanged("Led1Coil");
				}
			}
			if (led2Coil_ != null) {
				if (ladder_.FindCoil(led2Coil_.Name) != led2Coil_) {
					led2Coil_ = null;
					foreach (Checker checker in Checkers) {
						checker.RpcChecker.SetStatusBarLEDCoil(1, new CoilReference(led2Coil_));
					}
					OnPropertyChanged("Led2Coil");
				}
			}
			if (runTimeFTPTransferCoil_ != null) {
				if (ladder_.FindCoil(runTimeFTPTransferCoil_.Name) != runTimeFTPTransferCoil_) {
					runTimeFTPTransferCoil_ = null;
					foreach (Checker checker in Checkers) {
						SetRunTimeFTPTransferCoil(checker, runTimeFTPTransferCoil_);
					}
				}
			}

			OnDocumentChanged(DocumentRunMode.BothModes);
		}

		/// <summary>
		/// Replaces ladder_ with the checker's ladder, links it back to this document, inserts the
		/// default rungs, and then resolves contacts so they bind to the newly inserted coils.
		/// </summary>
		private void GetLadder(Checker checker)
		{
			ladder_ = checker.RpcChecker.GetLadder();
			ladder_.Document = this;
			AddDefaultRungs(ladder_);
			ladder_.ResolveContacts();
		}

		/// <summary>
		/// Index constants shared with AddDefaultRungs. These lookups are correct only while the
		/// default rungs stay at positions 0 to 2.
		/// </summary>
		public Rung PartDetectRung
		{
			get { return ladder_.Rungs[partDetectRungIndex_]; }
		}

		public Rung AllPassRung
		{
			get { return ladder_.Rungs[allPassRungIndex_]; }
		}

		public Rung AnyFailRung
		{
			get { return ladder_.Rungs[anyFailRungIndex_]; }
		}

		/// <summary>
		/// 8 physical + 20 virtual = 28. This is also the length of outputSignalType_ and
		/// outputPulseCoils_.
		/// </summary>
		public int NumberOfOutputs
		{
			get { return nOutputs_ + nVirtualOutputs_; }
		}

		/// <summary>
		/// The default rung coils return fixed resource names and ignore assignment. This keeps
		/// FindCoil by name resolving to them after edits and uploads.
		/// </summary>
		[Serializable]
		private class PassCoil : Coil
		{
			public PassCoil()
			{
			}
			public override string Name
			{
				get { return Properties.Resources.PassCoilName; }
				set { } // We don't allow a way to change names
			}
		}

		/// <summary>
		/// Rung for the all pass coil. Its branch holds one contact per detector, and its comment
		/// cannot be changed.
		/// </summary>
		[Serializable]
		private class PassRung : Rung
		{
			public PassRung()
				: base(new PassCoil(), true)
			{
			}

			public override string Comment
			{
				get
				{
					return Properties.Resources.PassRungComment;
				}
				set { } // We don't allow a way to change comments
			}
		}

		[Serializable]
		private class FailCoil : Coil
		{
			public FailCoil()
			{
			}

			public override string Name
			{
				get { return Properties.Resources.FailCoilName; }
				set { } // We don't allow a way to change names
			}
		}

		/// <summary>
		/// Rung for the any fail coil. Its branch holds only an inverted contact on the pass coil,
		/// so it is on exactly when the pass coil is off.
		/// </summary>
		[Serializable]
		private class FailRung : Rung
		{
			public FailRung()
				: base(new FailCoil(), true)
			{
			}

			public override string Comment
			{
				get
				{
					return Properties.Resources.FailRungComment;
				}
				set { } // We don't allow a way to change comments
			}
		}

		[Serializable]
		private class PartDetectCoil : Coil
		{
			public PartDetectCoil()
			{
			}

			public override string Name
			{
				get { return Properties.Resources.PartDetectCoilName; }
				set { } // We don't allow a way to change names
			}
		}

		[Serializable]
		private class PartDetectRung_ : Rung
		{
			public PartDetectRung_()
				: base(new PartDetectCoil(), true)
			{
			}

			/// <summary>
			/// Chooses among four comment strings by two conditions. Example: part finder disabled
			/// and external trigger gives PartDetectRungCommentTrig.
			/// </summary>
			public override string Comment
			{
				get
				{
					CheckMateDocument doc = Ladder.Document;
					if (doc.PartFinderEnabled) {
						if (doc.TriggerMode == GadgetConfigTriggerMode.ExternalTrigger) {
							return Properties.Resources.PartDetectRungCommentPFTrig;
						}
						else {
							return Properties.Resources.PartDetectRungComment;
						}
					}
					else {
						if (doc.TriggerMode == GadgetConfigTriggerMode.ExternalTrigger) {
							return Properties.Resources.PartDetectRungCommentTrig;
						}
						else {
							return Properties.Resources.PartDetectRungCommentNone;
						}
					}
				}
				set { } // We don't allow a way to change comments
			}
		}

		/// <summary>
		/// Master control relay contact. It conducts only when the part finder is enabled and
		/// reports a pass.
		/// </summary>
		[Serializable]
		private class PartFinderContact : Contact
		{
			public override bool Conducts
			{
				get
				{
					CheckMateDocument doc = Ladder.Document;
					return doc.PartFinderEnabled ? doc.PartFinder.Pass : false;
				}
			}

			public override string Name
			{
				get { return Properties.Resources.PartFinderContactName; }
			}

			/// <summary>
			/// Clones as a new contact with no state to copy, since Conducts reads the document
			/// each time.
			/// </summary>
			public override BranchElement Clone()
			{
				return new PartFinderContact();
			}
		}

		private Checker LocalChecker
		{
			get { return LocalSensor as Checker; }
		}

		private Checker Checker
		{
			get { return Sensor as Checker; }
		}

		/// <summary>
		/// Yields the local checker first, then the sensor's checker only if it is a different
		/// object. When both are the same checker, each setting is sent once.
		/// </summary>
		private IEnumerable<Checker> Checkers
		{
			get
			{
				Checker checker = LocalChecker;
				yield return checker;
				Checker realChecker = Checker;
				if (LocalChecker != realChecker) {
					checker = realChecker;
					yield return checker;
				}
			}
		}

		/// <summary>
		/// Reads every FTP config from Sensor, not from the local checker. Does nothing when there
		/// is no sensor.
		/// </summary>
		public void RereadFTPConfigs()
		{
			if (Sensor != null)
			{
				for (int i = 0; i < numberOfFTPConnections; i++)
				{
					RereadFtpConfigFromChecker(i);
				}
			}
		}
		
        /// <summary>
        /// Replaces the cached config for one id with what the sensor reports. Out-of-range ids are
        /// ignored.
        /// </summary>
        public void RereadFtpConfigFromChecker(int id)
		{
			if (id < 0 || id >= numberOfFTPConnections) return;

			FTPConfigs_[id] = ((Checker)Sensor).RpcChecker.GetFtpConfig(id);
		}
        
        private void SaveFTPConfigs()
		{
			for (int i = 0; i < numberOfFTPConnections; i++)
			{
				SaveFtpConfig(i);
			}
		}
        /// <summary>
        /// Writes one cached config to every checker in Checkers. Out-of-range ids are ignored.
        /// </summary>
        public void SaveFtpConfig(int id)
		{
			if (id < 0 || id >= numberOfFTPConnections) return;

			foreach (Checker checker in Checkers) {
				checker.RpcChecker.SetFtpConfig(id, FTPConfigs_[id]);
			}
		}
		
		/// <summary>
		/// The meter output config is not stored in the document. It is only sent to the checkers,
		/// followed by DocumentChanged.
		/// </summary>
		public void SetSensorMeterOutputConfig(Cognex.VS03.SensorMeterOutputConfig config)
		{
			foreach (Checker checker in Checkers) {
				checker.RpcChecker.SetSensorMeterOutputConfig(config);
			}
			OnDocumentChanged(DocumentRunMode.BothModes);
		}

        /// <summary>
        /// No sensor or a non-4G-series sensor reports one input. A 4G-series sensor reports none
        /// unless the factory floor protocol is enabled.
        /// </summary>
        public int NoOfInputs
        {
            get
            {
                // Not really a logic input on non-FieldBus sensors anymore, because there isn't an ExternalTrigger contact.
                if (null == Sensor) return 1;
                if (!Sensor.Is4GSeries) return 1;
                if (!Sensor.FactoryFloorProtocolEnabled) return 0;
                // disabling pulse-trigger and systemtrig inputs in fieldbus
                return 24;
            }
        }
        /// <summary>
        /// The name comes from a resource key built from the index. When the key is missing,
        /// ResourceManager.GetString returns null, and the method then returns an empty string.
        /// </summary>
        public string InputName(int index)
        {
            if (null == Sensor) return  Cognex.CheckMate.Properties.Resources.InputName;
            if (!Sensor.Is4GSeries)
            { // old non-fieldbus
                if (index != 0) return "";
                return Cognex.CheckMate.Properties.Resources.InputName; 
            }
            // from resources with index appended...
            string lookingFor = "Input"+index+"ForFFP";
            // Without the factory floor protocol, a 4G-series sensor gets an empty name for every
            // index.
            string id = Sensor.FactoryFloorProtocolEnabled 
                ? Cognex.CheckMate.Properties.Resources.ResourceManager.GetString(
                    lookingFor, System.Globalization.CultureInfo.CurrentUICulture) 
                : "";
            if (id == null) return "";
            return id;
        }

        /// <summary>
        /// Counts the part finder as one gadget when enabled. Example: three detectors with the
        /// part finder enabled give 4.
        /// </summary>
        public int GadgetCount
        {
            get { return Detectors.Count + Convert.ToInt32(PartFinderEnabled); }
        }

		/// <summary>
		/// Coil settings resolved against ladder_. Null means no coil is assigned, and
		/// OnLadderChanged resets any that fall out of the ladder.
		/// </summary>
		private Coil runTimeDisplayCoil_;
		private Coil runTimeRecordCoil_;
		private Coil runTimeFreezeOnCoil_;
		private RunTimeRecordMode runTimeRecordMode_;
		private Coil led1Coil_;
		private Coil led2Coil_;
		private Coil runTimeFTPTransferCoil_;

		/// <summary>
		/// Physical outputs come first (0 to 7) and virtual outputs follow (8 to 27) in every
		/// per-output array.
		/// </summary>
		private const int nOutputs_ = 8;
		private const int nVirtualOutputs_ = 20;

		private int inputDelayMilliseconds_;
		private int inputDelayEncoderCounts_;
		private bool inputDelayIsEncoder_;
		private OutputSignalType[] outputSignalType_;
		private Coil[] outputPulseCoils_;
		private int[] outputDelayMilliseconds_;
		private int[] outputDelayEncoderCounts_;
		private bool[] outputDelayIsEncoder_;
		private int[] outputDurationMilliseconds_;
		private int[] outputDurationEncoderCounts_;
		private bool[] outputDurationIsEncoder_;
		private bool[] partFinderFailureOverrides_;
		private Ladder ladder_;

		/// <summary>
		/// Inserts the three fixed rungs at the top in index order, ahead of any rungs already in
		/// the ladder. Inserting at 0, then 1, then 2 leaves them in exactly the positions that the
		/// index constants name.
		/// </summary>
		private void AddDefaultRungs(Ladder ladder)
		{
			ladder.Rungs.Insert(partDetectRungIndex_, new PartDetectRung_());
			Rung rung = new PassRung();
			foreach (Detector detector in Detectors) {
				rung.Branch.BranchElements.Add(new NamedContact(detector));
			}
			ladder.Rungs.Insert(allPassRungIndex_, rung);
			Rung passRung = rung;
			rung = new FailRung();
			// The fail rung reads the pass coil through an inverted contact, so any failing
			// detector turns the fail coil on.
			NamedContact contact = new NamedContact(passRung.Coil);
			contact.Inverted = true;
			rung.Branch.BranchElements.Add(contact);
			ladder.Rungs.Insert(anyFailRungIndex_, rung);
		}

		/// <summary>
		/// These must match the insertion order in AddDefaultRungs. Changing one without the other
		/// makes PartDetectRung, AllPassRung and AnyFailRung return the wrong rungs.
		/// </summary>
		private const int partDetectRungIndex_ = 0;
		private const int allPassRungIndex_ = 1;
		private const int anyFailRungIndex_ = 2;
	}
}
