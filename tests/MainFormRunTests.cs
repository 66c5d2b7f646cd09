/*
 * Exercises the main window's run mode, filmstrip, live display, zoom and tool timing against a
 * simulated checker, using the MainFormDriver helpers. Results that arrive from the checker over
 * time are awaited with Pump, which runs the message loop in 20 ms steps until a condition holds.
 * Number reads the integer shown in a named display control. Tests put the checker into run mode
 * with the Run radio button and return it with Setup; the first test does this in a finally block,
 * so a failed assertion does not leave production mode on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cognex.VS03;
using Cognex.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Cognex.CheckMate.Tests
{
    /// <summary>Running, the filmstrip, the view and the monitor of the main window, as the program makes it.</summary>
    public class MainFormRunTests : MainFormDriver
    {
        /// <summary>Lets the window work until the condition holds (or about four seconds pass).</summary>
        static void Pump(Func<bool> done)
        {
            // 200 rounds of about 20 ms give roughly four seconds. Pump returns quietly on
            // timeout, so the assertion that follows reports the failure.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        static int Number(MainForm form, string lcd)
        {
            // int.Parse throws when the display shows anything other than an integer, which fails
            // the test.
            return int.Parse(Get<Control>(form, lcd).Text);
        }

        [Fact]
        public void RunsTheCheckerOnlyWithTheJobSavedToItAndCountsItsFrames()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                // The detector named Width later appears on the second output display.
                form.CheckMateDocument.Detectors.Add(new Detector("Width"));
                form.Document.FieldOfView = 4;
                Get<RadioButton>(form, "radioRunMyJob_").PerformClick();
                RadioButton run = Get<RadioButton>(form, "radioRun_");
                // Dialogs with no caption answers no dialog: it only records and closes message
                // boxes. After the closed prompt, the checker is still not in production.
                using (Dialogs dialogs = new Dialogs())
                {
                    run.PerformClick();
                    Assert.Equal(new[] { "The job must be saved to the checker before it runs. Save it to the checker now?" }, dialogs.Messages);
                }
                Assert.False(form.Sensor.InProductionMode);
                using (new Dialogs("Save to checker as", f => f.Controls.OfType<TextBox>().Single().Text = "Run.job"))
                    Get<ToolStripItem>(form, "menuSaveToCheckerAs_").PerformClick();
                run.PerformClick();
                try
                {
                    Assert.True(form.Sensor.InProductionMode);
                    Assert.Equal("Run", Get<Control>(form, "lblStatusModeText_").Text);
                    // Waits until at least 8 samples are counted before comparing the counters.
                    Pump(() => Number(form, "lcdTotalSamples_") >= 8);
                    Assert.Equal("Width", Get<Control>(form, "lcdOutputs2_").Text);
                    // Every sample lands in count 0 or count 1, so the two counts sum to the
                    // total.
                    Assert.Equal(Number(form, "lcdTotalSamples_"), Number(form, "lcdCount0_") + Number(form, "lcdCount1_"));
                    Assert.True(Number(form, "lcdCount1_") > 0);
                    Assert.Equal(Number(form, "lcdCount1_"), form.Sensor.StatisticsCounts[1]);
                    Assert.True(Get<ToolStripItem>(form, "menuRetrain_").Enabled);
                    Get<CustomTabControl>(form, "tabControl_").SelectedControl = Get<Control>(form, "tabRunStatistics_");
                    DateTime reset = DateTime.UtcNow;
                    Get<Button>(form, "cmdResetStatistics_").PerformClick();
                    Assert.Equal(0, form.Sensor.StatisticsFrames);
                    Pump(() => Number(form, "lcdPartsDetected_") >= 3);
                    double rate = double.Parse(Get<Control>(form, "lcdPartRate_").Text);
                    // The lower bound is the parts detected divided by the time since just before
                    // the reset, minus 0.05. Timing from before the click only lengthens that time
                    // and lowers the bound.
                    Assert.InRange(rate, Number(form, "lcdPartsDetected_") / (DateTime.UtcNow - reset).TotalSeconds - 0.05, double.MaxValue);
                    // The job saved as Run.job is shown as Run.ckr2.
                    Assert.Equal("Run.ckr2", Get<Control>(form, "lcdJobNumber_").Text);
                }
                finally
                {
                    // Returning to setup in finally keeps production mode from outlasting a failed
                    // assertion.
                    Get<RadioButton>(form, "radioSetup_").PerformClick();
                }
                Assert.False(form.Sensor.InProductionMode);
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
        }

        [Fact]
        public void SetupAndReconnectingFollowTheCheckersMode()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                using (new Dialogs("Save to checker as", f => f.Controls.OfType<TextBox>().Single().Text = "Modes.job"))
                    Get<ToolStripItem>(form, "menuSaveToCheckerAs_").PerformClick();
                Get<RadioButton>(form, "radioRun_").PerformClick();
                Assert.True(Get<Control>(form, "picResetEncoder_").Enabled);
                Get<Button>(form, "cmdDisconnect_").PerformClick();
                CustomFilmstripSelector selector = Get<CustomFilmstripSelector>(form, "filmstripSelectorPC_");
                // EDIT is chosen while disconnected; the 300 ms wait keeps the window pumping
                // before the reconnect.
                selector.Value = DisplayController.Mode.EDIT;
                DateTime later = DateTime.UtcNow.AddMilliseconds(300);
                Pump(() => DateTime.UtcNow > later);
                // Reconnecting to a checker left running puts the selector back to RUNTIME and the
                // sample count moves on.
                Connect(form);
                int frames = form.Sensor.StatisticsFrames;
                Pump(() => Number(form, "lcdTotalSamples_") > frames);
                Assert.Equal(DisplayController.Mode.RUNTIME, selector.Value);
                Assert.True(Number(form, "lcdTotalSamples_") > frames);
                // Back in setup, both selector buttons and the step list are enabled again.
                Get<RadioButton>(form, "radioSetup_").PerformClick();
                Assert.True(selector.Button1Enabled && selector.Button2Enabled);
                Assert.True(Get<Control>(form, "radioListStep2_").Enabled);
            }
        }

        [Fact]
        public void SavesARecordedFilmstripWithItsFrameInformationAndLoadsIt()
        {
            string path = Path.Combine(Path.GetTempPath(), "MainFormRunTests.fs4");
            using (MainForm form = Connect(Open()))
            {
                using (new Dialogs("Save to checker as", f => f.Controls.OfType<TextBox>().Single().Text = "Strip"))
                    Click(form, "menuSaveToCheckerAs_");
                Get<CustomFilmstripSelector>(form, "filmstripSelectorPC_").Value = DisplayController.Mode.RUNTIME;
                CheckBox record = Get<CheckBox>(form, "chkRecordPC_");
                Filmstrip strip = Get<Filmstrip>(form, "filmstripPC_");
                record.Checked = true;
                // Records until at least three frames exist. frames is read after recording stops,
                // so the count compared after loading is fixed.
                Pump(() => strip.ListCount >= 3);
                record.Checked = false;
                int frames = strip.ListCount;
                // A frame the PC recorded tells its checker, its time to the millisecond and the recording speed.
                CheckerPCFrameMetadata recorded = (CheckerPCFrameMetadata)strip.GetMetadata(1);
                string info = recorded.ToString();
                Assert.Contains("Checker: " + form.Sensor.Name, info);
                // Seconds and milliseconds are formatted with the current UI culture's decimal
                // separator, matching how the info text is expected to show them.
                Assert.Contains(recorded.UniversalTimestamp.ToString("ss" + CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator + "FFF", CultureInfo.CurrentUICulture), info);
                Assert.Contains("Recording speed:", info);
                // A filmstrip is saved while the checker runs; its frames keep the job they were recorded with.
                Get<RadioButton>(form, "radioRunMyJob_").PerformClick();
                Get<RadioButton>(form, "radioRun_").PerformClick();
                // Any earlier file is deleted, so the text read back comes from this save.
                File.Delete(path);
                using (FileDialog(Properties.Resources.SaveFilmstrip, path))
                    Click(form, "menuSaveFilmstrip_");
                Assert.Contains("<jobName>Strip.ckr2</jobName>", File.ReadAllText(path));
                Get<RadioButton>(form, "radioSetup_").PerformClick();
                // Clearing empties the strip, so the frame count after loading can only come from
                // the file.
                Get<Button>(form, "cmdClearFilmstripPC_").PerformClick();
                Assert.Equal(0, strip.ListCount);
                using (FileDialog(Properties.Resources.LoadFilmstrip, path))
                    Get<Button>(form, "cmdOpenFilmstripPC_").PerformClick();
                Assert.Equal(frames, strip.ListCount);
                Assert.Equal(info, strip.GetMetadata(1).ToString());
                Assert.Equal(form.Sensor.ImageSize, strip.GetImage(1).Size);
                Get<CustomFilmstripSelector>(form, "filmstripSelectorPC_").Value = DisplayController.Mode.RUNTIME;
                // After loading, one step forward lands on index 1, the same frame whose info was
                // checked before saving.
                Get<Button>(form, "cmdForwardFramePC_").PerformClick();
                Assert.Equal(1, strip.SelectedIndex);
                Assert.Same(strip.GetImage(1), form.Display.Image.Image);
                PictureBox picInfo = Get<PictureBox>(form, "picInfoPC_");
                // OnMouseEnter is protected on Control, so it is invoked through reflection to
                // trigger what a pointer over the info icon would.
                typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picInfo, new object[] { EventArgs.Empty });
                Assert.Equal(info, Get<ToolTip>(form, "infoTip_").GetToolTip(picInfo));
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
        }

        [Fact]
        public void ShowsWhatTheViewMenuSaysAndPansOnceAnImageShows()
        {
            using (MainForm form = Open())
            {
                GadgetRenderOptions options = (GadgetRenderOptions)form.Display.RenderOptions;
                Assert.Equal(Get<ToolStripMenuItem>(form, "menuViewSensorMeters_").Checked, options.ShowMeters);
                Assert.Equal(Get<ToolStripMenuItem>(form, "menuViewBox_").Checked, options.ShowBoxes);
                ToolStripItem up = Get<ToolStripItem>(form, "btnPanUp_");
                Assert.False(up.Enabled);
                Get<Button>(form, "cmdSnapPC_").PerformClick();
                // Pan up is disabled while no image shows and becomes enabled once a snap puts one
                // on the display.
                Assert.True(up.Enabled);
            }
        }

        [Fact]
        public void TheLiveDisplayTakesTheCheckersFramesInSetupSizedByTheResolution()
        {
            using (MainForm form = Connect(Open()))
            {
                form.Document.Resolution = Cognex.VS03Shared.ResolutionEnum.ResolutionHalf;
                CustomFilmstripSelector selector = Get<CustomFilmstripSelector>(form, "filmstripSelectorPC_");
                selector.Value = DisplayController.Mode.RUNTIME;
                int frame = form.Sensor.FrameNumber;
                // Waits until the frame number moves at least two past its starting value, so
                // frames from the checker have reached the display.
                Pump(() => form.Sensor.FrameNumber > frame + 1);
                Assert.False(form.Sensor.InProductionMode);
                // Half resolution halves the width, using integer division of the checker's image
                // width.
                Assert.Equal(form.Sensor.ImageSize.Width / 2, form.Display.Image.Size.Width);
                // Edit is still offered once the images show.
                Assert.True(selector.Button2Enabled);
                selector.Value = DisplayController.Mode.EDIT;
                Assert.Equal(DisplayController.Mode.EDIT, form.AcquireMode);
                // Live, then disconnected and connected again: the stills come back and Edit is offered.
                selector.Value = DisplayController.Mode.RUNTIME;
                Get<Button>(form, "cmdDisconnect_").PerformClick();
                // Reconnecting raises a question captioned with the window's title; after the
                // answer No, the window stays in EDIT.
                using (new Dialogs(form.Text, f => f.DialogResult = DialogResult.No))
                    Connect(form);
                Assert.Equal(DisplayController.Mode.EDIT, form.AcquireMode);
                Assert.True(selector.Button2Enabled);
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
        }

        [Fact]
        public void ZoomsInAndResetsToTheFittedImage()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                double fitted = form.Display.Zoom;
                Get<ToolStripItem>(form, "btnZoomIn_").PerformClick();
                // One zoom-in step doubles the fitted zoom. The doubles are compared to 6 decimal
                // places.
                Assert.Equal(2 * fitted, form.Display.Zoom, 6);
                Get<ToolStripItem>(form, "btnResetZoomLevel_").PerformClick();
                Assert.Equal(fitted, form.Display.Zoom, 6);
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
        }

        [Fact]
        public void PausesTheToolExecutionTimes()
        {
            // The times are the emulated checker's: no checker may be connected (left by other tests).
            foreach (Checker checker in SensorCollection<Checker>.Only.ToList())
                SensorCollection<Checker>.Only.Disconnect(checker);
            // The connected checkers are copied with ToList before the loop, because Disconnect
            // changes the collection being looped over.
            using (MainForm form = Open())
            {
                form.CheckMateDocument.Detectors.Add(new Detector("Height"));
                Button snap = Get<Button>(form, "cmdSnapPC_");
                ListView times = Get<ListView>(form, "lwExecTime_");
                snap.PerformClick();
                // The first row's second column reads 1 after one snap. It stays 1 while paused
                // even though a second snap runs, and reads 2 after resuming and a third snap, so
                // paused snaps are not counted.
                Assert.Equal("1", times.Items[0].SubItems[1].Text);
                Get<CustomTabControl>(form, "tabControl_").SelectedControl = Get<Control>(form, "tabToolExecutionTime_");
                Button pause = Get<Button>(form, "btnPauseToolTimeUpdate_");
                pause.PerformClick();
                snap.PerformClick();
                Assert.Equal("1", times.Items[0].SubItems[1].Text);
                Assert.Equal("Resume", pause.Text);
                pause.PerformClick();
                snap.PerformClick();
                Assert.Equal("2", times.Items[0].SubItems[1].Text);
            }
        }
    }
}
