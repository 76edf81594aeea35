using System;
using System.Security.Cryptography;
using System.Text;

namespace ActivationApp
{
    /// <summary>
    /// A stable text derived from this machine; LoadingConfig uses it as key material for the settings file.
    /// </summary>
    public static class FingerPrint
    {
        public static string Value()
        {
            string machine = Environment.MachineName + "|" + Environment.OSVersion.Platform + "|" + Environment.ProcessorCount;
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(machine))).Replace("-", "").Substring(0, 32);
            }
        }
    }
}
