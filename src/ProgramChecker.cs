/*
 * Reads a 0x4000-byte block of sensor flash at 0x1FC000, shows its fixed-offset header fields, a
 * configuration bit word and a list of personality records in a tabbed form, and writes the edited
 * block back. On construction, ReadFlashBytes feeds updateUIFromBytes to fill the controls.
 * updateBytesFromUI rereads the block and overlays the control values on it, and both UpdateFlash
 * and the Update9057FromUI text dump use that result. The Bits word is state shared between the
 * option checkboxes and combos on one side and nudConfigBits_ on the other, kept in step in both
 * directions. Every edit calls UpdateRequired, which re-enables the write and dump buttons when a
 * sensor is attached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Cognex.Windows.Forms;
using Cognex.VS03;

namespace Cognex.CheckMate
{
public class ProgramChecker : FormBase
{
	/// <summary>
	/// Byte widths of the fields in the flash block. The text fields end in a NUL, so the designer
	/// MaxLength of each text box is one less than its size here (15, 127, 31).
	/// </summary>
	const int kSerialNumberSize             = 16;
	const int kUsbProductNameSize           = 128;
	const int kPostFirmwareNameSize         = 32;
	const int kProductFamilyIdSize          = 4;
	const int kBuildOptionSize              = 4;
	const int kSensorViewDataSize           = 4;
	const int kStaleDataSize                = 4;
	const int kMaxExpOverrideSize           = 4;
	const int kAppProductIdSize             = 4;

	/// <summary>
	/// Offsets come from chaining the sizes: serial 0, USB name 16, POST name 144, family ID 176,
	/// build options 180, stale data 188, max exposure 192, app product ID 196.
	/// </summary>
	const int kSerialNumberOffset           = 0;
	const int kUsbProductNameOffset         = kSerialNumberOffset + kSerialNumberSize;
	const int kPostFirmwareNameOffset       = kUsbProductNameOffset + kUsbProductNameSize;
	const int kProductFamilyIdOffset        = kPostFirmwareNameOffset + kPostFirmwareNameSize;
	const int kBuildOptionOffset            = kProductFamilyIdOffset + kProductFamilyIdSize;
	/// <summary>
	/// The 4 sensor-view bytes at 184 are skipped. They have no offset constant and are neither
	/// read nor written, so whatever flash holds there passes through unchanged.
	/// </summary>
	const int kStaleDataOffset              = kBuildOptionOffset + kBuildOptionSize + kSensorViewDataSize;
	const int kMaxExpOverrideOffset         = kStaleDataOffset + kStaleDataSize;
	const int kAppProductIdOffset           = kMaxExpOverrideOffset + kMaxExpOverrideSize;

	/// <summary>
	/// Personality records start at 200, which is also where putInt32 and getInt32 leave iOffset
	/// after the app product ID.
	/// </summary>
	const int kAppRecordIDOffset            = kAppProductIdOffset + kAppProductIdSize;

	/// <summary>
	/// Configuration word shared by UpdateToConfigBits, UpdateToCheckBoxes, nudConfigBits_ and the
	/// flash image.
	/// </summary>
	uint _Bits = 0;

	uint Bits {
		get      { return _Bits; }
		set      { _Bits = value; }
	}

	public ProgramChecker (Sensor sensor)
	{
		//
		// Required for Windows Form Designer support.
		//
        _sensor = sensor;
        InitializeComponent();

        // Each of these two calls reads the flash block itself. The second one builds the 9057
        // text from the values the first one loaded.
        updateUIFromBytes ();
        Update9057FromUI ();
	}

	private static bool IntToBool (int input)
	{
		return (input != 0) ? true : false;  
	}

	private static bool UintToBool (uint input)
	{
		return (input != 0) ? true : false; 
	}

	private void ProgramChecker_Load (object sender, System.EventArgs e)
	{
	}

	private void UpdateToConfigBits ()
	{
		// Bits is rebuilt from zero, so only bits that these controls own survive. Other bits read
		// from flash are lost, apart from the fixed 0xB6 upper byte.
		Bits = 0;
		if (chkEncoderEnabled_.Checked)
			Bits |= 0x00000001;
		if (chkHardwareSecurityEnabled_.Checked)
			Bits |= 0x00000002;
		if (chkLogicEnabled_.Checked)
			Bits |= 0x00000008;
		if(chkIgnoreIOBox_.Checked)
			Bits |= 0x00000010;

		// Resolution uses two bits: Low (index 0) sets 0x40, Medium (index 1) sets neither, and
		// High (index 2) sets 0x80.
		switch (cbResolution_.SelectedIndex) {
			case 0:
				Bits |= 0x00000040;
				break;
			case 1:
				break;
			case 2:
				Bits |= 0x00000080;
				break;
		}

		if(cbProcessor_.SelectedIndex == 1)
			Bits |= 0x00000800;

		if(chkWhiteLEDs_.Checked)
			Bits |= 0x00008000;

		if(chkMT9V022ADCRef_.Checked)
			Bits |= 0x00010000;

		Bits |= 0xB6000000;
		// Setting the value fires nudConfigBits__ValueChanged, which copies the value back into
		// Bits and refreshes the checkboxes.
		nudConfigBits_.Value = Bits;
	}

	private void UpdateToCheckBoxes ()
	{
		cbProcessor_.SelectedIndex = UintToBool (Bits & 0x00000800) ? 1 : 0;

		int comboSelection = 0;
		// Inverse of the resolution mapping in UpdateToConfigBits. If both bits are set (0xC0), no
		// case matches and comboSelection stays 0, which selects Low.
		switch (Bits & 0x000000C0) {
		case 0x00000000:
			comboSelection = 1;
			break;
		case 0x00000040:
			comboSelection = 0;
			break;
		case 0x00000080:
			comboSelection = 2;
			break;
		}

		cbResolution_.SelectedIndex = comboSelection;

		chkEncoderEnabled_.Checked = UintToBool (Bits & 0x00000001);
		chkHardwareSecurityEnabled_.Checked = UintToBool (Bits & 0x00000002);
		chkLogicEnabled_.Checked = UintToBool (Bits & 0x00000008);
		chkIgnoreIOBox_.Checked = UintToBool (Bits & 0x00000010);

		chkWhiteLEDs_.Checked = UintToBool (Bits & 0x00008000);
		chkMT9V022ADCRef_.Checked = UintToBool (Bits & 0x00010000);
	}

	private void UpdateRequired ()
	{
		// With no sensor attached, the buttons stay as they are, because neither a write nor a
		// reread is possible.
		if (_sensor != null) {
			cbUpdateFlash.Enabled = true;
			cbUpdate9057.Enabled = true;
		}
	}

	private Byte[] ReadFlashBytes ()
	{
		Byte[] readBytes = null;

		if (_sensor != null) {
			this.Cursor = Cursors.WaitCursor;
			// Reads 0x4000 bytes from address 0x1FC000. UpdateFlash writes the block back to this
			// same address.
			readBytes = _sensor.ReadMFileBytes (0x1FC000, 0x4000);
			this.Cursor = Cursors.Arrow;
		}

		// A failed or absent read disables the whole form, not just the buttons.
		Enabled = (readBytes == null) ? false : true;
		return readBytes;
	}

	private Byte[] updateBytesFromUI ()
	{
		// Read-modify-write: the current flash contents are the base, so any bytes this method
		// does not touch keep their values.
		Byte[] bytes = ReadFlashBytes ();

		if (bytes != null) {
			Int32 iOffset = 0;
			Int32 iRes, i;

			// Serial number
			for (i = 0; i < kSerialNumberSize; ++i) {
				// The field is zeroed first so a shorter new string leaves no tail of the old one.
				bytes[iOffset+i] = 0;
			}
			iRes = Math.Min (tbSerialNumber.TextLength, kSerialNumberSize);
			Encoding.ASCII.GetBytes (tbSerialNumber.Text, 0, iRes, bytes, kSerialNumberOffset);
			// The terminator goes right after the copied text. If the text filled all 16 bytes, it
			// would fall on the first byte of the next field, and that field's own zeroing then
			// overwrites it.
			bytes[iOffset + iRes] = 0;
			iOffset += kSerialNumberSize;

			// USB product name
			for (i = 0; i < kUsbProductNameSize; ++i) {
				bytes[iOffset+i] = 0;
			}
			iRes = Math.Min (tbUsbProductName.TextLength, kUsbProductNameSize);
			Encoding.ASCII.GetBytes (tbUsbProductName.Text, 0, iRes, bytes, kUsbProductNameOffset);
			bytes[iOffset + iRes] = 0;
			iOffset += kUsbProductNameSize;

			// POST firmware name
			for (i = 0; i < kPostFirmwareNameSize; ++i) {
				bytes[iOffset+i] = 0;
			}
			iRes = Math.Min (tbPostFirmwareName.TextLength, kPostFirmwareNameSize);
			Encoding.ASCII.GetBytes (tbPostFirmwareName.Text, 0, iRes, bytes, kPostFirmwareNameOffset);
			bytes[iOffset + iRes] = 0;
			iOffset += kPostFirmwareNameSize;

			// product family ID
			int val = (int)nudProductFamilyId.Value;
			iOffset = putInt32 (bytes, kProductFamilyIdOffset, val);

			// build option bits
			iOffset = putInt32 (bytes, kBuildOptionOffset, (int)Bits);

			// The stale-data word is always written as 4, whatever was read.
			iOffset = putInt32 (bytes, kStaleDataOffset, 4);

			int nExpOvrVal = (int)nudMaxExpOvr_.Value;
			iOffset = putInt32 (bytes, kMaxExpOverrideOffset, nExpOvrVal);

			// app product ID
			val = (int)nudProductId_.Value;
			iOffset = putInt32 (bytes, kAppProductIdOffset, val);

			// personalities
			for (i=0; i<clbPersonality.CheckedItems.Count; ++i) {
				String personality = clbPersonality.CheckedItems[i].ToString();
				iOffset = putPersonalityRecord (bytes, iOffset, personality);
			}
			// A record ID of -1 ends the list. updateUIFromBytes and Update9057FromUI both stop on
			// it.
			putInt32 (bytes, iOffset, -1);
		}
		return bytes;
	}

	private Boolean updateUIFromBytes ()
	{
		Int32 iRes, iReadRes;
		Int32 iOffset = 0;

		Byte[] readBytes = ReadFlashBytes ();
		if (readBytes == null)
			return false;

		String str = Encoding.ASCII.GetString (readBytes, iOffset, kSerialNumberSize);
		iRes = str.IndexOf ('\0');
		// With no NUL among the 16 bytes, all 16 characters are kept.
		tbSerialNumber.Text = str.Substring (0, (iRes < 0) ? kSerialNumberSize : iRes);
		iOffset += kSerialNumberSize;

		String sTemp = Encoding.ASCII.GetString (readBytes, iOffset, kUsbProductNameSize);
		iRes = sTemp.IndexOf ('\0');
		// Here a NUL at index 0 and no NUL at all both give an empty name.
		tbUsbProductName.Text = (iRes > 0) ? sTemp.Substring (0, iRes) : "";
		iOffset += kUsbProductNameSize;

		// The full 32 bytes are decoded, embedded NULs included.
		tbPostFirmwareName.Text = Encoding.ASCII.GetString (readBytes, iOffset, kPostFirmwareNameSize);
		iOffset += kPostFirmwareNameSize;

		Int32 iProductId = 0;
		iOffset = getInt32 (readBytes, kProductFamilyIdOffset, out iProductId);
		nudProductFamilyId.Value = iProductId;

		Int32 iCfgBits = (Int32) Bits;
		// Flash stores the word signed. A value such as 0xB6000041 comes back negative, and
		// nudConfigBits__ValueChanged converts it to unsigned when the value is set.
		iOffset = getInt32 (readBytes, kBuildOptionOffset, out iCfgBits);
		nudConfigBits_.Value = iCfgBits;
		UpdateToCheckBoxes ();

		int iUnused, nExpOvrVal;
		iOffset = getInt32 (readBytes, kStaleDataOffset, out iUnused);

		iOffset = getInt32 (readBytes, kMaxExpOverrideOffset, out nExpOvrVal);
		// The control accepts -1 to 1000000. A value outside that range, such as erased flash, is
		// shown as -1.
		if (nExpOvrVal < (Int32) nudMaxExpOvr_.Minimum ||
			nExpOvrVal > (Int32) nudMaxExpOvr_.Maximum)
		{
			nExpOvrVal = -1;
		}
		nudMaxExpOvr_.Value = nExpOvrVal;

		Int32 iAppProductId = 0;
		iOffset = getInt32 (readBytes, kAppProductIdOffset, out iAppProductId);
		nudProductId_.Value = iAppProductId;

		// Disabled after all fields are loaded, because setting them fires TextChanged and
		// ValueChanged handlers that call UpdateRequired.
		cbUpdateFlash.Enabled = false;

		int iRecID = -1;
		// Walks the records from offset 200. Type 1 is a personality: an ID, then a padded length,
		// then the string. An unknown ID is skipped as a single word. A word of four 0xFF bytes
		// reads as -1 and ends the loop.
		do {
			iOffset = getInt32 (readBytes, iOffset, out iRecID);

			switch (iRecID) {
			case 1:
				Int32 iLength = 0;
				iOffset = getInt32 (readBytes, iOffset, out iLength);
				String sPers = "";
				iOffset = getString (readBytes, iOffset, iLength, out sPers);
				Int32 iCurrent = clbPersonality.FindStringExact (sPers);
				// Names not in the list are ignored. Items are only ever checked here, never
				// unchecked.
				if (iCurrent != -1)
					clbPersonality.SetItemChecked (iCurrent, true);
			break;
			default:
			break;
			}
		} while (iRecID != -1);

		return true;
	}

	private String ToHex (decimal v)
	{
		// -1 is shown as 0xFFFF. X4 pads to at least four hex digits, so offset 16 prints as
		// 0x0010.
		uint val = (v == -1) ? (uint) 0xFFFF : (uint) v;
		return ("0x" + val.ToString("X4"));
	}

	private void Update9057FromUI ()
	{
		Byte[] bytes = updateBytesFromUI ();
		String eol = Environment.NewLine;
		String cSep = "\t";

		// Print out offsets
		tb9057Data.Text = ToHex (kUsbProductNameOffset) + cSep + tbUsbProductName.Text + eol +
				ToHex (kProductFamilyIdOffset) + cSep + ToHex (nudProductFamilyId.Value) + eol +
				ToHex (kBuildOptionOffset) + cSep + ToHex (nudConfigBits_.Value) + eol +
				ToHex (kStaleDataOffset) + cSep + ToHex (kStaleDataSize) + eol +
				ToHex (kMaxExpOverrideOffset) + cSep + ToHex (nudMaxExpOvr_.Value) + eol +
				ToHex (kAppProductIdOffset) + cSep + ToHex (nudProductId_.Value) + eol;

		if (bytes == null)
			return;

		int iCurrOffset = kAppRecordIDOffset;
		int len, iRecID;

		// Prints the offset and value of every word in the record list up to and including the -1
		// terminator. For a type 1 record it also prints the length word and the decoded string.
		do {
			tb9057Data.Text += ToHex (iCurrOffset);
			iCurrOffset = getInt32 (bytes, iCurrOffset, out iRecID); 
			tb9057Data.Text += cSep + ToHex (iRecID) + eol;
			if (iRecID == 1)
			{
				tb9057Data.Text += ToHex (iCurrOffset);
				iCurrOffset = getInt32 (bytes, iCurrOffset, out len); 
				tb9057Data.Text += cSep + ToHex (len) + eol;

				tb9057Data.Text += ToHex (iCurrOffset);
				String sPers;
				iCurrOffset = getString (bytes, iCurrOffset, len, out sPers);
				tb9057Data.Text += cSep + sPers + eol;
			}
		} while (iRecID != -1);

		cbUpdate9057.Enabled = false;
	}

	private void UpdateFlash ()
	{
		Byte[] bytes = updateBytesFromUI ();
		// A non-null result means ReadFlashBytes found a sensor, so _sensor is not null here.
		if (bytes != null) {
			Cursor = Cursors.WaitCursor;
			_sensor.WriteMFileBytes (0x1FC000, 34, bytes, true);
			Cursor = Cursors.Arrow;
		}
	}

	private Int32 Int32Align (Int32 v)
	{
		// Rounds up to a multiple of 4, for example 9 to 12 and 12 to 12.
		return (v + 3) & ~3; // Force 4 byte align
	}

	private Int32 putInt32 (Byte[] bytes, Int32 offset, Int32 v)
	{
		// Little-endian: the low byte goes at the lowest address. The returned offset points just
		// past the four bytes.
		bytes[offset++] = (Byte)  (v        & 0xFF);
		bytes[offset++] = (Byte) ((v >>  8) & 0xFF);
		bytes[offset++] = (Byte) ((v >> 16) & 0xFF);
		bytes[offset++] = (Byte) ((v >> 24) & 0xFF);
		return offset;
	}

	private Int32 getInt32 (Byte[] bytes, Int32 offset, out Int32 v)
	{
		v =  bytes[offset++];
		v |= bytes[offset++] << 8;
		v |= bytes[offset++] << 16;
		// The top byte lands in the sign bit, so stored values of 0x80000000 and above come back
		// negative.
		v |= bytes[offset++] << 24;
		return offset;
	}

	private Int32 putString (Byte[] bytes, Int32 offset, String str)
	{
		Int32 length = str.Length;
		Encoding.ASCII.GetBytes (str, 0, length, bytes, offset);
		bytes[offset + length] = 0;
		// The string, its NUL and any 0xFF padding fill a multiple of 4 bytes. For example,
		// "Presence" has 8 characters plus 1 NUL, giving 12 bytes with 3 bytes of 0xFF.
		Int32 len = Int32Align (str.Length + 1);
		for (++length; length < len; ++length)
			bytes[offset + length] = (Byte) 0xff;
		return offset + len;
	}

	private Int32 getString (Byte[] bytes, Int32 offset, Int32 length, out String str)
	{
		Int32 i = 0;
		// Stops at the first NUL. The returned offset still advances by the full recorded length,
		// so the next record is read after the padding.
		while (i <= length && bytes[offset + i] != 0)
			++i;
		str = Encoding.ASCII.GetString(bytes, offset, i);
		return offset + length;
	}

	private Int32 putPersonalityRecord (Byte[] bytes, Int32 offset, String str)
	{
		Int32 recID = 1;
		offset = putInt32 (bytes, offset, recID);
		// The length word holds the padded size, not the string length. With its two header words,
		// "Presence" takes 4 + 4 + 12 = 20 bytes.
		offset = putInt32 (bytes, offset, Int32Align (str.Length + 1));
		offset = putString (bytes, offset, str);
		return offset;
	}

	private void cmdUpdateFlash__Click (object sender, System.EventArgs e)
	{
	}


	#region Build Option Bits event handlers
	private void chkEncoderEnabled__CheckedChanged (object sender, System.EventArgs e)
	{
		// The Focused test limits the update to user edits. When UpdateToCheckBoxes sets this
		// control from code, the handler does not rebuild Bits and overwrite the loaded value.
		if (chkEncoderEnabled_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkHardwareSecurityEnabled__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkHardwareSecurityEnabled_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkLogicEnabled__CheckedChanged (object sender, System.EventArgs e)
	{
		if (chkLogicEnabled_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkIgnoreIOBox__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkIgnoreIOBox_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkBrightness__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkBrightness_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkContrast__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkContrast_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkPattern__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkPattern_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkLength__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkLength_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkCircle__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkCircle_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkArea__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkArea_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void chkContour__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkContour_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void cbResolution__SelectedIndexChanged(object sender, System.EventArgs e)
	{		
		if (cbResolution_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}
		
	private void cbProcessor__SelectedIndexChanged(object sender, System.EventArgs e)
	{		
		if (cbProcessor_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}
		
	private void chkWhiteLEDs__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkWhiteLEDs_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}
		
	private void chkMT9V022ADCRef__CheckedChanged(object sender, System.EventArgs e)
	{
		if (chkMT9V022ADCRef_.Focused) {
			UpdateToConfigBits();
			UpdateRequired ();
		}
	}

	private void nudMaxExpOvr__ValueChanged (object sender, System.EventArgs e)
	{
		UpdateRequired ();
	}

	private void nudConfigBits__ValueChanged(object sender, EventArgs e)
	{
		// Converts a negative entry to its 32-bit two's-complement unsigned form. For -1, the
		// value -(-1) - 1 is 0, and ~0 masked to 32 bits is 0xFFFFFFFF. For -2, the value 1
		// becomes 0xFFFFFFFE.
		if (nudConfigBits_.Value < 0) {
			ulong uiTemp = (ulong)(-nudConfigBits_.Value - 1);
			uiTemp = ~uiTemp;
			uiTemp &= 0xFFFFFFFF;
			// Assigning the value raises this handler again with the now non-negative value before
			// the outer call continues.
			nudConfigBits_.Value = uiTemp;
		}
		Bits = (uint)nudConfigBits_.Value;
		UpdateToCheckBoxes();
		UpdateRequired();
	}

	#endregion

	#region Flash Header event handlers

	private void tbSerialNumber_TextChanged(object sender, EventArgs e)
	{
		UpdateRequired();
	}

	private void tbUsbProductName_TextChanged(object sender, EventArgs e)
	{
		UpdateRequired();
	}

	private void tbPostFirmwareName_TextChanged(object sender, EventArgs e)
	{
		UpdateRequired();
	}
		
	/// <summary>
	/// The designer wires this handler to nudProductFamilyId.
	/// </summary>
	private void nudProductId_ValueChanged(object sender, EventArgs e)
	{
		UpdateRequired();
	}

	#endregion

	#region App Data event handlers

	private void nudProductId__ValueChanged(object sender, EventArgs e)
	{
		UpdateRequired ();
	}

	#endregion
		
	private void cbUpdateFlash_Click(object sender, EventArgs e)
	{
		UpdateFlash ();
	}

	/// <summary>
	/// clbPersonality has CheckOnClick set, so clicking an item changes both its check and its
	/// selection, which raises this event.
	/// </summary>
	private void clbPersonality_SelectedValueChanged(object sender, EventArgs e)
	{
		UpdateRequired();
	}

	private void cbFlashOffsetData_Click(object sender, EventArgs e)
	{
		Update9057FromUI ();
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramChecker));
		this.label1 = new System.Windows.Forms.Label();
		this.cbResolution_ = new System.Windows.Forms.ComboBox();
		this.chkEncoderEnabled_ = new System.Windows.Forms.CheckBox();
		this.chkHardwareSecurityEnabled_ = new System.Windows.Forms.CheckBox();
		this.chkLogicEnabled_ = new System.Windows.Forms.CheckBox();
		this.chkIgnoreIOBox_ = new System.Windows.Forms.CheckBox();
		this.label3 = new System.Windows.Forms.Label();
		this.cbProcessor_ = new System.Windows.Forms.ComboBox();
		this.chkBrightness_ = new System.Windows.Forms.CheckBox();
		this.chkContrast_ = new System.Windows.Forms.CheckBox();
		this.chkPattern_ = new System.Windows.Forms.CheckBox();
		this.chkLength_ = new System.Windows.Forms.CheckBox();
		this.chkCircle_ = new System.Windows.Forms.CheckBox();
		this.chkArea_ = new System.Windows.Forms.CheckBox();
		this.chkContour_ = new System.Windows.Forms.CheckBox();
		this.chkWhiteLEDs_ = new System.Windows.Forms.CheckBox();
		this.chkMT9V022ADCRef_ = new System.Windows.Forms.CheckBox();
		this.label4 = new System.Windows.Forms.Label();
		this.nudMaxExpOvr_ = new System.Windows.Forms.NumericUpDown();
		this.nudConfigBits_ = new System.Windows.Forms.NumericUpDown();
		this.label2 = new System.Windows.Forms.Label();
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.tabFlashAreas = new System.Windows.Forms.TabControl();
		this.tabPageFlashHeader = new System.Windows.Forms.TabPage();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.tbSerialNumber = new System.Windows.Forms.TextBox();
		this.lbSerialNumber = new System.Windows.Forms.Label();
		this.nudProductFamilyId = new System.Windows.Forms.NumericUpDown();
		this.tbUsbProductName = new System.Windows.Forms.TextBox();
		this.lbProductID = new System.Windows.Forms.Label();
		this.tbPostFirmwareName = new System.Windows.Forms.TextBox();
		this.lbPostFirmwareName = new System.Windows.Forms.Label();
		this.lbUsbProductName = new System.Windows.Forms.Label();
		this.tabPageBuildOptionBits = new System.Windows.Forms.TabPage();
		this.tabPageAppData = new System.Windows.Forms.TabPage();
		this.label6 = new System.Windows.Forms.Label();
		this.clbPersonality = new System.Windows.Forms.CheckedListBox();
		this.nudProductId_ = new System.Windows.Forms.NumericUpDown();
		this.label5 = new System.Windows.Forms.Label();
		this.tabPageManData = new System.Windows.Forms.TabPage();
		this.tabPage9057Data = new System.Windows.Forms.TabPage();
		this.cbUpdateFlash = new Cognex.Windows.Forms.CustomButton();
		this.cbUpdate9057 = new Cognex.Windows.Forms.CustomButton();
		this.tb9057Data = new System.Windows.Forms.TextBox();
		((System.ComponentModel.ISupportInitialize)(this.nudMaxExpOvr_)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.nudConfigBits_)).BeginInit();
		this.tabFlashAreas.SuspendLayout();
		this.tabPageFlashHeader.SuspendLayout();
		this.groupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudProductFamilyId)).BeginInit();
		this.tabPageBuildOptionBits.SuspendLayout();
		this.tabPageAppData.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudProductId_)).BeginInit();
		this.tabPage9057Data.SuspendLayout();
		this.SuspendLayout();
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.Location = new System.Drawing.Point(17, 85);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(60, 13);
		this.label1.TabIndex = 0;
		this.label1.Text = "Resolution:";
		// 
		// cbResolution_
		// 
		this.cbResolution_.FormattingEnabled = true;
		this.cbResolution_.Items.AddRange(new object[] {
            "Low",
            "Medium or Kodak",
            "High"});
		this.cbResolution_.Location = new System.Drawing.Point(83, 81);
		this.cbResolution_.Name = "cbResolution_";
		this.cbResolution_.Size = new System.Drawing.Size(105, 21);
		this.cbResolution_.TabIndex = 1;
		this.cbResolution_.Text = "Medium or Kodak";
		this.cbResolution_.SelectedIndexChanged += new System.EventHandler(this.cbResolution__SelectedIndexChanged);
		// 
		// chkEncoderEnabled_
		// 
		this.chkEncoderEnabled_.AutoSize = true;
		this.chkEncoderEnabled_.Location = new System.Drawing.Point(19, 111);
		this.chkEncoderEnabled_.Name = "chkEncoderEnabled_";
		this.chkEncoderEnabled_.Size = new System.Drawing.Size(108, 17);
		this.chkEncoderEnabled_.TabIndex = 2;
		this.chkEncoderEnabled_.Text = "Encoder Enabled";
		this.chkEncoderEnabled_.UseVisualStyleBackColor = true;
		this.chkEncoderEnabled_.CheckedChanged += new System.EventHandler(this.chkEncoderEnabled__CheckedChanged);
		// 
		// chkHardwareSecurityEnabled_
		// 
		this.chkHardwareSecurityEnabled_.AutoSize = true;
		this.chkHardwareSecurityEnabled_.Location = new System.Drawing.Point(19, 157);
		this.chkHardwareSecurityEnabled_.Name = "chkHardwareSecurityEnabled_";
		this.chkHardwareSecurityEnabled_.Size = new System.Drawing.Size(155, 17);
		this.chkHardwareSecurityEnabled_.TabIndex = 2;
		this.chkHardwareSecurityEnabled_.Text = "Hardware Security Enabled";
		this.chkHardwareSecurityEnabled_.UseVisualStyleBackColor = true;
		this.chkHardwareSecurityEnabled_.CheckedChanged += new System.EventHandler(this.chkHardwareSecurityEnabled__CheckedChanged);
		// 
		// chkLogicEnabled_
		// 
		this.chkLogicEnabled_.AutoSize = true;
		this.chkLogicEnabled_.Location = new System.Drawing.Point(19, 134);
		this.chkLogicEnabled_.Name = "chkLogicEnabled_";
		this.chkLogicEnabled_.Size = new System.Drawing.Size(94, 17);
		this.chkLogicEnabled_.TabIndex = 2;
		this.chkLogicEnabled_.Text = "Logic Enabled";
		this.chkLogicEnabled_.UseVisualStyleBackColor = true;
		this.chkLogicEnabled_.CheckedChanged += new System.EventHandler(this.chkLogicEnabled__CheckedChanged);
		// 
		// chkIgnoreIOBox_
		// 
		this.chkIgnoreIOBox_.AutoSize = true;
		this.chkIgnoreIOBox_.Location = new System.Drawing.Point(19, 177);
		this.chkIgnoreIOBox_.Name = "chkIgnoreIOBox_";
		this.chkIgnoreIOBox_.Size = new System.Drawing.Size(96, 17);
		this.chkIgnoreIOBox_.TabIndex = 2;
		this.chkIgnoreIOBox_.Text = "Ignore I/O Box";
		this.chkIgnoreIOBox_.UseVisualStyleBackColor = true;
		this.chkIgnoreIOBox_.CheckedChanged += new System.EventHandler(this.chkIgnoreIOBox__CheckedChanged);
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.Location = new System.Drawing.Point(16, 59);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(57, 13);
		this.label3.TabIndex = 0;
		this.label3.Text = "Processor:";
		// 
		// cbProcessor_
		// 
		this.cbProcessor_.FormattingEnabled = true;
		this.cbProcessor_.Items.AddRange(new object[] {
            "Blackfin 531",
            "Blackfin 532"});
		this.cbProcessor_.Location = new System.Drawing.Point(83, 55);
		this.cbProcessor_.Name = "cbProcessor_";
		this.cbProcessor_.Size = new System.Drawing.Size(105, 21);
		this.cbProcessor_.TabIndex = 1;
		this.cbProcessor_.SelectedIndexChanged += new System.EventHandler(this.cbProcessor__SelectedIndexChanged);
		// 
		// chkBrightness_
		// 
		this.chkBrightness_.AutoSize = true;
		this.chkBrightness_.Location = new System.Drawing.Point(204, 85);
		this.chkBrightness_.Name = "chkBrightness_";
		this.chkBrightness_.Size = new System.Drawing.Size(75, 17);
		this.chkBrightness_.TabIndex = 2;
		this.chkBrightness_.Text = "Brightness";
		this.chkBrightness_.UseVisualStyleBackColor = true;
		this.chkBrightness_.CheckedChanged += new System.EventHandler(this.chkBrightness__CheckedChanged);
		// 
		// chkContrast_
		// 
		this.chkContrast_.AutoSize = true;
		this.chkContrast_.Location = new System.Drawing.Point(204, 108);
		this.chkContrast_.Name = "chkContrast_";
		this.chkContrast_.Size = new System.Drawing.Size(65, 17);
		this.chkContrast_.TabIndex = 2;
		this.chkContrast_.Text = "Contrast";
		this.chkContrast_.UseVisualStyleBackColor = true;
		this.chkContrast_.CheckedChanged += new System.EventHandler(this.chkContrast__CheckedChanged);
		// 
		// chkPattern_
		// 
		this.chkPattern_.AutoSize = true;
		this.chkPattern_.Location = new System.Drawing.Point(204, 131);
		this.chkPattern_.Name = "chkPattern_";
		this.chkPattern_.Size = new System.Drawing.Size(60, 17);
		this.chkPattern_.TabIndex = 2;
		this.chkPattern_.Text = "Pattern";
		this.chkPattern_.UseVisualStyleBackColor = true;
		this.chkPattern_.CheckedChanged += new System.EventHandler(this.chkPattern__CheckedChanged);
		// 
		// chkLength_
		// 
		this.chkLength_.AutoSize = true;
		this.chkLength_.Location = new System.Drawing.Point(204, 154);
		this.chkLength_.Name = "chkLength_";
		this.chkLength_.Size = new System.Drawing.Size(59, 17);
		this.chkLength_.TabIndex = 2;
		this.chkLength_.Text = "Length";
		this.chkLength_.UseVisualStyleBackColor = true;
		this.chkLength_.CheckedChanged += new System.EventHandler(this.chkLength__CheckedChanged);
		// 
		// chkCircle_
		// 
		this.chkCircle_.AutoSize = true;
		this.chkCircle_.Location = new System.Drawing.Point(204, 177);
		this.chkCircle_.Name = "chkCircle_";
		this.chkCircle_.Size = new System.Drawing.Size(52, 17);
		this.chkCircle_.TabIndex = 2;
		this.chkCircle_.Text = "Circle";
		this.chkCircle_.UseVisualStyleBackColor = true;
		this.chkCircle_.CheckedChanged += new System.EventHandler(this.chkCircle__CheckedChanged);
		// 
		// chkArea_
		// 
		this.chkArea_.AutoSize = true;
		this.chkArea_.Location = new System.Drawing.Point(204, 200);
		this.chkArea_.Name = "chkArea_";
		this.chkArea_.Size = new System.Drawing.Size(48, 17);
		this.chkArea_.TabIndex = 2;
		this.chkArea_.Text = "Area";
		this.chkArea_.UseVisualStyleBackColor = true;
		this.chkArea_.CheckedChanged += new System.EventHandler(this.chkArea__CheckedChanged);
		// 
		// chkContour_
		// 
		this.chkContour_.AutoSize = true;
		this.chkContour_.Location = new System.Drawing.Point(204, 223);
		this.chkContour_.Name = "chkContour_";
		this.chkContour_.Size = new System.Drawing.Size(63, 17);
		this.chkContour_.TabIndex = 2;
		this.chkContour_.Text = "Contour";
		this.chkContour_.UseVisualStyleBackColor = true;
		this.chkContour_.CheckedChanged += new System.EventHandler(this.chkContour__CheckedChanged);
		// 
		// chkWhiteLEDs_
		// 
		this.chkWhiteLEDs_.AutoSize = true;
		this.chkWhiteLEDs_.Location = new System.Drawing.Point(19, 200);
		this.chkWhiteLEDs_.Name = "chkWhiteLEDs_";
		this.chkWhiteLEDs_.Size = new System.Drawing.Size(83, 17);
		this.chkWhiteLEDs_.TabIndex = 4;
		this.chkWhiteLEDs_.Text = "White LEDs";
		this.chkWhiteLEDs_.UseVisualStyleBackColor = true;
		this.chkWhiteLEDs_.CheckedChanged += new System.EventHandler(this.chkWhiteLEDs__CheckedChanged);
		// 
		// chkMT9V022ADCRef_
		// 
		this.chkMT9V022ADCRef_.AutoSize = true;
		this.chkMT9V022ADCRef_.Location = new System.Drawing.Point(19, 223);
		this.chkMT9V022ADCRef_.Name = "chkMT9V022ADCRef_";
		this.chkMT9V022ADCRef_.Size = new System.Drawing.Size(124, 17);
		this.chkMT9V022ADCRef_.TabIndex = 5;
		this.chkMT9V022ADCRef_.Text = "MT9V022 VRef == 2";
		this.chkMT9V022ADCRef_.UseVisualStyleBackColor = true;
		this.chkMT9V022ADCRef_.CheckedChanged += new System.EventHandler(this.chkMT9V022ADCRef__CheckedChanged);
		// 
		// label4
		// 
		this.label4.AutoSize = true;
		this.label4.Location = new System.Drawing.Point(18, 21);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(120, 13);
		this.label4.TabIndex = 7;
		this.label4.Text = "Max Exposure Override:";
		// 
		// nudMaxExpOvr_
		// 
		this.nudMaxExpOvr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudMaxExpOvr_.Location = new System.Drawing.Point(159, 17);
		this.nudMaxExpOvr_.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
		this.nudMaxExpOvr_.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
		this.nudMaxExpOvr_.Name = "nudMaxExpOvr_";
		this.nudMaxExpOvr_.Size = new System.Drawing.Size(94, 23);
		this.nudMaxExpOvr_.TabIndex = 8;
		this.nudMaxExpOvr_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.nudMaxExpOvr_.ValueChanged += new System.EventHandler(this.nudMaxExpOvr__ValueChanged);
		// 
		// nudConfigBits_
		// 
		this.nudConfigBits_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudConfigBits_.Hexadecimal = true;
		this.nudConfigBits_.Location = new System.Drawing.Point(157, 19);
		this.nudConfigBits_.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
		this.nudConfigBits_.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
		this.nudConfigBits_.Name = "nudConfigBits_";
		this.nudConfigBits_.Size = new System.Drawing.Size(94, 22);
		this.nudConfigBits_.TabIndex = 9;
		this.nudConfigBits_.Tag = "";
		this.toolTip1.SetToolTip(this.nudConfigBits_, "Enforces magic byte limits");
		this.nudConfigBits_.ValueChanged += new System.EventHandler(this.nudConfigBits__ValueChanged);
		// 
		// label2
		// 
		this.label2.AutoSize = true;
		this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label2.Location = new System.Drawing.Point(16, 19);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(133, 16);
		this.label2.TabIndex = 10;
		this.label2.Text = "Configuration Bits:";
		this.toolTip1.SetToolTip(this.label2, "Includes the \"magic\"  upper byte == 0xB6");
		// 
		// tabFlashAreas
		// 
		this.tabFlashAreas.Controls.Add(this.tabPageFlashHeader);
		this.tabFlashAreas.Controls.Add(this.tabPageBuildOptionBits);
		this.tabFlashAreas.Controls.Add(this.tabPageAppData);
		this.tabFlashAreas.Controls.Add(this.tabPageManData);
		this.tabFlashAreas.Controls.Add(this.tabPage9057Data);
		this.tabFlashAreas.Location = new System.Drawing.Point(26, 24);
		this.tabFlashAreas.Name = "tabFlashAreas";
		this.tabFlashAreas.SelectedIndex = 0;
		this.tabFlashAreas.Size = new System.Drawing.Size(491, 315);
		this.tabFlashAreas.TabIndex = 11;
		// 
		// tabPageFlashHeader
		// 
		this.tabPageFlashHeader.BackColor = System.Drawing.Color.Transparent;
		this.tabPageFlashHeader.Controls.Add(this.groupBox1);
		this.tabPageFlashHeader.Location = new System.Drawing.Point(4, 22);
		this.tabPageFlashHeader.Name = "tabPageFlashHeader";
		this.tabPageFlashHeader.Size = new System.Drawing.Size(483, 289);
		this.tabPageFlashHeader.TabIndex = 4;
		this.tabPageFlashHeader.Text = "Flash Header";
		this.tabPageFlashHeader.UseVisualStyleBackColor = true;
		// 
		// groupBox1
		// 
		this.groupBox1.Controls.Add(this.tbSerialNumber);
		this.groupBox1.Controls.Add(this.lbSerialNumber);
		this.groupBox1.Controls.Add(this.nudProductFamilyId);
		this.groupBox1.Controls.Add(this.tbUsbProductName);
		this.groupBox1.Controls.Add(this.lbProductID);
		this.groupBox1.Controls.Add(this.tbPostFirmwareName);
		this.groupBox1.Controls.Add(this.lbPostFirmwareName);
		this.groupBox1.Controls.Add(this.lbUsbProductName);
		this.groupBox1.Location = new System.Drawing.Point(58, 48);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(358, 151);
		this.groupBox1.TabIndex = 10;
		this.groupBox1.TabStop = false;
		// 
		// tbSerialNumber
		// 
		this.tbSerialNumber.Location = new System.Drawing.Point(164, 28);
		this.tbSerialNumber.MaxLength = 15;
		this.tbSerialNumber.Name = "tbSerialNumber";
		this.tbSerialNumber.Size = new System.Drawing.Size(147, 20);
		this.tbSerialNumber.TabIndex = 2;
		this.tbSerialNumber.TextChanged += new System.EventHandler(this.tbSerialNumber_TextChanged);
		// 
		// lbSerialNumber
		// 
		this.lbSerialNumber.AutoSize = true;
		this.lbSerialNumber.Location = new System.Drawing.Point(33, 35);
		this.lbSerialNumber.Name = "lbSerialNumber";
		this.lbSerialNumber.Size = new System.Drawing.Size(73, 13);
		this.lbSerialNumber.TabIndex = 3;
		this.lbSerialNumber.Text = "Serial Number";
		// 
		// nudProductFamilyId
		// 
		this.nudProductFamilyId.Hexadecimal = true;
		this.nudProductFamilyId.Location = new System.Drawing.Point(164, 108);
		this.nudProductFamilyId.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
		this.nudProductFamilyId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
		this.nudProductFamilyId.Name = "nudProductFamilyId";
		this.nudProductFamilyId.Size = new System.Drawing.Size(85, 20);
		this.nudProductFamilyId.TabIndex = 9;
		this.nudProductFamilyId.ValueChanged += new System.EventHandler(this.nudProductId_ValueChanged);
		// 
		// tbUsbProductName
		// 
		this.tbUsbProductName.Location = new System.Drawing.Point(164, 54);
		this.tbUsbProductName.MaxLength = 127;
		this.tbUsbProductName.Name = "tbUsbProductName";
		this.tbUsbProductName.Size = new System.Drawing.Size(147, 20);
		this.tbUsbProductName.TabIndex = 4;
		this.tbUsbProductName.TextChanged += new System.EventHandler(this.tbUsbProductName_TextChanged);
		// 
		// lbProductID
		// 
		this.lbProductID.AutoSize = true;
		this.lbProductID.Location = new System.Drawing.Point(33, 110);
		this.lbProductID.Name = "lbProductID";
		this.lbProductID.Size = new System.Drawing.Size(84, 13);
		this.lbProductID.TabIndex = 8;
		this.lbProductID.Text = "Product ID (hex)";
		// 
		// tbPostFirmwareName
		// 
		this.tbPostFirmwareName.Location = new System.Drawing.Point(164, 82);
		this.tbPostFirmwareName.MaxLength = 31;
		this.tbPostFirmwareName.Name = "tbPostFirmwareName";
		this.tbPostFirmwareName.Size = new System.Drawing.Size(147, 20);
		this.tbPostFirmwareName.TabIndex = 6;
		this.tbPostFirmwareName.TextChanged += new System.EventHandler(this.tbPostFirmwareName_TextChanged);
		// 
		// lbPostFirmwareName
		// 
		this.lbPostFirmwareName.AutoSize = true;
		this.lbPostFirmwareName.Location = new System.Drawing.Point(33, 85);
		this.lbPostFirmwareName.Name = "lbPostFirmwareName";
		this.lbPostFirmwareName.Size = new System.Drawing.Size(112, 13);
		this.lbPostFirmwareName.TabIndex = 7;
		this.lbPostFirmwareName.Text = "POST Firmware Name";
		// 
		// lbUsbProductName
		// 
		this.lbUsbProductName.AutoSize = true;
		this.lbUsbProductName.Location = new System.Drawing.Point(33, 60);
		this.lbUsbProductName.Name = "lbUsbProductName";
		this.lbUsbProductName.Size = new System.Drawing.Size(100, 13);
		this.lbUsbProductName.TabIndex = 5;
		this.lbUsbProductName.Text = "USB Product Name";
		// 
		// tabPageBuildOptionBits
		// 
		this.tabPageBuildOptionBits.BackColor = System.Drawing.Color.Transparent;
		this.tabPageBuildOptionBits.Controls.Add(this.nudConfigBits_);
		this.tabPageBuildOptionBits.Controls.Add(this.label2);
		this.tabPageBuildOptionBits.Controls.Add(this.chkEncoderEnabled_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkMT9V022ADCRef_);
		this.tabPageBuildOptionBits.Controls.Add(this.label1);
		this.tabPageBuildOptionBits.Controls.Add(this.chkWhiteLEDs_);
		this.tabPageBuildOptionBits.Controls.Add(this.label3);
		this.tabPageBuildOptionBits.Controls.Add(this.cbResolution_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkContour_);
		this.tabPageBuildOptionBits.Controls.Add(this.cbProcessor_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkArea_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkHardwareSecurityEnabled_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkCircle_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkLogicEnabled_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkLength_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkIgnoreIOBox_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkPattern_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkBrightness_);
		this.tabPageBuildOptionBits.Controls.Add(this.chkContrast_);
		this.tabPageBuildOptionBits.Location = new System.Drawing.Point(4, 22);
		this.tabPageBuildOptionBits.Name = "tabPageBuildOptionBits";
		this.tabPageBuildOptionBits.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageBuildOptionBits.Size = new System.Drawing.Size(483, 289);
		this.tabPageBuildOptionBits.TabIndex = 0;
		this.tabPageBuildOptionBits.Text = "Build Option Bits";
		this.tabPageBuildOptionBits.UseVisualStyleBackColor = true;
		// 
		// tabPageAppData
		// 
		this.tabPageAppData.Controls.Add(this.label6);
		this.tabPageAppData.Controls.Add(this.clbPersonality);
		this.tabPageAppData.Controls.Add(this.nudProductId_);
		this.tabPageAppData.Controls.Add(this.label5);
		this.tabPageAppData.Controls.Add(this.label4);
		this.tabPageAppData.Controls.Add(this.nudMaxExpOvr_);
		this.tabPageAppData.Location = new System.Drawing.Point(4, 22);
		this.tabPageAppData.Name = "tabPageAppData";
		this.tabPageAppData.Padding = new System.Windows.Forms.Padding(3);
		this.tabPageAppData.Size = new System.Drawing.Size(483, 289);
		this.tabPageAppData.TabIndex = 1;
		this.tabPageAppData.Text = "Application Data";
		this.tabPageAppData.UseVisualStyleBackColor = true;
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Location = new System.Drawing.Point(18, 91);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(121, 13);
		this.label6.TabIndex = 12;
		this.label6.Text = "Supported Personalities:";
		// 
		// clbPersonality
		// 
		this.clbPersonality.CheckOnClick = true;
		this.clbPersonality.FormattingEnabled = true;
		this.clbPersonality.Items.AddRange(new object[] {
            "Presence",
            "Measurement"});
		this.clbPersonality.Location = new System.Drawing.Point(159, 74);
		this.clbPersonality.Name = "clbPersonality";
		this.clbPersonality.Size = new System.Drawing.Size(94, 49);
		this.clbPersonality.TabIndex = 11;
		this.clbPersonality.SelectedValueChanged += new System.EventHandler(this.clbPersonality_SelectedValueChanged);
		// 
		// nudProductId_
		// 
		this.nudProductId_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudProductId_.Hexadecimal = true;
		this.nudProductId_.Location = new System.Drawing.Point(159, 46);
		this.nudProductId_.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
		this.nudProductId_.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
		this.nudProductId_.Name = "nudProductId_";
		this.nudProductId_.Size = new System.Drawing.Size(94, 22);
		this.nudProductId_.TabIndex = 10;
		this.nudProductId_.Tag = "";
		this.nudProductId_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.nudProductId_.ValueChanged += new System.EventHandler(this.nudProductId__ValueChanged);
		// 
		// label5
		// 
		this.label5.AutoSize = true;
		this.label5.Location = new System.Drawing.Point(18, 50);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(110, 13);
		this.label5.TabIndex = 9;
		this.label5.Text = "Product Identity (hex):";
		// 
		// tabPageManData
		// 
		this.tabPageManData.Location = new System.Drawing.Point(4, 22);
		this.tabPageManData.Name = "tabPageManData";
		this.tabPageManData.Size = new System.Drawing.Size(483, 289);
		this.tabPageManData.TabIndex = 2;
		this.tabPageManData.Text = "Manufacturing Data";
		this.tabPageManData.UseVisualStyleBackColor = true;
		// 
		// tabPage9057Data
		// 
		this.tabPage9057Data.BackColor = System.Drawing.Color.Silver;
		this.tabPage9057Data.Controls.Add(this.tb9057Data);
		this.tabPage9057Data.Location = new System.Drawing.Point(4, 22);
		this.tabPage9057Data.Name = "tabPage9057Data";
		this.tabPage9057Data.Size = new System.Drawing.Size(483, 289);
		this.tabPage9057Data.TabIndex = 3;
		this.tabPage9057Data.Text = "9057 Data";
		this.tabPage9057Data.UseVisualStyleBackColor = true;
		// 
		// cbUpdateFlash
		// 
		this.cbUpdateFlash.Location = new System.Drawing.Point(30, 367);
		this.cbUpdateFlash.Name = "cbUpdateFlash";
		this.cbUpdateFlash.Size = new System.Drawing.Size(164, 37);
		this.cbUpdateFlash.TabIndex = 12;
		this.cbUpdateFlash.Text = "Update Flash and Reboot";
		this.cbUpdateFlash.UseVisualStyleBackColor = true;
		this.cbUpdateFlash.Click += new System.EventHandler(this.cbUpdateFlash_Click);
		// 
		// cbUpdate9057
		// 
		this.cbUpdate9057.Location = new System.Drawing.Point(349, 367);
		this.cbUpdate9057.Name = "cbUpdate9057";
		this.cbUpdate9057.Size = new System.Drawing.Size(164, 37);
		this.cbUpdate9057.TabIndex = 13;
		this.cbUpdate9057.Text = "Update 9057 Data";
		this.cbUpdate9057.UseVisualStyleBackColor = true;
		this.cbUpdate9057.Click += new System.EventHandler(this.cbFlashOffsetData_Click);
		// 
		// tb9057Data
		// 
		this.tb9057Data.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tb9057Data.Location = new System.Drawing.Point(20, 3);
		this.tb9057Data.MaximumSize = new System.Drawing.Size(500, 500);
		this.tb9057Data.Multiline = true;
		this.tb9057Data.Name = "tb9057Data";
		this.tb9057Data.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.tb9057Data.Size = new System.Drawing.Size(443, 283);
		this.tb9057Data.TabIndex = 0;
		// 
		// ProgramChecker
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
		this.ClientSize = new System.Drawing.Size(543, 427);
		this.Controls.Add(this.cbUpdate9057);
		this.Controls.Add(this.cbUpdateFlash);
		this.Controls.Add(this.tabFlashAreas);
		this.ForeColor = System.Drawing.SystemColors.ControlText;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.Name = "ProgramChecker";
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		this.Text = "Checker Flash Programmer";
		this.Load += new System.EventHandler(this.ProgramChecker_Load);
		((System.ComponentModel.ISupportInitialize)(this.nudMaxExpOvr_)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudConfigBits_)).EndInit();
		this.tabFlashAreas.ResumeLayout(false);
		this.tabPageFlashHeader.ResumeLayout(false);
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudProductFamilyId)).EndInit();
		this.tabPageBuildOptionBits.ResumeLayout(false);
		this.tabPageBuildOptionBits.PerformLayout();
		this.tabPageAppData.ResumeLayout(false);
		this.tabPageAppData.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudProductId_)).EndInit();
		this.tabPage9057Data.ResumeLayout(false);
		this.tabPage9057Data.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion

	/// <summary>
	/// Stays null when no sensor was given. ReadFlashBytes and UpdateRequired check for that.
	/// </summary>
	private Sensor _sensor;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox cbResolution_;
    private System.Windows.Forms.CheckBox chkEncoderEnabled_;
    private System.Windows.Forms.CheckBox chkHardwareSecurityEnabled_;
    private System.Windows.Forms.CheckBox chkLogicEnabled_;
    private System.Windows.Forms.CheckBox chkIgnoreIOBox_;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox cbProcessor_;
    private System.Windows.Forms.CheckBox chkBrightness_;
    private System.Windows.Forms.CheckBox chkContrast_;
    private System.Windows.Forms.CheckBox chkPattern_;
    private System.Windows.Forms.CheckBox chkLength_;
    private System.Windows.Forms.CheckBox chkCircle_;
    private System.Windows.Forms.CheckBox chkArea_;
    private System.Windows.Forms.CheckBox chkContour_;
    private System.Windows.Forms.CheckBox chkWhiteLEDs_;
    private System.Windows.Forms.CheckBox chkMT9V022ADCRef_;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.NumericUpDown nudMaxExpOvr_;
    private System.Windows.Forms.NumericUpDown nudConfigBits_;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.TabControl tabFlashAreas;
    private System.Windows.Forms.TabPage tabPageBuildOptionBits;
    private System.Windows.Forms.TabPage tabPageAppData;
    private System.Windows.Forms.TabPage tabPageManData;
    private System.Windows.Forms.TabPage tabPage9057Data;
    private System.Windows.Forms.TabPage tabPageFlashHeader;
    private System.Windows.Forms.Label lbPostFirmwareName;
    private System.Windows.Forms.TextBox tbPostFirmwareName;
    private System.Windows.Forms.Label lbUsbProductName;
    private System.Windows.Forms.TextBox tbUsbProductName;
    private System.Windows.Forms.Label lbSerialNumber;
    private System.Windows.Forms.TextBox tbSerialNumber;
    private System.Windows.Forms.Label lbProductID;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.NumericUpDown nudProductFamilyId;
    private CustomButton cbUpdateFlash;
    private System.Windows.Forms.NumericUpDown nudProductId_;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.CheckedListBox clbPersonality;
    private System.Windows.Forms.Label label6;
    private CustomButton cbUpdate9057;
    private System.Windows.Forms.TextBox tb9057Data;
}
}
