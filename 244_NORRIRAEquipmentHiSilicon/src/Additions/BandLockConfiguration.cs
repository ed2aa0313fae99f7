/*
 * Works out which radio technologies a band lock may use for a given device type and model, and
 * whether several bands can be picked at once. The static constructor fills three shared tables
 * once, before any instance is built: the LTE bands, the GSM bands and the models that get GSM.
 * Each instance constructor then adds a GSM entry if the model is in that list, and an LTE entry
 * only for the Balong710 type. Any other type gets a traced error, but a listed model still keeps
 * its GSM entry.
 */
namespace NORRIRA.Equipment.HiSilicon.Additions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class BandLockConfiguration
    {
        /// <summary>
        /// Keyed by a Technology that carries its own band list. The value says how many of those
        /// bands may be selected together.
        /// </summary>
        private readonly Dictionary<Technology, SelectionType> capabilities;

        public IDictionary<Technology, SelectionType> Capabilities
        {
            get { return this.capabilities; }
        }

        public BandLockConfiguration(Type type, Identity model)
        {
            this.capabilities = new Dictionary<Technology, SelectionType>();
            // Membership uses the list's own equality check on Identity, so a model with no match
            // gets no GSM entry at all.
            if (ModelsThatSupportsGsm.Contains(model))
            {
                this.capabilities.Add(new Technology(Gsm.TechnologyDescriptor, SupportedGsmBands), SelectionType.Multiple);
            }

            // The type is compared exactly, so a type derived from Balong710 still falls to the
            // error branch and gets no LTE entry.
            if (type == typeof(Products.Balong710))
            {
                this.capabilities.Add(new Technology(Lte.TechnologyDescriptor, SupportedLteBands), SelectionType.Multiple);
            }
            else
            {
                // Only traced, never thrown, so construction always succeeds, even when
                // Capabilities ends up empty.
                Tracer.Write(TraceCategory.HiSilicon, TraceEventType.Error, "Device {0} has not been tested, LTE and GSM band lock capabilities is unknown", new object[] { type.ToString() });
            }
        }

        private static readonly BandCollection SupportedLteBands;
        private static readonly BandCollection SupportedGsmBands;
        private static readonly List<Identity> ModelsThatSupportsGsm;

        /// <summary>
        /// Runs once per process, before the first instance constructor, so the static fields are
        /// set whatever order they are assigned in here.
        /// </summary>
        static BandLockConfiguration()
        {
            BandCollection bandCollection = new BandCollection
                {
                    Lte.Band1, 
                    Lte.Band3, 
                    Lte.Band7,
                    Lte.Band8,
                    Lte.Band20,
                    Lte.Band38, 
                    Lte.Band39, 
                    Lte.Band40,
                    Lte.Band41
                };

            BandCollection gsmBandCollection = new BandCollection
                {
                    Gsm.Band850,
                    Gsm.BandE900,
                    Gsm.BandP900,
                    Gsm.BandR900,
                    Gsm.Band1800,
                    Gsm.Band1900
                };

            SupportedGsmBands = gsmBandCollection;
            ModelsThatSupportsGsm = new List<Identity>
                {
                    HiSilicon.E3276,
                    HiSilicon.AscendD25000,
                    HiSilicon.E5375,
                    HiSilicon.P7L06,
                    HiSilicon.M7
                };
            SupportedLteBands = bandCollection;
        }
    }
}
