/*
 * These tests build the real dialogs, show them without a modal loop, and drive them the way a
 * user would: they find controls by name, set their values and click their buttons. They then
 * check what the dialogs wrote back, either into the filename config or into the job document and
 * its uploaded XML. A dialog that the code under test opens modally is answered through Answer,
 * which must be armed before the click that opens it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Cognex.VS03;
using Cognex.VS03Shared;
using Cognex.Windows.Forms;
using Xunit;

namespace Cognex.CheckMate.Tests
{
	public class DialogJobTests
	{
		/// <summary>
		/// Controls.Find with true also searches nested children, and Single throws unless exactly
		/// one control has the name.
		/// </summary>
		static T Find<T>(Control form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		static CheckMateDocument NewJob()
		{
			return new CheckMateDocument(new Checker(), true, ResolutionEnum.ResolutionFull, null);
		}

		/// <summary>
		/// SelectSingleNode gives null when the path matches nothing, so a missing element fails
		/// the calling assertion with an exception rather than a mismatch.
		/// </summary>
		static XmlNode JobNode(CheckMateDocument doc, string path)
		{
			XmlDocument job = new XmlDocument();
			job.LoadXml(doc.LocalSensor.UploadJob());
			return job.SelectSingleNode("/CheckMateDocument/gadgetConfig/" + path);
		}

		/// <summary>Answers the next modal dialog of type T once it shows.</summary>
		static void Answer<T>(Action<T> answer) where T : Form
		{
			// The timer is polled every 20 ms, and its ticks are handled by the modal dialog's own
			// message loop while the click that opened the dialog is still blocked. Disposing it
			// before answering means each call answers only one dialog.
			Timer timer = new Timer { Interval = 20 };
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form == null)
					return;
				timer.Dispose();
				answer(form);
			};
			timer.Start();
		}

		[Fact]
		public void FtpTemplateIsParsedPreviewedAndRegeneratedWithTheIdRange()
		{
			FtpFilenameConfig config = new FtpFilenameConfig { format = ":n*Line*:j.bmp" };
			FTPFileTemplatePart.SetSensor(new Checker(new SimulatedChecker("Cam", "127.0.0.1")));
			using (FTPFileTemplateDialog form = new FTPFileTemplateDialog(config, new FTPFileTemplate(config)))
			{
				form.Show();
				// The preview is expected to begin with "Cam", the first argument given to the
				// simulated checker.
				Assert.Equal("Cam_Line_[Job name].bmp", Find<CustomLcd>(form, "lcdFilename_").Text);
				ListBox available = Find<ListBox>(form, "lbAvailableFields_");
				available.SelectedItem = available.Items.OfType<IDTemplatePart>().Single();
				Answer<FTPIDDialog>(id =>
				{
					Find<NumericUpDown>(id, "updMin_").Value = 5;
					Find<NumericUpDown>(id, "updMax_").Value = 50;
					Find<CheckBox>(id, "chkWrap_").Checked = false;
					Find<Button>(id, "btnOK_").PerformClick();
				});
				Find<Button>(form, "btnAdd_").PerformClick();
				Assert.Equal("Cam_Line_[Job name]_5.bmp", Find<CustomLcd>(form, "lcdFilename_").Text);
				Find<Button>(form, "btnOK_").PerformClick();
			}
			// Adding the ID field is expected to insert "*:i" before the extension. The ID
			// dialog's range and wrap setting are stored in the same config.
			Assert.Equal(":n*Line*:j*:i.bmp", config.format);
			Assert.Equal(new[] { 5, 50 }, new[] { config.idMin, config.idMax });
			Assert.False(config.wrap);
		}

		[Fact]
		public void PartFinderOverridesAreWrittenToTheDocumentAndChecker()
		{
			CheckMateDocument doc = NewJob();
			doc.Sensor.Configure("JobChange", false, string.Empty, true);
			using (PartFinderFailureOverrideForm form = new PartFinderFailureOverrideForm(doc, doc.Sensor))
			{
				form.Show();
				Find<CheckBox>(form, "checkBox2").Checked = true;
				// The job numbers the virtual outputs after its 8 discrete ones, and has 20 of them.
				CheckBox[] boxes = form.Controls.Find("tblOutputs_", true).Single().Controls.OfType<CheckBox>().ToArray();
				boxes.Single(b => b.Text == "V2:").Checked = true;
				Assert.DoesNotContain(boxes, b => b.Visible && b.Text == "V20:");
				Find<Button>(form, "cmdOK_").PerformClick();
			}
			Assert.True(doc.GetPartFinderFailureOverride(1));
			// XPath positions count from 1, so element[2] is the output that
			// GetPartFinderFailureOverride(1) reads.
			Assert.Equal("true", JobNode(doc, "outputs/element[2]/partFinderFailureOverride").InnerText);
			Assert.True(doc.GetPartFinderFailureOverride(8 + 2));
		}
	}
}
