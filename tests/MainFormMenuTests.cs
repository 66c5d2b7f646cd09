/*
 * Drives the menus of a real main window against simulated checkers through the MainFormDriver
 * helpers. Open builds the window, Connect picks the first listed checker, Click performs a menu
 * item and pumps events, and Dialogs answers, from a timer, the modal windows that a click opens.
 * Each test creates its Dialogs before the Click, so the timer is running when the modal loop
 * starts, and asserts on the sensor, document, settings or files once Click returns. Tests that
 * change Settings.Default or Console.Out put the old values back in finally blocks, and the tests
 * that connect also disconnect before the window is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cognex.CheckMate.Properties;
using Cognex.VS03;
using Xunit;

namespace Cognex.CheckMate.Tests
{
    /// <summary>The menus of the main window, as the program makes it.</summary>
    public class MainFormMenuTests : MainFormDriver
    {
        [Fact]
        public void RenamesTheCheckerAndDeletesAJobStoredOnItInServiceMode()
        {
            // "service" after the address in the settings puts the checker in service mode, which offers Manage Jobs.
            string checkers = Settings.Default.SimulatedCheckers;
            // Keeps only the first entry of the semicolon-separated list and adds the suffix, so
            // Connect's index 0 reaches that checker.
            Settings.Default.SimulatedCheckers = checkers.Split(';')[0] + " service";
            try
            {
                using (MainForm form = Open())
                {
                    Connect(form);
                    Assert.True(Get<ToolStripItem>(form, "menuManageJobs_").Available);
                    // Saving a job to slot index 2 gives Manage Jobs an entry at index 2 for the
                    // delete below.
                    form.Sensor.SaveJobToSlot(2, "Slot3.job");
                    string name = form.Sensor.Name, label = null;
                    // Runs the rename dialog once with the given text and returns the message
                    // boxes it raised. label is captured inside the callback because the dialog
                    // has closed by the time Click returns.
                    List<string> Rename(string text)
                    {
                        using (Dialogs dialogs = new Dialogs("Rename checker", f =>
                        {
                            label = Find<Label>(f, "label1").Text;
                            Find<TextBox>(f, "txtString_").Text = text;
                            Find<Button>(f, "btnOK_").PerformClick();
                        }))
                        {
                            Click(form, "menuRenameChecker_");
                            return dialogs.Messages;
                        }
                    }
                    // A blank name raises one message and leaves the name unchanged. A valid name
                    // raises none and also updates the status bar, which shows the name followed
                    // by the address in parentheses.
                    Assert.Equal(new[] { Resources.InvalidName }, Rename(" "));
                    Assert.Equal(Resources.CheckerName, label);
                    Assert.Equal(name, form.Sensor.Name);
                    Assert.Empty(Rename("Line 2"));
                    Assert.Equal("Line 2", form.Sensor.Name);
                    Assert.Equal("Line 2 (" + form.Sensor.CogNamerDevice.IPAddress + ")", Get<Control>(form, "lblStatusCheckerName_").Text);
                    using (new Dialogs("Manage Jobs", f =>
                    {
                        // Index 2 is the job saved to slot 2 above.
                        Find<ListBox>(f, "lstJobs_").SelectedIndex = 2;
                        Find<Button>(f, "btnDelete_").PerformClick();
                    }))
                        Click(form, "menuManageJobs_");
                    // Deleting empties the slot, removes the file from the checker's flash, and
                    // marks the job as not saved.
                    Assert.Equal("", form.Sensor.JobSlots[2]);
                    Assert.DoesNotContain(form.Sensor.Rpc.FlashDirectoryAll(), f => f.Name == "Slot3.job");
                    Assert.Equal("NO", Get<Control>(form, "lblStatusSavedYesNo_").Text);
                    Get<Button>(form, "cmdDisconnect_").PerformClick();
                    Get<Button>(form, "cmdRefresh_").PerformClick();
                }
            }
            finally
            {
                // Restoring in finally keeps the suffix out of later tests even when an assertion
                // fails.
                Settings.Default.SimulatedCheckers = checkers;
            }
        }

        [Fact]
        public void PanelPcDateAndTimeShowTheClock()
        {
            // The shown time must fall between one second before the click and the moment after
            // the dialog closes.
            DateTime before = DateTime.Now.AddSeconds(-1), shown = DateTime.MinValue;
            using (MainForm form = Open())
            using (new Dialogs("DateTimeChangerDialog", f =>
            {
                // The date of one picker and the time of day of the other are combined into a
                // single shown moment.
                shown = Find<DateTimePicker>(f, "datePicker_").Value.Date + Find<DateTimePicker>(f, "timePicker_").Value.TimeOfDay;
                // Cancel closes the dialog without changing the clock. Dialogs sets OK only when
                // the answer left DialogResult at None.
                f.DialogResult = DialogResult.Cancel;
            }))
                Click(form, "menuChangeDateAndTime_");
            Assert.InRange(shown, before, DateTime.Now);
        }

        [Fact]
        public void SettingsAreSavedAndTheFilmstripModeShowsTheRowOfTheCheckersModel()
        {
            // The three original values are kept so that finally can restore and save them.
            int lowRes = Settings.Default.MaxFilmstripFrames, highRes = Settings.Default.MaxFilmstripFramesHighRes;
            bool autoConnect = Settings.Default.AutoConnectionEnabled;
            try
            {
                using (MainForm form = Open())
                {
                    using (new Dialogs("Settings", f =>
                    {
                        // The low-resolution size is changed too, but only the high-resolution row
                        // is checked below.
                        Find<Cognex.Windows.Forms.CustomNumericUpDown>(f, "updSizeLowRes_").Value = 300;
                        Find<Cognex.Windows.Forms.CustomNumericUpDown>(f, "updSizeHighRes_").Value = 200;
                        Find<CheckBox>(f, "chkAutoConnect_").Checked = !autoConnect;
                        Find<Button>(f, "cmdOK_").PerformClick();
                    }))
                        Click(form, "menuSettings_");
                    // Reload rereads the stored settings, which shows that OK saved the values and
                    // did not just change them in memory.
                    Settings.Default.Reload();
                    Assert.Equal(200, Settings.Default.MaxFilmstripFramesHighRes);
                    Assert.Equal(!autoConnect, Settings.Default.AutoConnectionEnabled);
                    // The emulated checker's model is in the dialog's high-resolution row.
                    Assert.StartsWith("Last 200 frames", Get<Control>(form, "lcdFilmstripMode_").Text);
                }
            }
            finally
            {
                Settings.Default.MaxFilmstripFrames = lowRes;
                Settings.Default.MaxFilmstripFramesHighRes = highRes;
                Settings.Default.AutoConnectionEnabled = autoConnect;
                // Save writes the old values back, because the dialog's OK stored the changed
                // ones.
                Settings.Default.Save();
            }
        }

        [Fact]
        public void AboutListsTheConnectedCheckerUntilItDisconnects()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                string[] checkers = null, details = null;
                int afterDisconnect = -1;
                using (new Dialogs("About", f =>
                {
                    TreeView tree = Find<TreeView>(f, "connectedDevicesTreeView_");
                    // Top-level nodes are the connected checkers; the first one's child nodes are
                    // its details, such as the serial number.
                    checkers = tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    details = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    // The connection drops while the dialog shows (the main window is disabled meanwhile).
                    SensorCollection<Checker>.Only.Disconnect((Checker)form.Sensor);
                    // Read right after the disconnect, this count shows that the tree drops the
                    // checker while the dialog is still open.
                    afterDisconnect = tree.Nodes.Count;
                }))
                    Click(form, "menuAbout_");
                Assert.Equal(new[] { "Checker: " + SimulatedNetwork.Browse()[0].Device.Name }, checkers);
                Assert.Contains(Resources.SerialNumber + " " + SimulatedNetwork.Browse()[0].Device.SerialNumber, details);
                Assert.Equal(0, afterDisconnect);
            }
        }

        [Fact]
        public void SavesTheSummaryDocument()
        {
            // Both files, and any image folders left by earlier runs, are removed first, so the
            // Single below finds only this run's folder.
            string[] paths = { Path.Combine(Path.GetTempPath(), "MenuSummary.html"), Path.Combine(Path.GetTempPath(), "MenuSummary2.html") };
            foreach (string path in paths)
            {
                File.Delete(path);
                foreach (string old in Directory.GetDirectories(Path.GetTempPath(), Path.GetFileNameWithoutExtension(path) + "-Images-*"))
                    Directory.Delete(old, true);
            }
            string name;
            using (MainForm form = Connect(Open()))
            {
                name = form.Sensor.Name;
                Show(form, "pageSetupOutputs_");
                // A delay of 437 on the outputs page gives the summary a known value to find in
                // the D1 row.
                Get<Cognex.Windows.Forms.NumberUpDown>(form, "updDelay1_").Value = 437;
                // Saved twice from the one dialog.
                using (new Dialogs("Summary Document", f =>
                {
                    // Each save opens a nested file dialog that its own Dialogs answers, while the
                    // summary dialog stays open for the second save.
                    foreach (string path in paths)
                        using (FileDialog(Resources.SaveSummaryDocument, path))
                            Find<Button>(f, "btnSave_").PerformClick();
                }))
                    Click(form, "menuSummaryDocument_");
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
            Assert.Contains("<b>Name: </b>" + name, File.ReadAllText(paths[0]));
            // [^<]* skips the middle cell, whatever it holds.
            Assert.Matches("<td>D1</td><td>[^<]*</td><td>437</td>", File.ReadAllText(paths[0]));
            // Each page's ladder picture is copied beside it, where its link points.
            foreach (string path in paths)
            {
                string picture = Path.Combine(Directory.GetDirectories(Path.GetTempPath(), Path.GetFileNameWithoutExtension(path) + "-Images-*").Single(), "ladderLogic.bmp");
                Assert.True(File.Exists(picture));
                Assert.Contains("<img src='" + picture + "'", File.ReadAllText(path));
            }
        }

        [Fact]
        public void FlashAddressesBeyondTheCheckersIntEndInTheProgramsMessage()
        {
            string path = Path.Combine(Path.GetTempPath(), "MenuFlashAddress.bin");
            // The file holds the four bytes SN42, so its last byte sits at the given address plus
            // 3.
            File.WriteAllText(path, "SN42");
            using (MainForm form = Open())
            {
                // FFFFFFF0 reads as a negative int; the file's last byte at 7FFFFFFE + 3 is beyond the int range.
                foreach (string address in new[] { "FFFFFFF0", "7FFFFFFE", "xyz" })
                {
                    // 0x7FFFFFFE + 3 = 0x80000001, two past int.MaxValue (0x7FFFFFFF), and xyz
                    // does not parse as hexadecimal; each case gives the same input-error message
                    // followed by the address. Whichever timer sees the message box first records
                    // and closes it, so the two lists together hold it once.
                    using (Dialogs file = FileDialog("Open", path))
                    using (Dialogs prompt = new Dialogs("Flash address (hexadecimal)", f => f.Controls.OfType<TextBox>().Single().Text = address))
                    {
                        Click(form, "menuUploadToFlash_");
                        Assert.Equal(new[] { Resources.InputError + ": " + address }, file.Messages.Concat(prompt.Messages));
                    }
                }
            }
        }

        [Fact]
        public void EthernetProgrammerGivesThePersonalityOfItsRecordsAndKeepsTheJobsOnTheChecker()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                using (new Dialogs("Save to checker as", f => f.Controls.OfType<TextBox>().Single().Text = "Line 1"))
                    Click(form, "menuSaveToCheckerAs_");
                using (new Dialogs("Save to checker as", f =>
                {
                    f.Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
                    f.Controls.OfType<TextBox>().Single().Text = "Run 1";
                }))
                    Click(form, "menuSaveToCheckerAs_");
                // Programmed with no personality, the checker has none, and Reboot is offered.
                ProgramEnet(form, f =>
                {
                    CheckedListBox personalities = Find<CheckedListBox>(f, "clbPersonality");
                    // CheckedIndices is copied to a list because unchecking items changes it
                    // during the loop.
                    foreach (int i in personalities.CheckedIndices.Cast<int>().ToList())
                    {
                        personalities.SelectedIndex = i;
                        personalities.SetItemChecked(i, false);
                    }
                });
                Assert.Equal("", form.Sensor.Personality);
                Assert.True(Get<ToolStripItem>(form, "menuReboot_").Enabled);
                // Rebooted with a boot job, the checker runs that job, the one it then names as active.
                SimulatedChecker device = SimulatedNetwork.Browse()[0].Device;
                // The boot job is enabled only across the reboot click and turned off right after
                // it.
                device.BootJob = "Line 1.ckr2";
                device.BootJobEnabled = true;
                Click(form, "menuReboot_");
                device.BootJobEnabled = false;
                Assert.Equal("Line 1.ckr2", form.Sensor.ActiveJob);
                // Given an identity, it takes the first personality of that identity, and keeps its jobs.
                ProgramEnet(form, f =>
                {
                    Find<TabControl>(f, "tabFlashAreas").SelectedTab = Find<TabPage>(f, "tabPageIdentity");
                    ComboBox identities = Find<ComboBox>(f, "cbIdentity_");
                    identities.Focus();
                    identities.SelectedItem = "4G7";
                });
                Assert.Equal("Presence", form.Sensor.Personality);
                Assert.False(Get<ToolStripItem>(form, "menuReboot_").Enabled);
                Assert.Equal("Line 1.ckr2", form.Sensor.JobSlots[0]);
                Assert.Contains(form.Sensor.Rpc.FlashDirectoryAll(), f => f.Name == "Line 1.ckr2");
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
        }

        /// <summary>Opens the Ethernet flash programmer from the menu, sets it up and writes the flash.</summary>
        static void ProgramEnet(MainForm form, Action<Form> setUp)
        {
            // The programmer dialog is matched by its type name. setUp runs inside it before
            // Update Flash is clicked.
            using (new Dialogs("ProgramCheckerEnet", f =>
            {
                setUp(f);
                Find<Button>(f, "cbUpdateFlash").PerformClick();
            }))
                Click(form, "programFlashEnetToolStripMenuItem");
        }

        [Fact]
        public void ExternalTriggerInspectsAFrameAndFrameRateTicksFollowTheJob()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                int frame = form.Sensor.FrameNumber;
                // One external trigger inspects exactly one frame, raising the frame number by
                // one.
                Click(form, "sendExternalTriggerToolStripMenuItem");
                Assert.Equal(frame + 1, form.Sensor.FrameNumber);
                Assert.NotNull(form.Display.Image);
                ToolStripMenuItem rates = Get<ToolStripMenuItem>(form, "frameRateToolStripMenuItem");
                int rate = form.Document.FrameRate;
                // Picks the first rate that is not checked, so the click is a real change of rate.
                ToolStripMenuItem other = rates.DropDownItems.Cast<ToolStripMenuItem>().First(i => !i.Checked);
                other.PerformClick();
                Assert.NotEqual(rate, form.Document.FrameRate);
                Assert.Equal(new[] { other }, rates.DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked));
                // Undo restores the old rate, and the checkmarks follow the document back, leaving
                // one checked item.
                Click(form, "menuUndo_");
                Assert.Equal(rate, form.Document.FrameRate);
                Assert.False(other.Checked);
                Assert.Single(rates.DropDownItems.Cast<ToolStripMenuItem>().Where(i => i.Checked));
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
        }

        [Fact]
        public void EnableDebugTracesTheWindowsChangesToTheConsole()
        {
            // Console output is redirected into a StringWriter for the test and restored in
            // finally, even on failure.
            TextWriter console = Console.Out;
            StringWriter trace = new StringWriter();
            Console.SetOut(trace);
            try
            {
                using (MainForm form = Open())
                {
                    // Debug is switched on before connecting, so the sensor change made by Connect
                    // is traced; it is switched off again afterwards.
                    Click(form, "menuEnableDebug_");
                    Connect(form);
                    Click(form, "menuEnableDebug_");
                    Get<Button>(form, "cmdDisconnect_").PerformClick();
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("MainForm.Sensor changed", trace.ToString());
        }

        [Fact]
        public void ProgramsAFlashBlockAndVerifiesIt()
        {
            string path = Path.Combine(Path.GetTempPath(), "MenuFlash.bin");
            // The four bytes SN42 are both the file's contents and the serial number programmed
            // below.
            File.WriteAllText(path, "SN42");
            List<string> messages = new List<string>();
            using (MainForm form = Open())
            {
                using (new Dialogs("ProgramChecker", f =>
                {
                    Find<TextBox>(f, "tbSerialNumber").Text = "SN42";
                    Find<Button>(f, "cbUpdateFlash").PerformClick();
                }))
                    Click(form, "programFlashToolStripMenuItem");
                // Verifying at 1FC000 matches all 4 bytes. At 1FC001 the compare starts one byte
                // later in flash, so the file's first byte S meets a different byte and the
                // difference is reported at byte 0.
                foreach (string address in new[] { "1FC000", "1FC001" })
                    using (Dialogs file = FileDialog("Open", path))
                    using (Dialogs prompt = new Dialogs("Flash address (hexadecimal)", f => f.Controls.OfType<TextBox>().Single().Text = address))
                    {
                        Click(form, "verifyFlashToolStripMenuItem");
                        messages.Add(file.Messages.Concat(prompt.Messages).Single());
                    }
                // The match message comes from a resource format string filled with the path, the
                // address and the length 4.
                Assert.Equal(new[]
                {
                    string.Format(Resources.ResourceManager.GetString("CheckMate.MainForm.FlashMatches"), path, 0x1FC000, 4),
                    "The flash at 0x1FC001 differs from " + path + " at byte 0."
                }, messages);
            }
        }
    }
}
