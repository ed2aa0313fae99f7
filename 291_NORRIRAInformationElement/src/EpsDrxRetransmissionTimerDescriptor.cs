/*
 * Describes the EpsDrxRetransmissionTimer element as a byte-valued count through one shared
 * instance. Its attributes file it under the UE, radio, E-UTRA and DRX categories. Its two
 * overrides register the single Count unit and give it a value range of 1 to 33.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsDrxRetransmissionTimerIdentity">EpsDrxRetransmissionTimer</see>.</para>
    /// </summary>
    [Description(InformationElements.EpsDrxRetransmissionTimer)]
    [Group(GroupCategory.Ue)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Eutra)]
    [MiscCategory(MiscCategory.Drx)]
    [SinglePropertyAccessor(PropertyAccessorType.CachedInstance)]
    public sealed partial class EpsDrxRetransmissionTimerDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// This is created once when the type initialises, and every read of Instance returns this
        /// same object.
        /// </summary>
        private static readonly EpsDrxRetransmissionTimerDescriptor OneAndOnlyInstance = new EpsDrxRetransmissionTimerDescriptor();

        public static EpsDrxRetransmissionTimerDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        protected sealed override void OnAddUnits()
        {
            // The 1 and 33 here match the range set in OnPrepareUnit. Change both together, or the
            // unit and its range will disagree.
            Add(Unit.Count, 1, 33, UnitOptions.IsDefault | UnitOptions.IsTypical);
        }
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Both ends fit in a byte, which is the descriptor's value type.
            unitDescriptor.ValueRange.Set(1, 33);
        }
    }
}
