/*
 * Persistent settings for the Pinpoint channel with no settings of their own; the protected
 * constructor lets deserialization rebuild an instance through the base.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceProvider.Pinpoint.Settings
{
    [Serializable()]
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PinpointSettings : PersistentSettingsBase
    {
        public PinpointSettings()
            : base()
        {
        }

        protected PinpointSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
