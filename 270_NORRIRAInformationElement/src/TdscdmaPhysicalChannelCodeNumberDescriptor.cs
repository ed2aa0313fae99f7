/*
 * Describes the code-number element: attributes mark it as TD-SCDMA, readable by index for
 * analysis, in the channelization category, and carried by a contract of int?[]. The shared
 * Instance rebuilds elements from such contracts and registers one default unit, N_A, whose range
 * runs from 1 to 16 in green.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.TdscdmaPhysicalChannelCodeNumber)]
    [MultiplePropertyAccessor(PropertyAccessorType.Analysis, InformationElementDimensionIdentity.Index)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(MiscCategory.Channelization)]
    [ContractType(typeof(InformationElementContract<int?[]>))]
    public sealed partial class TdscdmaPhysicalChannelCodeNumberDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaPhysicalChannelCodeNumberDescriptor OneAndOnlyInstance = new TdscdmaPhysicalChannelCodeNumberDescriptor();

        public static TdscdmaPhysicalChannelCodeNumberDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast matches the contract type named in the ContractType attribute; a contract of
        /// any other type makes it throw InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new TdscdmaPhysicalChannelCodeNumber((InformationElementContract<int?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.N_A, UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(1, 16, Colors.Green);
        }
    }
}
