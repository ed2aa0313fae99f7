/*
 * Exposes one shared descriptor for the CDMA EV-DO pilot scan information element, marked by its
 * attributes as CDMA, radio category and that element's identity.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Cdma)]
    [MiscCategory(MiscCategory.Radio)]
    [Description(InformationElementIdentity.CdmaEvdoPilotScan)]
    public sealed class CdmaEvdoPilotScanDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// The field is built once when the type is initialized, and with the private constructor
        /// this makes Instance the only way to reach the descriptor.
        /// </summary>
        private static readonly CdmaEvdoPilotScanDescriptor OneAndOnlyInstance = new CdmaEvdoPilotScanDescriptor();

        private CdmaEvdoPilotScanDescriptor()
        {
            this.Initialize();
        }

        public static CdmaEvdoPilotScanDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
