/*
 * Builds the list of technologies a RAT lock can offer for a given product type and model. The
 * constructor registers one entry for the Balong710 product type, adding WCDMA only for models in
 * the static list. It then picks the entry that matches the requested type, which RatLockAddition
 * exposes as its Capabilities.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.IdentityRepository;
using HisiliconProducts = NORRIRA.Equipment.HiSilicon.Products;

namespace NORRIRA.Equipment.HiSilicon.Additions
{
    [Serializable]
    public class RatLockConfiguration
    {
        internal enum Rat
        {
            /// <summary>
            /// RatLockAddition sends these values to the modem, zero-padded to two digits, and
            /// matches them against the digit it reads back.
            /// </summary>
            Automatic = 0, GsmOnly = 1, WcdmaOnly = 2, LteOnly = 3, TdscdmaOnly = 5
        }

        internal enum AscendRat
        {
            /// <summary>
            /// Mode number used for TD-SCDMA on models outside the WCDMA list, where 2 does not
            /// mean WCDMA.
            /// </summary>
            TdscdmaOnly = 2
        }

        private readonly Collection<TechnologyDescriptor> capabilities;
        private readonly Dictionary<Type, Collection<TechnologyDescriptor>> configurations;
        private readonly Collection<TechnologyDescriptor> balong710;

        public Collection<TechnologyDescriptor> Capabilities
        {
            get { return capabilities; }
        }

        private static readonly List<Identity> ModelsThatSupportWcdma;

        public RatLockConfiguration(Type type, Identity model)
        {
            capabilities = new Collection<TechnologyDescriptor>();

            configurations = new Dictionary<Type, Collection<TechnologyDescriptor>>();

            balong710 = new Collection<TechnologyDescriptor>();
            balong710.Add(Gsm.TechnologyDescriptor);
            balong710.Add(TdScdma.TechnologyDescriptor);
            balong710.Add(Lte.TechnologyDescriptor);
            if (HasWcdmaSupport(model))
                balong710.Add(Wcdma.TechnologyDescriptor);

            configurations.Add(typeof(HisiliconProducts.Balong710), balong710);


            // TryGetValue sets capabilities to null when the type is not registered, so
            // Capabilities then returns null, not an empty collection.
            if (!configurations.TryGetValue(type, out capabilities))
            {
                Tracer.Write(TraceCategory.HiSilicon, TraceEventType.Error, "RatlockConfiguration::RatlockConfiguration {0} not found.", type.ToString());
            }
        }

        private static bool HasWcdmaSupport(Identity model)
        {
            return ModelsThatSupportWcdma.Contains(model);
        }

        static RatLockConfiguration()
        {
            // The static constructor fills this list before any instance constructor calls
            // HasWcdmaSupport.
            ModelsThatSupportWcdma = new List<Identity>
                                         {
                                             IdentityRepository.HiSilicon.E3276,
                                             IdentityRepository.HiSilicon.E5375,
                                             IdentityRepository.HiSilicon.E5776
                                         };
        }
    }
}
