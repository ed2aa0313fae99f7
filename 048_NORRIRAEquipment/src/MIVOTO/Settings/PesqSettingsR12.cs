using System;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    /// <summary>
    /// PESQ settings that belongs to the R12 hardware
    /// </summary>
    /// <remarks>Settings of this is persisted per application NOT user.</remarks>
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable()]
    public class PesqSettingsR12 : NORRIRA.Equipment.Pesq.Settings.PesqSettings
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of this settings class. The default instance name is "defaultInstance".
        /// </summary>
        public PesqSettingsR12()
        {
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="PesqSettingsR12"/> class.
        /// </summary>
        /// <param name="info">The system serialization info.</param>
        /// <param name="context">The system streaming context.</param>
        protected PesqSettingsR12(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }

        #endregion
    }
}
