using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace Ev
{
    public class MD5Ex
    {
        // Hash an input stream and return the hash as
        // a 32 character hexadecimal string.
        public static string GetMd5Hash(MD5 md5Hash, FileStream stream)
        {
            // Compute the hash of the stream.
            byte[] data = md5Hash.ComputeHash(stream);

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" gives two lowercase hex digits per byte, so a 16-byte MD5 hash becomes 32
                // characters.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        // Verify a hash against a stream.
        public static bool VerifyMd5Hash(MD5 md5Hash, FileStream stream, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMd5Hash(md5Hash, stream);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // The stream was read from its current position to its end and is left there, still
            // open for the caller. Case is ignored, so an uppercase expected hash still matches.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of input; a null input throws ArgumentNullException from
        /// Encoding.GetBytes.
        /// </summary>
        public static string GetMd5Hash(MD5 md5Hash, string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        // Verify a hash against a string.
        public static bool VerifyMd5Hash(MD5 md5Hash, string input, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMd5Hash(md5Hash, input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // Case is ignored, so an uppercase expected hash still matches; a null hash compares
            // unequal.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
