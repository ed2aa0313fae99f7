using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;

namespace NORRIRA.Components.Settings
{    
    [Serializable(), SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class PositionProviderSettings: PersistentSettingsBase
    {
        public PositionProviderSettings() : base()
        {
            return;
        }
        
        [UserScopedSetting, Browsable(false)]
        public string Preferred
        {
            get
            {
                return (string)this["Preferred"];
            }
            set
            {
                this["Preferred"] = value;
                return;
            }
        }

        protected PositionProviderSettings(SerializationInfo info, StreamingContext context) : base(info,context)
        {
            return;
        }
    }
}
