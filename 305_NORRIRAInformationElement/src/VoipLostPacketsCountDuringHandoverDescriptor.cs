/*
 * Describes the VoipLostPacketsCountDuringHandover element through attributes giving its identity,
 * categories, property accessor and contract type, and exposes one shared descriptor. It rebuilds
 * the element from an EventContract<Int32>, the type that the element's ToContract builds. If
 * either side's contract type changes, the other must change with it.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.VoipLostPacketsCountDuringHandover)]
    [MiscCategoryAttribute(MiscCategory.MediaTransport)]
    [MeasurementCategoryAttribute(MeasurementCategory.Events)]
    [SinglePropertyAccessor(Int32.MaxValue, "VoipLostPacketsCountDuringHandover", PropertyAccessorType.PropertyAccessor)]
    [ContractTypeAttribute(typeof(NORRIRA.Refinement.Contract.EventContract<Int32>))]
    public sealed partial class VoipLostPacketsCountDuringHandoverDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "VoipLostPacketsCountDuringHandover";

        /// <summary>
        /// Created once when the type is initialized; Instance always returns this object.
        /// </summary>
        private static readonly VoipLostPacketsCountDuringHandoverDescriptor OneAndOnlyInstance = new VoipLostPacketsCountDuringHandoverDescriptor();

        public static VoipLostPacketsCountDuringHandoverDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException if the contract is not the EventContract<Int32>
            // declared by ContractTypeAttribute.
            return new VoipLostPacketsCountDuringHandover((NORRIRA.Refinement.Contract.EventContract<Int32>)contract);
        }
    }
}
