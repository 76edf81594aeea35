/*
 * Loads the app_Settings file at startup. It derives a key from FingerPrint.Value(), decrypts the
 * file's lines into System_Varibles, and rewrites the file from GetSettingsList() when the file is
 * missing or has fewer lines than that list. Errors are passed to MyTools.ShowError rather than
 * thrown.
 */
using ActivationApp;
using BL;
using DAL;
using Encryption;
using SCITCryptographer = Encryption.BRAMERELCryptographer;
using System;
using System.IO;

namespace LoadingApp
{
    public class LoadingConfig
    {
        public static void GetGonfig()
        {
            try
            {
                SCITCryptographer.Key = FingerPrint.Value();
                
                System_Varibles._KeyEncryption = SCITCryptographer.Encrypt(FingerPrint.Value());
                string path_settingsFile = "app_Settings";
                string key;
                string[] settings_File;
                // The derived key replaces the first one before the settings are decrypted.
                SCITCryptographer.Key = System_Varibles._KeyEncryption;
                key = System_Varibles._KeyEncryption;
                if (File.Exists(path_settingsFile))
                {
                    settings_File = File.ReadAllLines(path_settingsFile);
                    settings_File = SCITCryptographer.DecryptArray(settings_File);
                    //to check is there any change in methodes to update settings file
                    System_Varibles.SetSettingsList(settings_File);
                    // Example: a file of 5 lines against a list of 7 entries triggers a rewrite,
                    // while an equal or longer file is left as it is.
                    if (settings_File.Length < System_Varibles.GetSettingsList().Length)
                    {
                        SaveToFile(path_settingsFile, System_Varibles.GetSettingsList(), key);
                    }
                }
                else
                {
                    // With no file yet, the current settings list is written out.
                    SaveToFile(path_settingsFile, System_Varibles.GetSettingsList(), key);
                }
            }
            catch (Exception ex) { MyTools.ShowError(ex); }
        }
        //save
        private static void SaveToFile(string fileName, string[] contents, string key)
        {
            // Deletes and recreates the file so it is empty before the lines are written.
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            File.Create(fileName).Close();
            SCITCryptographer.EncryptArray(contents, key);
            File.WriteAllLines(fileName, contents);
        }
    }
}
