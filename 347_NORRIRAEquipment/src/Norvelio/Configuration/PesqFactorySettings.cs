/*
 * Holds a single shared table from product identity to an applier delegate that configures a
 * PesqFactory. ApplySettings looks the identity up and runs the matching applier on the given
 * factory. An unknown identity or a null entry leaves the factory untouched.
 */
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Norvelio.Settings;
using NORRIRA.Equipment.Pesq;

namespace NORRIRA.Equipment.Norvelio.Configuration
{
    public class PesqFactorySettings
    {
        private delegate void Applier(PesqFactory pesqFactory);

        private static readonly PesqFactorySettings instance = new PesqFactorySettings();
        public static PesqFactorySettings Instance
        {
            get { return instance; }
        }

        private Dictionary<Identity, Applier> applierDictionary;

        public void ApplySettings(Identity identity, PesqFactory pesqFactory)
        {
            Applier applier;
            if (applierDictionary.TryGetValue(identity, out applier) && applier != null)
                applier(pesqFactory);
        }


        /// <summary>
        /// Replaces the factory's device PESQ settings with a new LC8143 settings object.
        /// </summary>
        private void LC8143PesqSettings(PesqFactory pesqFactory)
        {
            pesqFactory.DevicePesqSettings = new PesqSettingsLC8143();
        }
    }
}
