/*
 * Defines the ShoProcedureComplete event, which holds a WCDMA radio link type, together with its
 * descriptor. The event writes the link type's integer cast into an EventContract<int>. The
 * descriptor's FromContract casts a contract back to that type to rebuild the event, so the two
 * must agree on the contract type. The descriptor keeps a single shared instance, and it is typed
 * on int rather than NotApplicable.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class ShoProcedureComplete : Event<ShoProcedureComplete, WcdmaRadioLinkType>
    {
        [ExportedProperty]
        public WcdmaRadioLinkType RadioLinkType
        {
            get { return Value; }
        }
    
        public override string ToString()
        {
            return Value.StringValue();
        }
    #region Contract
    
        /// <summary>
        /// The integer cast here is what the descriptor below reads through its
        /// EventContract&lt;int&gt; cast.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new EventContract<int>(this, () => (int)Value);
        }
    #endregion
    
    }

    [ContractType(typeof(EventContract<int>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Nothing)]
    [MiscCategory(MiscCategory.Other)]
    [Group(GroupCategory.Other)]
    [Description(InformationElementIdentity.ShoProcedureComplete)]
    public sealed partial class ShoProcedureCompleteDescriptor : EventDescriptor<int>
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used, so Instance always
        /// returns this object.
        /// </summary>
        static ShoProcedureCompleteDescriptor()
        {
            OneAndOnlyInstance = new ShoProcedureCompleteDescriptor();
        }

        private static readonly ShoProcedureCompleteDescriptor OneAndOnlyInstance;

        public static ShoProcedureCompleteDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// A contract that is not an EventContract&lt;int&gt; makes this cast throw
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new ShoProcedureComplete((EventContract<int>)contract);

        }
    }
}
