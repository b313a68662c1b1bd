using System.Security.Cryptography;
using System.Text;

namespace TimerTaskClient.Klassen
{
    internal class ComputerID
    {
        /// <summary>
        /// Returns the hash as lowercase hex, two characters per byte, so SHA-256 yields 64
        /// characters. LoginAtTimerTaskServer compares server replies in this form.
        /// </summary>
        public static string GetHash(HashAlgorithm hashAlgorithm, string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            var sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

    } 
}
