/*
 * Tests the job document: ladder conduction, unique coil names, copying the ladder and output
 * settings to connected checkers, and the round trip of a job through its XML. New jobs are built
 * with the constructor's flag true. Existing jobs are opened from a checker with false. Saved jobs
 * go through LocalSensor.UploadJob and are loaded by DownloadJob into a fresh Checker before being
 * opened.
 */
using System.Linq;
using Cognex.VS03;
using Cognex.VS03Shared;
using Xunit;

namespace Cognex.CheckMate.Tests
{
	public class JobModelTests
	{
		static CheckMateDocument NewJob(Sensor sensor)
		{
			return new CheckMateDocument(sensor, true, ResolutionEnum.ResolutionFull, null);
		}

		static Checker Connected(string name)
		{
			// A Checker on a SimulatedChecker of this name at the loopback address; the tests use
			// it as the connected sensor.
			return new Checker(new SimulatedChecker(name, "127.0.0.1"));
		}

		static Rung AddRung(CheckMateDocument doc, params BranchElement[] elements)
		{
			// The coil name comes from the ladder, and the rung is added before its elements; the
			// elements then go in order into the rung's one branch, which joins them in series.
			Rung rung = new Rung(doc.Ladder.CreateUniqueCoilName());
			doc.Ladder.Rungs.Add(rung);
			foreach (BranchElement element in elements)
				rung.Branch.BranchElements.Add(element);
			return rung;
		}

		[Fact]
		public void LadderConductsInSeriesAndInParallel()
		{
			CheckMateDocument doc = NewJob(new Checker());
			Detector good = new Detector("Good") { Pass = true };
			Detector bad = new Detector("Bad");
			doc.Detectors.Add(good);
			doc.Detectors.Add(bad);

			// Good passes but Bad does not, so the series of the two does not conduct.
			Rung series = AddRung(doc, new NamedContact(good), new NamedContact(bad));
			Assert.False(series.Coil.Conducts);

			OrElement or = new OrElement();
			// A new OrElement already has branches 0 and 1.
			Rung parallel = AddRung(doc, or);
			or.Branches[0].BranchElements.Add(new NamedContact(bad));
			// The series coil is off, so this inverted contact conducts and carries the parallel
			// rung even though the Bad branch is open.
			or.Branches[1].BranchElements.Add(new NamedContact(series.Coil) { Inverted = true });
			Assert.True(parallel.Coil.Conducts);

			NamedContact input = new NamedContact();
			AddRung(doc, input);
			// The contact is made unassigned and becomes an input contact only after SetAsInput.
			input.SetAsInput(new Input(0, "In0"));
			Assert.Equal(NamedContactType.Input, input.NamedContactType);
			// Input 0 is off here, so only the inverted contact conducts.
			Assert.False(input.Conducts);
			input.Inverted = true;
			Assert.True(input.Conducts);

			// The built-in rungs: any fail is the inverse of all pass.
			Assert.False(doc.AllPassRung.Conducts);
			Assert.True(doc.AnyFailRung.Conducts);
		}

		[Fact]
		public void CoilNamesStayUnique()
		{
			CheckMateDocument doc = NewJob(new Checker());
			Rung first = AddRung(doc);
			Rung second = AddRung(doc);
			Assert.NotEqual(first.Coil.Name, second.Coil.Name);
			// FindCoil returns the same coil object, not just one with an equal name.
			Assert.Equal(first.Coil, doc.Ladder.FindCoil(first.Coil.Name));
		}

		[Fact]
		public void LadderChangeReachesBothCheckersAndComesBackOnce()
		{
			Checker device = Connected("CM1");
			CheckMateDocument doc = NewJob(device);
			Rung rung = AddRung(doc, new NamedContact(doc.AllPassRung.Coil));
			rung.Comment = "Pass gate";

			foreach (Sensor sensor in new[] { doc.LocalSensor, doc.Sensor })
			{
				// Each checker gives its own copy, and the copy holds only the user rung, not the
				// document's built-in rungs.
				Ladder copy = ((Checker) sensor).RpcChecker.GetLadder();
				Assert.NotSame(doc.Ladder, copy);
				Assert.Single(copy.Rungs);
				Assert.Equal(rung.Coil.Name, copy.Rungs[0].Coil.Name);
				Assert.Equal("Pass gate", copy.Rungs[0].Comment);
			}

			CheckMateDocument reopened = new CheckMateDocument(device, false, ResolutionEnum.ResolutionFull, null);
			// The user rung sits at index 3 after the rungs before it; a count of 4 shows it was
			// loaded once, not added twice.
			Assert.Equal(4, reopened.Ladder.Rungs.Count);
			NamedContact contact = (NamedContact) reopened.Ladder.Rungs[3].Branch.BranchElements.Single();
			// On reopening, the contact is linked again to the new document's own all-pass coil
			// object.
			Assert.Same(reopened.AllPassRung.Coil, contact.Coil);
		}

		[Fact]
		public void OutputSettingsReachTheChecker()
		{
			Checker device = Connected("CM1");
			CheckMateDocument doc = NewJob(device);
			Rung rung = AddRung(doc);
			doc.SetOutputPulseCoil(3, rung.Coil);
			doc.SetOutputDelayMilliseconds(3, 250);
			doc.SetOutputDurationIsEncoder(3, true);
			doc.SetOutputDurationEncoderCounts(3, 40);

			ICheckerRpc rpc = device.RpcChecker;
			OutputSignal signal = rpc.GetOutputSignal(3);
			// A coil chosen for the pulse is reported as type OutputCoil together with that coil's
			// name.
			Assert.Equal(OutputSignalType.OutputCoil, signal.type);
			Assert.Equal(rung.Coil.Name, signal.coil.Name);
			Assert.Equal(250, rpc.GetOutputDelayMS(3));
			Assert.True(rpc.GetOutputIsEncoderDuration(3));
			Assert.Equal(40, rpc.GetOutputDurationCounts(3));

			// Renaming the coil re-sends the signal under the new name.
			rung.Coil.Name = "Reject";
			Assert.Equal("Reject", rpc.GetOutputSignal(3).coil.Name);
		}

		[Fact]
		public void JobRoundTripsThroughItsXml()
		{
			CheckMateDocument doc = NewJob(new Checker());
			// Every region value is exactly representable as a float, so the exact equality below
			// is sound.
			doc.Detectors.Add(new Detector("Hole") { Region = new System.Drawing.RectangleF(0.25f, 0.5f, 0.125f, 0.375f) });
			Rung rung = AddRung(doc, new NamedContact(doc.PartDetectRung.Coil));
			doc.InputDelayIsEncoder = true;
			// Settings changed after this download still appear in the job uploaded later, such as
			// the 12 encoder counts.
			doc.DownloadToLocalSensor();
			doc.InputDelayEncoderCounts = 12;
			doc.RuntimeRecordCoil = rung.Coil;
			doc.TriggerMode = GadgetConfigTriggerMode.ExternalTrigger;
			doc.AutoSetGainOffset();
			string job = doc.LocalSensor.UploadJob();

			Checker local = new Checker();
			local.DownloadJob(job);
			CheckMateDocument opened = new CheckMateDocument(local, false, ResolutionEnum.ResolutionFull, null);

			Assert.Equal("Hole", opened.Detectors.Single().Name);
			Assert.Equal(doc.Detectors[0].Region, opened.Detectors[0].Region);
			Assert.Equal("Hole", ((NamedContact) opened.AllPassRung.Branch.BranchElements.Single()).Name);
			Assert.True(opened.InputDelayIsEncoder);
			Assert.Equal(12, opened.InputDelayEncoderCounts);
			Assert.Equal(GadgetConfigTriggerMode.ExternalTrigger, opened.TriggerMode);
			// AutoSetGainOffset changes the slider position, which is compared to 6 decimal
			// places.
			Assert.Equal(doc.SliderPosition, opened.SliderPosition, 6);
			Assert.Equal(rung.Coil.Name, opened.RuntimeRecordCoil.Name);
			// The contact saved against the part detect coil reopens linked to the opened
			// document's coil object.
			Assert.Same(opened.PartDetectRung.Coil, ((NamedContact) opened.Ladder.Rungs[3].Branch.BranchElements[0]).Coil);
			// Uploading the opened job gives the same text, so nothing is lost or reordered.
			Assert.Equal(job, opened.LocalSensor.UploadJob());
		}

		[Fact]
		public void ContactsWhoseDetectorOrCoilIsGoneOpenUnassigned()
		{
			CheckMateDocument doc = NewJob(new Checker());
			Detector hole = new Detector("Hole");
			doc.Detectors.Add(hole);
			Rung user = AddRung(doc);
			AddRung(doc, new NamedContact(hole), new NamedContact(user.Coil));
			// The names the contacts were saved with find nothing in the job opened.
			string job = doc.LocalSensor.UploadJob().Replace("<name>Hole</name>", "<name>Gone</name>")
				.Replace("<name>" + user.Coil.Name + "</name>", "<name>Missing</name>");

			Checker local = new Checker();
			local.DownloadJob(job);
			CheckMateDocument opened = new CheckMateDocument(local, false, ResolutionEnum.ResolutionFull, null);

			Rung rung = opened.Ladder.Rungs.Last();
			Assert.All(rung.Branch.BranchElements, element => Assert.Equal(NamedContactType.Unassigned, ((NamedContact) element).NamedContactType));
			// Unassigned contacts never conduct, so the rung stays off.
			Assert.False(rung.Conducts);
		}
	}
}
