/*
 * Presents an EvdoHandoffInformation value as an event element whose active-set channel numbers
 * and pilot PNs are exported properties. Conversion runs both ways: ToContract packs the value
 * into a contract of two short arrays, and the descriptor's FromContract casts such a contract and
 * wraps it in a new element. Attribute, ToContract and FromContract must all agree on that
 * contract type.
 */
namespace NORRIRA.InformationElement
{
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handoff;

    public sealed partial class SoftHandoff4Way : Event<SoftHandoff4Way, EvdoHandoffInformation>
    {
        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Returns the wrapped value's read-only collection directly, without copying it.
        /// </summary>
        [ExportedProperty]
        public System.Collections.ObjectModel.ReadOnlyCollection<CdmaChannelNumber> ActiveSetChannelNumber
        {
            get
            {
                return this.Value.ActiveSetChannelNumber;
            }
        }

        [ExportedProperty]
        public System.Collections.ObjectModel.ReadOnlyCollection<short> ActiveSetPilotPn
        {
            get
            {
                return this.Value.ActiveSetPilotPn;
            }
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Arrays are computed eagerly so the contract's lambdas return these captured values;
            // ToArray on a two-entry pilot collection yields a new two-element array independent
            // of the source.
            short[] channelNumbers = CdmaChannelNumberCollectionsToShortArray.ToShortArray(this.Value.ActiveSetChannelNumber);
            short[] pilotPn = this.Value.ActiveSetPilotPn.ToArray();

            return new EventContract<short[], short[]>(this, () => channelNumbers, () => pilotPn);
        }
    }

    [ContractType(typeof(EventContract<short[], short[]>))]
    [Domain.Description(InformationElementIdentity.SoftHandoff4Way)]
    [DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
    [Group(NORRIRA.Domain.Refinement.GroupCategory.Signaling)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.AlertMessage)]
    [SinglePropertyAccessor(Domain.PropertyAccessorType.Value)]
    public sealed partial class SoftHandoff4WayDescriptor : Refinement.EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Initialized once by the static initializer; every read of Instance yields this object.
        /// </summary>
        private static readonly SoftHandoff4WayDescriptor OneAndOnlyInstance = new SoftHandoff4WayDescriptor();

        public static SoftHandoff4WayDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Throws InvalidCastException for any contract not of this exact generic type; null
            // reaches the constructor as null.
            return new SoftHandoff4Way((EventContract<short[], short[]>)contract);
        }
    }
}
