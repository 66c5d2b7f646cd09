/*
 * Drives the ladder logic editor with synthetic clicks and key events on a real form, then checks
 * the document it edits. Each test calls Show, which docks an Editor on a new form, binds it to
 * doc_ with an in-memory clipboard, and appends one rung that the test then works on through
 * rung_. Editor.Find locates an element by clicking a 4-pixel grid until a click selects it. Menu
 * reads back, through a private field, the context menu that a right click opened. Modal runs a
 * timer that records and closes message boxes and hands other modal windows to a callback, so a
 * click that opens a dialog does not block the test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cognex.CheckMate.Properties;
using Cognex.VS03;
using Cognex.VS03Shared;
using Xunit;

namespace Cognex.CheckMate.Tests
{
	/// <summary>
	/// xUnit creates a new instance for each test, so doc_, editor_ and rung_ start fresh every
	/// time.
	/// </summary>
	public class LadderEditorTests
	{
		/// <summary>
		/// Used to read private instance fields by name. A misspelled name makes GetField return
		/// null, and the test then fails with a NullReferenceException.
		/// </summary>
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>The in-application clipboard, as the main window keeps it.</summary>
		sealed class AppClipboard : IClipboard, INotifyPropertyChanged
		{
			object data_;
			public event PropertyChangedEventHandler PropertyChanged;

			public object ClipboardData
			{
				get { return data_; }
				// Raises PropertyChanged on every set, even when the value is unchanged, so each
				// copy is announced to listeners.
				set { data_ = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ClipboardData")); }
			}
		}

		/// <summary>The editor, pressed and typed at as a user does.</summary>
		sealed class Editor : LadderLogicWindow
		{
			/// <summary>
			/// Raises down, up and click in that order with one shared argument, as a real click
			/// does. The click count of 1 keeps it from reading as a double click.
			/// </summary>
			public void Press(Point pt, MouseButtons button = MouseButtons.Left)
			{
				MouseEventArgs e = new MouseEventArgs(button, 1, pt.X, pt.Y, 0);
				OnMouseDown(e);
				OnMouseUp(e);
				OnMouseClick(e);
			}

			/// <summary>
			/// Calls the protected key handlers directly, so modifier flags arrive exactly as
			/// given, with no message loop or keyboard state involved.
			/// </summary>
			public void KeyDown(Keys keys) { OnKeyDown(new KeyEventArgs(keys)); }
			public void KeyUp(Keys keys) { OnKeyUp(new KeyEventArgs(keys)); }

			/// <summary>Clicks over the canvas until a click selects what is wanted.</summary>
			public Point Find(Predicate<LadderElement> wanted)
			{
				// Scans rows, then columns, in 4-pixel steps from the top-left, so the point
				// returned is the topmost, then leftmost grid point that selects the element.
				// Every probe is a full click, so callers set LadderCreateMode only after Find
				// returns.
				for (int y = 0; y < ClientSize.Height; y += 4)
					for (int x = 0; x < ClientSize.Width; x += 4)
					{
						// Clearing the selection first means a probe on empty canvas cannot leave
						// the previous probe's selection in place and give a false match.
						SelectedItem = null;
						Press(new Point(x, y));
						if (SelectedItem != null && wanted(SelectedItem))
							return new Point(x, y);
					}
				// Reached when no grid point inside the client area selects a matching element.
				throw new InvalidOperationException("Not on the canvas");
			}

			/// <summary>Right-clicks there and gives the menu that opened.</summary>
			public ContextMenuStrip Menu(Point pt, string name)
			{
				Press(pt, MouseButtons.Right);
				// The menu fields are private to LadderLogicWindow, so they are read from the base
				// type. GetField on the derived Editor type would not return a base class's
				// private field.
				ContextMenuStrip menu = (ContextMenuStrip)typeof(LadderLogicWindow).GetField(name, Private).GetValue(this);
				// Visible confirms that this right click opened this particular menu and not
				// another one.
				Assert.True(menu.Visible);
				return menu;
			}
		}

		/// <summary>Handles each modal window (message box or dialog) shown while it lives.</summary>
		sealed class Modal : IDisposable
		{
			/// <summary>
			/// A Windows Forms timer ticks on the UI thread, so it still fires inside the nested
			/// message loop of ShowDialog or MessageBox.Show. This is how the test regains control
			/// while a modal window is open.
			/// </summary>
			readonly Timer timer_ = new Timer { Interval = 20 };
			public readonly List<string> Messages = new List<string>();

			public Modal(Action<Form> dialog = null)
			{
				timer_.Tick += delegate
				{
					// Open forms are copied to a list first, because closing one changes
					// Application.OpenForms during the loop.
					foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
					{
						// Message boxes are recognized by their runtime class name, and their text
						// is read from a private field. Only other modal forms go to the dialog
						// callback.
						if (form.GetType().Name == "MessageBoxForm")
						{
							Messages.Add((string)form.GetType().GetField("msgbox_text", Private).GetValue(form));
							form.Close();
						}
						else
							dialog?.Invoke(form);
					}
				};
				timer_.Start();
			}

			/// <summary>
			/// Disposing stops the timer. Messages collected up to that point stay readable in
			/// Messages.
			/// </summary>
			public void Dispose() { timer_.Dispose(); }
		}

		/// <summary>
		/// The editor and the assertions share this document. Tests check the editor's edits by
		/// reading doc_.Ladder and the document's built-in rungs.
		/// </summary>
		readonly CheckMateDocument doc_ = new CheckMateDocument(new Checker(), true, ResolutionEnum.ResolutionFull, null);
		Editor editor_;
		Rung rung_;

		/// <summary>Shows the editor on a form, with one new rung added as the panel's button does.</summary>
		Form Show()
		{
			// A fixed client size keeps the canvas, and with it Find's grid scan, the same on
			// every run.
			Form form = new Form { ClientSize = new Size(420, 260) };
			editor_ = new Editor { Dock = DockStyle.Fill, Clipboard = new AppClipboard(), Document = doc_ };
			form.Controls.Add(editor_);
			form.Show();
			editor_.Focus();
			// Inserting at Rungs.Count appends after any existing rungs, which is why Last() is
			// the new rung.
			editor_.InsertRung(doc_.Ladder.Rungs.Count);
			rung_ = doc_.Ladder.Rungs.Last();
			return form;
		}

		/// <summary>
		/// Matches the wire segment at this index of this branch. Inserting on segment i puts the
		/// new element at index i: in the first test, a contact on segment 0 of an empty branch
		/// lands at index 0, and an Or on segment 1 lands at index 1, after it.
		/// </summary>
		static Predicate<LadderElement> Segment(Branch branch, int index)
		{
			return item => item is BranchSegment && ((BranchSegment)item).Branch == branch && ((BranchSegment)item).SegmentIndex == index;
		}

		[Fact]
		public void InsertModePlacesAContactAndAnOrOnTheClickedWire()
		{
			using (Show())
			{
				Point wire = editor_.Find(Segment(rung_.Branch, 0));
				editor_.LadderCreateMode = LadderCreateMode.Contact;
				// In Contact mode this click inserts on the wire instead of only selecting it.
				editor_.Press(wire);
				NamedContact contact = Assert.IsType<NamedContact>(Assert.Single(rung_.Branch.BranchElements));
				Assert.Same(contact, editor_.SelectedItem);
				Assert.Equal(LadderCreateMode.None, editor_.LadderCreateMode);

				Point after = editor_.Find(Segment(rung_.Branch, 1));
				editor_.LadderCreateMode = LadderCreateMode.Or;
				editor_.Press(after);
				OrElement or = Assert.IsType<OrElement>(rung_.Branch.BranchElements[1]);
				// After an Or is placed, the selection moves to the first wire inside its first
				// branch.
				Assert.True(Segment(or.Branches[0], 0)(editor_.SelectedItem));
			}
		}

		[Fact]
		public void ContactMenuAssignsADetectorACoilAndAnInput()
		{
			// Added before the editor is shown, so the detector is in the document before any menu
			// opens.
			doc_.Detectors.Add(new Detector("Gap"));
			using (Show())
			{
				NamedContact contact = new NamedContact();
				// The contact goes straight into the model without insert mode. Find's clicks then
				// locate where the editor draws it.
				rung_.Branch.BranchElements.Add(contact);
				ContextMenuStrip menu = editor_.Menu(editor_.Find(item => item == contact), "contactContextMenu_");
				ToolStripItem[] assign = ((ToolStripMenuItem)menu.Items["menuAssignContact_"]).DropDownItems.Cast<ToolStripItem>().ToArray();
				// Coils of the rungs above are offered, but never the part detect coil.
				Assert.DoesNotContain(assign, item => item.Text == Resources.PartDetectCoilName);

				// All three clicks use the item array taken before the first click. They switch
				// the same contact from a detector to a coil to an input in turn.
				assign.Single(item => item.Text == "Gap").PerformClick();
				Assert.Same(doc_.Detectors[0], contact.Detector);
				assign.Single(item => item.Text == Resources.PassCoilName).PerformClick();
				Assert.Same(doc_.AllPassRung.Coil, contact.Coil);
				assign.Single(item => item.Text == Resources.InputName).PerformClick();
				Assert.Equal(NamedContactType.Input, contact.NamedContactType);
				Assert.Equal(0, contact.InputIndex);
			}
		}

		[Fact]
		public void CoilRenameRefusesATakenOrEmptyName()
		{
			using (Show())
			using (Modal modal = new Modal())
			{
				// A second rung is appended so that its coil supplies a name already in use. rung_
				// stays the rung added by Show.
				editor_.InsertRung(doc_.Ladder.Rungs.Count);
				string taken = doc_.Ladder.Rungs.Last().Coil.Name, name = rung_.Coil.Name;
				Point coil = editor_.Find(item => item == rung_.Coil);
				editor_.Menu(coil, "coilContextMenu_").Items["renameToolStripMenuItem"].PerformClick();
				// Refresh paints the editor synchronously before the in-place text box is looked
				// up.
				editor_.Refresh();
				TextBox box = editor_.Controls.OfType<TextBox>().Single();
				Assert.True(box.Visible);
				// The whole current name starts selected, so typing replaces it.
				Assert.Equal(name, box.SelectedText);

				// A click elsewhere on the ladder ends the edit.
				foreach (string refused in new[] { taken, doc_.AllPassRung.Coil.Name, "" })
				{
					// Each refused name (the other rung's coil, a built-in coil, and empty) raises
					// one message box, and the box stays open for another try.
					box.Text = refused;
					editor_.Press(new Point(1, 1));
				}
				Assert.Equal(new[] { Resources.CoilNamesMustBeUnique, Resources.CoilNamesMustBeUnique, Resources.InvalidCoilName }, modal.Messages);
				Assert.True(box.Visible);
				Assert.Equal(name, rung_.Coil.Name);

				// A new name is accepted: the click commits it and hides the box.
				box.Text = "Reject";
				editor_.Press(new Point(1, 1));
				Assert.False(box.Visible);
				Assert.Equal("Reject", rung_.Coil.Name);
			}
		}

		[Fact]
		public void RungCommentIsEditedInItsDialog()
		{
			using (Show())
			using (new Modal(dialog =>
			{
				((EditRungCommentDialog)dialog).Comment = "Reject gate";
				((Button)dialog.Controls.Find("buttonOK_", true).Single()).PerformClick();
			}))
			{
				// PerformClick opens the comment dialog modally. The Modal timer fills it in and
				// clicks OK, so the comment is on the rung by the time this call returns.
				editor_.Menu(editor_.Find(item => item == rung_), "rungContextMenu_").Items["menuEditRungComment_"].PerformClick();
				Assert.Equal("Reject gate", rung_.Comment);
			}
		}

		[Fact]
		public void DeleteKeyAndMenuRemoveAContactAndARung()
		{
			using (Show())
			{
				NamedContact contact = new NamedContact();
				rung_.Branch.BranchElements.Add(contact);
				// Find leaves the contact selected, and the Delete key acts on that selection.
				editor_.Find(item => item == contact);
				editor_.KeyDown(Keys.Delete);
				Assert.Empty(rung_.Branch.BranchElements);

				// The built-in rungs cannot be deleted.
				Assert.False(editor_.Menu(editor_.Find(item => item == doc_.AnyFailRung), "rungContextMenu_").Items["menuDeleteRung_"].Enabled);
				// Deleting the selected rung also clears the selection.
				editor_.Menu(editor_.Find(item => item == rung_), "rungContextMenu_").Items["menuDeleteRung_"].PerformClick();
				Assert.DoesNotContain(rung_, doc_.Ladder.Rungs);
				Assert.Null(editor_.SelectedItem);
			}
		}

		[Fact]
		public void CtrlCAndCtrlVCopyAndPasteARungOnlyWhileCtrlIsHeld()
		{
			using (Show())
			{
				editor_.IsBigLadderWindow = true;
				editor_.Find(item => item == rung_);
				// A real Ctrl key comes with the Control modifier (Mono's KeyValue is then not 17).
				editor_.KeyDown(Keys.ControlKey | Keys.Control);
				// With the rung selected and Ctrl held, C puts a Rung into the clipboard object
				// given in Show.
				editor_.KeyDown(Keys.C | Keys.Control);
				editor_.KeyUp(Keys.ControlKey | Keys.Control);
				Assert.IsType<Rung>(editor_.Clipboard.ClipboardData);

				// After a Ctrl tap, V alone does not paste.
				editor_.KeyDown(Keys.ControlKey | Keys.Control);
				editor_.KeyUp(Keys.ControlKey | Keys.Control);
				editor_.KeyDown(Keys.V);
				Assert.Same(rung_, doc_.Ladder.Rungs.Last());
				// Nor after a Ctrl press whose release went to another window.
				editor_.KeyDown(Keys.ControlKey | Keys.Control);
				editor_.KeyDown(Keys.V);
				Assert.Same(rung_, doc_.Ladder.Rungs.Last());

				// Only V carrying the Control modifier, pressed while a Ctrl press is still held,
				// pastes.
				editor_.KeyDown(Keys.ControlKey | Keys.Control);
				editor_.KeyDown(Keys.V | Keys.Control);
				// The paste appends the copy at the end, selects it, and gives its coil a name
				// that differs from the copied rung's coil.
				Rung pasted = doc_.Ladder.Rungs.Last();
				Assert.Same(pasted, editor_.SelectedItem);
				Assert.NotEqual(rung_.Coil.Name, pasted.Coil.Name);
			}
		}
	}
}
