using System.Collections.Generic;
using NORRIRA.Equipment.Nokia.Settings;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Nokia.Products
{
    /// <summary>
    /// Handles product-specific settings related to PESQ.
    /// </summary>
    public class PesqFactorySettings
    {
        #region Members

        /// <summary>
        /// Assigned once by the static constructor and never reassigned. Every caller shares this
        /// one instance.
        /// </summary>
        private static readonly PesqFactorySettings m_instance;
        private delegate void Applier(PesqFactory pesqFactory);
        private Dictionary<Identity, Applier> m_applierDictionary;

        #endregion

        #region Properties

        /// <summary>
        /// Core-wide instance of PesqFactorySettings.
        /// </summary>
        public static PesqFactorySettings Instance
        {
            get { return m_instance; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Specifies the corresponding settings for a given device identity.
        /// </summary>
        /// <param name="identity">Identity of the device</param>
        /// <param name="pesqFactory">PesqFactory to apply settings into</param>
        public void ApplySettings(Identity identity, PesqFactory pesqFactory)
        {
            Applier applier;
            // An identity with no entry, or with a null applier, leaves the factory unchanged and
            // raises no error.
            if (m_applierDictionary.TryGetValue(identity, out applier) && applier != null)
            {
                applier.Invoke(pesqFactory);
            }
        }

        #endregion

        #region Protected Constructors

        protected PesqFactorySettings()
        {
            m_applierDictionary = new Dictionary<Identity, Applier>();
            // Add throws on a duplicate key, so each identity can be registered only once.
            m_applierDictionary.Add(NORRIRA.IdentityRepository.Nokia.NokiaC7, C7PesqSettings);
        }

        #endregion

        #region Private methods

        private void C7PesqSettings(PesqFactory pesqFactory)
        {
            // Replaces any settings already on the factory with a new instance on every call.
            pesqFactory.DevicePesqSettings = new PesqSettingsC7();
        }

        #endregion

        #region Static constructor
        /// <summary>
        /// Static constructor.
        /// </summary>
        static PesqFactorySettings()
        {
            // Instantiate function repository
            m_instance = new PesqFactorySettings();
        }

        #endregion
    }
}
