/*
 * Declares the singleton descriptor for the rank 2 codeword 0 average element, which rebuilds that
 * element from a dictionary contract, and a composer base that sends it. Create wraps a dictionary
 * of byte values in a new element and sends it. CreateOutOfContext sends an element built without
 * a value, but only when the last element sent is still in context. The Latest property is the
 * only state and links the two methods.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{


    [MultiplePropertyAccessor(PropertyAccessorType.Average, InformationElementDimensionIdentity.TechnologyInstances)]
    [MiscCategory(MiscCategory.Default)]
    [RadioTechnology(RadioTechnology.LteFdd | RadioTechnology.LteTdd)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, byte>>))]
    [Description(InformationElementIdentity.EpsChannelQualityIndicatorRank2CodeWord0Average)]
    public sealed partial class EpsChannelQualityIndicatorRank2CodeWord0AverageDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once at type initialization and returned by every Instance call.
        /// </summary>
        private static readonly EpsChannelQualityIndicatorRank2CodeWord0AverageDescriptor OneAndOnlyInstance = new EpsChannelQualityIndicatorRank2CodeWord0AverageDescriptor();

        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        public static EpsChannelQualityIndicatorRank2CodeWord0AverageDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// This method acts as a factory method in that it creates a new <see cref="InformationElement"/>
        /// instance from an <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="informationElementContract">
        /// The <see cref="InformationElementContract"/> instance that is used as a base for the new
        /// <see cref="InformationElement"/> instance.
        /// </param>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Casting through object always compiles; a contract that is not
            // InformationElementContract<IDictionary<int, byte>> at run time throws
            // InvalidCastException instead of building an element.
            return new EpsChannelQualityIndicatorRank2CodeWord0Average((InformationElementContract<IDictionary<int,byte>>)(object)informationElementContract);
        }
    }

    /// <summary>
    /// A <see cref="Composer"/> that processes the
    /// <see cref="EpsChannelQualityIndicatorRank2CodeWord0Average"/> information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsChannelQualityIndicatorRank2CodeWord0Average)]
    public abstract class EpsChannelQualityIndicatorRank2CodeWord0AverageComposer : Composer
    {	
        protected void Create(UtcTime utcTime,
                              IDictionary<int, byte> value)
        {
            // Assigned before Send, so anything Send reaches already sees the new element as the
            // latest.
            LatestEpsChannelQualityIndicatorRank2CodeWord0 = new EpsChannelQualityIndicatorRank2CodeWord0Average(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsChannelQualityIndicatorRank2CodeWord0);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both guards must pass: a composer that never called Create sends nothing, and no
            // valueless element is sent while the latest one is already out of context.
            if (null == LatestEpsChannelQualityIndicatorRank2CodeWord0)
                return;
            if (LatestEpsChannelQualityIndicatorRank2CodeWord0.InContext == false)
                return;
            LatestEpsChannelQualityIndicatorRank2CodeWord0 = new EpsChannelQualityIndicatorRank2CodeWord0Average(utcTime, ProviderInstanceIdentity);
            Send(LatestEpsChannelQualityIndicatorRank2CodeWord0);
        }

        /// <summary>
        /// Null until the first Create, and the private setter keeps all writes inside these two
        /// methods.
        /// </summary>
        protected EpsChannelQualityIndicatorRank2CodeWord0Average LatestEpsChannelQualityIndicatorRank2CodeWord0 { get; private set; }
    }
}
