using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// UnregisterSettings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class UnregisterSettings
        : SipUnregisterSettings
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UnregisterSettings"/> class.
        /// </summary>
        public UnregisterSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnregisterSettings"/> class.
        /// </summary>
        protected UnregisterSettings(Guid instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnregisterSettings"/> class by deserializing it from a <see cref="SerializationInfo"/> instance.
        /// </summary>
        /// <param name="info">The data for serializing or deserializing the instance.</param>
        /// <param name="context">Description of the source and destination of the specified serialized streams.</param>
        protected UnregisterSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called when creating a new Settings Set.
        /// </summary>
        /// <param name="identity">The identity of the set.</param>
        /// <returns>The new settings set.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new UnregisterSettings(identity);
        }

        #endregion
    }
}
