/*
 * Event carrying a PingStartInformation value. Its text form is left to the value's own ToString,
 * and its exported properties expose the target IP address, the address text and the timeout.
 */
namespace NORRIRA.InformationElement
{
    using System.Net;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Data;

    public sealed partial class PingStart : Event<PingStart, PingStartInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        [ExportedProperty]
        public IPAddress IPAddress
        {
            get
            {
                // Both address properties read through Value.Address, so they always describe the
                // same target.
                return Value.Address.IPAddress;
            }
        }

        [ExportedProperty]
        public string Address
        {
            get
            {
                return Value.Address.Address;
            }
        }

        [ExportedProperty]
        public Duration Timeout
        {
            get
            {
                // This is a Duration, unlike the TimeSpan used by the ping result events.
                return Value.Timeout;
            }
        }
    }
}
