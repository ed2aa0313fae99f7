/*
 * Turns an EvdoHandoffInformation value into an event, with ToString and two exported properties
 * forwarding to it. ToContract emits the channel numbers and pilot PNs as two short arrays in an
 * EventContract<short[], short[]>. EvDoHandoff5ActivesDescriptor casts that contract back to
 * rebuild the event.
 */
using System.Collections.ObjectModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;
using System.Linq;
using NORRIRA.Refinement.Utility.Event.Handoff;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvDoHandoff5Actives : Event<EvDoHandoff5Actives, EvdoHandoffInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public ReadOnlyCollection<CdmaChannelNumber> ActiveSetChannelNumber
        {
            get { return Value.ActiveSetChannelNumber; }
        }

        [ExportedProperty]
        public ReadOnlyCollection<short> ActiveSetPilotPn
        {
            get { return Value.ActiveSetPilotPn; }
        }

        protected override InformationElementContract ToContract()
        {
            // Computing both arrays before the contract is created means the lambdas return the
            // same arrays on every call, rather than converting Value again.
            var channelNumbers = CdmaChannelNumberCollectionsToShortArray.ToShortArray(Value.ActiveSetChannelNumber);
            var pilotPn = Value.ActiveSetPilotPn.ToArray();

            return new EventContract<short[], short[]>(this,
                () => channelNumbers,
                () => pilotPn);
        }
    }
}
