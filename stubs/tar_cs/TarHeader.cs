// Stand-in for tar-cs's headers (the parts of the library that the game's copy in 003_Ev/src/tar_cs
// lacks): EntryType, TarHeader (the old v7 header) and UsTarHeader (the ustar header), each turned
// into the 512-byte block that the tar format stores before an entry's data.
using System;
using System.Text;

namespace tar_cs
{
	/// <summary>The tar type flag of an entry.</summary>
	public enum EntryType : byte
	{
		FileObsolete = 0,
		File = 0x30,
		HardLink = 0x31,
		SymLink = 0x32,
		CharDevice = 0x33,
		BlockDevice = 0x34,
		Directory = 0x35,
		Fifo = 0x36,
	}

	public class TarHeader
	{
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public virtual string FileName { get; set; }
		public int Mode { get; set; }
		public int UserId { get; set; }
		public int GroupId { get; set; }
		public long SizeInBytes { get; set; }
		public DateTime LastModification { get; set; }
		public EntryType EntryType { get; set; }
		public virtual string UserName { get; set; }
		public virtual string GroupName { get; set; }

		public TarHeader()
		{
			Mode = Convert.ToInt32("777", 8);
			LastModification = DateTime.Now;
			EntryType = EntryType.File;
		}

		public int HeaderSize
		{
			get { return 512; }
		}

		/// <summary>The 512-byte header block, checksum included.</summary>
		public virtual byte[] GetHeaderValue()
		{
			var buffer = new byte[512];
			WriteFields(buffer);
			return buffer;
		}

		protected virtual void WriteFields(byte[] buffer)
		{
			string name = FileName ?? string.Empty;
			if (Encoding.ASCII.GetByteCount(name) > 100)
				throw new TarException("File name is longer than 100 characters: " + name);
			PutText(buffer, 0, 100, name);
			WriteNumbers(buffer);
			buffer[156] = (byte)EntryType;
			WriteChecksum(buffer);
		}

		protected void WriteNumbers(byte[] buffer)
		{
			PutOctal(buffer, 100, 8, Mode & 0x1FFFFF);
			PutOctal(buffer, 108, 8, UserId & 0x1FFFFF);
			PutOctal(buffer, 116, 8, GroupId & 0x1FFFFF);
			PutOctal(buffer, 124, 12, SizeInBytes);
			long seconds = (long)(LastModification.ToUniversalTime() - Epoch).TotalSeconds;
			PutOctal(buffer, 136, 12, Math.Max(0L, seconds));
		}

		/// <summary>The checksum is the byte sum of the block with its own field read as spaces.</summary>
		protected static void WriteChecksum(byte[] buffer)
		{
			for (int i = 148; i < 156; i++)
				buffer[i] = (byte)' ';
			long sum = 0;
			foreach (byte b in buffer)
				sum += b;
			PutOctal(buffer, 148, 7, sum);
			buffer[155] = (byte)' ';
		}

		protected static void PutText(byte[] buffer, int offset, int length, string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text ?? string.Empty);
			Array.Copy(bytes, 0, buffer, offset, Math.Min(bytes.Length, length));
		}

		/// <summary>Octal digits, zero-padded to length - 1, then a NUL.</summary>
		protected static void PutOctal(byte[] buffer, int offset, int length, long value)
		{
			string digits = Convert.ToString(value, 8).PadLeft(length - 1, '0');
			if (digits.Length > length - 1)
				throw new TarException("Value " + value + " does not fit a tar header field");
			PutText(buffer, offset, length - 1, digits);
			buffer[offset + length - 1] = 0;
		}
	}

	/// <summary>The ustar header: adds the owner's names and a prefix for names up to 255 characters.</summary>
	public class UsTarHeader : TarHeader
	{
		private string userName = string.Empty;
		private string groupName = string.Empty;

		public override string UserName
		{
			get { return userName; }
			set { userName = value ?? string.Empty; }
		}

		public override string GroupName
		{
			get { return groupName; }
			set { groupName = value ?? string.Empty; }
		}

		protected override void WriteFields(byte[] buffer)
		{
			string name = FileName ?? string.Empty;
			string prefix = string.Empty;
			if (name.Length > 100)
			{
				// The name is split at a '/' into a prefix of at most 155 and a name of at most 100.
				int cut = name.LastIndexOf('/', Math.Min(name.Length - 1, 155));
				if (cut <= 0 || name.Length - cut - 1 > 100)
					throw new TarException("File name is too long for a ustar header: " + name);
				prefix = name.Substring(0, cut);
				name = name.Substring(cut + 1);
			}
			PutText(buffer, 0, 100, name);
			WriteNumbers(buffer);
			buffer[156] = (byte)EntryType;
			PutText(buffer, 257, 6, "ustar");
			PutText(buffer, 263, 2, "00");
			PutText(buffer, 265, 32, UserName);
			PutText(buffer, 297, 32, GroupName);
			PutText(buffer, 345, 155, prefix);
			WriteChecksum(buffer);
		}
	}
}
