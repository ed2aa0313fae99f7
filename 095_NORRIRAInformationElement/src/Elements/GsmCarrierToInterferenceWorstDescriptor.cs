// Written: the descriptor of GsmCarrierToInterferenceWorst, which stood nowhere though its composer
// (GsmCarrierToInterferenceWorstComposer) and identity do. Written as its sibling GsmCarrierToInterferenceBestDescriptor
// (same base, dB unit and range, one value per ARFCN, double?[] contract); guess.

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.Arfcn)]
    [Description(InformationElementIdentity.GsmCarrierToInterferenceWorst)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed class GsmCarrierToInterferenceWorstDescriptor : GsmCarrierToInterferenceDescriptorBase
    {
        private static readonly GsmCarrierToInterferenceWorstDescriptor OneAndOnlyInstance = new GsmCarrierToInterferenceWorstDescriptor();

        private GsmCarrierToInterferenceWorstDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }

        public static GsmCarrierToInterferenceWorstDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new GsmCarrierToInterferenceWorst((InformationElementContract<double?[]>)contract);
        }
    }
}
