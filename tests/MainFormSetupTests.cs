/*
 * Drives the main window's setup pages and checks each result in the job XML that a checker
 * uploads, so the tests assert what reached the checker, not only what the form shows. The form is
 * built and driven through the inherited MainFormDriver helpers: Open, Connect, Show, Get, Find,
 * Click and All. Dialogs scopes are given a window title and a callback that fills in and closes
 * that window, or they collect message box texts in Messages. Raise and a reflected UserEdit let a
 * test reach non-public input handling. Tests that connect end by disconnecting, and a test that
 * changes the simulated device puts it back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Cognex.VS03;
using Cognex.Windows.Forms;
using Xunit;

namespace Cognex.CheckMate.Tests
{
    /// <summary>Setting up the camera, trigger, outputs, display and record through the main window.</summary>
    public class MainFormSetupTests : MainFormDriver
    {
        /// <summary>
        /// Connected tests call this as their last step, before the using block disposes the form.
        /// </summary>
        static void Disconnect(MainForm form)
        {
            Get<Button>(form, "cmdDisconnect_").PerformClick();
        }

        /// <summary>A setting of a checker's job, as its job XML holds it.</summary>
        static string Job(Sensor checker, string path)
        {
            // Parses the XML returned by the checker's UploadJob and reads the text of one node
            // under /CheckMateDocument/gadgetConfig. The path may carry XPath predicates such as
            // element[sensorName='Width'], and XPath positions count from one. SelectSingleNode
            // returns null when nothing matches, so a missing setting shows up as a
            // NullReferenceException rather than as a failed assertion.
            XmlDocument job = new XmlDocument();
            job.LoadXml(checker.UploadJob());
            return job.SelectSingleNode("/CheckMateDocument/gadgetConfig/" + path).InnerText;
        }

        /// <summary>
        /// Looks up a non-public instance method by name whose single parameter type is exactly the
        /// runtime type of e, then invokes it on the control. Passing EventArgs.Empty selects an
        /// overload taking EventArgs, and a MouseEventArgs selects one taking MouseEventArgs. If no
        /// such overload exists, GetMethod returns null and the Invoke call throws.
        /// </summary>
        static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Digital zoom and the external strobe are chosen on the camera page. The connected
        /// checker and the document's local sensor must both then upload windowMode 1 and
        /// illum/externalEnabled true.
        /// </summary>
        [Fact]
        public void CameraSettingsReachTheJobAndBothCheckersAndABrightnessDragIsOneUndoStep()
        {
            using (MainForm form = Connect(Open()))
            {
                Show(form, "pageSetupCamera_");
                Get<RadioButton>(form, "rbSelectDigitalZoom_").PerformClick();
                Get<RadioButton>(form, "radioExternalStrobeOn_").PerformClick();
                Assert.Equal(1u, form.Document.WindowMode);
                Assert.True(Get<Control>(form, "updPulseWidth_").Enabled);
                foreach (Sensor checker in new[] { form.Sensor, form.Document.LocalSensor })
                {
                    Assert.Equal("1", Job(checker, "windowMode"));
                    Assert.Equal("true", Job(checker, "illum/externalEnabled"));
                }
                // Turning the strobe on is one undo step.
                Click(form, "menuUndo_");
                Assert.False(form.Document.useExternalIllumination);
                Assert.Equal(1u, form.Document.WindowMode);
                Click(form, "menuUndo_");

                form.AcquireMode = DisplayController.Mode.RUNTIME;
                Control bar = Get<Control>(form, "trackBarBrightness_");
                double before = form.Document.SliderPosition;
                // The drag is played through the track bar's protected handlers in order: press at
                // x 10, move to x 30 with the left button held, then release at x 30.
                Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 5, 0));
                Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 5, 0));
                Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 5, 0));
                Assert.NotEqual(before, form.Document.SliderPosition);
                // Undo takes the document and returns the restored state. Its slider position must
                // be the one read before the press, so the whole drag is a single step.
                Assert.Equal(before, form.UndoBuffer.Undo(form.Document).SliderPosition);
                // CanUndo being false here also proves that the two earlier undos emptied the
                // list, leaving the drag as the only step.
                Assert.False(form.UndoBuffer.CanUndo);
                // Auto Set asks the connected checker, whose scene is darker than the emulator's.
                SimulatedNetwork.Browse()[0].Device.SceneReflectance /= 2;
                Get<Button>(form, "cmdAutoSetBrightness_").PerformClick();
                Assert.Equal(form.Sensor.Invoke<double>("AutoSetGainOffset"), form.Document.SliderPosition);
                Assert.NotEqual(form.Document.LocalSensor.Invoke<double>("AutoSetGainOffset"), form.Document.SliderPosition);
                form.AcquireMode = DisplayController.Mode.EDIT;
                Disconnect(form);
            }
        }

        [Fact]
        public void TheSensorTableAndTheFtpFileNamesAreJobChangesAndCancelLeavesTheJob()
        {
            using (MainForm form = Open())
            {
                // Adding Width gives the sensor table a row for it, and the XPath predicate
                // sensorName='Width' then finds its entry.
                form.CheckMateDocument.Detectors.Add(new Detector("Width"));
                Get<Button>(form, "cmdSnapPC_").PerformClick();
                Show(form, "pageSetupOutputs_");
                // Width takes the table's second place: its report box is the second cell's second control.
                using (new Dialogs("ReportSensorMeterValuesForm", f =>
                {
                    ((CheckBox)Find<Panel>(f, "panelForTheGrid_").Controls[1].Controls[1]).Checked = true;
                    Find<Button>(f, "btnOk_").PerformClick();
                }))
                    Get<Button>(form, "btnSensorTable_").PerformClick();
                // A pos of "1" is the second place counted from zero, matching the second cell
                // ticked in the dialog.
                Assert.Equal("1", Job(form.Document.LocalSensor, "sensorMeterOutputConfig/positions/element[sensorName='Width']/pos"));
                Assert.Equal("true", Job(form.Document.LocalSensor, "sensorMeterOutputConfig/positions/element[sensorName='Width']/report"));

                Show(form, "pageDisplayAndRecord_");
                // The filename config of the first FTP connection is saved as XML before the
                // dialogs run, so the test can show that the dialog never edits this object in
                // place.
                FtpFilenameConfig names = form.CheckMateDocument.FTPConfigs_[0].filename;
                string before = Cognex.Utilities.XmlSerializable.ToXml("names", names);
                // The dialog opens twice, and each time it adds the available field at index 1.
                // The first run closes with Cancel and the second with OK.
                foreach (string button in new[] { "btnCancel_", "btnOK_" })
                    using (new Dialogs("FTPFileTemplateDialog", f =>
                    {
                        Find<ListBox>(f, "lbAvailableFields_").SelectedIndex = 1;
                        Find<Button>(f, "btnAdd_").PerformClick();
                        Find<Button>(f, button).PerformClick();
                    }))
                        Get<Button>(form, "btnFTPSettings_").PerformClick();
                Assert.Equal(before, Cognex.Utilities.XmlSerializable.ToXml("names", names));
                // XPath's element[2] is the document's second connection, FTPConfigs_[1]. After
                // OK, its format in the job must differ from the format captured from
                // FTPConfigs_[0].
                Assert.NotEqual(names.format, Job(form.Document.LocalSensor, "ftpConfig/connConfigs/element[2]/filename/format"));
                // Undo takes back the file names only: the sensor table stays.
                Click(form, "menuUndo_");
                // After the undo, the second connection's format matches the captured one again.
                Assert.Equal(names.format, form.CheckMateDocument.FTPConfigs_[1].filename.format);
                Assert.True(form.CheckMateDocument.FindDetectorByName("Width").ReportMeterValues);
            }
        }

        /// <summary>
        /// External detection with delay kind index 1 shows the counts panel in the delay stack.
        /// The checker's job must then hold ExternalTrigger, encoderDelay true and a delay of 40
        /// counts.
        /// </summary>
        [Fact]
        public void TheInputDelayKindSwitchesToEncoderCounts()
        {
            using (MainForm form = Connect(Open()))
            {
                Show(form, "pageSelectTrigger_");
                Get<RadioButton>(form, "radioExternalDetection_").PerformClick();
                Get<ComboBox>(form, "cboInputDelayKind_").SelectedIndex = 1;
                Get<NumberUpDown>(form, "updDelayCounts_").Value = 40;
                Assert.Equal(Get<Control>(form, "pnlInputDelayCounts_"), Get<StackedControlContainer>(form, "stkInputTriggerDelay_").SelectedControl);
                Assert.Equal("ExternalTrigger", Job(form.Sensor, "triggerMode"));
                Assert.Equal("true", Job(form.Sensor, "trigger/encoderDelay"));
                Assert.Equal("40", Job(form.Sensor, "trigger/delayCounts"));
                Disconnect(form);
            }
        }

        [Fact]
        public void TheTriggerPageShowsTheJobAndUndoKeepsTheUnitsAndTakesATriggerChangeInOneStep()
        {
            using (MainForm form = Open())
            {
                Show(form, "pageSelectTrigger_");
                // This value is 1.5 above the opening field of view and is used twice below as a
                // field-of-view edit.
                double fieldOfView = form.Document.FieldOfView + 1.5;
                Get<RadioButton>(form, "radioExternalDetection_").PerformClick();
                Assert.True(Get<Control>(form, "cboInputDelayKind_").Enabled);
                // A delay typed beyond the limit is refused and leaves the job (and its undo steps) as they were.
                int delay = form.CheckMateDocument.InputDelayMilliseconds;
                // NumberUpDown wraps exactly one NumericUpDown. Its inner TextBox is focused so
                // that moving focus away later makes the box handle the typed text.
                NumericUpDown typed = Get<NumberUpDown>(form, "updDelayMS_").Controls.OfType<NumericUpDown>().Single();
                All(typed).OfType<TextBox>().Single().Focus();
                // Typed by the user: the box marks its text as the user's edit.
                typed.Text = "70000";
                typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(typed, true);
                using (Dialogs boxes = new Dialogs())
                {
                    // Moving focus to the combo box and pumping messages with DoEvents lets the
                    // typed 70000 be checked against the limit. Exactly one message must appear,
                    // and the delay in the job must stay unchanged.
                    Get<Control>(form, "cboInputDelayKind_").Focus();
                    Application.DoEvents();
                    Assert.Equal(new[] { "Enter a number from 0 to 60000." }, boxes.Messages);
                }
                Assert.Equal(delay, form.CheckMateDocument.InputDelayMilliseconds);
                // An emptied box shows the job's delay again when it is left.
                All(typed).OfType<TextBox>().Single().Focus();
                typed.Text = "";
                Get<Control>(form, "cboInputDelayKind_").Focus();
                Application.DoEvents();
                // Leaving an empty box puts the text back to the job's delay, written as an
                // integer string.
                Assert.Equal(delay.ToString(), typed.Text);
                form.Document.FieldOfViewUnits = LengthEditor.LengthUnit.Millimeters;
                form.Document.FieldOfView = fieldOfView;
                Assert.Equal(fieldOfView, Get<LengthEditor>(form, "fovEditor_").Value);
                // The first undo takes back the field of view. The editor must still show
                // millimetres, so the unit is not taken back with it.
                Click(form, "menuUndo_");
                Assert.Equal(LengthEditor.LengthUnit.Millimeters, Get<LengthEditor>(form, "fovEditor_").LengthUnitType);
                Click(form, "menuUndo_");
                Click(form, "menuUndo_");
                // After three undos the list is empty: Undo is disabled, auto detection is checked
                // again, the delay kind box is disabled and the ladder has no MasterControlRelay.
                Assert.False(Get<ToolStripItem>(form, "menuUndo_").Enabled);
                Assert.True(Get<RadioButton>(form, "radioAutoDetection_").Checked);
                Assert.False(Get<Control>(form, "cboInputDelayKind_").Enabled);
                Assert.Null(form.CheckMateDocument.Ladder.MasterControlRelay);
                // A continuous trigger is no part finder, also once the job is put back.
                Get<RadioButton>(form, "radioContinuousDetection_").PerformClick();
                // A field-of-view edit after choosing continuous, followed by its undo, must leave
                // continuous checked and auto detection unchecked.
                form.Document.FieldOfView = fieldOfView;
                Click(form, "menuUndo_");
                Assert.True(Get<RadioButton>(form, "radioContinuousDetection_").Checked);
                Assert.False(Get<RadioButton>(form, "radioAutoDetection_").Checked);
            }
        }

        [Fact]
        public void AnOutputsSignalDelayAndTestStateReachTheChecker()
        {
            using (MainForm form = Connect(Open()))
            {
                Show(form, "pageSetupOutputs_");
                ComboBox signal = Get<ComboBox>(form, "cboOutput2_");
                Assert.Equal("Strobe on image grab", signal.Items[0]);
                // Control names count outputs from zero and XPath counts from one. So cboOutput2_
                // is outputs/element[3], and cboDelayKind0_ with updDelay0_ is element[1].
                signal.SelectedItem = form.CheckMateDocument.AllPassRung.Coil;
                Get<ComboBox>(form, "cboDelayKind0_").SelectedIndex = 1;
                Get<NumberUpDown>(form, "updDelay0_").Value = 25;
                Assert.Equal("AllPass", Job(form.Sensor, "outputs/element[3]/signal/coil/type"));
                Assert.Equal("true", Job(form.Sensor, "outputs/element[1]/encoderDelay"));
                Assert.Equal("25", Job(form.Sensor, "outputs/element[1]/delayCounts"));
                NumberUpDown duration = Get<NumberUpDown>(form, "updDuration1_");
                duration.Value = 60;
                duration.Value = 75;
                // One undo after setting 60 and then 75 gives 60, so each value set is its own
                // undo step.
                Click(form, "menuUndo_");
                Assert.Equal(60, duration.Value);

                // Test outputs on forces all four outputs true on the checker, and test outputs
                // off sets ForcedOutputs back to null.
                Get<RadioButton>(form, "radioTestOutputsOn_").PerformClick();
                Assert.Equal(new[] { true, true, true, true }, form.Sensor.ForcedOutputs);
                Get<RadioButton>(form, "radioTestOutputsOff_").PerformClick();
                Assert.Null(form.Sensor.ForcedOutputs);
                Disconnect(form);
            }
        }

        [Fact]
        public void TheRunPageSetsALiveRecordCoilAndAStaleChangeIsRefused()
        {
            using (MainForm form = Open())
            {
                // Production mode is set on the first browsed simulated checker before connecting.
                // It is cleared in finally so that a failed assertion still leaves the device as
                // other tests expect it.
                SimulatedChecker device = SimulatedNetwork.Browse()[0].Device;
                device.InProductionMode = true;
                try
                {
                    Connect(form);
                    Show(form, "pageRun_");
                    Checker checker = (Checker)form.Sensor;
                    ComboBox record = Get<ComboBox>(form, "cboRunTimeRecordCoil2_");
                    record.SelectedItem = form.CheckMateDocument.AllPassRung.Coil;
                    // Setting SelectedItem in code does not raise SelectionChangeCommitted, which
                    // WinForms raises only for a user's choice, so the handler is raised directly.
                    Raise(record, "OnSelectionChangeCommitted", EventArgs.Empty);
                    Assert.Equal(Cognex.VS03Shared.OutputCoilType.AllPass, checker.RpcChecker.GetLiveRunTimeRecordCoil().value.OutputCoilType);

                    // Downloading the device's own uploaded job back to it makes the form's view
                    // stale, so the next live change is refused with the LiveChangeRefused text.
                    device.DownloadJob(device.UploadJob());
                    record.SelectedItem = form.CheckMateDocument.AnyFailRung.Coil;
                    using (Dialogs boxes = new Dialogs())
                    {
                        Raise(record, "OnSelectionChangeCommitted", EventArgs.Empty);
                        Assert.Equal(new[] { Properties.Resources.ResourceManager.GetString("CheckMate.MainForm.LiveChangeRefused") }, boxes.Messages);
                    }
                    // After the refusal, the box no longer holds the AnyFail coil object that was
                    // chosen.
                    Assert.NotSame(form.CheckMateDocument.AnyFailRung.Coil, record.SelectedItem);
                    // The list was read again with the checker's new job-change count: the same choice now passes.
                    record.SelectedItem = form.CheckMateDocument.AnyFailRung.Coil;
                    Raise(record, "OnSelectionChangeCommitted", EventArgs.Empty);
                    Assert.Equal(Cognex.VS03Shared.OutputCoilType.AnyFail, checker.RpcChecker.GetLiveRunTimeRecordCoil().value.OutputCoilType);
                    Disconnect(form);
                }
                finally
                {
                    device.InProductionMode = false;
                }
            }
        }
    }
}
