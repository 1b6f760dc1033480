/*
 * Contract for writing buffer bytes that returns an int, plus a CanWrite check.
 */
namespace tar_cs
{
    public interface IArchiveDataWriter
    {
        int Write(byte[] buffer, int count);
        bool CanWrite { get; }
    }
}
