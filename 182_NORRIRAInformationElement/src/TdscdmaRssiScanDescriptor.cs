/*
 * Declares the descriptor for the TdscdmaRssiScan element, which its attributes tag as Tdscdma and
 * scan-vector category, and exposes one shared instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Serializable]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.ScanVector)]
    [Description(InformationElementIdentity.TdscdmaRssiScan)]
    public sealed partial class TdscdmaRssiScanDescriptor : InternalInformationElementDescriptor
    {
        static readonly TdscdmaRssiScanDescriptor OneAndOnlyInstance = new TdscdmaRssiScanDescriptor();

        public static TdscdmaRssiScanDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Private, so OneAndOnlyInstance is the only instance; base Initialize runs once during
        /// type initialization.
        /// </summary>
        TdscdmaRssiScanDescriptor()
        {
            Initialize();
        }
    }
}
