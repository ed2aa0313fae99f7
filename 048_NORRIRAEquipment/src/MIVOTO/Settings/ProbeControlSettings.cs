using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    /// <summary>
    /// Settings class for the probe controller component.
    /// </summary>
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable()]
    public class ProbeControlSettings : PersistentSettingsSet<ProbeControlSettings>
    {
        /// <summary>
        /// Creates a new instance of this settings class. The default instance name is "defaultInstance".
        /// </summary>
        public ProbeControlSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProbeControlSettings"/> class.
        /// </summary>
        /// <param name="identity">The <see cref="T:System.Guid"/> value that identifies this instance of the settings class to be created.</param>
        public ProbeControlSettings(Guid identity) :
            base(identity)
        {
        }

        /// <summary>
        /// String concatenation of the speicifc probe java id's, i.e. BlockProbe1Channel#SourceProbe1Channel;MyProbe1Channel#MyProbe1Channel06909001
        /// </summary>
        [Browsable(true)]
        [System.Configuration.UserScopedSetting]
        public String ProbesToActivate
        {
            get { return (String)this["ProbesToActivate"]; }
            set { this["ProbesToActivate"] = value; }
        }

        /// <summary>
        /// String concatenation of the speicifc probe java id's, i.e. BlockProbe1Channel#SourceProbe1Channel;MyProbe1Channel#MyProbe1Channel06909001
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(true)]
        public string ProbesToDeactivate
        {
            get { return (String)this["ProbesToDeactivate"]; }
            set { this["ProbesToDeactivate"] = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProbeControlSettings"/> class.
        /// </summary>
        /// <param name="info">The system serialization info.</param>
        /// <param name="context">The system streaming context.</param>
        protected ProbeControlSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        /// <summary>
        /// Called when a new instance needs to be created by <see cref="NORRIRA.Configuration.PersistentSettingsSet{T}.GetInstance()"/> and then inserted into
        /// the active settings store.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new ProbeControlSettings(identity);
        }
    }
}
