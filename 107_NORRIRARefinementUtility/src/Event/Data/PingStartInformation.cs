/*
 * Holds the timeout and target address of a ping start, replacing missing values with invalid
 * sentinels so that neither property is ever null. ToString prints only the valid parts.
 * GetHashCode and OnCompareTo combine the same two values, and comparison takes the timeout first
 * and the address second.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.Event.Data
{
    [SuppressMessage("Microsoft.Design", "CA1036", Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    public class PingStartInformation : BusinessEntity<PingStartInformation>
    {
        private Duration timeout;
        private NetworkAddress address;

        public PingStartInformation(Duration timeout, NetworkAddress address)
        {
            // This null-coalescing substitution is what lets ToString, GetHashCode and OnCompareTo
            // dereference both properties without null checks.
            this.Timeout = timeout ?? Duration.InvalidValue;
            this.Address = address ?? NetworkAddress.InvalidValue;
        }

        public Duration Timeout
        {
            get { return timeout; }
            private set { this.timeout = value; }
        }

        public NetworkAddress Address
        {
            get { return address; }
            private set { this.address = value; }
        }

        public override string ToString()
        {
            var stringBuilder = new System.Text.StringBuilder();

            // Each part is printed only when valid, so an instance built from two nulls renders as
            // an empty string.
            if (Address.IsValid())
            {
                stringBuilder.AppendLine(Address.ToString());
            }

            if (Timeout.IsValid)
            {
                // The timeout is shown in milliseconds, formatted by Duration.ToString with
                // Unit.Milli and 3.
                stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "Timeout: {0} msec", 
                    Timeout.ToString(Unit.Milli, 3)));
            }

            return stringBuilder.ToString();
        }

        public override int GetHashCode()
        {
            return Address.GetHashCode() ^ Timeout.GetHashCode();
        }

        protected override int OnCompareTo(PingStartInformation other)
        {
            if (other == null)
            {
                return 1;
            }

            var result = 0;

            // The timeout decides first, and the address is compared only on a tie.
            result = CompareHelper.CompareObject(this.Timeout, other.Timeout);

            if (result != 0)
            {
                return result;
            }

            result = CompareHelper.CompareObject<NetworkAddress>(this.Address, other.Address);

            return result;
        }
    }
}
