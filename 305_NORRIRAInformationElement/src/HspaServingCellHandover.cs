/*
 * Defines the HSPA serving-cell handover event, whose value is a ScramblingCode, together with its
 * descriptor. Saving goes through an EventContract<short?> that obtains the code as an Int16. The
 * descriptor's FromContract casts the incoming contract to that same generic type and passes it to
 * the event constructor, while ScramblingCode and ToString both read the stored value.
 */
namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HspaServingCellHandover)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.WcdmaGan)]
    // [RadioTechnology(RadioTechnology.WcdmaHsdpa)] (214 gives it the value of WcdmaGan; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [ContractType(typeof(EventContract<short?>))]
    public sealed partial class HspaServingCellHandoverDescriptor : EventDescriptor<short>
    {
        private static readonly HspaServingCellHandoverDescriptor OneAndOnlyInstance = new HspaServingCellHandoverDescriptor();

        public  static HspaServingCellHandoverDescriptor Instance
        {
            get { return HspaServingCellHandoverDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // A contract that is not an EventContract<short?> makes this cast throw
            // InvalidCastException.
            return new HspaServingCellHandover((EventContract<short?>)contract);
        }
    }

    public sealed partial class HspaServingCellHandover : Event<HspaServingCellHandover, ScramblingCode>
    {
        [ExportedProperty]
        public ScramblingCode ScramblingCode
        {
            // Exposes the event's value under an exported name.
            get { return Value; }
        }

        public override string ToString()
        {
            // InvariantCulture keeps the formatting independent of the machine's locale; the
            // format string comes from the Messages resource.
            return string.Format(CultureInfo.InvariantCulture, Messages.ChannelBoundEvent1_ToStringFormat, Value);
        }

        protected override InformationElementContract ToContract()
        {
            // The conversion is passed as a delegate, so Value.ToInt16 runs when the contract
            // invokes it rather than at this line.
            return new EventContract<short?>(this, () => Value.ToInt16());
        }
    }
}
