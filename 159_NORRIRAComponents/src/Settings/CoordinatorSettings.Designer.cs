using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Components.Settings
{    
    [Serializable(), SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class CoordinatorSettings : PersistentSettingsBase
    {
        public CoordinatorSettings() : base()
        {
            return;
        }

        [UserScopedSetting, Browsable(false)]
        public string CoordinatorState 
        {
            get
            {
                return (string)this["CoordinatorState"];
            }
            set
            {
                this["CoordinatorState"] = value;
                return;
            }
        }

        protected CoordinatorSettings(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            return;
        }
    }
}
