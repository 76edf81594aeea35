/*
 * Saves the current settings: the list from System_Varibles.GetSettingsList goes through
 * BRAMERELCryptographer.EncryptArray with the configured key and is then written line by line to
 * app_Settings, a path relative to the working directory.
 */
using Encryption;
using System.IO;

namespace DAL
{
    public class ConfigTools
    {
        #region -------------------------- save --------------------------

        /// <summary>
        /// Any exception, from encryption or from file access, returns false instead of
        /// propagating.
        /// </summary>
        public static bool SaveConfiguration()
        {
            try
            {
                string name_file = "app_Settings";
                string key = System_Varibles._KeyEncryption;

                Encryption.BRAMERELCryptographer.Key = key;
                string keyHelper = key;
                string[] array = System_Varibles.GetSettingsList();
                BRAMERELCryptographer.EncryptArray(array, keyHelper);
                File.WriteAllText(name_file, ""); // clear file
                File.WriteAllLines(name_file, array); // write encrypted content in the file
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
