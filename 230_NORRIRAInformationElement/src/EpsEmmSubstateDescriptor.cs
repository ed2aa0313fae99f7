/*
 * Describes the EpsEmmSubstate element as a non-series LTE event that is read through a single
 * text property accessor. It hands out one shared descriptor instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// IE Desciptor
    /// </summary>
    [MeasurementCategory(MeasurementCategory.NoSeries)]
    [Group(GroupCategory.NotApplicable)]
    [SinglePropertyAccessor(PropertyAccessorType.Text)]
    [MiscCategory(MiscCategory.Events | MiscCategory.NetworkInfo | MiscCategory.StateTransition)]
    [Description(InformationElementIdentity.E_SUBSTATE)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Lte)]
    public sealed partial class EpsEmmSubstateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Initialized once with the type; Instance returns it, so every user shares the same
        /// descriptor.
        /// </summary>
        private static readonly EpsEmmSubstateDescriptor OneAndOnlyInstance = new EpsEmmSubstateDescriptor();

        public static EpsEmmSubstateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
