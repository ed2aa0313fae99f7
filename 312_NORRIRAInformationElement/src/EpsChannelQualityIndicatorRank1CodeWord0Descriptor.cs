/*
 * Serves as the one shared descriptor for the rank-1 code word 0 element. It rebuilds that element
 * from a contract whose payload maps int keys to byte values. Its attributes tag it as an EPS
 * radio element, with a get accessor for each statistics provider instance.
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

    [Description(InformationElementIdentity.EpsChannelQualityIndicatorRank1CodeWord0)]
    [MiscCategory(MiscCategory.Radio)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.StatisticsProviderInstanceIdentity)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    public sealed partial class EpsChannelQualityIndicatorRank1CodeWord0Descriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once at type initialisation and handed out through Instance.
        /// </summary>
        private static readonly EpsChannelQualityIndicatorRank1CodeWord0Descriptor OneAndOnlyInstance =
            new EpsChannelQualityIndicatorRank1CodeWord0Descriptor();

        public static EpsChannelQualityIndicatorRank1CodeWord0Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region Methods

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast fails with an exception for any contract other than the dictionary contract
            // declared above.
            return new EpsChannelQualityIndicatorRank1CodeWord0((InformationElementContract<IDictionary<int, byte>>)informationElementContract);
        }

        #endregion Methods
    }
}
