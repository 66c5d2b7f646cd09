/*
 * A Windows Forms editor for one 16384-byte flash record on a sensor: it reads the record at
 * 0xA0000, decodes its fixed-offset, little-endian fields into controls, and on request encodes
 * the controls back into bytes and writes them. Decoding runs through updateUIFromBytes and
 * encoding through updateBytesFromUI; both use the offset constants and the put/get helpers, and
 * each helper returns the offset just past the field it handled. The configuration word lives in
 * Bits. UpdateToConfigBits and UpdateToCheckBoxes keep it in step with the check boxes, combo
 * boxes and nudConfigBits_, and Focused checks stop programmatic changes from echoing back. Edits
 * enable the two action buttons through UpdateRequired, each load disables Update Flash, and each
 * preview disables the 9057 button. A separate tab lists the sensor's flash files split on
 * ".ckr2", shows a chosen file's contents and can delete it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using System.Text;

using System.Windows.Forms;

using Label = System.Windows.Forms.Label;

using Cognex.Windows.Forms;

using Cognex.VS03;



namespace Cognex.CheckMate {

	public class ProgramCheckerEnet: Cognex.Windows.Forms.FormBase

	{

		#region variables, properties

		/// <summary>
		/// Working copy of the configuration word. UpdateToConfigBits and the nudConfigBits_
		/// handler set it, UpdateToCheckBoxes reads it, and updateBytesFromUI writes it at
		/// kBuildOptionOffset (180) in place of the NumericUpDown's value.
		/// </summary>
		private uint bits_ = 0;



		/// <summary>
		/// May be null. ReadFlashBytes then returns null, which disables the form, and
		/// UpdateRequired leaves the buttons off; but the preview built by the constructor
		/// (Update9057FromUI) walks the record and throws, so the form needs a sensor.
		/// </summary>
		Cognex.VS03.Sensor sensor_ = null;
        #endregion

		#region constants

		// Flash Constants
		private const int kFlashRecordSize = 0x10000/4;

		/// <summary>
		/// Start of the record passed to ReadMFileBytes and WriteMFileBytes. With kFlashRecordSize
		/// (0x10000/4 = 16384 bytes) it spans every offset below, the highest being the fourth
		/// white balance sum at 1108.
		/// </summary>
		private const int kFlashOffset = 0xA0000;

		// Header Constants

		private const int kSerialNumberSize = 16;

		private const int kEnetProductNameSize = 128;

		private const int kPostFirmwareNameSize = 32;

		private const int kProductFamilyIdSize = 4;

		private const int kBuildOptionSize = 4;

		private const int kMACAddressSize = (48/8);

		/// <summary>
		/// The two pad bytes after the six-byte MAC put the IP address at 192, a four-byte
		/// boundary. putInt64 and getInt64 cover these pad bytes as the top two of their eight.
		/// </summary>
		private const int kPad1Size = 2;

		private const int kIPAddressSize = 4;

		private const int kPortSize = 2;

		private const int kKeepaliveIdleSize = 2;

		private const int kKeepaliveIntervalSize = 2;

		private const int kKeepaliveCountSize = 2;

		private const int kBrandIdSize = 2;

		private const int kEnetDataSize = 818;



		// App Data Constants

		private const int kAppDataSizeSize = 4;

		private const int kMaxExpOverrideSize = 4;

		private const int kAppProductIdSize = 4;

		private const int kAppRecordIDSize = 16;



		// White Balance Constants

		private const int kWhiteBalanceInfoOffsetSize = 36;

		private const int kWhiteBalanceRecordTypeSize = 4;

		private const int kWhiteBalanceDataSize = 4;

		private const int kWhiteBalanceSum1Size = 4;

		private const int kWhiteBalanceSum2Size = 4;

		private const int kWhiteBalanceSum3Size = 4;

		private const int kWhiteBalanceSum4Size = 4;



		// Header Offsets

		private const int kSerialNumberOffset = 0x0000;

		/// <summary>
		/// Each header offset is the previous offset plus its size, giving: product name 16, POST
		/// firmware name 144, family ID 176, build option 180, MAC 184, pad 190, IP 192, port 196,
		/// keepalive idle 198, interval 200, count 202, brand ID 204, and kEnetDataOffset 206.
		/// Resizing any field shifts every field after it.
		/// </summary>
		private const int kEnetProductNameOffset = kSerialNumberOffset+kSerialNumberSize;

		private const int kPostFirmwareNameOffset = kEnetProductNameOffset+kEnetProductNameSize;

		private const int kProductFamilyIdOffset = kPostFirmwareNameOffset+kPostFirmwareNameSize;

		private const int kBuildOptionOffset = kProductFamilyIdOffset+kProductFamilyIdSize;

		private const int kMACAddressOffset = kBuildOptionOffset+kBuildOptionSize;

		private const int kPad1Offset = kMACAddressOffset+kMACAddressSize;

		private const int kIPAddressOffset = kPad1Offset+kPad1Size;

		private const int kPortOffset = kIPAddressOffset+kIPAddressSize;

		private const int kKeepaliveIdleOffset = kPortOffset+kPortSize;

		private const int kKeepaliveIntervalOffset = kKeepaliveIdleOffset+kKeepaliveIdleSize;

		private const int kKeepaliveCountOffset = kKeepaliveIntervalOffset+kKeepaliveIntervalSize;

		private const int kBrandIdOffset = kKeepaliveCountOffset+kKeepaliveCountSize;



		//  Resource record Offsets

		private const int kEnetDataOffset = kBrandIdOffset+kBrandIdSize;



		// App Data Offsets

		private const int kAppDataSizeOffset = 0x400;

		/// <summary>
		/// The app block starts at 0x400 (1024), giving max exposure override 1028, app product ID
		/// 1032 and the personality record area at 1036 (0x40C). Records grow upward from there
		/// toward the white balance block at 0x440, 52 bytes further on.
		/// </summary>
		private const int kMaxExpOverrideOffset = kAppDataSizeOffset+kAppDataSizeSize;

		private const int kAppProductIdOffset = kMaxExpOverrideOffset+kMaxExpOverrideSize;

		private const int kAppRecordIDOffset = kAppProductIdOffset+kAppProductIdSize;



		// White Balance Record Offsets

		private const int kWhiteBalanceRecordTypeOffset = 0x440;

		/// <summary>
		/// The white balance block starts at 0x440 (1088), giving data size 1092 and the four sums
		/// at 1096, 1100, 1104 and 1108.
		/// </summary>
		private const int kWhiteBalanceDataSizeOffset = kWhiteBalanceRecordTypeOffset+kWhiteBalanceRecordTypeSize;

		private const int kWhiteBalanceSum1Offset = kWhiteBalanceDataSizeOffset+kWhiteBalanceDataSize;

		private const int kWhiteBalanceSum2Offset = kWhiteBalanceSum1Offset+kWhiteBalanceSum1Size;

		private const int kWhiteBalanceSum3Offset = kWhiteBalanceSum2Offset+kWhiteBalanceSum2Size;

		private const int kWhiteBalanceSum4Offset = kWhiteBalanceSum3Offset+kWhiteBalanceSum3Size;

		#endregion

		#region Bitfield

		/// <summary>
		/// A plain accessor with no side effects. Code that changes Bits must refresh the controls
		/// itself, either with UpdateToCheckBoxes or by writing nudConfigBits_.
		/// </summary>
		private uint Bits
		{
			get{ return bits_; }
			set{ 
				bits_ = value;
			}
		}
		#endregion

		#region Panel Initialization
		/// <summary>
		/// The order matters. The controls are filled from flash first, because the preview is then
		/// built from those controls (and rereads flash through updateBytesFromUI). Loading
		/// disables Update Flash and the preview disables the 9057 button, so both start off until
		/// an edit.
		/// </summary>
		public ProgramCheckerEnet( Cognex.VS03.Sensor sensor )
		{
			sensor_ = sensor;
			InitializeComponent();

			updateUIFromBytes();

			Update9057FromUI();

			UploadFlashFilesListbox();
		}

		/// <summary>
		/// Sorts every flash directory entry into one of two list boxes. An exception from the RPC
		/// or from a null sensor is swallowed, leaving the lists empty or partly filled.
		/// </summary>
		private void UploadFlashFilesListbox()
		{
		    try
            {
				FlashDirectoryEntry[] entries = sensor_.Rpc.FlashDirectoryAll();
				foreach(var entry in entries )
				{
					// A name containing ".ckr2" anywhere, not only at its end, goes to the job
					// list; every other name goes to the config list.
					if(entry.Name.LastIndexOf(".ckr2") == -1)
					{
						lbConfigFiles_.Items.Add(entry.Name);
					}
					else
					{
						lbJobFiles_.Items.Add(entry.Name);
					}
				}
            }
            catch
            {

            }
		}
		#endregion

		#region Control Functions and Utilities

		static bool IntToBool( int input )
		{
			if(input == 0)
				return false;
			return true;
		}


		static bool UintToBool( uint input )
		{
			if( input == 0 )
				return false;
			return true;
		}

		private void ProgramCheckerEnet_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Rebuilds Bits from zero using only the controls, then ORs in the fixed upper bits. Any
		/// bit that no control represents is dropped, so this runs only on a user edit (see the
		/// Focused guards below).
		/// </summary>
		private void UpdateToConfigBits()
		{
			Bits = 0;

			if( chkEncoderEnabled_.Checked )
			{
				Bits |= (uint)HardwareConfigBits.EncoderEnabled;
			}
			if( chkHardwareSecurityEnabled_.Checked )
			{
				Bits |= (uint)HardwareConfigBits.HardwareSecurityEnabled;
			}
			if( chkLogicEnabled_.Checked )
			{
				Bits |= (uint)HardwareConfigBits.LogicEnabled;
			}
			if( chkIgnoreIOBox_.Checked )
			{
				Bits |= (uint)HardwareConfigBits.IgnoreIOBox;
			}

			// Index 0 sets the low bit, 1 sets neither, 2 sets the high bit. A SelectedIndex of -1
			// (no item chosen yet) matches no case and also leaves both clear.
			int selection = cbResolution_.SelectedIndex;
			switch( selection )
			{
				case 0: // low
					Bits |= (uint)HardwareConfigBits.ChipLowResolution;
					break;
				case 1: // medium
					Bits &= ~(uint)HardwareConfigBits.ChipLowResolution;
					Bits &= ~(uint)HardwareConfigBits.ChipHighResolution;
					break;
				case 2: // high
					Bits &= ~(uint)HardwareConfigBits.ChipLowResolution;
					Bits |= (uint)HardwareConfigBits.ChipHighResolution;
					break;
			}
			// Processor index 0 adds no bit. Indexes 1 and 2 each set their own bit, in separate
			// tests further apart.
			if( cbProcessor_.SelectedIndex == 1)
			{
				Bits |= (uint)HardwareConfigBits.Bf532;
			}
			if( chkWhiteLEDs_.Checked )
			{
				Bits |= (uint)HardwareConfigBits.WhiteLEDs;
			}
			if( chkMT9V022ADCRef_.Checked )
			{
				Bits |= (uint)HardwareConfigBits.MT9V022ADCRefVoltageIsTwoVolts;
			}
			if( cbProcessor_.SelectedIndex == 2)
			{
				Bits |= (uint)HardwareConfigBits.Bf561;
			}

			// always setting upper byte to magic value
			Bits |= ((uint)HardwareConfigBits.Bit31 | (uint)HardwareConfigBits.Bit29 |(uint)HardwareConfigBits.Bit28 | (uint)HardwareConfigBits.Bit26 | (uint)HardwareConfigBits.Bit25 );

			// When the value differs, this raises ValueChanged. Its handler copies the value back
			// into Bits and calls UpdateToCheckBoxes, so Bits and the box end up equal.
			nudConfigBits_.Value = Bits;

		}

		/// <summary>
		/// The reverse of UpdateToConfigBits. If both processor bits are set, Bf532 wins (index 1);
		/// with neither set, the index is 0.
		/// </summary>
		private void UpdateToCheckBoxes()
		{
			cbProcessor_.SelectedIndex	  = (UintToBool(Bits & (uint)HardwareConfigBits.Bf532) ? 1 :(UintToBool(Bits & (uint)HardwareConfigBits.Bf561) ? 2 : 0));
			// Only the two resolution bits are kept before the switch. If both are set, the
			// default case shows Low, the same as the low bit alone.
			switch( Bits & ( (uint)HardwareConfigBits.ChipLowResolution | (uint)HardwareConfigBits.ChipHighResolution ))
			{
				case (uint)HardwareConfigBits.ChipLowResolution:
					cbResolution_.SelectedIndex = 0; 
					break;
				case (uint)0:
					cbResolution_.SelectedIndex = 1; 
					break;
				case (uint)HardwareConfigBits.ChipHighResolution:
					cbResolution_.SelectedIndex = 2; 
					break;
				default:
					cbResolution_.SelectedIndex = 0;
					break;
			}
			
			chkEncoderEnabled_.Checked			 = UintToBool( Bits & (uint)HardwareConfigBits.EncoderEnabled );
			chkHardwareSecurityEnabled_.Checked	 = UintToBool( Bits & (uint)HardwareConfigBits.HardwareSecurityEnabled );
			chkLogicEnabled_.Checked			 = UintToBool( Bits & (uint)HardwareConfigBits.LogicEnabled );
			chkIgnoreIOBox_.Checked				 = UintToBool( Bits & (uint)HardwareConfigBits.IgnoreIOBox );

			chkWhiteLEDs_.Checked				 = UintToBool( Bits & (uint)HardwareConfigBits.WhiteLEDs );
			chkMT9V022ADCRef_.Checked			 = UintToBool( Bits & (uint)HardwareConfigBits.MT9V022ADCRefVoltageIsTwoVolts );

		}

		/// <summary>
		/// Enables both action buttons only when a sensor exists. Without one, every edit leaves
		/// the buttons as they were.
		/// </summary>
		private void UpdateRequired()
		{
			if (sensor_ != null)
			{
				cbUpdateFlash.Enabled = true;
				cbUpdate9057.Enabled = true;
			}
		}

		/// <summary>
		/// Reads the whole record, showing a wait cursor during the call. Returns null when there
		/// is no sensor or the read yields null.
		/// </summary>
		private byte[] ReadFlashBytes()
		{
			byte[] bytes = null;

			if( sensor_ != null )
			{
				this.Cursor = Cursors.WaitCursor;
				bytes = sensor_.ReadMFileBytes(kFlashOffset, kFlashRecordSize);
				this.Cursor = Cursors.Arrow;
			}

			// A null read disables the entire form, not just the buttons.
			Enabled = (bytes != null);
			return bytes;
		}

		/// <summary>
		/// Serializes the controls into a record and returns it; it writes nothing to the sensor.
		/// The base is either a fresh 0xFF-filled array or the current flash contents, so bytes
		/// this method never writes keep their previous value. The result is null only when fill is
		/// off and no flash could be read.
		/// </summary>
		private byte[] updateBytesFromUI()
		{
			byte[] bytes = fillFlash_.Checked ? new byte[kFlashRecordSize] : ReadFlashBytes();

			if( bytes != null )
			{
				// The fill loop turns the new zeroed array into blank flash (all 0xFF) before any
				// field is written.
				if( fillFlash_.Checked )
				{
					int i;
					for(i = 0; i < bytes.Length;++i )
						bytes[i] = 0xFF;
				}

				int offset = 0;
				// Serial Number										    
				for(int i = 0; i < kSerialNumberSize; ++i)
					bytes[offset+i] = 0;

				// Text longer than the field is truncated. The designer MaxLength values (15, 127,
				// 31) keep the terminator written at offset+length inside each field.
				int length = Math.Min(tbSerialNumber_.TextLength,kSerialNumberSize);
				Encoding.ASCII.GetBytes(tbSerialNumber_.Text, 0,length ,bytes,offset);
				bytes[offset+length] = 0;
				offset += kSerialNumberSize;

				// Enet Product Name										    
				for(int i = 0; i < kEnetProductNameSize; ++i)
					bytes[offset+i] = 0;

				length = Math.Min(tbEnetProductName_.TextLength,kEnetProductNameSize);
				// kEnetProductNameOffset equals offset here (16), so this writes into the same
				// field that was just zeroed.
				Encoding.ASCII.GetBytes(tbEnetProductName_.Text, 0,length ,bytes,kEnetProductNameOffset);
				bytes[offset+length] = 0;
				offset += kEnetProductNameSize;

				// Post Firmware Name										    
				for(int i = 0; i < kPostFirmwareNameSize; ++i)
					bytes[offset+i] = 0;

				length = Math.Min(tbPostFirmwareName_.TextLength,kPostFirmwareNameSize);
				Encoding.ASCII.GetBytes(tbPostFirmwareName_.Text, 0,length ,bytes,kPostFirmwareNameOffset);
				bytes[offset+length] = 0;
				offset += kPostFirmwareNameSize;

				// Product ID										      
				int product_id = (int) nudProductFamilyId_.Value;
				offset = putInt32(bytes,kProductFamilyIdOffset,product_id);

				// Brand ID
				UInt16 brand_id = (UInt16)((nudBrandId_.Value < 0) ? nudBrandId_.Maximum : nudBrandId_.Value);
				// Each NumericUpDown here allows -1. A negative value is replaced by the control's
				// Maximum before the cast, so -1 in nudBrandId_ is written as 0xFFFF.
				offset = putUInt16(bytes,kBrandIdOffset,brand_id);

				// Config Bits  										      
				offset = putInt32(bytes,kBuildOptionOffset,(int)Bits);

				// MAC Address										      
				Int64 mac_addr = ((Int64)nudMACAddressOUI_.Value<<24) | ((Int64)nudMACAddressNIC_.Value & 0x00FFFFFF);
				// The OUI fills bits 24–47 and the NIC bits 0–23; for example, OUI 0x000001 and
				// NIC 0x000002 give 0x000001000002. The eight-byte write zeroes the two pad bytes
				// at 190 and 191.
				offset = putInt64(bytes,kMACAddressOffset,mac_addr);

				// IP Address										      
				UInt32 ip = (UInt32)((nudIPAddress_.Value < 0) ? nudIPAddress_.Maximum : nudIPAddress_.Value);
				// The IP control's Maximum is 0xFFFFFFFF, so -1 is written as 0xFFFFFFFF. The
				// designer label calls that value the DHCP factory default.
				offset = putUInt32(bytes,kIPAddressOffset,ip);

				// Port										      
				UInt16 port = (UInt16)((nudPort_.Value < 0) ? nudPort_.Maximum : nudPort_.Value);
				offset = putUInt16(bytes,kPortOffset,port);

				// Keepalive Idle										      
				UInt16 keepalive_idle = (UInt16)((nudKeepaliveIdle_.Value < 0) ? nudKeepaliveIdle_.Maximum : nudKeepaliveIdle_.Value);
				offset = putUInt16(bytes,kKeepaliveIdleOffset,keepalive_idle);

				// Keepalive Interval										      
				UInt16 keepalive_interval = (UInt16)((nudKeepaliveInterval_.Value < 0) ? nudKeepaliveInterval_.Maximum : nudKeepaliveInterval_.Value);
				offset = putUInt16(bytes,kKeepaliveIntervalOffset,keepalive_interval);

				// Keepalive Count										      
				UInt16 keepalive_count = (UInt16)((nudKeepaliveCount_.Value < 0) ? nudKeepaliveCount_.Maximum : nudKeepaliveCount_.Value);
				offset = putUInt16(bytes,kKeepaliveCountOffset,keepalive_count);

				// App Data Size
				offset = putInt32(bytes,kAppDataSizeOffset,4);

				// Max Exposure Override
				int max_exp_override = (int)(nudMaxExpOvr_.Value);
				// The max exposure override and app product ID are written as signed 32-bit
				// values, so -1 is stored as 0xFFFFFFFF.
				offset = putInt32(bytes,kMaxExpOverrideOffset,max_exp_override);

				// Product ID
				int app_product_id = (int)(nudProductId_.Value);
				// The returned offset, 1036 (kAppRecordIDOffset), is where the personality loop
				// starts writing. That loop depends on this being the last write before it.
				offset = putInt32(bytes,kAppProductIdOffset,app_product_id);
				
				// Supported Personalities										      
				for(int i = 0; i < clbPersonality.CheckedItems.Count;++i)
				{
					string personality = clbPersonality.CheckedItems[i].ToString();
					// Each checked item is written as a type-1 record, in list order, each one
					// directly after the previous. For example, "Flex" takes 4 + 4 + 8 = 16 bytes,
					// and the -1 end marker follows the last record.
					offset = putPersonalityRecord(bytes,offset,personality);
				}

				// End Marker, right after the last personality record
				offset = putInt32(bytes,offset,-1);

				// White Balance Type
				if(chkbWriteWhiteBalanceFlash_.Checked)
				{
					// The white balance fields are written only when the box is checked; otherwise
					// those bytes keep what the base array held. Convert.ToInt32 throws
					// FormatException on non-numeric text, so a bad entry aborts the whole build.
					int white_balance_type = Convert.ToInt32(txtWBRecordType_.Text);
					offset = putInt32(bytes, kWhiteBalanceRecordTypeOffset, white_balance_type);

					// White Balance Size
					int white_balance_size = Convert.ToInt32(txtWBDataSize_.Text);
					offset = putInt32(bytes, kWhiteBalanceDataSizeOffset, white_balance_size);

					// White Balance Calculations
					int sum1 = Convert.ToInt32(txtSum1Custom_.Text);
					int sum2 = Convert.ToInt32(txtSum2Custom_.Text);
					int sum3 = Convert.ToInt32(txtSum3Custom_.Text);
					int sum4 = Convert.ToInt32(txtSum4Custom_.Text);
					offset = putInt32(bytes, kWhiteBalanceSum1Offset, sum1);
					offset = putInt32(bytes, kWhiteBalanceSum2Offset, sum2);
					offset = putInt32(bytes, kWhiteBalanceSum3Offset, sum3);
					offset = putInt32(bytes, kWhiteBalanceSum4Offset, sum4);
				}
			}
			// Callers must handle null: UpdateFlash skips the write, but Update9057FromUI goes on
			// to read from the array.
			return bytes;
		}

		/// <summary>
		/// Decodes a record into every control and returns false only for null input. Setting
		/// NumericUpDown values throws ArgumentOutOfRangeException outside their range, which is
		/// why several fields are clamped or replaced before assignment.
		/// </summary>
		private bool updateUIFromBytes( byte[] bytes )
		{
			if( bytes == null )
				return false;
		
			// Get Serial Number
			int offset = 0;
			string str = Encoding.ASCII.GetString(bytes,offset,kSerialNumberSize);
			// A text field ends at its terminator or, where flash is blank, at its first 0xFF.
			int index = Array.FindIndex(bytes,offset,kSerialNumberSize,b => b == 0 || b == 0xFF) - offset;
			// FindIndex returns an absolute index or -1, and subtracting offset makes it relative.
			// A negative result, meaning no terminator in the field, keeps all 16 characters.
			tbSerialNumber_.Text = str.Substring(0,(index < 0 ? kSerialNumberSize : index));
			offset += kSerialNumberSize;

			// Get Product Name
			str = Encoding.ASCII.GetString(bytes,offset,kEnetProductNameSize);
			// A zero in the first position, or no zero at all, gives an empty name. Bytes above
			// 0x7F decode to '?' under ASCII, so a blank field with no zero shows as empty rather
			// than as question marks.
			index = str.IndexOf((char)0);
			if(index>0)
				tbEnetProductName_.Text = str.Substring(0,index);
			else
				tbEnetProductName_.Text = "";
			offset += kEnetProductNameSize;

			// Get Post Firmware Name
			str = Encoding.ASCII.GetString(bytes,offset,kPostFirmwareNameSize);
			// For this field a missing terminator gives -1 - 144 = -145, so the full 32 characters
			// are kept.
			index = Array.FindIndex(bytes,offset,kPostFirmwareNameSize,b => b == 0 || b == 0xFF) - offset;
			tbPostFirmwareName_.Text = str.Substring(0,(index < 0 ? kPostFirmwareNameSize : index));
			offset += kPostFirmwareNameSize;

			// Get Product ID
			int intvalue = 0;
			offset = getInt32(bytes,kProductFamilyIdOffset,out intvalue);
			nudProductFamilyId_.Value = intvalue;

			// Get Brand ID
			UInt16 u16value = 0;
			offset = getUInt16(bytes,kBrandIdOffset,out u16value);
			nudBrandId_.Value = u16value;

			// Get Config Bits
			intvalue = (int)Bits;
			offset = getInt32(bytes,kBuildOptionOffset,out intvalue);
			// A word with its top bit set arrives as a negative int, for example -1 for
			// 0xFFFFFFFF. nudConfigBits_ accepts it because its Minimum is -2147483648, and its
			// ValueChanged handler then converts it to the unsigned value.
			nudConfigBits_.Value = intvalue;
			UpdateToCheckBoxes();

			// Get MAC Address
			Int64 int64value = 0;
			offset = getInt64(bytes,kMACAddressOffset,out int64value);
			// The OUI is taken from bits 24–47 and the NIC from bits 0–23, so the two pad bytes
			// read as the top of the Int64 are ignored. Each half is clamped to its control's
			// range.
			int Oui = (int)((int64value & 0xFFFFFF000000L)>>24);
			int Nic = (int)((int64value & 0x00FFFFFF));
			nudMACAddressOUI_.Value = ((Oui < nudMACAddressOUI_.Minimum) ? nudMACAddressOUI_.Minimum : ((Oui > nudMACAddressOUI_.Maximum)?nudMACAddressOUI_.Maximum:Oui));
			nudMACAddressNIC_.Value = ((Nic < nudMACAddressNIC_.Minimum) ? nudMACAddressNIC_.Minimum : ((Nic > nudMACAddressNIC_.Maximum)?nudMACAddressNIC_.Maximum:Nic));

			// Get IP Address
			UInt32 u32value = 0;
			offset = getUInt32(bytes,kIPAddressOffset,out u32value);
			nudIPAddress_.Value = u32value;

			// Get Port
			offset = getUInt16(bytes,kPortOffset,out u16value);
			// Ports below the control's Minimum of 49152 are raised to 49152. A blank 0xFFFF still
			// fits under the Maximum of 65535.
			nudPort_.Value = ((u16value < nudPort_.Minimum)?nudPort_.Minimum:u16value);

			// Get Keepalive Idle
			offset = getUInt16(bytes,kKeepaliveIdleOffset,out u16value);
			nudKeepaliveIdle_.Value = u16value;

			// Get Keepalive Interval
			offset = getUInt16(bytes,kKeepaliveIntervalOffset,out u16value);
			nudKeepaliveInterval_.Value = u16value;

			// Get Keepalive Count
			offset = getUInt16(bytes,kKeepaliveCountOffset,out u16value);
			nudKeepaliveCount_.Value = u16value;

			// Get Supported Records

			// App Data Size (not used at this time)
			int length = 0;
			offset = getInt32(bytes,kAppDataSizeOffset,out length);

			// Get Max Exp Override
			offset = getInt32(bytes,kMaxExpOverrideOffset,out intvalue);
			if(intvalue < nudMaxExpOvr_.Minimum || intvalue > nudMaxExpOvr_.Maximum)
				intvalue = -1; // out of range: the exposure override was not set
			nudMaxExpOvr_.Value = intvalue;

			// Get Product ID
			offset = getInt32(bytes,kAppProductIdOffset,out intvalue);
			nudProductId_.Value = intvalue;

			// Value changes above have already called UpdateRequired, which enabled the button.
			// Disabling it here leaves Update Flash off until a real edit after the load.
			cbUpdateFlash.Enabled = false;

			// Get Personality
			int recordId= -1;
			int index2;
			// offset arrives at 1036, left there by the app product ID read. Type-1 records check
			// their matching list item, and any other id except -1 is stepped over four bytes at a
			// time. Blank flash reads -1 at once. Items are only ever checked here, never
			// unchecked.
			do
			{
				offset = getInt32(bytes, offset, out recordId );
				switch(recordId)
				{
					case 1:
						offset = getInt32(bytes, offset, out length );
						string personality = "";
						offset = getString( bytes, offset, length, out personality );
						index2 = clbPersonality.FindStringExact(personality);
						if(index2 != -1)
							clbPersonality.SetItemChecked(index2,true);
						break;
				}
			} while( recordId != -1);



			// Get White Balance Calculations
			int white_balance_type = 0;
			offset = getInt32(bytes, kWhiteBalanceRecordTypeOffset, out white_balance_type);
			// The stored values are shown only when the record type reads 7; any other type,
			// including blank 0xFFFFFFFF, shows "not defined".
			if(white_balance_type == 7)
			{
				lblWBRecordTypeChecker_.Text = white_balance_type.ToString();
				int white_balance_size = 0;
				offset = getInt32(bytes, kWhiteBalanceDataSizeOffset, out white_balance_size);
				lblWBDataSizeChecker_.Text = white_balance_size.ToString();
				int sum1 = 0;
				int sum2 = 0;
				int sum3 = 0;
				int sum4 = 0;
				offset = getInt32(bytes, kWhiteBalanceSum1Offset, out sum1);
				offset = getInt32(bytes, kWhiteBalanceSum2Offset, out sum2);
				offset = getInt32(bytes, kWhiteBalanceSum3Offset, out sum3);
				offset = getInt32(bytes, kWhiteBalanceSum4Offset, out sum4);
				lblSum1OnChecker_.Text = sum1.ToString();
				lblSum2OnChecker_.Text = sum2.ToString();
				lblSum3OnChecker_.Text = sum3.ToString();
				lblSum4OnChecker_.Text = sum4.ToString();

			}
			else
			{
				lblWBRecordTypeChecker_.Text = "not defined";
				lblWBDataSizeChecker_.Text = "not defined";
				lblSum1OnChecker_.Text = "not defined";
				lblSum2OnChecker_.Text = "not defined";
				lblSum3OnChecker_.Text = "not defined";
				lblSum4OnChecker_.Text = "not defined";
			}

			return (true);
		}

		/// <summary>
		/// Reads flash and decodes it. A failed read also disables the form through ReadFlashBytes.
		/// </summary>
		private bool updateUIFromBytes()
		{
			byte[] bytes = ReadFlashBytes();
			return updateUIFromBytes(bytes);
		}

		private static byte[] SubArray( byte[] data, int index, int length )
		{
			byte[] sub = new byte[length];
			Array.Copy( data, index, sub, 0, length );
			return sub;
		}
		
		/// <summary>
		/// Resets a record in memory to blank flash (0xFF) while keeping the serial number and the
		/// six MAC bytes. Returns false only for null.
		/// </summary>
		private bool Virginize(byte[] bytes)
		{
			if( bytes == null )
				return false;
			byte[] saved_serial_number = SubArray(bytes, kSerialNumberOffset, kSerialNumberSize);
			byte[] saved_oui_nic = SubArray(bytes,kMACAddressOffset, kMACAddressSize);

			for( int i = 0; i < bytes.Length; ++i )
				bytes[i] = 0xFF;

			System.Array.Copy(saved_serial_number, 0, bytes, kSerialNumberOffset, kSerialNumberSize);
			System.Array.Copy(saved_oui_nic, 0, bytes, kMACAddressOffset, kMACAddressSize);
			return true;
		}

		/// <summary>
		/// Formats as at least four hex digits, so offset 196 gives "0x00C4". Only -1 is
		/// special-cased, to 0xFFFF; any other negative value makes the decimal-to-UInt32 cast
		/// throw OverflowException.
		/// </summary>
		private string ToHex( decimal v )
		{
			UInt32 x = (v==-1?(UInt32)0xFFFF:(UInt32)v);
			return "0x" + x.ToString("X4");
		}

		private string ToHex8( decimal v )
		{
			// -1 maps to 0xFFFFFFFF and is printed as eight digits.
			UInt32 x = (v==-1?0xFFFFFFFF:(UInt32)v);
			return "0x" + x.ToString("X8");
		}

		private string ToHex12( decimal v )
		{
			// -1 maps to only 24 set bits, printed as "0x000000FFFFFF".
			UInt64 x = (v==-1?(UInt64)0xFFFFFF:(UInt64)v);
			return "0x" + x.ToString("X12");
		}

		/// <summary>
		/// Fills the 9057 Data tab with one "offset&lt;TAB&gt;value" line per field. Header and app
		/// values come from the controls, the personality lines from the bytes just built, and the
		/// white balance lines from the text boxes. It needs a non-null array, because the record
		/// walk reads from it.
		/// </summary>
		private void Update9057FromUI()
		{
			byte[] bytes = updateBytesFromUI();

			string nl = System.Environment.NewLine;
			string delim = "\t";

			long mac_addr = ((Int64)nudMACAddressOUI_.Value<<24) | ((Int64)nudMACAddressNIC_.Value & 0x00FFFFFF);
			// The second line's offset, kSerialNumberOffset + kSerialNumberSize, equals
			// kEnetProductNameOffset (16). The app data size line prints the constant 4, the same
			// value updateBytesFromUI writes.
			tb9057Data.Text =
				ToHex(kSerialNumberOffset)+delim+tbSerialNumber_.Text+nl +
				ToHex(kSerialNumberOffset+kSerialNumberSize)+delim+tbEnetProductName_.Text+nl +
				ToHex(kProductFamilyIdOffset)+delim+ToHex8(nudProductFamilyId_.Value)+nl +
				ToHex(kBuildOptionOffset)+delim+ToHex8(nudConfigBits_.Value)+nl +
				ToHex(kMACAddressOffset)+delim+ToHex12(mac_addr)+nl +
				ToHex(kIPAddressOffset)+delim+ToHex8(nudIPAddress_.Value)+nl +
				ToHex(kPortOffset)+delim+ToHex(nudPort_.Value)+nl +
				ToHex(kKeepaliveIdleOffset)+delim+ToHex(nudKeepaliveIdle_.Value)+nl +
				ToHex(kKeepaliveIntervalOffset)+delim+ToHex(nudKeepaliveInterval_.Value)+nl +
				ToHex(kKeepaliveCountOffset)+delim+ToHex(nudKeepaliveCount_.Value)+nl +
				ToHex(kBrandIdOffset)+delim+ToHex(nudBrandId_.Value)+nl +
				ToHex(kAppDataSizeOffset)+delim+ToHex8(kAppDataSizeSize)+nl +
				ToHex(kMaxExpOverrideOffset)+delim+ToHex8(nudMaxExpOvr_.Value)+nl +
				ToHex(kAppProductIdOffset)+delim+ToHex8(nudProductId_.Value)+nl;

			//
			// Supported Personalities
			// are binary wrapped in multiple layers of records.
			// There is nothing simple about interpreting them in a hex dump.

			int offset = kAppRecordIDOffset;
			int length = -1;
			int type;
			// Walks the freshly built records from 1036, printing the type and then, for type 1,
			// the padded length and the string. It stops at the -1 end marker that
			// updateBytesFromUI always appends.
			do
			{
				tb9057Data.Text += ToHex(offset);
				offset = getInt32(bytes,offset,out type);
				tb9057Data.Text += delim + ToHex8(type)+nl;
				switch( type )
				{
					case 1:
						tb9057Data.Text += ToHex(offset);
						offset = getInt32(bytes,offset,out length);
						tb9057Data.Text += delim + ToHex8(length)+nl;
						tb9057Data.Text += ToHex(offset);
						string personality = "";
						offset = getString( bytes, offset, length, out personality );
						tb9057Data.Text += delim + personality+nl;
						break;
				}

				
			}while( type != -1 );

			// These lines come from the text boxes whether or not the write box is checked.
			// Non-numeric text throws FormatException here as well.
			tb9057Data.Text += (
				ToHex(kWhiteBalanceRecordTypeOffset)+delim+ToHex(Convert.ToInt32(txtWBRecordType_.Text))+nl +
				ToHex(kWhiteBalanceDataSizeOffset)+delim+ToHex(Convert.ToInt32(txtWBDataSize_.Text))+nl +
				ToHex(kWhiteBalanceSum1Offset)+delim+ToHex(Convert.ToInt32(txtSum1Custom_.Text))+nl +
				ToHex(kWhiteBalanceSum2Offset)+delim+ToHex(Convert.ToInt32(txtSum2Custom_.Text))+nl +
				ToHex(kWhiteBalanceSum3Offset)+delim+ToHex(Convert.ToInt32(txtSum3Custom_.Text))+nl +
				ToHex(kWhiteBalanceSum4Offset)+delim+ToHex(Convert.ToInt32(txtSum4Custom_.Text))+nl);
			cbUpdate9057.Enabled = false;
		}

		/// <summary>
		/// Rebuilds the record from the controls and writes it. Without a sensor the record is
		/// null, so nothing is written.
		/// </summary>
		private void UpdateFlash()
		{
			byte[] bytes = updateBytesFromUI();

			if( bytes != null )
			{
				this.Cursor = Cursors.WaitCursor;
				// The last WriteMFileBytes argument is true when no identity has been picked.
				// After a write with an identity picked, the sensor's sys config files and cached
				// data are also cleared.
				if(cbIdentity_.SelectedItem == null)
				{
					sensor_.WriteMFileBytes(kFlashOffset,5,bytes, true);
				}
				else
				{
					sensor_.WriteMFileBytes(kFlashOffset,5,bytes, false);
					sensor_.ClearSysConfigFiles();
					sensor_.ClearCachedData();
				}
				this.Cursor = Cursors.Arrow;
			}

		}

		// Utilities for serializing to/from bytes
		private int Int32Align( int v )
		{
			// Rounds up to a multiple of four: 5 becomes 8, 8 stays 8, and 9 becomes 12.
			return (v+3) & ~3;
		}
		/// <summary>
		/// All the put/get helpers are little-endian, least significant byte first, and return the
		/// offset just past the value. This lets callers chain fields without computing offsets.
		/// </summary>
		private int putUInt16(byte[] bytes, int offset, UInt16 v)
		{
			bytes[offset++] =  (byte)(v       &0xFF);
			bytes[offset++] =  (byte)((v>>8 ) &0xFF);
			return offset;
		}

		private int getUInt16(byte[] bytes, int offset, out UInt16 v)
		{
			v =  (UInt16)(bytes[offset++]);
			v |= (UInt16)((UInt16)bytes[offset++]<<8);
			return offset;
		}

		private int putInt32(byte[] bytes, int offset, int v)
		{
			bytes[offset++] =  (byte)(v       &0xFF);
			bytes[offset++] =  (byte)((v>>8 ) &0xFF);
			bytes[offset++] =  (byte)((v>>16 ) &0xFF);
			bytes[offset++] =  (byte)((v>>24 ) &0xFF);
			return offset;
		}
		private int getInt32(byte[] bytes, int offset, out int v)
		{
			// Each byte is widened to uint before shifting, so the byte moved into bits 24–31 sets
			// the sign bit without an overflow check. 0xFF,0xFF,0xFF,0xFF reads as -1.
			v =  (int)((uint)bytes[offset++]);
			v |= (int)((uint)bytes[offset++]<<8);
			v |= (int)((uint)bytes[offset++]<<16);
			v |= (int)((uint)bytes[offset++]<<24);
			return offset;
		}

		private int putUInt32(byte[] bytes, int offset, UInt32 v)
		{
			bytes[offset++] =  (byte)(v       &0xFF);
			bytes[offset++] =  (byte)((v>>8 ) &0xFF);
			bytes[offset++] =  (byte)((v>>16 ) &0xFF);
			bytes[offset++] =  (byte)((v>>24 ) &0xFF);
			return offset;
		}
		private int getUInt32(byte[] bytes, int offset, out UInt32 v)
		{
			v =  (UInt32)(bytes[offset++]);
			v |= (UInt32)bytes[offset++]<<8;
			v |= (UInt32)bytes[offset++]<<16;
			v |= (UInt32)bytes[offset++]<<24;
			return offset;
		}

		private int putInt64(byte[] bytes, int offset, Int64 v)
		{
			bytes[offset++] =  (byte)(v       &0xFF);
			bytes[offset++] =  (byte)((v>>8 ) &0xFF);
			bytes[offset++] =  (byte)((v>>16 ) &0xFF);
			bytes[offset++] =  (byte)((v>>24 ) &0xFF);
			bytes[offset++] =  (byte)((v>>32 ) &0xFF);
			bytes[offset++] =  (byte)((v>>40 ) &0xFF);
			bytes[offset++] =  (byte)((v>>48 ) &0xFF);
			bytes[offset++] =  (byte)((v>>56 ) &0xFF);
			return offset;
		}
		private int getInt64(byte[] bytes, int offset, out Int64 v)
		{
			v =  (long)bytes[offset++];
			v |= (long)bytes[offset++]<<8;
			v |= (long)bytes[offset++]<<16;
			v |= (long)bytes[offset++]<<24;
			v |= (long)bytes[offset++]<<32;
			v |= (long)bytes[offset++]<<40;
			v |= (long)bytes[offset++]<<48;
			v |= (long)bytes[offset++]<<56;
			return offset;
		}
		/// <summary>
		/// Writes ASCII text, a zero terminator, then 0xFF padding up to the next multiple of four.
		/// "Presence" (8 chars) uses 12 bytes: a terminator at 8 and padding at 9–11. "Measurement"
		/// (11 chars) fills exactly 12 bytes, terminator included, with no padding.
		/// </summary>
		private int putString( byte[] bytes, int offset, string str )
		{
			int length = str.Length;
			Encoding.ASCII.GetBytes(str,0,length,bytes,offset);
			bytes[offset+length] = 0;
			int aligned = Int32Align(str.Length+1);

			for(int i = length+1;i < aligned; ++i )
				bytes[offset+i] = 0xFF;

			return (offset+aligned);
		}
		/// <summary>
		/// Stops at the first zero, looking no further than length, but always returns
		/// offset+length. The reader therefore skips the full padded area whose size the record's
		/// length field gave.
		/// </summary>
		private int getString( byte[] bytes, int offset, int length, out string str)
		{
			int i;
			for(i = 0;(i <= length) && (bytes[offset+i] != 0); ++i ) {}
			str = Encoding.ASCII.GetString(bytes,offset,i);
			return (offset+length);
		}

		/// <summary>
		/// Writes type 1, the padded string size, then the string. The size field equals the number
		/// of bytes putString uses, which is exactly what getString skips when the record is read
		/// back.
		/// </summary>
		private int putPersonalityRecord( byte[] bytes, int offset, string str)
		{
			int personality_type = 1;



			offset = putInt32(bytes,offset,personality_type);
			offset = putInt32(bytes,offset,Int32Align(str.Length+1));
			offset = putString(bytes,offset,str);



			return offset;
		}
		#endregion

		#region Control Events and Functions (flash Header Stuff)

		private void cmdUpdateFlash__Click(object sender, EventArgs e)
		{
		}


		private void chkEncoderEnabled__CheckedChanged(object sender, EventArgs e)
		{
			// Acting only when the control has focus means only user clicks rebuild Bits. The
			// Checked changes made by UpdateToCheckBoxes are skipped, so they do not loop back and
			// drop bits that no control represents.
			if( chkEncoderEnabled_.Focused )
			{
				UpdateToConfigBits();
				UpdateRequired();
			}
		}

		private void chkHardwareSecurityEnabled__CheckedChanged(object sender, EventArgs e)
		{
			if( chkHardwareSecurityEnabled_.Focused )
			{
				UpdateToConfigBits();
				UpdateRequired();
			}
		}

		private void chkLogicEnabled__CheckedChanged(object sender, EventArgs e)
		{
			if( chkLogicEnabled_.Focused )
			{
				UpdateToConfigBits();
				UpdateRequired();
			}
		}

		private void chkIgnoreIOBox__CheckedChanged(object sender, EventArgs e)
		{
			if( chkIgnoreIOBox_.Focused )
			{
				UpdateToConfigBits();
				UpdateRequired();
			}
		}

		private void cbResolution__SelectedIndexChanged(object sender, EventArgs e)
		{
			if( cbResolution_.Focused )
			{
				UpdateToConfigBits();
				UpdateRequired();
			}
		}

		private void cbProcessor__SelectedIndexChanged(object sender, EventArgs e)
		{
			if( cbProcessor_.Focused )
			{
				UpdateToConfigBits();
				UpdateRequired();
			}
		}

		private void chkWhiteLEDs__CheckedChanged(object sender, EventArgs e)
		{
			if( chkWhiteLEDs_.Focused )
			{
				UpdateToConfigBits();
				UpdateRequired();
			}
		}

		private void chkMT9V022ADCRef__CheckedChanged(object sender, EventArgs e)
		{
			if( chkMT9V022ADCRef_.Focused )
			{
				UpdateToConfigBits();
				UpdateRequired();
			}
		}

		private void nudMaxExpOvr__ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		/// <summary>
		/// Turns a negative reading back into its unsigned 32-bit form. For example, -1 gives tmp =
		/// 0 and a value of 0xFFFFFFFF, and -2 gives tmp = 1 and 0xFFFFFFFE. Setting the value
		/// re-enters this handler, which then takes the positive path.
		/// </summary>
		private void nudConfigBits__ValueChanged(object sender, EventArgs e)
		{
			if(nudConfigBits_.Value < 0)
			{
					UInt64 tmp = (UInt64)(((decimal)nudConfigBits_.Value*-1)-(decimal)1);
					nudConfigBits_.Value = ~tmp & (UInt64)0xFFFFFFFF;
			}
			Bits = (uint)nudConfigBits_.Value;
			UpdateToCheckBoxes();
			UpdateRequired();
		}

		private void tbSerialNumber_TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void tbEnetProductName_TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void tbPostFirmwareName_TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		/// <summary>
		/// The designer attaches this handler to nudProductFamilyId_, the header product ID, not to
		/// nudProductId_.
		/// </summary>
		private void nudProductId_ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void nudProductId__ValueChanged(object sender, EventArgs e)
		{
			// Picking an identity or typing a product ID rebuilds Bits from the controls and
			// reapplies the fixed upper bits; a product ID read from flash keeps the bits read.
			if( cbIdentity_.Focused || nudProductId_.ContainsFocus )
				UpdateToConfigBits();
			UpdateRequired();
		}

		private void cbUpdateFlash_Click(object sender, EventArgs e)
		{
			UpdateFlash();
		}

		private void clbPersonality_SelectedValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void cbFlashOffsetData_Click(object sender, EventArgs e)
		{
			Update9057FromUI();
		}

		private void nudMACAddressOUI__ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void nudMACAddressNIC__ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void nudIPAddress__ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void nudPort__ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void nudKeepaliveIdle__ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void nudKeepaliveInterval__ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void nudKeepaliveCount_ValueChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void fillFlash__CheckedChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}
		#endregion

		#region Control Events and Functions (Files tab)
		/// <summary>
		/// Shows the chosen file's contents, loaded over RPC. It returns on -1, which is also what
		/// the other list's handler sees when this one clears its selection.
		/// </summary>
		private void lbConfigFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			if( lbConfigFiles_.SelectedIndex == -1)
				return;
			lbJobFiles_.SelectedIndex = -1;
			LoadInfo loadinfo = sensor_.Rpc.FlashLoad(lbConfigFiles_.SelectedItem.ToString());
			txtContent_.Text = loadinfo.FileContents;
		}

		private void lbJobFiles__SelectedIndexChanged(object sender, EventArgs e)
		{
			if( lbJobFiles_.SelectedIndex == -1)
				return;
			lbConfigFiles_.SelectedIndex= -1;
			LoadInfo loadinfo = sensor_.Rpc.FlashLoad(lbJobFiles_.SelectedItem.ToString());
			txtContent_.Text = loadinfo.FileContents;
		}
		#endregion

		#region Control Events and Functions (identity)
		/// <summary>
		/// Returns false, changing nothing, when no item matches the text exactly.
		/// </summary>
		private bool clbPersonality_checkItem(string item, bool val)
		{
			int index = clbPersonality.FindStringExact(item);
			if(index != -1)
			{
				clbPersonality.SetItemChecked(index,val);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applies a preset only on a user pick. Setting nudProductId_ while this combo box has
		/// focus makes nudProductId__ValueChanged rebuild Bits. Each branch checks exactly one
		/// personality and unchecks the other four.
		/// </summary>
		private void cbIdentity_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbIdentity_.Focused)
			{
				string selectedIdentity = (string)cbIdentity_.SelectedItem;
				if(selectedIdentity == "4G7X")
				{
						tbEnetProductName_.Text = "Checker 4G7X";
						nudProductId_.Value = 0x407F;
						clbPersonality_checkItem("Presence",false);
						clbPersonality_checkItem("Measurement",false);
						clbPersonality_checkItem("Flex",true);
						clbPersonality_checkItem("4G7S",false);
						clbPersonality_checkItem("4G7C",false);
						// This empties only the list box display; no files are deleted on the
						// sensor.
						lbConfigFiles_.Items.Clear();
						UpdateRequired();
				}
				if(selectedIdentity == "4G7")
				{
					tbEnetProductName_.Text = "Checker 4G7";
					nudProductId_.Value = 0x0407;
					clbPersonality_checkItem("Presence",true);
					clbPersonality_checkItem("Measurement",true);
					clbPersonality_checkItem("Flex",false);
					clbPersonality_checkItem("4G7S",false);
					clbPersonality_checkItem("4G7C",false);
					lbConfigFiles_.Items.Clear();
					UpdateRequired();
				}
				if(selectedIdentity == "4G7S")
				{
					tbEnetProductName_.Text = "Checker 4G7S";
					nudProductId_.Value = 0x4075;
					clbPersonality_checkItem("Presence",false);
					clbPersonality_checkItem("Measurement",false);
					clbPersonality_checkItem("Flex",false);
					clbPersonality_checkItem("4G7S",true);
					clbPersonality_checkItem("4G7C",false);
					lbConfigFiles_.Items.Clear();
					UpdateRequired();
				}
				if(selectedIdentity == "4G7C")
				{
					tbEnetProductName_.Text = "Checker 4G7C";
					nudProductId_.Value = 0x407C;
					clbPersonality_checkItem("Presence",false);
					clbPersonality_checkItem("Measurement",false);
					clbPersonality_checkItem("Flex",false);
					clbPersonality_checkItem("4G7S",false);
					clbPersonality_checkItem("4G7C",true);
					lbConfigFiles_.Items.Clear();
					UpdateRequired();
				}		
			}
		}
		#endregion

		#region Context Menu functions
		/// <summary>
		/// Deletes the file on the sensor first, then updates the display. Clearing the selection
		/// before RemoveAt makes the selection handler see -1 and return, so no load runs for the
		/// removed name.
		/// </summary>
		private void deleteSelectedFileToolStripMenuItemConfigFiles_Click(object sender, EventArgs e)
		{
			var index = lbConfigFiles_.SelectedIndex;
			if(index == -1)
				return;
			
			sensor_.Rpc.FlashDelete(lbConfigFiles_.Items[index].ToString());
			txtContent_.Text = "";
			lbConfigFiles_.SelectedIndex = -1;
			lbConfigFiles_.Items.RemoveAt(index);			
		}

		private void deleteSelectedFileToolStripMenuItemJobFiles_Click(object sender, EventArgs e)
		{
			var index = lbJobFiles_.SelectedIndex;
			if(index == -1)
				return;
			
			sensor_.Rpc.FlashDelete(lbJobFiles_.Items[index].ToString());
			txtContent_.Text = "";
			lbJobFiles_.SelectedIndex = -1;
			lbJobFiles_.Items.RemoveAt(index);
		}
		#endregion

		#region Control Events and Functions (virginize)
		/// <summary>
		/// Changes only the in-memory copy and the controls it fills. The array itself is never
		/// written; Update Flash rebuilds from the controls.
		/// </summary>
		private void cbVirginize_Click(object sender, EventArgs e)
		{
			byte[] bytes = ReadFlashBytes();
			Virginize( bytes  );
			updateUIFromBytes(bytes);
		}
		#endregion

		#region Control Events and Functions (White Balance)
		private void chkbWriteWhiteBalanceFlash__CheckedChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void txtSum1Custom__TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void txtSum2Custom__TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void txtSum3Custom__TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void txtSum4Custom__TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void txtWBRecordType__TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}

		private void txtWBDataSize__TextChanged(object sender, EventArgs e)
		{
			UpdateRequired();
		}
		#endregion

		#region UI Generated from Designer

		/// <summary>
		/// Disposes the designer's component container, which owns the tooltip and the two context
		/// menus, before the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && ( components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the six tab pages and wires the handlers above. The ranges set here are what
		/// updateUIFromBytes clamps against and what the negative-to-Maximum substitutions rely on;
		/// for example, nudIPAddress_'s Maximum of int[]{-1,0,0,0} is 4294967295.
		/// </summary>
		private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramCheckerEnet));
            this.label1 = new System.Windows.Forms.Label();
            this.cbResolution_ = new System.Windows.Forms.ComboBox();
            this.chkEncoderEnabled_ = new System.Windows.Forms.CheckBox();
            this.chkHardwareSecurityEnabled_ = new System.Windows.Forms.CheckBox();
            this.chkLogicEnabled_ = new System.Windows.Forms.CheckBox();
            this.chkIgnoreIOBox_ = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbProcessor_ = new System.Windows.Forms.ComboBox();
            this.chkWhiteLEDs_ = new System.Windows.Forms.CheckBox();
            this.chkMT9V022ADCRef_ = new System.Windows.Forms.CheckBox();
            this.nudConfigBits_ = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabFlashAreas = new System.Windows.Forms.TabControl();
            this.tabPageFlashHeader = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.nudBrandId_ = new System.Windows.Forms.NumericUpDown();
            this.lblBrandId_ = new System.Windows.Forms.Label();
            this.fillFlash_ = new System.Windows.Forms.CheckBox();
            this.tbSerialNumber_ = new System.Windows.Forms.TextBox();
            this.lbSerialNumber = new System.Windows.Forms.Label();
            this.nudProductFamilyId_ = new System.Windows.Forms.NumericUpDown();
            this.tbEnetProductName_ = new System.Windows.Forms.TextBox();
            this.lbProductID = new System.Windows.Forms.Label();
            this.tbPostFirmwareName_ = new System.Windows.Forms.TextBox();
            this.lbPostFirmwareName = new System.Windows.Forms.Label();
            this.lbEnetProductName = new System.Windows.Forms.Label();
            this.tabPageIdentity = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.cbIdentity_ = new System.Windows.Forms.ComboBox();
            this.tabPageConfiguration = new System.Windows.Forms.TabPage();
            this.lblWhiteBalanceTitle_ = new System.Windows.Forms.Label();
            this.tblWhiteBalance_ = new System.Windows.Forms.TableLayoutPanel();
            this.txtSum4Custom_ = new System.Windows.Forms.TextBox();
            this.txtSum3Custom_ = new System.Windows.Forms.TextBox();
            this.txtSum2Custom_ = new System.Windows.Forms.TextBox();
            this.lblSum1_ = new System.Windows.Forms.Label();
            this.lblSum2_ = new System.Windows.Forms.Label();
            this.lblSum3_ = new System.Windows.Forms.Label();
            this.lblSum4_ = new System.Windows.Forms.Label();
            this.txtSum1Custom_ = new System.Windows.Forms.TextBox();
            this.lblSum1OnChecker_ = new System.Windows.Forms.Label();
            this.lblSum2OnChecker_ = new System.Windows.Forms.Label();
            this.lblSum3OnChecker_ = new System.Windows.Forms.Label();
            this.lblSum4OnChecker_ = new System.Windows.Forms.Label();
            this.chkbWriteWhiteBalanceFlash_ = new System.Windows.Forms.CheckBox();
            this.lblWBRecordType_ = new System.Windows.Forms.Label();
            this.lblWBDataSize_ = new System.Windows.Forms.Label();
            this.txtWBRecordType_ = new System.Windows.Forms.TextBox();
            this.txtWBDataSize_ = new System.Windows.Forms.TextBox();
            this.lblWBRecordTypeChecker_ = new System.Windows.Forms.Label();
            this.lblWBDataSizeChecker_ = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.clbPersonality = new System.Windows.Forms.CheckedListBox();
            this.nudProductId_ = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudMaxExpOvr_ = new System.Windows.Forms.NumericUpDown();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbEthernetData_ = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.lblMACAddress_ = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.nudMACAddressOUI_ = new System.Windows.Forms.NumericUpDown();
            this.nudIPAddress_ = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudPort_ = new System.Windows.Forms.NumericUpDown();
            this.nudKeepaliveIdle_ = new System.Windows.Forms.NumericUpDown();
            this.nudKeepaliveInterval_ = new System.Windows.Forms.NumericUpDown();
            this.nudKeepaliveCount_ = new System.Windows.Forms.NumericUpDown();
            this.nudMACAddressNIC_ = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage9057Data = new System.Windows.Forms.TabPage();
            this.tb9057Data = new System.Windows.Forms.TextBox();
            this.tabPageSysConfigFiles = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.lbJobFiles_ = new Cognex.Windows.Forms.CustomListBox();
            this.contextMenuStripJobFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteSelectedFileToolStripMenuItemJobFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.label20 = new System.Windows.Forms.Label();
            this.txtContent_ = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lbConfigFiles_ = new Cognex.Windows.Forms.CustomListBox();
            this.contextMenuStripConfigFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteSelectedFileToolStripMenuItemConfigFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.cbUpdateFlash = new Cognex.Windows.Forms.CustomButton();
            this.cbUpdate9057 = new Cognex.Windows.Forms.CustomButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigBits_)).BeginInit();
            this.tabFlashAreas.SuspendLayout();
            this.tabPageFlashHeader.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrandId_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProductFamilyId_)).BeginInit();
            this.tabPageIdentity.SuspendLayout();
            this.tabPageConfiguration.SuspendLayout();
            this.tblWhiteBalance_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProductId_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxExpOvr_)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.gbEthernetData_.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMACAddressOUI_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepaliveIdle_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepaliveInterval_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepaliveCount_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMACAddressNIC_)).BeginInit();
            this.tabPage9057Data.SuspendLayout();
            this.tabPageSysConfigFiles.SuspendLayout();
            this.contextMenuStripJobFiles.SuspendLayout();
            this.contextMenuStripConfigFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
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
            this.chkEncoderEnabled_.Size = new System.Drawing.Size(106, 17);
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
            this.chkHardwareSecurityEnabled_.Size = new System.Drawing.Size(156, 17);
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
            this.chkLogicEnabled_.Size = new System.Drawing.Size(91, 17);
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
            this.chkIgnoreIOBox_.Size = new System.Drawing.Size(98, 17);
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
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Processor:";
            // 
            // cbProcessor_
            // 
            this.cbProcessor_.FormattingEnabled = true;
            this.cbProcessor_.Items.AddRange(new object[] {
            "Blackfin 531",
            "Blackfin 532",
            "Blackfin 561"});
            this.cbProcessor_.Location = new System.Drawing.Point(83, 55);
            this.cbProcessor_.Name = "cbProcessor_";
            this.cbProcessor_.Size = new System.Drawing.Size(105, 21);
            this.cbProcessor_.TabIndex = 1;
            this.cbProcessor_.SelectedIndexChanged += new System.EventHandler(this.cbProcessor__SelectedIndexChanged);
            // 
            // chkWhiteLEDs_
            // 
            this.chkWhiteLEDs_.AutoSize = true;
            this.chkWhiteLEDs_.Location = new System.Drawing.Point(19, 200);
            this.chkWhiteLEDs_.Name = "chkWhiteLEDs_";
            this.chkWhiteLEDs_.Size = new System.Drawing.Size(80, 17);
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
            this.tabFlashAreas.Controls.Add(this.tabPageIdentity);
            this.tabFlashAreas.Controls.Add(this.tabPageConfiguration);
            this.tabFlashAreas.Controls.Add(this.tabPage1);
            this.tabFlashAreas.Controls.Add(this.tabPage9057Data);
            this.tabFlashAreas.Controls.Add(this.tabPageSysConfigFiles);
            this.tabFlashAreas.Location = new System.Drawing.Point(29, 24);
            this.tabFlashAreas.Name = "tabFlashAreas";
            this.tabFlashAreas.SelectedIndex = 0;
            this.tabFlashAreas.Size = new System.Drawing.Size(621, 454);
            this.tabFlashAreas.TabIndex = 11;
            // 
            // tabPageFlashHeader
            // 
            this.tabPageFlashHeader.BackColor = System.Drawing.Color.Transparent;
            this.tabPageFlashHeader.Controls.Add(this.groupBox1);
            this.tabPageFlashHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageFlashHeader.Name = "tabPageFlashHeader";
            this.tabPageFlashHeader.Size = new System.Drawing.Size(613, 428);
            this.tabPageFlashHeader.TabIndex = 4;
            this.tabPageFlashHeader.Text = "Flash Header";
            this.tabPageFlashHeader.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudBrandId_);
            this.groupBox1.Controls.Add(this.lblBrandId_);
            this.groupBox1.Controls.Add(this.fillFlash_);
            this.groupBox1.Controls.Add(this.tbSerialNumber_);
            this.groupBox1.Controls.Add(this.lbSerialNumber);
            this.groupBox1.Controls.Add(this.nudProductFamilyId_);
            this.groupBox1.Controls.Add(this.tbEnetProductName_);
            this.groupBox1.Controls.Add(this.lbProductID);
            this.groupBox1.Controls.Add(this.tbPostFirmwareName_);
            this.groupBox1.Controls.Add(this.lbPostFirmwareName);
            this.groupBox1.Controls.Add(this.lbEnetProductName);
            this.groupBox1.Location = new System.Drawing.Point(58, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(358, 242);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // nudBrandId_
            // 
            this.nudBrandId_.Hexadecimal = true;
            this.nudBrandId_.Location = new System.Drawing.Point(164, 139);
            this.nudBrandId_.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudBrandId_.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudBrandId_.Name = "nudBrandId_";
            this.nudBrandId_.Size = new System.Drawing.Size(85, 21);
            this.nudBrandId_.TabIndex = 10;
            // 
            // lblBrandId_
            // 
            this.lblBrandId_.AutoSize = true;
            this.lblBrandId_.Location = new System.Drawing.Point(33, 139);
            this.lblBrandId_.Name = "lblBrandId_";
            this.lblBrandId_.Size = new System.Drawing.Size(78, 13);
            this.lblBrandId_.TabIndex = 9;
            this.lblBrandId_.Text = "Brand ID (hex)";
            // 
            // fillFlash_
            // 
            this.fillFlash_.AutoSize = true;
            this.fillFlash_.Location = new System.Drawing.Point(36, 200);
            this.fillFlash_.Name = "fillFlash_";
            this.fillFlash_.Size = new System.Drawing.Size(114, 17);
            this.fillFlash_.TabIndex = 11;
            this.fillFlash_.Text = "Fill flash with 0xFF";
            this.fillFlash_.UseVisualStyleBackColor = true;
            this.fillFlash_.CheckedChanged += new System.EventHandler(this.fillFlash__CheckedChanged);
            // 
            // tbSerialNumber_
            // 
            this.tbSerialNumber_.Location = new System.Drawing.Point(164, 35);
            this.tbSerialNumber_.MaxLength = 15;
            this.tbSerialNumber_.Name = "tbSerialNumber_";
            this.tbSerialNumber_.Size = new System.Drawing.Size(147, 21);
            this.tbSerialNumber_.TabIndex = 2;
            this.tbSerialNumber_.TextChanged += new System.EventHandler(this.tbSerialNumber_TextChanged);
            // 
            // lbSerialNumber
            // 
            this.lbSerialNumber.AutoSize = true;
            this.lbSerialNumber.Location = new System.Drawing.Point(33, 35);
            this.lbSerialNumber.Name = "lbSerialNumber";
            this.lbSerialNumber.Size = new System.Drawing.Size(73, 13);
            this.lbSerialNumber.TabIndex = 1;
            this.lbSerialNumber.Text = "Serial Number";
            // 
            // nudProductFamilyId_
            // 
            this.nudProductFamilyId_.Hexadecimal = true;
            this.nudProductFamilyId_.Location = new System.Drawing.Point(164, 113);
            this.nudProductFamilyId_.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.nudProductFamilyId_.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudProductFamilyId_.Name = "nudProductFamilyId_";
            this.nudProductFamilyId_.Size = new System.Drawing.Size(85, 21);
            this.nudProductFamilyId_.TabIndex = 8;
            this.nudProductFamilyId_.ValueChanged += new System.EventHandler(this.nudProductId_ValueChanged);
            // 
            // tbEnetProductName_
            // 
            this.tbEnetProductName_.Location = new System.Drawing.Point(164, 61);
            this.tbEnetProductName_.MaxLength = 127;
            this.tbEnetProductName_.Name = "tbEnetProductName_";
            this.tbEnetProductName_.Size = new System.Drawing.Size(147, 21);
            this.tbEnetProductName_.TabIndex = 4;
            this.tbEnetProductName_.TextChanged += new System.EventHandler(this.tbEnetProductName_TextChanged);
            // 
            // lbProductID
            // 
            this.lbProductID.AutoSize = true;
            this.lbProductID.Location = new System.Drawing.Point(33, 113);
            this.lbProductID.Name = "lbProductID";
            this.lbProductID.Size = new System.Drawing.Size(87, 13);
            this.lbProductID.TabIndex = 7;
            this.lbProductID.Text = "Product ID (hex)";
            // 
            // tbPostFirmwareName_
            // 
            this.tbPostFirmwareName_.Location = new System.Drawing.Point(164, 87);
            this.tbPostFirmwareName_.MaxLength = 31;
            this.tbPostFirmwareName_.Name = "tbPostFirmwareName_";
            this.tbPostFirmwareName_.Size = new System.Drawing.Size(147, 21);
            this.tbPostFirmwareName_.TabIndex = 6;
            this.tbPostFirmwareName_.TextChanged += new System.EventHandler(this.tbPostFirmwareName_TextChanged);
            // 
            // lbPostFirmwareName
            // 
            this.lbPostFirmwareName.AutoSize = true;
            this.lbPostFirmwareName.Location = new System.Drawing.Point(33, 87);
            this.lbPostFirmwareName.Name = "lbPostFirmwareName";
            this.lbPostFirmwareName.Size = new System.Drawing.Size(110, 13);
            this.lbPostFirmwareName.TabIndex = 5;
            this.lbPostFirmwareName.Text = "POST Firmware Name";
            // 
            // lbEnetProductName
            // 
            this.lbEnetProductName.AutoSize = true;
            this.lbEnetProductName.Location = new System.Drawing.Point(33, 61);
            this.lbEnetProductName.Name = "lbEnetProductName";
            this.lbEnetProductName.Size = new System.Drawing.Size(74, 13);
            this.lbEnetProductName.TabIndex = 3;
            this.lbEnetProductName.Text = "Product Name";
            // 
            // tabPageIdentity
            // 
            this.tabPageIdentity.Controls.Add(this.label22);
            this.tabPageIdentity.Controls.Add(this.cbIdentity_);
            this.tabPageIdentity.Location = new System.Drawing.Point(4, 22);
            this.tabPageIdentity.Name = "tabPageIdentity";
            this.tabPageIdentity.Size = new System.Drawing.Size(613, 428);
            this.tabPageIdentity.TabIndex = 2;
            this.tabPageIdentity.Text = "Identity";
            this.tabPageIdentity.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(17, 29);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(75, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "Set identity to";
            // 
            // cbIdentity_
            // 
            this.cbIdentity_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIdentity_.FormattingEnabled = true;
            this.cbIdentity_.Items.AddRange(new object[] {
            "4G7X",
            "4G7",
            "4G7S",
            "4G7C"});
            this.cbIdentity_.Location = new System.Drawing.Point(98, 21);
            this.cbIdentity_.Name = "cbIdentity_";
            this.cbIdentity_.Size = new System.Drawing.Size(121, 21);
            this.cbIdentity_.TabIndex = 0;
            this.cbIdentity_.SelectedIndexChanged += new System.EventHandler(this.cbIdentity_SelectedIndexChanged);
            // 
            // tabPageConfiguration
            // 
            this.tabPageConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.tabPageConfiguration.Controls.Add(this.lblWhiteBalanceTitle_);
            this.tabPageConfiguration.Controls.Add(this.tblWhiteBalance_);
            this.tabPageConfiguration.Controls.Add(this.label6);
            this.tabPageConfiguration.Controls.Add(this.clbPersonality);
            this.tabPageConfiguration.Controls.Add(this.nudProductId_);
            this.tabPageConfiguration.Controls.Add(this.label5);
            this.tabPageConfiguration.Controls.Add(this.label4);
            this.tabPageConfiguration.Controls.Add(this.nudMaxExpOvr_);
            this.tabPageConfiguration.Controls.Add(this.nudConfigBits_);
            this.tabPageConfiguration.Controls.Add(this.label2);
            this.tabPageConfiguration.Controls.Add(this.chkEncoderEnabled_);
            this.tabPageConfiguration.Controls.Add(this.chkMT9V022ADCRef_);
            this.tabPageConfiguration.Controls.Add(this.label1);
            this.tabPageConfiguration.Controls.Add(this.chkWhiteLEDs_);
            this.tabPageConfiguration.Controls.Add(this.label3);
            this.tabPageConfiguration.Controls.Add(this.cbResolution_);
            this.tabPageConfiguration.Controls.Add(this.cbProcessor_);
            this.tabPageConfiguration.Controls.Add(this.chkHardwareSecurityEnabled_);
            this.tabPageConfiguration.Controls.Add(this.chkLogicEnabled_);
            this.tabPageConfiguration.Controls.Add(this.chkIgnoreIOBox_);
            this.tabPageConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguration.Name = "tabPageConfiguration";
            this.tabPageConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguration.Size = new System.Drawing.Size(613, 428);
            this.tabPageConfiguration.TabIndex = 0;
            this.tabPageConfiguration.Text = "Configuration";
            this.tabPageConfiguration.UseVisualStyleBackColor = true;
            // 
            // lblWhiteBalanceTitle_
            // 
            this.lblWhiteBalanceTitle_.AutoSize = true;
            this.lblWhiteBalanceTitle_.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhiteBalanceTitle_.Location = new System.Drawing.Point(299, 115);
            this.lblWhiteBalanceTitle_.Name = "lblWhiteBalanceTitle_";
            this.lblWhiteBalanceTitle_.Size = new System.Drawing.Size(87, 13);
            this.lblWhiteBalanceTitle_.TabIndex = 20;
            this.lblWhiteBalanceTitle_.Text = "White Balance";
            // 
            // tblWhiteBalance_
            // 
            this.tblWhiteBalance_.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblWhiteBalance_.ColumnCount = 3;
            this.tblWhiteBalance_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblWhiteBalance_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.03195F));
            this.tblWhiteBalance_.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.96805F));
            this.tblWhiteBalance_.Controls.Add(this.txtSum4Custom_, 1, 4);
            this.tblWhiteBalance_.Controls.Add(this.txtSum3Custom_, 1, 3);
            this.tblWhiteBalance_.Controls.Add(this.txtSum2Custom_, 1, 2);
            this.tblWhiteBalance_.Controls.Add(this.lblSum1_, 0, 1);
            this.tblWhiteBalance_.Controls.Add(this.lblSum2_, 0, 2);
            this.tblWhiteBalance_.Controls.Add(this.lblSum3_, 0, 3);
            this.tblWhiteBalance_.Controls.Add(this.lblSum4_, 0, 4);
            this.tblWhiteBalance_.Controls.Add(this.txtSum1Custom_, 1, 1);
            this.tblWhiteBalance_.Controls.Add(this.lblSum1OnChecker_, 2, 1);
            this.tblWhiteBalance_.Controls.Add(this.lblSum2OnChecker_, 2, 2);
            this.tblWhiteBalance_.Controls.Add(this.lblSum3OnChecker_, 2, 3);
            this.tblWhiteBalance_.Controls.Add(this.lblSum4OnChecker_, 2, 4);
            this.tblWhiteBalance_.Controls.Add(this.chkbWriteWhiteBalanceFlash_, 0, 0);
            this.tblWhiteBalance_.Controls.Add(this.lblWBRecordType_, 0, 5);
            this.tblWhiteBalance_.Controls.Add(this.lblWBDataSize_, 0, 6);
            this.tblWhiteBalance_.Controls.Add(this.txtWBRecordType_, 1, 5);
            this.tblWhiteBalance_.Controls.Add(this.txtWBDataSize_, 1, 6);
            this.tblWhiteBalance_.Controls.Add(this.lblWBRecordTypeChecker_, 2, 5);
            this.tblWhiteBalance_.Controls.Add(this.lblWBDataSizeChecker_, 2, 6);
            this.tblWhiteBalance_.Location = new System.Drawing.Point(299, 134);
            this.tblWhiteBalance_.Name = "tblWhiteBalance_";
            this.tblWhiteBalance_.RowCount = 7;
            this.tblWhiteBalance_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblWhiteBalance_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblWhiteBalance_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblWhiteBalance_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblWhiteBalance_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblWhiteBalance_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblWhiteBalance_.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tblWhiteBalance_.Size = new System.Drawing.Size(314, 288);
            this.tblWhiteBalance_.TabIndex = 19;
            // 
            // txtSum4Custom_
            // 
            this.txtSum4Custom_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSum4Custom_.Location = new System.Drawing.Point(89, 174);
            this.txtSum4Custom_.Name = "txtSum4Custom_";
            this.txtSum4Custom_.Size = new System.Drawing.Size(100, 21);
            this.txtSum4Custom_.TabIndex = 9;
            this.txtSum4Custom_.Text = "16777215";
            this.txtSum4Custom_.TextChanged += new System.EventHandler(this.txtSum4Custom__TextChanged);
            // 
            // txtSum3Custom_
            // 
            this.txtSum3Custom_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSum3Custom_.Location = new System.Drawing.Point(89, 133);
            this.txtSum3Custom_.Name = "txtSum3Custom_";
            this.txtSum3Custom_.Size = new System.Drawing.Size(100, 21);
            this.txtSum3Custom_.TabIndex = 8;
            this.txtSum3Custom_.Text = "15548855";
            this.txtSum3Custom_.TextChanged += new System.EventHandler(this.txtSum3Custom__TextChanged);
            // 
            // txtSum2Custom_
            // 
            this.txtSum2Custom_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSum2Custom_.Location = new System.Drawing.Point(89, 92);
            this.txtSum2Custom_.Name = "txtSum2Custom_";
            this.txtSum2Custom_.Size = new System.Drawing.Size(100, 21);
            this.txtSum2Custom_.TabIndex = 7;
            this.txtSum2Custom_.Text = "15548855";
            this.txtSum2Custom_.TextChanged += new System.EventHandler(this.txtSum2Custom__TextChanged);
            // 
            // lblSum1_
            // 
            this.lblSum1_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSum1_.AutoSize = true;
            this.lblSum1_.Location = new System.Drawing.Point(17, 55);
            this.lblSum1_.Name = "lblSum1_";
            this.lblSum1_.Size = new System.Drawing.Size(37, 13);
            this.lblSum1_.TabIndex = 2;
            this.lblSum1_.Text = "SUM 1";
            // 
            // lblSum2_
            // 
            this.lblSum2_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSum2_.AutoSize = true;
            this.lblSum2_.Location = new System.Drawing.Point(17, 96);
            this.lblSum2_.Name = "lblSum2_";
            this.lblSum2_.Size = new System.Drawing.Size(37, 13);
            this.lblSum2_.TabIndex = 3;
            this.lblSum2_.Text = "SUM 2";
            // 
            // lblSum3_
            // 
            this.lblSum3_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSum3_.AutoSize = true;
            this.lblSum3_.Location = new System.Drawing.Point(17, 137);
            this.lblSum3_.Name = "lblSum3_";
            this.lblSum3_.Size = new System.Drawing.Size(37, 13);
            this.lblSum3_.TabIndex = 4;
            this.lblSum3_.Text = "SUM 3";
            // 
            // lblSum4_
            // 
            this.lblSum4_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSum4_.AutoSize = true;
            this.lblSum4_.Location = new System.Drawing.Point(17, 178);
            this.lblSum4_.Name = "lblSum4_";
            this.lblSum4_.Size = new System.Drawing.Size(37, 13);
            this.lblSum4_.TabIndex = 5;
            this.lblSum4_.Text = "SUM 4";
            // 
            // txtSum1Custom_
            // 
            this.txtSum1Custom_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSum1Custom_.Location = new System.Drawing.Point(89, 51);
            this.txtSum1Custom_.Name = "txtSum1Custom_";
            this.txtSum1Custom_.Size = new System.Drawing.Size(100, 21);
            this.txtSum1Custom_.TabIndex = 6;
            this.txtSum1Custom_.Text = "8196001 ";
            this.txtSum1Custom_.TextChanged += new System.EventHandler(this.txtSum1Custom__TextChanged);
            // 
            // lblSum1OnChecker_
            // 
            this.lblSum1OnChecker_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSum1OnChecker_.AutoSize = true;
            this.lblSum1OnChecker_.Location = new System.Drawing.Point(251, 55);
            this.lblSum1OnChecker_.Name = "lblSum1OnChecker_";
            this.lblSum1OnChecker_.Size = new System.Drawing.Size(19, 13);
            this.lblSum1OnChecker_.TabIndex = 10;
            this.lblSum1OnChecker_.Text = "0x";
            // 
            // lblSum2OnChecker_
            // 
            this.lblSum2OnChecker_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSum2OnChecker_.AutoSize = true;
            this.lblSum2OnChecker_.Location = new System.Drawing.Point(251, 96);
            this.lblSum2OnChecker_.Name = "lblSum2OnChecker_";
            this.lblSum2OnChecker_.Size = new System.Drawing.Size(19, 13);
            this.lblSum2OnChecker_.TabIndex = 11;
            this.lblSum2OnChecker_.Text = "0x";
            // 
            // lblSum3OnChecker_
            // 
            this.lblSum3OnChecker_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSum3OnChecker_.AutoSize = true;
            this.lblSum3OnChecker_.Location = new System.Drawing.Point(251, 137);
            this.lblSum3OnChecker_.Name = "lblSum3OnChecker_";
            this.lblSum3OnChecker_.Size = new System.Drawing.Size(19, 13);
            this.lblSum3OnChecker_.TabIndex = 12;
            this.lblSum3OnChecker_.Text = "0x";
            // 
            // lblSum4OnChecker_
            // 
            this.lblSum4OnChecker_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSum4OnChecker_.AutoSize = true;
            this.lblSum4OnChecker_.Location = new System.Drawing.Point(251, 178);
            this.lblSum4OnChecker_.Name = "lblSum4OnChecker_";
            this.lblSum4OnChecker_.Size = new System.Drawing.Size(19, 13);
            this.lblSum4OnChecker_.TabIndex = 13;
            this.lblSum4OnChecker_.Text = "0x";
            // 
            // chkbWriteWhiteBalanceFlash_
            // 
            this.chkbWriteWhiteBalanceFlash_.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkbWriteWhiteBalanceFlash_.AutoSize = true;
            this.tblWhiteBalance_.SetColumnSpan(this.chkbWriteWhiteBalanceFlash_, 2);
            this.chkbWriteWhiteBalanceFlash_.Location = new System.Drawing.Point(3, 12);
            this.chkbWriteWhiteBalanceFlash_.Name = "chkbWriteWhiteBalanceFlash_";
            this.chkbWriteWhiteBalanceFlash_.Size = new System.Drawing.Size(133, 17);
            this.chkbWriteWhiteBalanceFlash_.TabIndex = 0;
            this.chkbWriteWhiteBalanceFlash_.Text = "Write values to FLASH";
            this.chkbWriteWhiteBalanceFlash_.UseVisualStyleBackColor = true;
            this.chkbWriteWhiteBalanceFlash_.CheckedChanged += new System.EventHandler(this.chkbWriteWhiteBalanceFlash__CheckedChanged);
            // 
            // lblWBRecordType_
            // 
            this.lblWBRecordType_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWBRecordType_.AutoSize = true;
            this.lblWBRecordType_.Location = new System.Drawing.Point(3, 219);
            this.lblWBRecordType_.Name = "lblWBRecordType_";
            this.lblWBRecordType_.Size = new System.Drawing.Size(65, 13);
            this.lblWBRecordType_.TabIndex = 14;
            this.lblWBRecordType_.Text = "RecordType";
            // 
            // lblWBDataSize_
            // 
            this.lblWBDataSize_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWBDataSize_.AutoSize = true;
            this.lblWBDataSize_.Location = new System.Drawing.Point(9, 260);
            this.lblWBDataSize_.Name = "lblWBDataSize_";
            this.lblWBDataSize_.Size = new System.Drawing.Size(52, 13);
            this.lblWBDataSize_.TabIndex = 15;
            this.lblWBDataSize_.Text = "Data Size";
            // 
            // txtWBRecordType_
            // 
            this.txtWBRecordType_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtWBRecordType_.Location = new System.Drawing.Point(89, 215);
            this.txtWBRecordType_.Name = "txtWBRecordType_";
            this.txtWBRecordType_.Size = new System.Drawing.Size(100, 21);
            this.txtWBRecordType_.TabIndex = 16;
            this.txtWBRecordType_.Text = "7";
            this.txtWBRecordType_.TextChanged += new System.EventHandler(this.txtWBRecordType__TextChanged);
            // 
            // txtWBDataSize_
            // 
            this.txtWBDataSize_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtWBDataSize_.Location = new System.Drawing.Point(89, 256);
            this.txtWBDataSize_.Name = "txtWBDataSize_";
            this.txtWBDataSize_.Size = new System.Drawing.Size(100, 21);
            this.txtWBDataSize_.TabIndex = 17;
            this.txtWBDataSize_.Text = "16";
            this.txtWBDataSize_.TextChanged += new System.EventHandler(this.txtWBDataSize__TextChanged);
            // 
            // lblWBRecordTypeChecker_
            // 
            this.lblWBRecordTypeChecker_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWBRecordTypeChecker_.AutoSize = true;
            this.lblWBRecordTypeChecker_.Location = new System.Drawing.Point(254, 219);
            this.lblWBRecordTypeChecker_.Name = "lblWBRecordTypeChecker_";
            this.lblWBRecordTypeChecker_.Size = new System.Drawing.Size(13, 13);
            this.lblWBRecordTypeChecker_.TabIndex = 18;
            this.lblWBRecordTypeChecker_.Text = "0";
            // 
            // lblWBDataSizeChecker_
            // 
            this.lblWBDataSizeChecker_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWBDataSizeChecker_.AutoSize = true;
            this.lblWBDataSizeChecker_.Location = new System.Drawing.Point(254, 260);
            this.lblWBDataSizeChecker_.Name = "lblWBDataSizeChecker_";
            this.lblWBDataSizeChecker_.Size = new System.Drawing.Size(13, 13);
            this.lblWBDataSizeChecker_.TabIndex = 19;
            this.lblWBDataSizeChecker_.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 323);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Supported Personalities:";
            // 
            // clbPersonality
            // 
            this.clbPersonality.CheckOnClick = true;
            this.clbPersonality.FormattingEnabled = true;
            this.clbPersonality.Items.AddRange(new object[] {
            "Presence",
            "Measurement",
            "Flex",
            "4G7S",
            "4G7C"});
            this.clbPersonality.Location = new System.Drawing.Point(157, 306);
            this.clbPersonality.Name = "clbPersonality";
            this.clbPersonality.Size = new System.Drawing.Size(94, 84);
            this.clbPersonality.TabIndex = 17;
            this.clbPersonality.SelectedValueChanged += new System.EventHandler(this.clbPersonality_SelectedValueChanged);
            // 
            // nudProductId_
            // 
            this.nudProductId_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudProductId_.Hexadecimal = true;
            this.nudProductId_.Location = new System.Drawing.Point(157, 278);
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
            this.nudProductId_.TabIndex = 16;
            this.nudProductId_.Tag = "";
            this.nudProductId_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudProductId_.ValueChanged += new System.EventHandler(this.nudProductId__ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 282);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Product Identity (hex):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 253);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Max Exposure Override:";
            // 
            // nudMaxExpOvr_
            // 
            this.nudMaxExpOvr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMaxExpOvr_.Location = new System.Drawing.Point(157, 249);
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
            this.nudMaxExpOvr_.TabIndex = 14;
            this.nudMaxExpOvr_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMaxExpOvr_.ValueChanged += new System.EventHandler(this.nudMaxExpOvr__ValueChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbEthernetData_);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(613, 428);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Ethernet Data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbEthernetData_
            // 
            this.gbEthernetData_.Controls.Add(this.tableLayoutPanel1);
            this.gbEthernetData_.Location = new System.Drawing.Point(0, 49);
            this.gbEthernetData_.Name = "gbEthernetData_";
            this.gbEthernetData_.Size = new System.Drawing.Size(565, 310);
            this.gbEthernetData_.TabIndex = 1;
            this.gbEthernetData_.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label11, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMACAddress_, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudMACAddressOUI_, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudIPAddress_, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.nudPort_, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.nudKeepaliveIdle_, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.nudKeepaliveInterval_, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.nudKeepaliveCount_, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.nudMACAddressNIC_, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label12, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label13, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label14, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.label16, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label17, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.label18, 5, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(574, 162);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(299, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(272, 27);
            this.label11.TabIndex = 1;
            this.label11.Text = "Use: 00D024 135299 if you don\'t have a MAC Address.";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMACAddress_
            // 
            this.lblMACAddress_.AutoSize = true;
            this.lblMACAddress_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMACAddress_.Location = new System.Drawing.Point(3, 0);
            this.lblMACAddress_.Name = "lblMACAddress_";
            this.lblMACAddress_.Size = new System.Drawing.Size(94, 27);
            this.lblMACAddress_.TabIndex = 0;
            this.lblMACAddress_.Text = "MAC Address:";
            this.lblMACAddress_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIPAddress.Location = new System.Drawing.Point(3, 27);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(94, 27);
            this.lblIPAddress.TabIndex = 1;
            this.lblIPAddress.Text = "IP Address:";
            this.lblIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMACAddressOUI_
            // 
            this.nudMACAddressOUI_.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudMACAddressOUI_.Hexadecimal = true;
            this.nudMACAddressOUI_.Location = new System.Drawing.Point(133, 3);
            this.nudMACAddressOUI_.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.nudMACAddressOUI_.Name = "nudMACAddressOUI_";
            this.nudMACAddressOUI_.Size = new System.Drawing.Size(62, 21);
            this.nudMACAddressOUI_.TabIndex = 4;
            this.nudMACAddressOUI_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMACAddressOUI_.Value = new decimal(new int[] {
            53284,
            0,
            0,
            0});
            this.nudMACAddressOUI_.ValueChanged += new System.EventHandler(this.nudMACAddressOUI__ValueChanged);
            // 
            // nudIPAddress_
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.nudIPAddress_, 3);
            this.nudIPAddress_.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudIPAddress_.Hexadecimal = true;
            this.nudIPAddress_.Location = new System.Drawing.Point(103, 30);
            this.nudIPAddress_.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudIPAddress_.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.nudIPAddress_.Name = "nudIPAddress_";
            this.nudIPAddress_.Size = new System.Drawing.Size(79, 21);
            this.nudIPAddress_.TabIndex = 6;
            this.nudIPAddress_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudIPAddress_.Value = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudIPAddress_.ValueChanged += new System.EventHandler(this.nudIPAddress__ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 27);
            this.label7.TabIndex = 6;
            this.label7.Text = "Port:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 81);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 27);
            this.label8.TabIndex = 7;
            this.label8.Text = "Keepalive Idle:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 27);
            this.label9.TabIndex = 8;
            this.label9.Text = "Keepalive Interval";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 135);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 27);
            this.label10.TabIndex = 9;
            this.label10.Text = "Keepalive Count";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudPort_
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.nudPort_, 3);
            this.nudPort_.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudPort_.Hexadecimal = true;
            this.nudPort_.Location = new System.Drawing.Point(103, 57);
            this.nudPort_.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPort_.Minimum = new decimal(new int[] {
            49152,
            0,
            0,
            0});
            this.nudPort_.Name = "nudPort_";
            this.nudPort_.Size = new System.Drawing.Size(56, 21);
            this.nudPort_.TabIndex = 10;
            this.nudPort_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPort_.Value = new decimal(new int[] {
            50053,
            0,
            0,
            0});
            this.nudPort_.ValueChanged += new System.EventHandler(this.nudPort__ValueChanged);
            // 
            // nudKeepaliveIdle_
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.nudKeepaliveIdle_, 3);
            this.nudKeepaliveIdle_.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudKeepaliveIdle_.Hexadecimal = true;
            this.nudKeepaliveIdle_.Location = new System.Drawing.Point(103, 84);
            this.nudKeepaliveIdle_.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudKeepaliveIdle_.Name = "nudKeepaliveIdle_";
            this.nudKeepaliveIdle_.Size = new System.Drawing.Size(56, 21);
            this.nudKeepaliveIdle_.TabIndex = 11;
            this.nudKeepaliveIdle_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKeepaliveIdle_.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudKeepaliveIdle_.ValueChanged += new System.EventHandler(this.nudKeepaliveIdle__ValueChanged);
            // 
            // nudKeepaliveInterval_
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.nudKeepaliveInterval_, 3);
            this.nudKeepaliveInterval_.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudKeepaliveInterval_.Hexadecimal = true;
            this.nudKeepaliveInterval_.Location = new System.Drawing.Point(103, 111);
            this.nudKeepaliveInterval_.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudKeepaliveInterval_.Name = "nudKeepaliveInterval_";
            this.nudKeepaliveInterval_.Size = new System.Drawing.Size(56, 21);
            this.nudKeepaliveInterval_.TabIndex = 12;
            this.nudKeepaliveInterval_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKeepaliveInterval_.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudKeepaliveInterval_.ValueChanged += new System.EventHandler(this.nudKeepaliveInterval__ValueChanged);
            // 
            // nudKeepaliveCount_
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.nudKeepaliveCount_, 3);
            this.nudKeepaliveCount_.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudKeepaliveCount_.Hexadecimal = true;
            this.nudKeepaliveCount_.Location = new System.Drawing.Point(103, 138);
            this.nudKeepaliveCount_.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudKeepaliveCount_.Name = "nudKeepaliveCount_";
            this.nudKeepaliveCount_.Size = new System.Drawing.Size(56, 21);
            this.nudKeepaliveCount_.TabIndex = 13;
            this.nudKeepaliveCount_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudKeepaliveCount_.Value = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudKeepaliveCount_.ValueChanged += new System.EventHandler(this.nudKeepaliveCount_ValueChanged);
            // 
            // nudMACAddressNIC_
            // 
            this.nudMACAddressNIC_.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudMACAddressNIC_.Hexadecimal = true;
            this.nudMACAddressNIC_.Location = new System.Drawing.Point(230, 3);
            this.nudMACAddressNIC_.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.nudMACAddressNIC_.Name = "nudMACAddressNIC_";
            this.nudMACAddressNIC_.Size = new System.Drawing.Size(63, 21);
            this.nudMACAddressNIC_.TabIndex = 5;
            this.nudMACAddressNIC_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudMACAddressNIC_.Value = new decimal(new int[] {
            1266329,
            0,
            0,
            0});
            this.nudMACAddressNIC_.ValueChanged += new System.EventHandler(this.nudMACAddressNIC__ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Right;
            this.label12.Location = new System.Drawing.Point(100, 0);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 27);
            this.label12.TabIndex = 15;
            this.label12.Text = "OUI:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Right;
            this.label13.Location = new System.Drawing.Point(198, 0);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 27);
            this.label13.TabIndex = 16;
            this.label13.Text = "NIC:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Left;
            this.label14.Location = new System.Drawing.Point(299, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(234, 27);
            this.label14.TabIndex = 17;
            this.label14.Text = "Leave at 0xFFFFFFFF for DHCP factory default";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Left;
            this.label15.Location = new System.Drawing.Point(299, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(137, 27);
            this.label15.TabIndex = 18;
            this.label15.Text = "Set to C385 for the default";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Left;
            this.label16.Location = new System.Drawing.Point(299, 81);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 27);
            this.label16.TabIndex = 19;
            this.label16.Text = "Set to 0xFFFF";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Left;
            this.label17.Location = new System.Drawing.Point(299, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 27);
            this.label17.TabIndex = 20;
            this.label17.Text = "Set to 0xFFFF";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Left;
            this.label18.Location = new System.Drawing.Point(299, 135);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 27);
            this.label18.TabIndex = 21;
            this.label18.Text = "Set to 0xFFFF";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage9057Data
            // 
            this.tabPage9057Data.BackColor = System.Drawing.Color.Silver;
            this.tabPage9057Data.Controls.Add(this.tb9057Data);
            this.tabPage9057Data.Location = new System.Drawing.Point(4, 22);
            this.tabPage9057Data.Name = "tabPage9057Data";
            this.tabPage9057Data.Size = new System.Drawing.Size(613, 428);
            this.tabPage9057Data.TabIndex = 3;
            this.tabPage9057Data.Text = "9057 Data";
            this.tabPage9057Data.UseVisualStyleBackColor = true;
            // 
            // tb9057Data
            // 
            this.tb9057Data.Font = new System.Drawing.Font("Comic Sans MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb9057Data.Location = new System.Drawing.Point(20, 3);
            this.tb9057Data.MaximumSize = new System.Drawing.Size(500, 500);
            this.tb9057Data.Multiline = true;
            this.tb9057Data.Name = "tb9057Data";
            this.tb9057Data.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb9057Data.Size = new System.Drawing.Size(443, 422);
            this.tb9057Data.TabIndex = 0;
            // 
            // tabPageSysConfigFiles
            // 
            this.tabPageSysConfigFiles.Controls.Add(this.label21);
            this.tabPageSysConfigFiles.Controls.Add(this.lbJobFiles_);
            this.tabPageSysConfigFiles.Controls.Add(this.label20);
            this.tabPageSysConfigFiles.Controls.Add(this.txtContent_);
            this.tabPageSysConfigFiles.Controls.Add(this.label19);
            this.tabPageSysConfigFiles.Controls.Add(this.lbConfigFiles_);
            this.tabPageSysConfigFiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageSysConfigFiles.Name = "tabPageSysConfigFiles";
            this.tabPageSysConfigFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSysConfigFiles.Size = new System.Drawing.Size(613, 428);
            this.tabPageSysConfigFiles.TabIndex = 6;
            this.tabPageSysConfigFiles.Text = "Files On The Checker";
            this.tabPageSysConfigFiles.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "Job Files";
            // 
            // lbJobFiles_
            // 
            this.lbJobFiles_.ContextMenuStrip = this.contextMenuStripJobFiles;
            this.lbJobFiles_.FormattingEnabled = true;
            this.lbJobFiles_.Location = new System.Drawing.Point(14, 144);
            this.lbJobFiles_.Name = "lbJobFiles_";
            this.lbJobFiles_.Size = new System.Drawing.Size(169, 277);
            this.lbJobFiles_.TabIndex = 4;
            this.lbJobFiles_.SelectedIndexChanged += new System.EventHandler(this.lbJobFiles__SelectedIndexChanged);
            // 
            // contextMenuStripJobFiles
            // 
            this.contextMenuStripJobFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteSelectedFileToolStripMenuItemJobFiles});
            this.contextMenuStripJobFiles.Name = "contextMenuStrip2";
            this.contextMenuStripJobFiles.ShowImageMargin = false;
            this.contextMenuStripJobFiles.Size = new System.Drawing.Size(148, 26);
            // 
            // deleteSelectedFileToolStripMenuItemJobFiles
            // 
            this.deleteSelectedFileToolStripMenuItemJobFiles.Name = "deleteSelectedFileToolStripMenuItemJobFiles";
            this.deleteSelectedFileToolStripMenuItemJobFiles.Size = new System.Drawing.Size(147, 22);
            this.deleteSelectedFileToolStripMenuItemJobFiles.Text = "Delete selected file";
            this.deleteSelectedFileToolStripMenuItemJobFiles.Click += new System.EventHandler(this.deleteSelectedFileToolStripMenuItemJobFiles_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(206, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(117, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "Choosen File\'s Content";
            // 
            // txtContent_
            // 
            this.txtContent_.Location = new System.Drawing.Point(207, 27);
            this.txtContent_.Multiline = true;
            this.txtContent_.Name = "txtContent_";
            this.txtContent_.Size = new System.Drawing.Size(337, 394);
            this.txtContent_.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "System Config Files";
            // 
            // lbConfigFiles_
            // 
            this.lbConfigFiles_.ContextMenuStrip = this.contextMenuStripConfigFiles;
            this.lbConfigFiles_.FormattingEnabled = true;
            this.lbConfigFiles_.Location = new System.Drawing.Point(12, 27);
            this.lbConfigFiles_.Name = "lbConfigFiles_";
            this.lbConfigFiles_.Size = new System.Drawing.Size(171, 82);
            this.lbConfigFiles_.TabIndex = 0;
            this.lbConfigFiles_.SelectedIndexChanged += new System.EventHandler(this.lbConfigFiles_SelectedIndexChanged);
            // 
            // contextMenuStripConfigFiles
            // 
            this.contextMenuStripConfigFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteSelectedFileToolStripMenuItemConfigFiles});
            this.contextMenuStripConfigFiles.Name = "contextMenuStrip1";
            this.contextMenuStripConfigFiles.ShowImageMargin = false;
            this.contextMenuStripConfigFiles.Size = new System.Drawing.Size(148, 26);
            // 
            // deleteSelectedFileToolStripMenuItemConfigFiles
            // 
            this.deleteSelectedFileToolStripMenuItemConfigFiles.Name = "deleteSelectedFileToolStripMenuItemConfigFiles";
            this.deleteSelectedFileToolStripMenuItemConfigFiles.Size = new System.Drawing.Size(147, 22);
            this.deleteSelectedFileToolStripMenuItemConfigFiles.Text = "Delete selected file";
            this.deleteSelectedFileToolStripMenuItemConfigFiles.Click += new System.EventHandler(this.deleteSelectedFileToolStripMenuItemConfigFiles_Click);
            // 
            // cbUpdateFlash
            // 
            this.cbUpdateFlash.Location = new System.Drawing.Point(74, 504);
            this.cbUpdateFlash.Name = "cbUpdateFlash";
            this.cbUpdateFlash.Size = new System.Drawing.Size(164, 37);
            this.cbUpdateFlash.TabIndex = 12;
            this.cbUpdateFlash.Text = "Update Flash and Reboot";
            this.cbUpdateFlash.UseVisualStyleBackColor = true;
            this.cbUpdateFlash.Click += new System.EventHandler(this.cbUpdateFlash_Click);
            // 
            // cbUpdate9057
            // 
            this.cbUpdate9057.Location = new System.Drawing.Point(393, 504);
            this.cbUpdate9057.Name = "cbUpdate9057";
            this.cbUpdate9057.Size = new System.Drawing.Size(164, 37);
            this.cbUpdate9057.TabIndex = 13;
            this.cbUpdate9057.Text = "Update 9057 Data";
            this.cbUpdate9057.UseVisualStyleBackColor = true;
            this.cbUpdate9057.Click += new System.EventHandler(this.cbFlashOffsetData_Click);
            // 
            // ProgramCheckerEnet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
            this.ClientSize = new System.Drawing.Size(683, 562);
            this.Controls.Add(this.cbUpdate9057);
            this.Controls.Add(this.cbUpdateFlash);
            this.Controls.Add(this.tabFlashAreas);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProgramCheckerEnet";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Checker Flash Programmer";
            this.Load += new System.EventHandler(this.ProgramCheckerEnet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudConfigBits_)).EndInit();
            this.tabFlashAreas.ResumeLayout(false);
            this.tabPageFlashHeader.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBrandId_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProductFamilyId_)).EndInit();
            this.tabPageIdentity.ResumeLayout(false);
            this.tabPageIdentity.PerformLayout();
            this.tabPageConfiguration.ResumeLayout(false);
            this.tabPageConfiguration.PerformLayout();
            this.tblWhiteBalance_.ResumeLayout(false);
            this.tblWhiteBalance_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProductId_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxExpOvr_)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.gbEthernetData_.ResumeLayout(false);
            this.gbEthernetData_.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMACAddressOUI_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIPAddress_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepaliveIdle_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepaliveInterval_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepaliveCount_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMACAddressNIC_)).EndInit();
            this.tabPage9057Data.ResumeLayout(false);
            this.tabPage9057Data.PerformLayout();
            this.tabPageSysConfigFiles.ResumeLayout(false);
            this.tabPageSysConfigFiles.PerformLayout();
            this.contextMenuStripJobFiles.ResumeLayout(false);
            this.contextMenuStripConfigFiles.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		private System.ComponentModel.IContainer components;
		private Label label1;
		private ComboBox cbResolution_;
		private CheckBox chkEncoderEnabled_;
		private CheckBox chkHardwareSecurityEnabled_;
		private CheckBox chkLogicEnabled_;
		private CheckBox chkIgnoreIOBox_;
		private Label label3;
		private ComboBox cbProcessor_;
		private CheckBox chkWhiteLEDs_;
		private CheckBox chkMT9V022ADCRef_;
		private NumericUpDown nudConfigBits_;
		private Label label2;
		private ToolTip toolTip1;
		private TabControl tabFlashAreas;
		private TabPage tabPageConfiguration;
		private TabPage tabPageIdentity;
		private TabPage tabPage9057Data;
		private TabPage tabPageFlashHeader;
		private Label lbPostFirmwareName;
		private TextBox tbPostFirmwareName_;
		private Label lbEnetProductName;
		private TextBox tbEnetProductName_;
		private Label lbSerialNumber;
		private TextBox tbSerialNumber_;
		private Label lbProductID;
		private GroupBox groupBox1;
		private NumericUpDown nudProductFamilyId_;
		/// <summary>
		/// Enabled by UpdateRequired after an edit and disabled at the end of each decode.
		/// </summary>
		private CustomButton cbUpdateFlash;
		private CustomButton cbUpdate9057;
		private TextBox tb9057Data;
		private TabPage tabPage1;
		private TableLayoutPanel tableLayoutPanel1;
		private Label lblMACAddress_;
		private Label lblIPAddress;
		private GroupBox gbEthernetData_;
		private NumericUpDown nudMACAddressOUI_;
		private NumericUpDown nudIPAddress_;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private NumericUpDown nudPort_;
		private NumericUpDown nudKeepaliveIdle_;
		private NumericUpDown nudKeepaliveInterval_;
		private NumericUpDown nudKeepaliveCount_;
		private Label label11;
		private CheckBox fillFlash_;
		private NumericUpDown nudMACAddressNIC_;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private NumericUpDown nudBrandId_;
		private Label lblBrandId_;
		private TabPage tabPageSysConfigFiles;
		/// <summary>
		/// Holds flash directory names without ".ckr2"; an identity pick empties this display.
		/// </summary>
		public CustomListBox lbConfigFiles_;
		private TextBox txtContent_;
		private Label label19;
		private Label label20;
		public  CustomListBox lbJobFiles_;
		private Label label21;
		private ComboBox cbIdentity_;
		private Label label22;
		private Label label6;
		/// <summary>
		/// Item texts are matched exactly (FindStringExact) against the strings stored in
		/// personality records, so renaming an item breaks the match for existing flash contents.
		/// </summary>
		private CheckedListBox clbPersonality;
		private NumericUpDown nudProductId_;
		private Label label5;
		private Label label4;
		private NumericUpDown nudMaxExpOvr_;
		private ContextMenuStrip contextMenuStripJobFiles;
		private ToolStripMenuItem deleteSelectedFileToolStripMenuItemJobFiles;
		private ContextMenuStrip contextMenuStripConfigFiles;
		private ToolStripMenuItem deleteSelectedFileToolStripMenuItemConfigFiles;
		private TableLayoutPanel tblWhiteBalance_;
		private TextBox txtSum4Custom_;
		private TextBox txtSum3Custom_;
		private TextBox txtSum2Custom_;
		private Label lblSum1_;
		private Label lblSum2_;
		private Label lblSum3_;
		private Label lblSum4_;
		private TextBox txtSum1Custom_;
		private Label lblSum1OnChecker_;
		private Label lblSum2OnChecker_;
		private Label lblSum3OnChecker_;
		private Label lblSum4OnChecker_;
		/// <summary>
		/// Controls whether updateBytesFromUI writes the white balance block. The 9057 preview
		/// lists those values either way.
		/// </summary>
		private CheckBox chkbWriteWhiteBalanceFlash_;
		private Label lblWhiteBalanceTitle_;
		private Label lblWBRecordType_;
		private Label lblWBDataSize_;
		private TextBox txtWBRecordType_;
		private TextBox txtWBDataSize_;
		private Label lblWBRecordTypeChecker_;
		private Label lblWBDataSizeChecker_;
		#endregion

	}

}
