// Stand-in for tar-cs's LegacyTarWriter, the base of the game's TarWriter (003_Ev/src/tar_cs): writes
// headers, entry data and the zero padding to whole 512-byte blocks on the output stream.
using System;
using System.IO;

namespace tar_cs
{
	public class LegacyTarWriter
	{
		private readonly Stream outStream;

		public LegacyTarWriter(Stream writeStream)
		{
			outStream = writeStream;
		}

		protected Stream OutStream
		{
			get { return outStream; }
		}

		protected virtual void WriteHeader(string name, DateTime lastModificationTime, long count, int userId, int groupId, int mode, EntryType entryType)
		{
			var header = new TarHeader
			{
				FileName = name,
				LastModification = lastModificationTime,
				SizeInBytes = count,
				UserId = userId,
				GroupId = groupId,
				Mode = mode,
				EntryType = entryType
			};
			OutStream.Write(header.GetHeaderValue(), 0, header.HeaderSize);
		}

		/// <summary>Copies count bytes of data to the output; the stream must hold that many.</summary>
		protected void WriteContent(long count, Stream data)
		{
			var buffer = new byte[64 * 1024];
			while (count > 0)
			{
				int read = data.Read(buffer, 0, (int)Math.Min(buffer.Length, count));
				if (read <= 0)
					throw new TarException("The data stream ended " + count + " bytes before the size given in the header");
				OutStream.Write(buffer, 0, read);
				count -= read;
			}
		}

		/// <summary>
		/// Pads the output after size bytes of data up to the next 512-byte boundary. A size that is
		/// already a multiple of 512 gets no padding, or one empty block when acceptZero is set.
		/// </summary>
		protected void AlignTo512(long size, bool acceptZero)
		{
			int pad = (int)((512 - size % 512) % 512);
			if (pad == 0 && acceptZero)
				pad = 512;
			if (pad > 0)
				OutStream.Write(new byte[pad], 0, pad);
		}
	}
}
