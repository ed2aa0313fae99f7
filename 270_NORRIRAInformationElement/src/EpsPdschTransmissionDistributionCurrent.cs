/*
 * Turns one input collection of block counts per codeword into two information elements: a raw
 * block-count element and a percentage element computed from the same collection. Derived
 * composers pass each input to CreateCw0 or CreateCw1. The matching element pair is then built
 * with the same timestamp, stored in a protected Latest property and sent, block count first. The
 * out-of-context methods read those Latest properties to decide whether to send payload-free
 * replacements, so they act only on elements an earlier Create call has stored. The two sealed
 * descriptors are singletons that rebuild the percentage elements from a nullable-double-array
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
    /// One abstract composer carries the codeword-0 and codeword-1 identities for both the LTE and
    /// the NR maximum distributions; its methods are protected, so subclasses choose which codeword
    /// each input feeds.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.MaximumLteEpsPdschTransmissionDistributionCw0)]
    [ComposesInformationElement(InformationElementIdentity.MaximumNrPdschDownlinkTransmissionDistributionCw0)]
    [ComposesInformationElement(InformationElementIdentity.MaximumNrPdschDownlinkTransmissionDistributionCw1)]
    [ComposesInformationElement(InformationElementIdentity.MaximumLteEpsPdschTransmissionDistributionCw1)]
    public abstract class EpsPdschTransmissionDistributionCurrentComposer: Composer
    {
        #region Composer
        //Attributes
        private EpsPdschTransmissionDistributionCw0Current _EpsPdschTransmissionDistributionCw0Current = null;
        private EpsPdschTransmissionDistributionCw1Current _EpsPdschTransmissionDistributionCw1Current = null;

        /// <summary>
        /// These four fields hold the last element sent for each codeword and form (block count or
        /// percentage); they start null and change only through the private setters of the Latest
        /// properties below.
        /// </summary>
        private EpsPdschTransmissionDistributionBlockCountCw0Current _EpsPdschTransmissionDistributionBlockCountCw0Current = null;
        private EpsPdschTransmissionDistributionBlockCountCw1Current _EpsPdschTransmissionDistributionBlockCountCw1Current = null;
        /// <summary>
        /// Reads input.Collection once and uses it for both elements, so the block counts and the
        /// percentages sent for one call always describe the same data and carry the same utcTime.
        /// </summary>
        protected void CreateCw0(UtcTime utcTime, EpsPdschTransmissionDistributionInput input)
        {
            var block = input.Collection;
            // The percentage sequence is derived from the unmodified block collection, which is
            // then also stored raw in the block-count element.
            IEnumerable<PercentageValue> values = ComposerUtility.CalculatePercentage(block);

            // The Latest property is assigned before Send, so after this method returns it holds
            // exactly the element most recently sent; the out-of-context guards depend on that.
            LatestEpsPdschTransmissionDistributionBlockCountCw0Current = new EpsPdschTransmissionDistributionBlockCountCw0Current(utcTime, ProviderInstanceIdentity, block);
            Send(LatestEpsPdschTransmissionDistributionBlockCountCw0Current);
            
            LatestEpsPdschTransmissionDistributionCw0Current = new EpsPdschTransmissionDistributionCw0Current(utcTime, ProviderInstanceIdentity, values);
            Send(LatestEpsPdschTransmissionDistributionCw0Current);
        }
        /// <summary>
        /// Same steps as CreateCw0, but it reads and replaces only codeword-1 state, so the two
        /// codewords are updated independently of each other.
        /// </summary>
        protected void CreateCw1(UtcTime utcTime, EpsPdschTransmissionDistributionInput input)
        {
            var block = input.Collection;
            IEnumerable<PercentageValue> values = ComposerUtility.CalculatePercentage(block);

            LatestEpsPdschTransmissionDistributionBlockCountCw1Current = new EpsPdschTransmissionDistributionBlockCountCw1Current(utcTime, ProviderInstanceIdentity, block);
            Send(LatestEpsPdschTransmissionDistributionBlockCountCw1Current);
            
            LatestEpsPdschTransmissionDistributionCw1Current = new EpsPdschTransmissionDistributionCw1Current(utcTime, ProviderInstanceIdentity, values);
            Send(LatestEpsPdschTransmissionDistributionCw1Current);
        }
        /// <summary>
        /// Closes codeword 0 before codeword 1; within each codeword the block count goes before
        /// the percentage, the same order Create uses.
        /// </summary>
        protected void CreateAllOutOfContext(UtcTime utcTime)
        {
            CreateCw0OutOfContext(utcTime);
            CreateCw1OutOfContext(utcTime);
        }
        protected void CreateCw0OutOfContext(UtcTime utcTime)
        {
            CreateBlockCountCw0OutOfContext(utcTime);
            CreatePercentageCw0OutOfContext(utcTime);
        }
        protected void CreateCw1OutOfContext(UtcTime utcTime)
        {
            CreateBlockCountCw1OutOfContext(utcTime);
            CreatePercentageCw1OutOfContext(utcTime);
        }

        /// <summary>
        /// The getters are protected and the setters private, so subclasses can inspect the last
        /// sent element, but only this class's Create and out-of-context methods can replace it.
        /// </summary>
        protected EpsPdschTransmissionDistributionCw0Current LatestEpsPdschTransmissionDistributionCw0Current
        {
            get { return _EpsPdschTransmissionDistributionCw0Current; }
            private set { _EpsPdschTransmissionDistributionCw0Current = value; }
        }
        protected EpsPdschTransmissionDistributionCw1Current LatestEpsPdschTransmissionDistributionCw1Current
        {
            get { return _EpsPdschTransmissionDistributionCw1Current; }
            private set { _EpsPdschTransmissionDistributionCw1Current = value; }
        }
        
        protected EpsPdschTransmissionDistributionBlockCountCw0Current LatestEpsPdschTransmissionDistributionBlockCountCw0Current
        {
            get { return _EpsPdschTransmissionDistributionBlockCountCw0Current; }
            private set { _EpsPdschTransmissionDistributionBlockCountCw0Current = value; }
        }
        protected EpsPdschTransmissionDistributionBlockCountCw1Current LatestEpsPdschTransmissionDistributionBlockCountCw1Current
        {
            get { return _EpsPdschTransmissionDistributionBlockCountCw1Current; }
            private set { _EpsPdschTransmissionDistributionBlockCountCw1Current = value; }
        }

        /// <summary>
        /// Acts only when IsNotNullAndInContext accepts the current latest element; it then stores
        /// and sends an element built from the timestamp and provider alone, with no block data.
        /// When the check fails, neither state nor output changes.
        /// </summary>
        private void CreateBlockCountCw0OutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschTransmissionDistributionBlockCountCw0Current))
            {
                LatestEpsPdschTransmissionDistributionBlockCountCw0Current = new EpsPdschTransmissionDistributionBlockCountCw0Current(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransmissionDistributionBlockCountCw0Current);
            }
        }
        private void CreateBlockCountCw1OutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschTransmissionDistributionBlockCountCw1Current))
            {
                LatestEpsPdschTransmissionDistributionBlockCountCw1Current = new EpsPdschTransmissionDistributionBlockCountCw1Current(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransmissionDistributionBlockCountCw1Current);
            }
        }
        
        /// <summary>
        /// This guard is evaluated separately from the block-count guard, so if only one of the two
        /// codeword-0 elements passes its check, only that one is replaced and sent.
        /// </summary>
        private void CreatePercentageCw0OutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschTransmissionDistributionCw0Current))
            {
                LatestEpsPdschTransmissionDistributionCw0Current = new EpsPdschTransmissionDistributionCw0Current(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransmissionDistributionCw0Current);
            }
        }
        private void CreatePercentageCw1OutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschTransmissionDistributionCw1Current))
            {
                LatestEpsPdschTransmissionDistributionCw1Current = new EpsPdschTransmissionDistributionCw1Current(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschTransmissionDistributionCw1Current);
            }
        }
        #endregion
    }

    [ContractType(typeof(InformationElementContract<Nullable<double>[]>))]
    [RadioTechnology(IdentityRepository.RadioTechnology.Mobile4G)]
    [MiscCategory(MiscCategory.Debug)]
    [Description(InformationElementIdentity.MaximumLteEpsPdschTransmissionDistributionCw0)]
    [MultiplePropertyAccessor(PropertyAccessorType.PercentageAccessor, InformationElementDimensionIdentity.PdschTransmissionDistribution)]
    public sealed partial class EpsPdschTransmissionDistributionCw0CurrentDescriptor: PercentageDescriptorBase
    {
        /// <summary>
        /// A single static instance is created when the type is first used and is handed out
        /// through Instance.
        /// </summary>
        private static readonly EpsPdschTransmissionDistributionCw0CurrentDescriptor OneAndOnlyInstance = new EpsPdschTransmissionDistributionCw0CurrentDescriptor();
        public static EpsPdschTransmissionDistributionCw0CurrentDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// The explicit cast throws InvalidCastException for any contract that is not
        /// InformationElementContract&lt;Nullable&lt;double&gt;[]&gt;, which is the type named in
        /// the ContractType attribute.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            var ieContract = (InformationElementContract<Nullable<double>[]>)informationElementContract;
            return new EpsPdschTransmissionDistributionCw0Current(ieContract);
        }
    }
    [ContractType(typeof(InformationElementContract<Nullable<double>[]>))]
    [RadioTechnology(IdentityRepository.RadioTechnology.Mobile4G)]
    [MiscCategory(MiscCategory.Debug)]
    [Description(InformationElementIdentity.MaximumLteEpsPdschTransmissionDistributionCw1)]
    [MultiplePropertyAccessor(PropertyAccessorType.PercentageAccessor, InformationElementDimensionIdentity.PdschTransmissionDistribution)]
    
    public sealed partial class EpsPdschTransmissionDistributionCw1CurrentDescriptor : PercentageDescriptorBase
    {
        private static readonly EpsPdschTransmissionDistributionCw1CurrentDescriptor OneAndOnlyInstance = new EpsPdschTransmissionDistributionCw1CurrentDescriptor();
        public static EpsPdschTransmissionDistributionCw1CurrentDescriptor Instance { get { return OneAndOnlyInstance; } }
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            var ieContract = (InformationElementContract<Nullable<double>[]>)informationElementContract;
            return new EpsPdschTransmissionDistributionCw1Current(ieContract);
        }
    }
}
