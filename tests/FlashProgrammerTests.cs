/*
 * Drives the USB and Ethernet flash programmer forms against a SimulatedChecker by finding their
 * controls by name, setting values, clicking the update button, and then checking the raw flash
 * bytes. Each test builds its own device and wraps it in a Checker for the form. Flash is read
 * straight from the device after the form is disposed. A second form opened on the same device
 * shows whether the written block loads back into its controls.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Cognex.VS03;
using Xunit;

namespace Cognex.CheckMate.Tests
{
	public class FlashProgrammerTests
	{
		static T Find<T>(Form form, string name) where T : Control
		{
			// Takes the first match of a recursive name search; a missing name throws
			// IndexOutOfRangeException and fails the test instead of returning null.
			return (T) form.Controls.Find(name, true)[0];
		}

		static string Text(byte[] flash, int offset, int count)
		{
			// The decoded count includes the terminating NUL, so the asserts also check that each
			// string is terminated.
			return Encoding.ASCII.GetString(flash, offset, count);
		}

		[Fact]
		public void UsbProgrammerWritesItsBlockAndReadsItBack()
		{
			SimulatedChecker device = new SimulatedChecker("Checker", "127.0.0.1");
			// Build option bit 0x4 has no check box; loading and editing the product ID keeps it.
			device.WriteFlashBytes(0x1FC0B4, BitConverter.GetBytes(0xB6000004), 4);
			using (ProgramChecker form = new ProgramChecker(new Checker(device)))
			{
				// Shown first because Button.PerformClick does nothing unless the button can be
				// selected, which needs a visible form.
				form.Show();
				Find<TextBox>(form, "tbSerialNumber").Text = "SN42";
				Find<NumericUpDown>(form, "nudProductId_").Value = 0x407;
				Find<CheckedListBox>(form, "clbPersonality").SetItemChecked(1, true);
				Find<Button>(form, "cbUpdateFlash").PerformClick();
			}
			// Offsets below are relative to 0x1FC000, so 0xB4 is the 0x1FC0B4 word seeded above.
			byte[] flash = device.ReadFlashBytes(0x1FC000, 0x100);
			Assert.Equal("SN42\0", Text(flash, 0, 5));
			Assert.Equal(0xB6000004, BitConverter.ToUInt32(flash, 0xB4));
			Assert.Equal(0x407, BitConverter.ToInt32(flash, 0xC4));
			// Checking item 1 of the personality list writes a count of 1 here and the name
			// "Measurement" at 0xD0.
			Assert.Equal(1, BitConverter.ToInt32(flash, 0xC8));
			Assert.Equal("Measurement\0", Text(flash, 0xD0, 12));
			// The bytes after the single personality record read as 0xFFFFFFFF (-1), so no second
			// record was written.
			Assert.Equal(-1, BitConverter.ToInt32(flash, 0xDC));

			// This form is never shown, so these controls already hold what it read from flash
			// when it was built.
			using (ProgramChecker form = new ProgramChecker(new Checker(device)))
			{
				Assert.Equal("SN42", Find<TextBox>(form, "tbSerialNumber").Text);
				Assert.Equal(new object[] { "Measurement" }, Find<CheckedListBox>(form, "clbPersonality").CheckedItems.Cast<object>());
			}
		}

		/// <summary>Opens the Ethernet programmer on the checker, picks an identity and writes the block.</summary>
		static void ProgramEnet(SimulatedChecker device, string identity, bool whiteBalance)
		{
			using (ProgramCheckerEnet form = new ProgramCheckerEnet(new Checker(device)))
			{
				form.Show();
				// The identity tab is selected before the identity is chosen, as a user would do
				// it.
				Find<TabControl>(form, "tabFlashAreas").SelectedTab = Find<TabPage>(form, "tabPageIdentity");
				ComboBox identities = Find<ComboBox>(form, "cbIdentity_");
				identities.Focus();
				identities.SelectedItem = identity;
				Find<CheckBox>(form, "chkbWriteWhiteBalanceFlash_").Checked = whiteBalance;
				Find<Button>(form, "cbUpdateFlash").PerformClick();
			}
		}

		[Fact]
		public void EthernetProgrammerKeepsWhatABlankRecordHoldsAndWritesTheBrandIdInItsField()
		{
			SimulatedChecker device = new SimulatedChecker("Checker", "127.0.0.1");
			// A fresh device whose flash is blank, with every byte 0xFF.
			using (ProgramCheckerEnet form = new ProgramCheckerEnet(new Checker(device)))
			{
				form.Show();
				// Blank (0xFF) flash reads as empty text, and the configuration bits stay as read.
				Assert.Equal("", Find<TextBox>(form, "tbSerialNumber_").Text);
				Assert.Equal("", Find<TextBox>(form, "tbPostFirmwareName_").Text);
				Assert.Equal(0xFFFFFFFF, Find<NumericUpDown>(form, "nudConfigBits_").Value);
				// The brand ID is set to -1; the 0xFFFF at 0xCC below shows it is stored in 16
				// bits, keeping only the low two bytes of -1.
				Find<NumericUpDown>(form, "nudBrandId_").Value = -1;
				Find<TextBox>(form, "tbSerialNumber_").Text = "SN7";
				Find<Button>(form, "cbUpdateFlash").PerformClick();
			}
			byte[] flash = device.ReadFlashBytes(0xA0000, 0x100);
			Assert.Equal("SN7\0", Text(flash, 0, 4));
			// An empty text field is written back as 32 NUL bytes, not left as the blank flash's
			// 0xFF.
			Assert.Equal(new string('\0', 32), Text(flash, 0x90, 32));
			// The configuration word is rewritten with the value read, 0xFFFFFFFF.
			Assert.Equal(0xFFFFFFFF, BitConverter.ToUInt32(flash, 0xB4));
			Assert.Equal(0xFFFF, BitConverter.ToUInt16(flash, 0xCC));
		}

		[Fact]
		public void EthernetProgrammerWritesItsBlockAndReadsItBack()
		{
			SimulatedChecker device = new SimulatedChecker("Checker", "127.0.0.1");
			device.SaveFile("system.cfg", "old");
			device.SaveFile("Job1.ckr2", "<job/>");
			ProgramEnet(device, "4G7", false);
			// Programming removed system.cfg and kept the job file.
			Assert.Equal(new[] { "Job1.ckr2" }, device.FileNames);

			// Programmed again as another model: fewer personality records, and the white balance.
			ProgramEnet(device, "4G7X", true);
			// 0x460 bytes reach the record at 0x440 that the white balance write adds.
			byte[] flash = device.ReadFlashBytes(0xA0000, 0x460);
			Assert.Equal("Checker 4G7X\0", Text(flash, 0x10, 13));
			Assert.Equal(0x407F, BitConverter.ToInt32(flash, 0x408));
			Assert.Equal("Flex\0", Text(flash, 0x414, 5));
			// -1 right after the one "Flex" record shows that the longer list from the first
			// programming did not remain.
			Assert.Equal(-1, BitConverter.ToInt32(flash, 0x41C));
			Assert.Equal(7, BitConverter.ToInt32(flash, 0x440));

			using (ProgramCheckerEnet form = new ProgramCheckerEnet(new Checker(device)))
			{
				Assert.Equal(new object[] { "Flex" }, Find<CheckedListBox>(form, "clbPersonality").CheckedItems.Cast<object>());
				// The 7 written at 0x440 reads back into this label.
				Assert.Equal("7", Find<Label>(form, "lblWBRecordTypeChecker_").Text);
			}
		}
	}
}
