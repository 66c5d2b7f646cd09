// Stand-in for the checker device's flash memory (see SimulatedChecker.cs): 16 KB blocks addressed by
// their start, erased to 0xFF, and a small file store for job files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Cognex.VS03
{
	public partial class SimulatedChecker
	{
		/// <summary>Size of one flash block.</summary>
		public const int FlashBlockSize = 0x4000;

		/// <summary>The block holding an address, erased when first used.</summary>
		private byte[] Block(int address, out int offset)
		{
			int start = address - address % FlashBlockSize;
			offset = address - start;
			byte[] block;
			if (!flash_.TryGetValue(start, out block))
			{
				block = new byte[FlashBlockSize];
				for (int i = 0; i < block.Length; i++)
					block[i] = 0xFF;
				flash_[start] = block;
			}
			return block;
		}

		/// <summary>Reads count bytes of flash from an address.</summary>
		public byte[] ReadFlashBytes(int address, int count)
		{
			byte[] data = new byte[count];
			for (int i = 0; i < count; i++)
			{
				int offset;
				byte[] block = Block(address + i, out offset);
				data[i] = block[offset];
			}
			return data;
		}

		/// <summary>Writes bytes of flash at an address.</summary>
		public void WriteFlashBytes(int address, byte[] data, int count)
		{
			for (int i = 0; i < count; i++)
			{
				int offset;
				byte[] block = Block(address + i, out offset);
				block[offset] = i < data.Length ? data[i] : (byte) 0;
			}
		}

		/// <summary>Erases the block numbered segment.</summary>
		public void EraseFlashSegment(int segment)
		{
			flash_.Remove(segment * FlashBlockSize);
		}

		/// <summary>Names of the files in flash.</summary>
		public IList<string> FileNames
		{
			get { return new List<string>(files_.Keys); }
		}

		/// <summary>The text of a file in flash, <c>null</c> when there is none.</summary>
		public string LoadFile(string name)
		{
			string contents;
			return files_.TryGetValue(name, out contents) ? contents : null;
		}

		public void SaveFile(string name, string contents)
		{
			files_[name] = contents;
		}

		public bool DeleteFile(string name)
		{
			return files_.Remove(name);
		}

		/// <summary>Text with non-printable bytes escaped as \xHH.</summary>
		internal static string Escape(byte[] data)
		{
			StringBuilder sb = new StringBuilder();
			foreach (byte b in data)
			{
				if (b >= 0x20 && b < 0x7F && b != '\\')
					sb.Append((char) b);
				else
					sb.AppendFormat(CultureInfo.InvariantCulture, "\\x{0:X2}", b);
			}
			return sb.ToString();
		}

		/// <summary>Bytes of a text with \xHH escapes.</summary>
		internal static byte[] Unescape(string text)
		{
			List<byte> data = new List<byte>();
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == '\\' && i + 3 < text.Length && text[i + 1] == 'x')
				{
					data.Add(byte.Parse(text.Substring(i + 2, 2), NumberStyles.HexNumber));
					i += 3;
				}
				else
					data.Add((byte) text[i]);
			}
			return data.ToArray();
		}

		private readonly Dictionary<int, byte[]> flash_ = new Dictionary<int, byte[]>();
		private readonly Dictionary<string, string> files_ = new Dictionary<string, string>();
	}
}
