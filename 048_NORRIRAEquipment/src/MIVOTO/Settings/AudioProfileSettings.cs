using System;
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.Properties;
using System.Runtime.Serialization;

namespace NORRIRA.Equipment.MIVOTO.Settings
{

    /// <summary>
    /// Serializable class that handles saving settings of common control.
    /// This class (or inherited) must have a copy constructor.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CategoryGridCategory("AudioProfileSettingsName", typeof(CommonControlResources))]
    [CLSCompliant(false)]
    public class AudioProfileSettings : CommonControlSettingsBase
    {
        #region AudioProfileSettings constructors

        /// <summary>
        /// Deserializes common control.
        /// </summary>
        /// <param name="info"><see cref="SerializationInfo">SerializationInfo</see> to read data from.</param>
        /// <param name="context"><see cref="StreamingContext"/> for serialized object.</param>
        protected AudioProfileSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructor taking instance identity.
        /// </summary>
        /// <param name="instanceIdentity">Instance identity.</param>
        public AudioProfileSettings(string instanceIdentity)
            : base(MultimediaFunctionId.AudioProfileFile, instanceIdentity)
        {
        }

        #endregion

        #region AudioProfileSettings Properties

        /// <summary>
        /// Gets or sets whether to set all to default.
        /// </summary>
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(false)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [NotifyParentProperty(true)]
        public override DefaultSetting DefaultOrModified
        {
            get
            {
                return (DefaultSetting)this["DefaultOrModified"];
            }
            set
            {
                this["DefaultOrModified"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the current audio profile file.
        /// </summary>
        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [LocalizedCategoryAttribute("AudioProfileSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayNameAttribute("AudioProfileCurrentAudioProfileFileName", typeof(CommonControlResources))]
        [LocalizedDescriptionAttribute("AudioProfileCurrentAudioProfileFileDescription", typeof(CommonControlResources))]
        public string CurrentAudioProfileFile
        {
            get
            {
                return (string)this["CurrentAudioProfileFile"];
            }
            set
            {
                this["CurrentAudioProfileFile"] = value;
            }
        }
        #endregion

        #region IPersistSettings methods

        /// <summary>
        /// Update values from <see cref="CommonControl"/>.
        /// </summary>
        /// <param name="cc">Used to update settings values.</param>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            if (cc != null)
            {
                MultimediaAudioProfileFile audioProfileFileFromUE = new MultimediaAudioProfileFile(cc);
                if (audioProfileFileFromUE.Result == 0)
                {
                    return true;
                }
                else
                {
                    CurrentAudioProfileFile = string.Empty;
                }
            }

            return false;
        }

        /// <summary>
        /// Method returning Common Control.
        /// </summary>
        /// <param name="mivotoPlatformVersion">MIVOTO Platform version of current connected UE.</param>
        /// <returns>Built up <see cref="CommonControl"/></returns>
        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
            MultimediaAudioProfileFile audioProfileFileToUe = new MultimediaAudioProfileFile(OperationType.Set);
            audioProfileFileToUe.AddAudioProfileFileNameIE(Convert.ToString(CurrentAudioProfileFile));

            return audioProfileFileToUe;
        }

        /// <summary>
        /// Checking settings equality.
        /// </summary>
        /// <param name="cc">CommonControl for the other set.</param>
        /// <returns>True if equal.</returns>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            return false;
        }

        #endregion
    }
}
