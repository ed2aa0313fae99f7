/*
 * Describes the single-active EV-DO handoff event through its attributes: identity, contract type
 * EventContract<short[], short[]>, group, category and radio technology. A single shared instance
 * turns a stored contract back into an EvDoHandoff1Active event.
 */
using NORRIRA.DataModel;
using NORRIRAIei = NORRIRA.IdentityRepository.InformationElementIdentity;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [Description(NORRIRAIei.EvDoHandoff1ActiveId)]
    [ContractType(typeof(EventContract<short[], short[]>))]
    [SinglePropertyAccessor]
    [Group(GroupCategory.RadioLink)]
    [MiscCategory(MiscCategory.Handoff)]
    [RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class EvDoHandoff1ActiveDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type is initialized; Instance always returns this object.
        /// </summary>
        static readonly EvDoHandoff1ActiveDescriptor OneAndOnlyInstance = new EvDoHandoff1ActiveDescriptor();
        public static EvDoHandoff1ActiveDescriptor Instance { get { return OneAndOnlyInstance; } }
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Casting through object always compiles, but a contract of any other runtime type
            // throws InvalidCastException here.
            return new EvDoHandoff1Active((EventContract<short[], short[]>)(object)contract);
        }
    }
}
