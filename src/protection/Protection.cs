/*
 * Licence protection: the hardware key of this machine and the activation code that belongs to a
 * hardware key. The code is only ever computed to be compared with the one the user types in.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace protection
{
    public static class Protection
    {
        /// <summary>
        /// The hardware key: a hash of what identifies this machine, as XXXX-XXXX-XXXX-XXXX.
        /// </summary>
        public static string Value()
        {
            return Hash($"{Environment.MachineName}|{Environment.ProcessorCount}|{Environment.OSVersion.Platform}|{Environment.Is64BitOperatingSystem}", 4);
        }

        /// <summary>
        /// The activation code that belongs to a hardware key, as XXXX-XXXX-XXXX-XXXX-XXXX.
        /// </summary>
        public static string GetActivationCode(string hardwareKey)
        {
            return Hash($"DORI Converter|{hardwareKey}|attivazione", 5);
        }

        private static string Hash(string text, int groups)
        {
            using SHA256 sha = SHA256.Create();
            string hex = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            return string.Join("-", Enumerable.Range(0, groups).Select(i => hex.Substring(i * 4, 4)));
        }
    }
}
