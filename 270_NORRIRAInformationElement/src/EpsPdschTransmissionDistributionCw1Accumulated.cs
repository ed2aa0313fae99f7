/*
 * Handles accumulated codeword-1 transmission distributions: each integer collection passed to
 * Create produces a raw block-count element and a percentage element with the same timestamp, sent
 * in that order. Each element is also kept in a protected Latest property. CreateOutOfContext
 * checks those stored elements and, for each one that passes IsNotNullAndInContext, sends a
 * replacement without data, so it has an effect only after Create has stored something. The sealed
 * descriptor is a singleton that rebuilds the percentage element from a nullable-double-array
 * contract.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Both the LTE and NR accumulated codeword-1 identities are tied to this one abstract
    /// composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.MaximumLteEpsPdschTransmissionDistributionCw1Accumulated)]
    [ComposesInformationElement(InformationElementIdentity.MaximumNrPdschDownlinkTransmissionDistributionCw1Accumulated)]
    
    public abstract class EpsPdschTransmissionDistributionCw1AccumulatedComposer : Composer
    {
        #region Composer
        //Attributes
        private EpsPdschTransmissionDistributionCw1Accumulated _EpsPdschTransmissionDistributionCw1Accumulated = null;
        private EpsPdschTransmissionDistributionBlockCountCw1Accumulated _EpsPdschTransmissionDistributionBlockCountCw1Accumulated = null;
        /// <summary>
        /// The same collection is passed unchanged to the block-count element and used to compute
        /// the percentages, so both elements describe one input. Each Latest property is set before
        /// its Send, keeping it equal to the last element sent.
        /// </summary>
        protected void Create(UtcTime utcTime, ICollection<int> value)
        {
            IEnumerable<PercentageValue> values = ComposerUtility.CalculatePercentage(value);

            LatestEpsPdschTransmissionDistributionBlockCountCw1Accumulated = new EpsPdschTransmissionDistributionBlockCountCw1Accumulated(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschTransmissionDistributionBlockCountCw1Accumulated);
             
            LatestEpsPdschTransmissionDistributionCw1Accumulated = new EpsPdschTransmissionDistributionCw1Accumulated(utcTime, ProviderInstanceIdentity, values);
            Send(LatestEpsPdschTransmissionDistributionCw1Accumulated);
        }
        /// <summary>
        /// Block count is closed before percentage, mirroring the send order in Create.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            CreateBlockCountOutOfContext(utcTime);
            CreatePercentageOutOfContext(utcTime);
        }

        protected EpsPdschTransmissionDistributionCw1Accumulated LatestEpsPdschTransmissionDistributionCw1Accumulated
        {
            get { return _EpsPdschTransmissionDistributionCw1Accumulated; }
            private set { _EpsPdschTransmissionDistributionCw1Accumulated = value; }
        }

        /// <summary>
        /// The setter is private, so only Create and the out-of-context helper replace the stored
        /// element; subclasses can only read it.
        /// </summary>
        protected EpsPdschTransmissionDistributionBlockCountCw1Accumulated LatestEpsPdschTransmissionDistributionBlockCountCw1Accumulated
        {
            get { return _EpsPdschTransmissionDistributionBlockCountCw1Accumulated; }
            private set { _EpsPdschTransmissionDistributionBlockCountCw1Accumulated = value; }
        }
        /// <summary>
        /// Builds the replacement from timestamp and provider only, with no collection; when the
        /// guard fails nothing is stored or sent.
        /// </summary>
        private void CreateBlockCountOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschTransmissionDistributionBlockCountCw1Accumulated))
            {
                LatestEpsPdschTransmissionDistributionBlockCountCw1Accumulated = new EpsPdschTransmissionDistributionBlockCountCw1Accumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransmissionDistributionBlockCountCw1Accumulated);
            }
        }
        /// <summary>
        /// Checked independently of the block-count element, so either one can be replaced without
        /// the other.
        /// </summary>
        private void CreatePercentageOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschTransmissionDistributionCw1Accumulated))
            {
                LatestEpsPdschTransmissionDistributionCw1Accumulated = new EpsPdschTransmissionDistributionCw1Accumulated(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransmissionDistributionCw1Accumulated);
            }
        }
        #endregion Composer
    }
    [GroupAttribute(GroupCategory.OverTime)]
    [ContractType(typeof(InformationElementContract<Nullable<double>[]>))]
    [RadioTechnology(IdentityRepository.RadioTechnology.Mobile4G)]
    [Description(InformationElementIdentity.MaximumLteEpsPdschTransmissionDistributionCw1Accumulated)]
 
    [MiscCategory(MiscCategory.Debug)]
    [MultiplePropertyAccessor(PropertyAccessorType.PercentageAccessor, InformationElementDimensionIdentity.PdschTransmissionDistribution)]
    public sealed partial class EpsPdschTransmissionDistributionCw1AccumulatedDescriptor : PercentageDescriptorBase
    {
        private static readonly EpsPdschTransmissionDistributionCw1AccumulatedDescriptor OneAndOnlyInstance = new EpsPdschTransmissionDistributionCw1AccumulatedDescriptor();
        public static EpsPdschTransmissionDistributionCw1AccumulatedDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Any contract not of type InformationElementContract&lt;Nullable&lt;double&gt;[]&gt;
        /// makes the explicit cast throw InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            var ieContract = (InformationElementContract<Nullable<double>[]>)informationElementContract;
            return new EpsPdschTransmissionDistributionCw1Accumulated(ieContract);
        }
    }
}
