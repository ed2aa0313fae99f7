/*
 * Event carrying a PingInformation value, with its time, ping size and address exported as
 * properties. It is laid out like PingRoundtripTime. ToString writes text only when InContext is
 * true: the time in seconds, then the size in bytes and the address, each on its own line and only
 * if it is non-null.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using System.Globalization;

    public sealed partial class PingTimeout : Event<PingTimeout, PingInformation>
    {
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (InContext)
            {
                stringBuilder.Append("");
                // The invariant culture gives a dot decimal separator on every locale, so a 2.5
                // second timeout is written as 2.5.
                stringBuilder.AppendLine(Timeout.TotalSeconds.ToString(CultureInfo.InvariantCulture));

                if (PingSize != null)
                {
                    stringBuilder.Append("");
                    stringBuilder.AppendLine(PingSize.ToString(Unit.Byte));
                }

                if (Address != null)
                {
                    stringBuilder.Append("");
                    stringBuilder.AppendLine(Address.Address);
                }
            }

            return stringBuilder.ToString();
        }

        [ExportedProperty]
        public TimeSpan Timeout
        {
            get
            {
                // This shares the Time field with PingRoundtripTime; only the event type marks it
                // as a timeout.
                return Value.Time;
            }
        }

        [ExportedProperty]
        public FileSize PingSize
        {
            get
            {
                return Value.PingSize;
            }
        }

        [ExportedProperty]
        public NetworkAddress Address
        {
            get
            {
                return Value.Address;
            }
        }
    }
}
