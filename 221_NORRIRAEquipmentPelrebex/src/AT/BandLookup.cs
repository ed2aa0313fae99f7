/*
 * Maps GSM and WCDMA band descriptors to the single-digit argument strings used in AT band
 * commands, and maps those strings back to descriptors. The static constructor fills all four
 * tables once, and they must stay mirror images: for each technology, the Guid-to-string and
 * string-to-descriptor tables cover the same four bands with the same digits.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    public static class BandLookup
    {
        /// <summary>
        /// Keyed by descriptor Identity. A band not listed here has no argument, so a lookup
        /// through the indexer throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<Guid, string> BandArgumentLookupGsm;
        public static readonly Dictionary<Guid, string> BandArgumentLookupWcdma;
        /// <summary>
        /// Reverse of the GSM argument table: for example "2" gives Gsm.Band1800.Descriptor, whose
        /// Identity maps back to "2".
        /// </summary>
        public static readonly Dictionary<string, BandDescriptor> DescriptorLookupGsm;
        public static readonly Dictionary<string, BandDescriptor> DescriptorLookupWcdma;

        static BandLookup()
        {
            BandArgumentLookupGsm = new Dictionary<Guid, string>()
                                                    {
                                                        { Gsm.Band850.Descriptor.Identity, "0" },
                                                        { Gsm.BandP900.Descriptor.Identity, "1" },
                                                        { Gsm.Band1800.Descriptor.Identity, "2" },
                                                        { Gsm.Band1900.Descriptor.Identity, "3" }
                                                    };

            // WCDMA reuses the digits "0" to "3", so the technology decides which table applies:
            // "0" means Band850 for GSM but BandI here.
            BandArgumentLookupWcdma = new Dictionary<Guid, string>
                                                      {
                                                          { Wcdma.BandI.Descriptor.Identity, "0" },
                                                          { Wcdma.BandII.Descriptor.Identity, "1" },
                                                          { Wcdma.BandV.Descriptor.Identity, "2" },
                                                          { Wcdma.BandVI.Descriptor.Identity, "3" }
                                                      };

            DescriptorLookupGsm = new Dictionary<string, BandDescriptor>()
                                                   {
                                                       {"0", Gsm.Band850.Descriptor},
                                                       {"1", Gsm.BandP900.Descriptor},
                                                       {"2", Gsm.Band1800.Descriptor},
                                                       {"3", Gsm.Band1900.Descriptor}
                                                   };

            DescriptorLookupWcdma = new Dictionary<string, BandDescriptor>()
                                                      {
                                                          {"0", Wcdma.BandI.Descriptor},
                                                          {"1", Wcdma.BandII.Descriptor},
                                                          {"2", Wcdma.BandV.Descriptor},
                                                          {"3", Wcdma.BandVI.Descriptor}
                                                      };    
        }
    }
}
