/*
 * Declares the descriptor for the SignalStrengthOnBcchCarrier element, with identity, category and
 * key accessor metadata. Units and ranges come from GsmSignalStrengthDescriptorBase, and one
 * shared instance is exposed.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement {
    [DescriptionAttribute(InformationElementIdentity.SignalStrengthOnBcchCarrier)]
    [MiscCategoryAttribute(MiscCategory.RadioMeasurement)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.KeyFull)]
    public sealed partial class SignalStrengthOnBcchCarrierDescriptor : GsmSignalStrengthDescriptorBase {
        /// <summary>
        /// Built once when the type initializes, so every read of Instance returns this same
        /// object.
        /// </summary>
        private static readonly SignalStrengthOnBcchCarrierDescriptor m_instance = new SignalStrengthOnBcchCarrierDescriptor();
        public static SignalStrengthOnBcchCarrierDescriptor Instance { get { return m_instance; } }
    }
}
