/*
 * Describes one file to install, with an optional major version filter and a nested list of
 * dependent files of the same shape, so dependencies can nest to any depth.
 */
using System;
using System.Configuration;

namespace NORRIRA.Windows.NavigatorCommon.Configuration
{
    [CLSCompliant(false)]
    public class OdmInstallElement : ConfigurationElement
    {
        public OdmInstallElement()
        {
        }

        public const int IgnoreMajorVersion = -1;

        [ConfigurationProperty("fileName", IsRequired = true)]
        public string FileName
        {
            get { return (string)this["fileName"]; }
        }

        [ConfigurationProperty("majorVersion", IsRequired = false, DefaultValue = IgnoreMajorVersion)]
        public int MajorVersion
        {
            get { return (int)this["majorVersion"]; }
        }

        [ConfigurationProperty("dependencies", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(OdmInstallElementCollection), AddItemName = "add",
            ClearItemsName = "clear", RemoveItemName = "remove")]
        public OdmInstallElementCollection Dependencies
        {
            get { return (OdmInstallElementCollection)this["dependencies"]; }
        }

        /// <summary>
        /// Returns true when no majorVersion was configured (the default, -1) or when it equals the
        /// given value. For example, majorVersion 3 accepts 3 but rejects 4, while an omitted
        /// majorVersion accepts any value.
        /// </summary>
        public bool IsVersionValidForInstall(int majorVersion)
        {
            return MajorVersion == IgnoreMajorVersion || MajorVersion == majorVersion;
        }
    }
}
