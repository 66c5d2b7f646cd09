/*
 * Opens the main window as the program builds it and drives its menus, buttons and wizard through
 * the MainFormDriver helpers. Dialogs scopes answer the modal windows that appear and collect
 * message box texts. The tests cover connecting to the simulated network, saving and opening jobs
 * in PC files and checker slots, undo and redo across the document and both sensors, copy and
 * paste of a rung, exit, and wizard paging. Connected tests disconnect before the form is
 * disposed, and the start-up test restores and saves the three user settings it changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cognex.VS03;
using Cognex.Windows.Forms;
using Xunit;

namespace Cognex.CheckMate.Tests
{
    /// <summary>The main window as the program makes it: connecting, job files, undo and redo, the Edit menu and the wizard.</summary>
    public class MainFormTests : MainFormDriver
    {
        /// <summary>
        /// A fresh window must start on the connect page with the emulator shown as its checker,
        /// with open-from-checker disabled and an untitled job in the title.
        /// </summary>
        [Fact]
        public void OpensOnTheFirstWizardPageWithLiveBindings()
        {
            using (MainForm form = Open())
            {
                CustomWizard wizard = Get<CustomWizard>(form, "wizard_");
                Assert.Equal("pageGetConnected_", wizard.Wizard.SelectedControl.Name);
                Assert.Equal("Get connected", wizard.Title);
                Assert.Equal("Emulator", Get<Control>(form, "lblStatusCheckerName_").Text);
                Assert.False(Get<Control>(form, "cmdOpenFromSensor_").Enabled);
                Assert.StartsWith("CheckMate - Untitled", form.Text);
            }
        }

        [Fact]
        public void AtStartConnectsAndRestoresFullScreenAsTheSettingsSay()
        {
            Properties.Settings settings = Properties.Settings.Default;
            // The order of this array matters: indices 0, 1 and 2 are written back in the same
            // order in finally.
            bool[] saved = { settings.AutoConnectionEnabled, settings.RestoreScreenMode, settings.FullScreenMode };
            // The three settings must be set before Open, because the test expects the form to act
            // on them while it opens.
            settings.AutoConnectionEnabled = settings.RestoreScreenMode = settings.FullScreenMode = true;
            try
            {
                using (MainForm form = Open())
                {
                    Assert.Same(SimulatedNetwork.Browse()[0].Device, form.Sensor.Device);
                    // With full screen restored, the form holds a full-screen display window,
                    // which is closed before disconnecting.
                    Get<Form>(form, "fullScreenDisplayForm_").Close();
                    Get<Button>(form, "cmdDisconnect_").PerformClick();
                }
            }
            finally
            {
                settings.AutoConnectionEnabled = saved[0];
                settings.RestoreScreenMode = saved[1];
                settings.FullScreenMode = saved[2];
                // Save stores the put-back values, so the user settings end as they were before
                // the test.
                settings.Save();
            }
        }

        [Fact]
        public void ConnectsAndDisconnectsAndReportsAnAddressWhereNoneAnswers()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                KeyValuePair<string, string> first = Properties.Settings.Default.SimulatedCheckerList[0];
                // The status label shows the first simulated checker as Key (Value); for example,
                // a key A with value B shows as "A (B)".
                Assert.Equal(first.Key + " (" + first.Value + ")", Get<Control>(form, "lblStatusCheckerName_").Text);
                Assert.True(Get<Control>(form, "cmdOpenFromSensor_").Enabled);
                Get<Button>(form, "cmdDisconnect_").PerformClick();
                Assert.Equal("Emulator", Get<Control>(form, "lblStatusCheckerName_").Text);
                // The address dialog's single text box is filled with 127.0.0.9. DoEvents after
                // the click lets the failed attempt post its message, and exactly that one message
                // is expected.
                using (Dialogs dialogs = new Dialogs("Address of the checker", f => f.Controls.OfType<TextBox>().Single().Text = "127.0.0.9"))
                {
                    Get<Button>(form, "cmdAddChecker_").PerformClick();
                    Application.DoEvents();
                    Assert.Equal(new[] { "No checker answers at 127.0.0.9." }, dialogs.Messages);
                }
            }
        }

        [Fact]
        public void SavesAJobToAFileAndOpensItAgain()
        {
            string path = Path.Combine(Path.GetTempPath(), "MainFormTests.job");
            // Deleting the file first means Open can read only what this test saved.
            File.Delete(path);
            using (MainForm form = Open())
            {
                form.Document.FieldOfView = 5;
                using (FileDialog("Save As", path))
                    Click(form, "menuSaveAs_");
                Assert.Equal("CheckMate - MainFormTests.job", form.Text);
                Click(form, "menuNew_");
                // New resets the field of view to 2. The 5 read after Open must therefore come
                // from the file, and it must reach the local sensor too.
                Assert.Equal(2, form.Document.FieldOfView);
                using (FileDialog("Open", path))
                    Click(form, "menuOpen_");
                Assert.Equal(5, form.Document.FieldOfView);
                Assert.Equal(5, form.Document.LocalSensor.Invoke<double>("GetFieldOfView"));
                Assert.StartsWith("CheckMate - MainFormTests.job", form.Text);
            }
        }

        [Fact]
        public void SavesToACheckerSlotAndOpensItFromTheChecker()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                form.Document.FieldOfView = 4;
                using (new Dialogs("Save to checker as", f =>
                {
                    // Slot index 2 is given the name Slot3.job, and the checker lists it as
                    // Slot3.ckr2 in JobSlots[2].
                    f.Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
                    f.Controls.OfType<TextBox>().Single().Text = "Slot3.job";
                }))
                    Click(form, "menuSaveToCheckerAs_");
                Assert.Equal("Slot3.ckr2", form.Sensor.JobSlots[2]);
                Assert.Equal("YES", Get<Control>(form, "lblStatusSavedYesNo_").Text);
                // Yes to saving the change saves it to the checker's active slot, as File > Save does; no PC file is asked for.
                form.Document.FieldOfView = 5;
                // The first scope answers the save-changes prompt, titled with the form's text, by
                // clicking the button whose text is Yes once ampersands are removed. The second
                // cancels any Save As window. The checker reads 2 after New, and the later open of
                // 5 shows that the change was saved to the slot.
                using (new Dialogs(form.Text, f => All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick()))
                using (new Dialogs("Save As", f => f.DialogResult = DialogResult.Cancel))
                    Click(form, "menuNew_");
                Assert.Equal(2, form.Sensor.Invoke<double>("GetFieldOfView"));
                // A second slot is filled directly on the checker before the open dialog picks
                // list index 1.
                form.Sensor.SaveJobToSlot(3, "Slot4.job");
                using (new Dialogs("Open from checker", f => f.Controls.OfType<ComboBox>().Single().SelectedIndex = 1))
                    Click(form, "menuOpenFromChecker_");
                Assert.Equal(5, form.Document.FieldOfView);
                Assert.Equal(5, form.Sensor.Invoke<double>("GetFieldOfView"));
                // The slot opened is the checker's active job, which a plain Save writes.
                Assert.Equal("Slot3.ckr2", form.Sensor.ActiveJob);
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
        }

        [Fact]
        public void UndoesAndRedoesAnEditOnBothCheckers()
        {
            using (MainForm form = Open())
            {
                Connect(form);
                // Two edits give two steps. Undo must put 5 on the document, the connected checker
                // and the local sensor, and redo must bring back 6 and leave nothing more to redo.
                form.Document.FieldOfView = 5;
                form.Document.FieldOfView = 6;
                Click(form, "menuUndo_");
                Assert.Equal(5, form.Document.FieldOfView);
                Assert.Equal(5, form.Sensor.Invoke<double>("GetFieldOfView"));
                Assert.Equal(5, form.Document.LocalSensor.Invoke<double>("GetFieldOfView"));
                Click(form, "menuRedo_");
                Assert.Equal(6, form.Document.FieldOfView);
                Assert.False(Get<ToolStripItem>(form, "menuRedo_").Enabled);
                Get<Button>(form, "cmdDisconnect_").PerformClick();
            }
        }

        [Fact]
        public void CopiesAndPastesARungThroughTheEditMenu()
        {
            using (MainForm form = Open())
            {
                CheckMateDocument doc = form.CheckMateDocument;
                Detector detector = new Detector("Width");
                doc.Detectors.Add(detector);
                Rung rung = new Rung(doc.Ladder.CreateUniqueCoilName());
                doc.Ladder.Rungs.Add(rung);
                // Besides the selected rung, a detector is selected on the display and a blank 64
                // by 48 image is set. Copy must still put the editor's Rung on the clipboard, and
                // Paste must add exactly one rung.
                form.Display.SelectedShapes.Add(detector);
                form.Display.Image = new ImageWrapper(new Bitmap(64, 48));
                Get<CustomWizard>(form, "wizard_").Wizard.SelectedControl = Get<Control>(form, "pageLogic_");
                LadderLogicWindow editor = Get<LadderLogicWindow>(form, "ladderEditor_");
                editor.SelectedItem = rung;
                int rungs = doc.Ladder.Rungs.Count;
                Click(form, "menuCopy_");
                Assert.IsType<Rung>(form.ClipboardData);
                Assert.True(Get<ToolStripItem>(form, "menuPaste_").Enabled);
                Click(form, "menuPaste_");
                Assert.Equal(rungs + 1, form.CheckMateDocument.Ladder.Rungs.Count);
            }
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            // The form is not in a using block because Exit disposes it. An unchanged job must
            // close with no message box at all.
            MainForm form = Open();
            using (Dialogs boxes = new Dialogs())
            {
                Click(form, "menuItem75");
                Assert.Empty(boxes.Messages);
            }
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void WalksTheWizardForwardAndBack()
        {
            using (MainForm form = Open())
            {
                CustomWizard wizard = Get<CustomWizard>(form, "wizard_");
                // The wizard's button table holds Previous as its first button and Next as its
                // last.
                Button next = wizard.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<Button>().Last();
                Button previous = wizard.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<Button>().First();
                next.PerformClick();
                Assert.Equal("pageSetupCamera_", wizard.Wizard.SelectedControl.Name);
                Assert.Equal("Set up image", wizard.Title);
                Assert.True(Get<RadioButton>(form, "radioSetupCamera_").Checked);
                previous.PerformClick();
                Assert.Equal("Get connected", wizard.Title);
                // After jumping to the outputs page by its radio button, Previous goes to the
                // inspect-areas page and Next comes back to outputs.
                Get<RadioButton>(form, "radioSetupOutputs_").PerformClick();
                Assert.Equal("pageSetupOutputs_", wizard.Wizard.SelectedControl.Name);
                previous.PerformClick();
                Assert.Equal("pageInspectAreas_", wizard.Wizard.SelectedControl.Name);
                next.PerformClick();
                Assert.Equal("pageSetupOutputs_", wizard.Wizard.SelectedControl.Name);
                // With a checker, find-my-part and the logic page follow each other both ways.
                Get<RadioButton>(form, "radioGetConnected_").PerformClick();
                // Once connected, Next from find-my-part opens the logic page in LADDER mode, and
                // Previous returns to find-my-part.
                Connect(form);
                Get<RadioButton>(form, "radioFindMyPart_").PerformClick();
                next.PerformClick();
                Assert.Equal(DisplayController.Mode.LADDER, form.AcquireMode);
                Assert.Equal("Set up logic", wizard.Title);
                previous.PerformClick();
                Assert.Equal("pageFindMyPart_", wizard.Wizard.SelectedControl.Name);
            }
        }
    }
}
