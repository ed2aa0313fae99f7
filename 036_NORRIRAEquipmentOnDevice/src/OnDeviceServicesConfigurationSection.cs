namespace NORRIRA.Equipment.OnDevice
{
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    /// <summary>
    /// Represents a section within a configuration file used by the network test service.
    /// </summary>
    public sealed class OnDeviceServicesConfigurationSection : SerializableConfigurationSection
    {
        #region Constants
        private const string SectionName = "onDeviceServicesConfiguration";
        private const string ExtraWaitBeforeFirstPlayInMsTag = "extraWaitBeforeFirstPlayInMs";
        private const string PreguardInMsTag = "preguardInMs";
        private const string PostguardInMsTag = "postguardInMs";
        private const string UseConversationFileTag = "useConversationFile";
        private const string KeepErroneousAudioFilesTag = "keepErroneousAudioFiles";
        private const string AnswerPreguardTimeTag = "answerPreguardTime";
        #endregion

        /// <summary>
        /// Creates OnDeviceServicesConfigurationSection object representing the section with name "onDeviceServicesConfiguration" in the application configuration file.
        /// </summary>
        /// <remarks>
        /// If the section was not found in the configuration file the configuration element returned will be created with default values for its properties.
        /// </remarks>
        /// <returns>A OnDeviceServicesConfigurationSection object representing the section with name "onDeviceServicesConfiguration" in the application configuration file.</returns>
        public static OnDeviceServicesConfigurationSection CreateConfigurationSection()
        {
            try
            {
                using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
                {
                    OnDeviceServicesConfigurationSection result =
                        (OnDeviceServicesConfigurationSection)configurationSource.GetSection(SectionName);

                    if (result == null)
                    {
                        // No configuration from configuration source. Get default.
                        result = new OnDeviceServicesConfigurationSection();
                    }

                    return result;
                }
            }
            catch (System.Exception)
            {
                // Bubble up the exceptions, so that they're properly reported.
                throw;
            }
        }

        /// <summary>
        /// Extra time to wait in ms, compensating for the fact that the first AudioTrack.play() call has a different delay than the others
        /// </summary>
        [System.Configuration.ConfigurationProperty(ExtraWaitBeforeFirstPlayInMsTag, DefaultValue = (uint)300, IsRequired = false)]
        [System.CLSCompliant(false)]
        public uint ExtraWaitBeforeFirstPlayInMs
        {
            get { return (uint)this[ExtraWaitBeforeFirstPlayInMsTag]; }
        }

        /// <summary>
        /// Pre-guard of audio: Generate a PLL (440 Hz tone) for this number of milliseconds before playing the actual audio
        /// </summary>
        [System.Configuration.ConfigurationProperty(PreguardInMsTag, DefaultValue = (uint)1000, IsRequired = false)]
        [System.CLSCompliant(false)]
        public uint PreguardInMs
        {
            get { return (uint)this[PreguardInMsTag]; }
        }

        /// <summary>
        /// Post-guard of audio: Generate a PLL (440 Hz tone) for this number of milliseconds after playing the actual audio
        /// </summary>
        [System.Configuration.ConfigurationProperty(PostguardInMsTag, DefaultValue = (uint)2000, IsRequired = false)]
        [System.CLSCompliant(false)]
        public uint PostguardInMs
        {
            get { return (uint)this[PostguardInMsTag]; }
        }

        ///// <summary>
        ///// Select to use @conversation.raw for Play/Record
        ///// </summary>
        [System.Configuration.ConfigurationProperty(UseConversationFileTag, DefaultValue = true, IsRequired = false)]
        public bool UseConversationFile
        {
            get { return (bool)this[UseConversationFileTag]; }
        }

        ///// <summary>
        ///// If true the system will keep eventual erroneous audio files, otherwise they will be removed
        ///// </summary>
        [System.Configuration.ConfigurationProperty(KeepErroneousAudioFilesTag, DefaultValue = true, IsRequired = false)]
        public bool KeepErroneousAudioFiles
        {
            get { return (bool)this[KeepErroneousAudioFilesTag]; }
        }

        ///// <summary>
        ///// Pre-guard time before answering audio (if guard tones are used)
        ///// </summary>
        [System.Configuration.ConfigurationProperty(AnswerPreguardTimeTag, DefaultValue = "500", IsRequired = false)]
        public int AnswerPreguardTime
        {
            get { return (int)this[AnswerPreguardTimeTag]; }
        }
    }
}
