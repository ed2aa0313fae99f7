namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Win32;

    /// <summary>
    /// Provides methods to modify the default programs in the registry.
    /// </summary>
    public class DefaultProgramUtility
    {
        /// <summary>
        /// The registry key in which the user's default program choice is stored
        /// </summary>
        private const string UserChoiceKey = "UserChoice";
                
        /// <summary>
        /// The value in the registry key in which the user's default program choice is stored
        /// </summary>
        private const string ProgramIdKey = "Progid";
        
        /// <summary>
        /// Returns the programId of the program that is currently associated with given file extension.
        /// This refers only to the current user and not the programs available for all users.
        /// </summary>
        /// <param name="extension">The file extension</param>
        /// <returns>The programId of the current default program</returns>
        public static string GetCurrentProgramId(string extension)
        {
            if (String.IsNullOrEmpty(extension))
            {
                throw new ArgumentNullException("extension");
            }
            else
            {
                return GetProgramId(extension);
            }
        }

        /// <summary>
        /// Sets the default program association
        /// </summary>
        /// <remarks>The current user has to logout and login for this to take effect</remarks>
        /// <param name="extension">The file extension for which to associate the default program</param>
        /// <param name="programId">The programId to give the new program. If the programId already exists that program will 
        /// be updated with new inputs.The existing programId for the extension can be retrieved before executing this method.</param>
        /// <param name="description">The open with program's description</param>
        /// <param name="icon">The path of the icon of the program</param>
        /// <param name="application">The path of the executable of the program</param>
        /// <returns>The old program Id that was assigned to the file extension</returns>
        public static string SetDefaultProgram(string extension, string programId, string description, string icon, string application)
        {
            if (string.IsNullOrEmpty(extension) || string.IsNullOrEmpty(programId) || string.IsNullOrEmpty(description) ||
                string.IsNullOrEmpty(icon) || string.IsNullOrEmpty(application))
            {
                throw new ArgumentNullException("extension,programId,description,icon,application");
            }

            CreateProgramId(programId, description, icon, application);
            return ReAssociate(extension, programId);
        }

        /// <summary>
        /// Restores the default program that was available in the program before changes to the specified extenion's program were made.
        /// </summary>
        /// <param name="extension">File extension that was modified</param>
        /// <param name="programId">The programId that was created as part of the modifications. Must not be null</param>
        /// <param name="defaultProgramId">The default programId that was available before the chages.</param>
        public static void RestoreDefaultProgram(string extension, string programId, string defaultProgramId)
        {
            if (string.IsNullOrEmpty(extension) || programId == null)
            {
                throw new ArgumentNullException("extension");
            }

            DeleteProgramId(programId);

            ReAssociate(extension, defaultProgramId ?? string.Empty);
        }

        /// <summary>
        /// Configure a application to have defaultopen capabilities
        /// </summary>
        /// <param name="programId">The program id of the application</param>
        /// <param name="enable">If true this method enables the default open capability, else disables it</param>
        public static void ConfigureDefaultOpen(string programId, bool enable)
        {
            string keyPath = string.Format(@"Software\Microsoft\Windows\CurrentVersion\Policies\Associations");
            using (RegistryKey associationskeys = Registry.CurrentUser.OpenSubKey(keyPath, true))
            {
                if (associationskeys == null)
                {
                    throw new NullReferenceException(string.Format("{0} key does not exist", keyPath));
                }

                if (!IsSubKeyExists(associationskeys, "DefaultProgramExtensionList"))
                {
                    associationskeys.CreateSubKey("DefaultProgramExtensionList");
                }
            }

            keyPath = string.Format(@"Software\Microsoft\Windows\CurrentVersion\Policies\Associations\{0}", "DefaultProgramExtensionList");
            using (RegistryKey programkey = Registry.CurrentUser.OpenSubKey(keyPath, true))
            {
                if (programkey == null)
                {
                    throw new NullReferenceException(string.Format("{0} key does not exist", keyPath));
                }

                if (enable)
                {
                    if (programkey.GetValue(programId) == null)
                    {
                        programkey.SetValue(programId, new byte[0], RegistryValueKind.Binary);
                    }
                }
                else
                {
                    if (programkey.GetValue(programId) != null)
                    {
                        programkey.DeleteValue(programId);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true if the key contains that particluar sub key 
        /// </summary>
        /// <param name="key">The key to check</param>
        /// <param name="subKey">The subkey to lookfor</param>
        /// <returns>true of the key contains the sub key, false otherwise</returns>
        private static bool IsSubKeyExists(RegistryKey key, string subKey)
        {
            return key.OpenSubKey(subKey, false) != null;
        }

        /// <summary>
        /// Creates the program id in the HKEY_Classes_Root of the registry
        /// </summary>
        /// <param name="programId">The programId to give the new program. If the programId already exists that program will 
        /// be updated with new inputs.The existing programId for the extension can be retrieved before executing this method.</param>
        /// <param name="description">The open with program's description</param>
        /// <param name="icon">The path of the icon of the program</param>
        /// <param name="application">The path of the executable of the program</param>
        private static void CreateProgramId(string programId, string description, string icon, string application)
        {
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(programId))
            {
                key.SetValue(string.Empty, description);

                RegistryKey iconkey = key.CreateSubKey("DefaultIcon");
                iconkey.SetValue(string.Empty, icon);

                RegistryKey commandkey = key.CreateSubKey("Shell\\Open\\Command");
                commandkey.SetValue(string.Empty, application + "\" \"%1\"");
            }
        }

        /// <summary>
        /// Deletes the program with the programId
        /// </summary>
        /// <param name="programId">The programId to delete</param>
        private static void DeleteProgramId(string programId)
        {
            Registry.ClassesRoot.DeleteSubKeyTree(programId);
        }
        
        /// <summary>
        /// Tries to re associate the dynamically created program with the file extension
        /// </summary>
        /// <param name="extension">The file extension to relink</param>
        /// <param name="programId">The programId to associate the extension with</param>
        /// <returns>The old programId for the extension </returns>
        private static string ReAssociate(string extension, string programId)
        {
            string oldProgramId = string.Empty;
            string keyName = string.Format(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts");

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true))
            {
                if (key == null)
                {
                    throw new NullReferenceException(string.Format("{0} key does not exist", keyName));
                }

                if (key.OpenSubKey(extension) == null)
                {
                    key.CreateSubKey(extension);
                }
            }

            keyName = string.Format(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\{0}", extension);

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true))
            {
                if (key == null)
                {
                    throw new NullReferenceException(string.Format("{0} key does not exist", keyName));
                }

                List<string> subKeys = key.GetSubKeyNames().ToList();
                if (subKeys.Contains(UserChoiceKey))
                {
                    oldProgramId = (string)key.OpenSubKey(UserChoiceKey).GetValue(ProgramIdKey);
                    key.DeleteSubKey(UserChoiceKey);
                }

                using (RegistryKey updatedkey = key.CreateSubKey(UserChoiceKey))
                {
                    if (updatedkey == null)
                    {
                        throw new NullReferenceException(string.Format("{0}\\{1} key does not exist", keyName, UserChoiceKey));
                    }

                    updatedkey.SetValue(ProgramIdKey, programId);
                }
            }
            
            return oldProgramId;
        }

        /// <summary>
        /// Gets the programId for the particular extension.
        /// If the extension key is not found in the HKCU key, it will return null
        /// </summary>
        /// <param name="extension">An application extension</param>
        /// <returns>The programId string of the current associated program</returns>
        private static string GetProgramId(string extension)
        {
            string programId = string.Empty;
            string keyName = string.Format(@"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\{0}", extension);

            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName, true))
            {
                if (key == null)
                {
                    return null;
                }

                var subKeys = key.GetSubKeyNames().ToList();
                if (subKeys.Contains(UserChoiceKey))
                {
                    programId = (string)key.OpenSubKey(UserChoiceKey).GetValue(ProgramIdKey);
                }
            }

            return programId;
        }
    }
}
