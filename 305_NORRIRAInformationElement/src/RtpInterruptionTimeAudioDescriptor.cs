/*
 * Describes the RtpInterruptionTimeAudio element through attributes that give its identity,
 * categories, property accessor and contract type, and exposes one shared descriptor. It rebuilds
 * the element from an EventContract<Double>, the same contract type the element's ToContract
 * builds. The two classes must therefore change together.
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
    [DescriptionAttribute(InformationElementIdentity.RtpInterruptionTimeAudio)]
    [MiscCategoryAttribute(MiscCategory.MediaTransport)]
    [MeasurementCategoryAttribute(MeasurementCategory.MediaQuality)]
    [MeasurementCategoryAttribute(MeasurementCategory.Events)]
    [SinglePropertyAccessor(Int32.MaxValue, "RtpInterruptionTimeAudio", PropertyAccessorType.PropertyAccessor)]
    [ContractTypeAttribute(typeof(NORRIRA.Refinement.Contract.EventContract<Double>))]
    public sealed partial class RtpInterruptionTimeAudioDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// This matches the name string passed to SinglePropertyAccessor above.
        /// </summary>
        private const string InformationElementName = "RtpInterruptionTimeAudio";

        /// <summary>
        /// Created once when the type is initialized; Instance always returns this same object.
        /// </summary>
        private static readonly RtpInterruptionTimeAudioDescriptor OneAndOnlyInstance = new RtpInterruptionTimeAudioDescriptor();

        public static RtpInterruptionTimeAudioDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not an
            // EventContract<Double>, the type declared by ContractTypeAttribute.
            return new RtpInterruptionTimeAudio((NORRIRA.Refinement.Contract.EventContract<Double>)contract);
        }
    }
}
