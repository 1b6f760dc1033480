using System;
using System.IO;

namespace tar_cs
{
    /// <summary>
    /// Passes at most the declared size to the stream and drops any extra bytes offered.
    /// </summary>
    class DataWriter : IArchiveDataWriter
    {
        private readonly long size;
        private long remainingBytes;
        private readonly Stream stream;
        private bool canWrite = true;

        public DataWriter(Stream data, long dataSizeInBytes)
        {
            size = dataSizeInBytes;
            remainingBytes = size;
            stream = data;
        }

        public int Write(byte[] buffer, int count)
        {
            // Reaching zero only flips CanWrite on the next call, so the caller's loop ends one
            // call after the last byte, or on the first call for a zero size.
            if (remainingBytes == 0)
            {
                canWrite = false;
                return -1;
            }
            int readableBytes;
            // Clamps to the remaining bytes. Example: 100 remaining with count 512 writes 100. The
            // cast is safe because remaining is below an int count here.
            if (remainingBytes - count < 0)
            {
                readableBytes = (int)remainingBytes;
            }
            else
            {
                readableBytes = count;
            }
            stream.Write(buffer, 0, readableBytes);
            remainingBytes -= readableBytes;
            return readableBytes;
        }

        public bool CanWrite
        {
            get { return canWrite; }
        }
    }

    public class TarException : Exception
    {
        public TarException(string message) : base(message) { }
    }

    /// <summary>
    /// <para>
    /// This class is used to create a stream that complies with the USTAR archive standard.
    /// Version 0.2.1.
    /// </para>
    /// <para>
    /// Adding directories to an archive still untested.
    /// </para>
    /// </summary>
    public class TarWriter : LegacyTarWriter
    {
        /// <summary>
        /// <para>Creates a new TarWriter.</para>
        /// </summary>
        public TarWriter(Stream writeStream) : base(writeStream) { }

        /// <summary>
        /// The user and group names are the ids in octal, e.g. 1000 becomes "1750".
        /// </summary>
        protected override void WriteHeader(string name, DateTime lastModificationTime, long count, int userId,
                                    int groupId, int mode, EntryType entryType)
        {
            UsTarHeader hdr = new UsTarHeader
            {
                FileName = name,
                LastModification = lastModificationTime,
                SizeInBytes = count,
                UserId = userId,
                UserName = Convert.ToString(userId, 8),
                GroupId = groupId,
                GroupName = Convert.ToString(groupId, 8),
                Mode = mode,
                EntryType = entryType
            };

            OutStream.Write(hdr.GetHeaderValue(), 0, hdr.HeaderSize);
        }

        /// <summary>
        /// userName and groupName must not be null. The numeric ids come from their hash codes.
        /// </summary>
        protected virtual void WriteHeader(string name, DateTime lastModificationTime, long count, string userName,
                            string groupName, int mode)
        {
            UsTarHeader hdr = new UsTarHeader
            {
                FileName = name,
                LastModification = lastModificationTime,
                SizeInBytes = count,
                UserId = userName.GetHashCode(),
                UserName = userName,
                GroupId = groupName.GetHashCode(),
                GroupName = groupName,
                Mode = mode
            };

            OutStream.Write(hdr.GetHeaderValue(), 0, hdr.HeaderSize);
        }

        /// <summary>
        /// <para>Writes a new entry to the TarWriter's OutStream, filling its data through
        /// the given delegate.</para>
        /// </summary>
        /// 
        /// <param name="name">
        /// <para>The name of the entry.</para>
        /// </param>
        /// 
        /// <param name="dataSizeInBytes">
        /// <para>The number of bytes that need to be added.</para>
        /// </param>
        /// 
        /// <param name="userName">
        /// <para>The user name of the owner of this entry.</para>
        /// </param>
        /// 
        /// <param name="groupName">
        /// <para>The name of the group that this user belongs to.</para>
        /// </param>
        /// 
        /// <param name="mode">
        /// <para>The octal number containing the access modes for this entry.</para>
        /// </param>
        /// 
        /// <param name="lastModificationTime">
        /// <para>The entry's last modification time.</para>
        /// </param>
        public virtual void Write(string name, long dataSizeInBytes, string userName, string groupName, int mode,
                DateTime lastModificationTime, WriteDataDelegate writeDelegate)
        {

            var writer = new DataWriter(OutStream, dataSizeInBytes);

            WriteHeader(name, lastModificationTime, dataSizeInBytes, userName, groupName, mode);

            // The delegate must call writer.Write each time, or CanWrite never turns false and
            // this loop never ends.
            while (writer.CanWrite)
            {
                writeDelegate(writer);
            }

            // Tar data fills whole 512-byte blocks, e.g. 700 bytes take 1024.
            AlignTo512(dataSizeInBytes, false);
        }

        /// <summary>
        /// <para>Writes a new entry to the TarWriter's OutStream from the given stream.</para>
        /// </summary>
        /// 
        /// <param name="data">
        /// <para>A stream containing the data we wish to write to the file.</para>
        /// </param>
        /// 
        /// <param name="fileName">
        /// <para>The name of the entry.  A good choice is the file's local name. (ie file.txt)</para>
        /// </param>
        public void Write(
            Stream data,
            long dataSizeInBytes,
            string fileName,
            string userId,
            string groupId,
            int mode,
            DateTime lastModificationTime
        )
        {
            // The header states dataSizeInBytes, so exactly that many bytes must follow before
            // padding.
            WriteHeader(fileName, lastModificationTime, dataSizeInBytes, userId, groupId, mode);
            WriteContent(dataSizeInBytes, data);
            AlignTo512(dataSizeInBytes, false);
        }
    }
}
