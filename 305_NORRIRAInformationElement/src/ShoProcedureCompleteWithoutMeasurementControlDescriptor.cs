/*
 * Describes the ShoProcedureCompleteWithoutMeasurementControl event as a WCDMA event through its
 * attributes and keeps one shared descriptor. It rebuilds the event from the integer contract that
 * the event creates.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(EventContract<int>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Nothing)]
    [MiscCategory(MiscCategory.Other)]
    [Group(GroupCategory.Other)]
    [Description(InformationElementIdentity.ShoProcedureCompleteWithoutMeasurementControl)]
    public sealed partial class ShoProcedureCompleteWithoutMeasurementControlDescriptor : EventDescriptor<int>
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used, so every read of
        /// Instance gets this object.
        /// </summary>
        static ShoProcedureCompleteWithoutMeasurementControlDescriptor()
        {
            OneAndOnlyInstance = new ShoProcedureCompleteWithoutMeasurementControlDescriptor();
        }

        /// <summary>
        /// The field is readonly and is assigned only in the static constructor.
        /// </summary>
        private static readonly ShoProcedureCompleteWithoutMeasurementControlDescriptor OneAndOnlyInstance;

        public static ShoProcedureCompleteWithoutMeasurementControlDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

    
    
        /// <summary>
        /// Expects the EventContract&lt;int&gt; that the event's ToContract creates. Any other
        /// contract type makes the cast throw InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new ShoProcedureCompleteWithoutMeasurementControl((EventContract<int>)contract);

        }
    }
}
