/*
 * Callback shape that receives an IArchiveDataWriter to write data into.
 */
namespace tar_cs
{
    public delegate void WriteDataDelegate(IArchiveDataWriter writer);
}
