/*
 * Provides one shared descriptor for CdmaPilotPNIncrement, built in the static constructor and
 * exposed through Instance. It is described only through attributes, uses NotApplicable as its
 * descriptor type argument, and is tagged for the cdma2000 radio technology alone.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    /// <hidden />
    [SinglePropertyAccessor(PropertyAccessorType.LiveUpdate)]
    [MiscCategory(MiscCategory.CandidatePilotChannelEc_Io)]
    [Description(InformationElementIdentity.CdmaPilotPNIncrement)]
    [RadioTechnology(RadioTechnology.Cdma2000)]
    public sealed partial class CdmaPilotPNIncrementDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary />
        private static readonly CdmaPilotPNIncrementDescriptor instance;

        /// <summary />
        public static CdmaPilotPNIncrementDescriptor Instance
        {
            get { return instance; }
        }

        /// <summary />
        static CdmaPilotPNIncrementDescriptor()
        {
            instance = new CdmaPilotPNIncrementDescriptor();
        }
    }
}
