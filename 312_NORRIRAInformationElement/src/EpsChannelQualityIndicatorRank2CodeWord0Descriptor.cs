/*
 * Serves as the one shared descriptor for the rank-2 code word 0 element. It builds that element
 * from a contract whose payload maps int keys to byte values. Its attributes tag it as EPS radio
 * data, read with a get accessor for each statistics provider instance.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EpsChannelQualityIndicatorRank2CodeWord0)]
    [MiscCategory(MiscCategory.Radio)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.StatisticsProviderInstanceIdentity)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    public sealed partial class EpsChannelQualityIndicatorRank2CodeWord0Descriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once when the type initialises and shared through Instance.
        /// </summary>
        private static readonly EpsChannelQualityIndicatorRank2CodeWord0Descriptor OneAndOnlyInstance =
            new EpsChannelQualityIndicatorRank2CodeWord0Descriptor();

        public static EpsChannelQualityIndicatorRank2CodeWord0Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region Methods

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws unless the contract is the dictionary contract given in the
            // ContractType attribute.
            return new EpsChannelQualityIndicatorRank2CodeWord0((InformationElementContract<IDictionary<int, byte>>)informationElementContract);
        }

        #endregion Methods
    }
}
