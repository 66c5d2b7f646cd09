// Stand-in for the controls of the maker's control library (Cognex.Windows.Forms) that the About box,
// splash screen, settings and summary dialogs use, written by the dev branch until the control
// library's own stand-ins (ctl branch) are merged; those replace this file.
using System;
using System.Windows.Forms;

namespace Cognex.Windows.Forms
{
	/// <summary>Base of the program's forms.</summary>
	public class FormBase : Form
	{
		/// <summary>Removes the form's handlers from objects that outlive it; called once when the form goes.</summary>
		protected virtual void UnsubscribeFromExternalEvents()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !unsubscribed_)
			{
				unsubscribed_ = true;
				UnsubscribeFromExternalEvents();
			}
			base.Dispose(disposing);
		}

		private bool unsubscribed_;
	}

	public class CustomButton : Button
	{
	}

	public class CustomGroupBox : GroupBox
	{
	}

	public class CustomPanel : Panel
	{
		/// <summary>Depth of the sunken border, in pixels.</summary>
		public float InsetDepth { get; set; }
	}

	public class CustomInlayPanel : Panel
	{
	}

	public class CustomMultilineLcd : Label
	{
	}

	public class CustomCheckButton : CheckBox
	{
	}

	public class CustomNumericUpDown : NumericUpDown
	{
		/// <summary>Whether a value out of range is reported in a message box.</summary>
		public bool ValidationMessageBox { get; set; }
	}
}
