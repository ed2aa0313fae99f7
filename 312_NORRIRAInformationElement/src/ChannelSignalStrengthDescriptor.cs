/*
 * Describes ChannelSignalStrength as a multi-valued element indexed by the Arfcn dimension, with a
 * contract whose payload is an IDictionary<int, double>. FromContract rebuilds an element from
 * such a contract, and one instance is shared through Instance.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    [MultiplePropertyAccessor(PropertyAccessorType.Default, InformationElementDimensionIdentity.Arfcn)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [ContractType(typeof (InformationElementContract<IDictionary<int, double>>))]
    [Description(InformationElementIdentity.ChannelSignalStrength)]
    public sealed partial class ChannelSignalStrengthDescriptor : GsmSignalStrengthDescriptorBase
    {
        private static readonly ChannelSignalStrengthDescriptor OneAndOnlyInstance;

        public static ChannelSignalStrengthDescriptor Instance
        {
            get
            {
                return ChannelSignalStrengthDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast matches the ContractType attribute. A contract of any other generic type throws
        /// InvalidCastException, while a null contract passes the cast and reaches the
        /// ChannelSignalStrength constructor.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return (InformationElement)new ChannelSignalStrength((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }

        static ChannelSignalStrengthDescriptor()
        {
            ChannelSignalStrengthDescriptor.OneAndOnlyInstance = new ChannelSignalStrengthDescriptor();
        }
    }
}
