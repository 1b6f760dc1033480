/*
 * Reads and writes whole files as byte arrays and turns some failures into a return value instead
 * of an exception.
 */
using System;
using System.IO;


namespace DranoRix
{
    public static class ByteIO
    {
     
        /// <summary>
        /// FileMode.Create overwrites an existing file. Any exception, including one from a null
        /// array, is logged and gives false; true means the whole array was written.
        /// </summary>
        public static bool ByteArrayToFile(string _FileName, byte[] _ByteArray)
        {
            try
            {
                // Open file for writing
                var _FileStream = new FileStream(_FileName, FileMode.Create, FileAccess.Write);
                // Writes a block of bytes to this stream using data from
                // a byte array.
                _FileStream.Write(_ByteArray, 0, _ByteArray.Length);

                // close file stream
                _FileStream.Close();

                return true;
            }
            catch (Exception _Exception)
            {   
                DebugFileLogger.Log("Exception caught in process: {0}" + _Exception.ToString());
            }

            // error occured, return false
            return false;
        }


        public static byte[] FileToByteArray(string pathSource)
        {
            try
            {
                using (var fs = new FileStream(pathSource, FileMode.Open, FileAccess.Read))
                {
                    byte[] fileBytes = new byte[fs.Length];
                    int readLength = (int)fs.Length;
                    int offset = 0; // 每次讀的偏移
                    // Read may return fewer bytes than requested, so the loop advances offset
                    // until all bytes are in; a return of 0 ends it early and leaves the rest of
                    // the array zeroed.
                    while (readLength > 0)
                    {
                        int n = fs.Read(fileBytes, offset, readLength);
                        if (n == 0)
                        {
                            break;
                        }
                        offset += n;
                        readLength -= n;
                    }
                    readLength = fileBytes.Length; // 回到檔案長度
                    return fileBytes;
                }

            }
            catch (FileNotFoundException ioEx)
            {
                DebugFileLogger.Log(ioEx.Message);
                return new byte[0];
            }
        }

    }
}
