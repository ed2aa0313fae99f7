/*
 * Chooses the PESQ settings object for a device identity and installs it on a PesqFactory. A
 * static constructor builds the single instance, and its constructor fills a table that maps
 * identities to private applier methods. ApplySettings looks up the identity and runs its applier,
 * which assigns a new settings object to DevicePesqSettings. An identity missing from the table
 * leaves the factory as it was.
 */
using System.Collections.Generic;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Quavilor.Settings
{
    /// <summary>
    /// Maps a Quavilor device identity to the PESQ settings that its factory should get. One shared
    /// instance serves every caller.
    /// </summary>
    public class PesqFactorySettings
    {
        private static readonly PesqFactorySettings PesqFactorySettingsInstance;

        /// <summary>
        /// An applier takes the factory and sets its device settings; each table entry points at
        /// one of the private methods below.
        /// </summary>
        private delegate void Applier(PesqFactory pesqFactory);
        private Dictionary<Identity, Applier> applierDictionary;

        public static PesqFactorySettings Instance { get { return PesqFactorySettingsInstance; } }

        static PesqFactorySettings()
        {
            PesqFactorySettingsInstance = new PesqFactorySettings();
        }

        public void ApplySettings(Identity identity, PesqFactory pesqFactory)
        {
            Applier applier;
            // An unknown identity or a null entry is skipped without error, so the factory keeps
            // whatever DevicePesqSettings it already had.
            if (applierDictionary.TryGetValue(identity, out applier) && applier != null)
                applier(pesqFactory);
        }

        protected PesqFactorySettings()
        {
            // The initializer calls Add, so an identity listed twice would throw inside the static
            // constructor and make the type unusable. Every listed model except ShvE210s shares
            // the generic applier.
            applierDictionary = new Dictionary<Identity, Applier>()
                                    {
                                        {NORRIRA.IdentityRepository.Quavilor.Generic, QuavilorGenericPesqSettings},
                                        {NORRIRA.IdentityRepository.Quavilor.AndroidLte, QuavilorGenericPesqSettings},
                                        {NORRIRA.IdentityRepository.Quavilor.SchR820, QuavilorGenericPesqSettings}, 
                                        {NORRIRA.IdentityRepository.Quavilor.SchI405, QuavilorGenericPesqSettings},
                                        {NORRIRA.IdentityRepository.Quavilor.ShvE210l, QuavilorGenericPesqSettings},
                                        {NORRIRA.IdentityRepository.Quavilor.SghT399, QuavilorGenericPesqSettings},
                                        {NORRIRA.IdentityRepository.Quavilor.S222, QuavilorGenericPesqSettings},
                                        {NORRIRA.IdentityRepository.Quavilor.ShvE210s, QuavilorShvE210sPesqSettings}
                                    };
        }

        private void QuavilorGenericPesqSettings(PesqFactory pesqFactory)
        {
            // A fresh object per call keeps two factories from sharing one settings instance.
            pesqFactory.DevicePesqSettings = new PesqSettingsGeneric();
        }

        private void QuavilorShvE210sPesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsShvE210s();
        }
    }
}
