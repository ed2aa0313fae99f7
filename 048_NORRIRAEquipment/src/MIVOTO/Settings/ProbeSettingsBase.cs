using System;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    /// <summary>
    /// Base class for probe settings classes
    /// </summary>
    /// <remarks>
    /// Derived classes must override <see cref="NORRIRA.Configuration.PersistentSettingsBase.DisplayName"/> and <see cref="NORRIRA.Configuration.PersistentSettingsBase.DisplayDescription"/>.
    /// This class implements the serialization inteface.
    /// </remarks>
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable()]
    public abstract class ProbeSettingsBase : PersistentSettingsBase
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of this settings class. The default instance name is "defaultInstance".
        /// </summary>
        protected ProbeSettingsBase()
        {
        }

        /// <summary>
        /// Creates a new instance of this settings class. The given instance name will be used when saving the actual settings.
        /// </summary>
        /// <param name="instanceIdentity">Identifies this settings instance uniquely.</param>
        /// <remarks>The GUID string given in the identityGuid parameter must not exceed the maximum length of 32 characters.</remarks>
        protected ProbeSettingsBase(string instanceIdentity) :
            base(instanceIdentity)
        {
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="ProbeSettingsBase"/> class.
        /// </summary>
        /// <param name="info">The system serialization info.</param>
        /// <param name="context">The system streaming context.</param>
        protected ProbeSettingsBase(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        #endregion
    }
}
