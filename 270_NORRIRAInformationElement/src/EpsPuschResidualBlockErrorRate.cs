/*
 * Holds a residual block error rate as a PercentageValue and defines its descriptor. Reads convert
 * through PercentageValue into the requested unit when IsValid accepts the key and unit, and
 * return null or an empty string otherwise. The contract carries the percent reading as a nullable
 * double, which the descriptor casts back when it rebuilds an element.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class EpsPuschResidualBlockErrorRate : InformationElement<EpsPuschResidualBlockErrorRate, PercentageValue>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
                return Value.ToDouble(unit);

            return null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (IsValid(key, unit))
                return Value.ToString(unit);

            return String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<Double?>(this, () => ToDouble(Int32.MaxValue, Unit.Percent));
        }
    }

    [RadioTechnology(RadioTechnology.FourthGenerationMobile)]
    [MiscCategory(MiscCategory.Callout)]
    [Description(InformationElementIdentity.EpsPuschResidualBlockErrorRate)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueStatisticsStorage)]
    [ContractType(typeof(InformationElementContract<Double?>))]
    public sealed partial class EpsPuschResidualBlockErrorRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Unlike its neighbours, this descriptor derives from PercentageDescriptorBase and
        /// registers no units here.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPuschResidualBlockErrorRate((InformationElementContract<Double?>) contract);
        }

        private static readonly EpsPuschResidualBlockErrorRateDescriptor OneAndOnlyInstance;
        public static EpsPuschResidualBlockErrorRateDescriptor Instance { get { return OneAndOnlyInstance; } }
        static EpsPuschResidualBlockErrorRateDescriptor()
        {
            OneAndOnlyInstance = new EpsPuschResidualBlockErrorRateDescriptor();
        }
    }
}
