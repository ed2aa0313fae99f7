/*
 * Holds the single descriptor for the GSM carrier to interference element. The static constructor
 * makes the only instance, and the language runs it once before Instance is first read, so all
 * callers share it; the private constructor blocks further instances and calls the inherited
 * Initialize.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.GsmCarrierToInterference;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.CarrierToInterference)]
    [MiscCategory(MiscCategory.CaseBoundary)]
    public sealed partial class GsmCarrierToInterferenceDescriptor : InternalInformationElementDescriptor
    {
        private static readonly GsmCarrierToInterferenceDescriptor OneAndOnlyInstance;
        public static GsmCarrierToInterferenceDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private GsmCarrierToInterferenceDescriptor()
        {
            Initialize();
        }

        static GsmCarrierToInterferenceDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceDescriptor();
        }
    }
}
