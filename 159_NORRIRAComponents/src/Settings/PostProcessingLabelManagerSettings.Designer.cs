using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Components.Settings
{    
    [Serializable(), SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class PostProcessingLabelManagerSettings : PersistentSettingsBase
    {
        public PostProcessingLabelManagerSettings() : base()
        {
            return;
        }

        [UserScopedSetting, Browsable(false)]
        public SettingsCollection<string> Labels
        {
            get
            {
                return (SettingsCollection<string>)this["Labels"];
            }
            set
            {
                this["Labels"] = value;
                return;
            }
        }

        [UserScopedSetting, Browsable(false)]
        public Boolean AutoSave
        {
            get
            {
                return (Boolean)this["AutoSave"];
            }
            set
            {
                this["AutoSave"] = value;
                return;
            }
        }

        [UserScopedSetting, Browsable(false)]
        public SettingsCollection<MostRecentlyUsed> StaticAssigned
        {
            get
            {
                return (SettingsCollection<MostRecentlyUsed>)this["StaticAssigned"];
            }
            set
            {
                this["StaticAssigned"] = value;
                return;
            }
        }

        protected PostProcessingLabelManagerSettings(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            return;
        }
    }
}
