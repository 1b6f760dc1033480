// Stand-in for tar-cs's TarReader (the game's Patcher extracts the patch tars with it). The reading
// is handed to System.Formats.Tar; FileInfo gives each entry's header.
using System;
using System.IO;
using SystemTar = System.Formats.Tar;

namespace tar_cs
{
	public class TarReader
	{
		private SystemTar.TarReader reader;
		private SystemTar.TarEntry current;
		private bool dataRead;

		public TarReader(Stream tarredData)
		{
			reader = new SystemTar.TarReader(tarredData, true);
		}

		/// <summary>The header of the current entry.</summary>
		public UsTarHeader FileInfo { get; private set; }

		/// <summary>
		/// Moves to the next entry; false at the end of the archive. Unless skipData is set, the
		/// current entry's data must have been read first.
		/// </summary>
		public bool MoveNext(bool skipData)
		{
			if (current != null && !dataRead && !skipData && current.Length > 0)
				throw new TarException("The data of " + current.Name + " was not read; pass skipData to skip it");
			current = reader.GetNextEntry(false);
			dataRead = false;
			if (current == null)
			{
				FileInfo = null;
				return false;
			}
			var posix = current as SystemTar.PosixTarEntry;
			FileInfo = new UsTarHeader
			{
				FileName = current.Name,
				Mode = (int)current.Mode,
				UserId = current.Uid,
				GroupId = current.Gid,
				SizeInBytes = current.Length,
				LastModification = current.ModificationTime.UtcDateTime,
				EntryType = (EntryType)(byte)current.EntryType,
				UserName = posix != null ? posix.UserName : string.Empty,
				GroupName = posix != null ? posix.GroupName : string.Empty
			};
			return true;
		}

		/// <summary>Copies the current entry's data to dataDestination.</summary>
		public void Read(Stream dataDestination)
		{
			if (current == null)
				throw new TarException("No current entry; call MoveNext first");
			if (current.DataStream != null)
				current.DataStream.CopyTo(dataDestination);
			dataRead = true;
		}

		/// <summary>Lets go of the reader; the stream it reads stays open for its owner.</summary>
		public void Release()
		{
			if (reader != null)
				reader.Dispose();
			reader = null;
			current = null;
		}
	}
}
