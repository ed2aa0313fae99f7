/*
 * Records which access-channel message an EV-DO access event carried, together with its PN code
 * offset, as a serializable business entity. The two values are set only by the constructor, and
 * the parameterless constructor leaves both at their defaults. ToString describes them, while
 * hashing uses both values and ordering uses only the PN offset.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    [Serializable]
    public class EvdoAccessInformation : BusinessEntity<EvdoAccessInformation>
    {
        public EvdoAccessInformation()
        {
        }

        public EvdoAccessInformation(EvdoAccessMessageReturnType messageReturnType, ushort pncode)
        {
            this.MessageReturnType = messageReturnType;
            this.PN = pncode;
        }

        public EvdoAccessMessageReturnType MessageReturnType { get; private set; }

        public ushort PN { get; private set; }

        /// <summary>
        /// Picks a description by message type and adds the PN offset, in invariant culture, only
        /// for the TCA and ACK cases; any other enum value produces an empty string.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            switch (this.MessageReturnType)
            {
                case EvdoAccessMessageReturnType.None:
                    stringBuilder.Append("Doesn't contain information about any ATC messages.");
                    break;
                case EvdoAccessMessageReturnType.TCAMessage:
                    stringBuilder.Append("Contains information about TCA message.");
                    stringBuilder.Append("The PN code offset is: ");
                    stringBuilder.Append(this.PN.ToString(CultureInfo.InvariantCulture));
                    break;
                case EvdoAccessMessageReturnType.ACAckMessage:
                    stringBuilder.Append("Contains information about ACK message.");
                    stringBuilder.Append("The PN code offset is: ");
                    stringBuilder.Append(this.PN.ToString(CultureInfo.InvariantCulture));
                    break;
            }

            return stringBuilder.ToString();
        }

        public override int GetHashCode()
        {
            int hashCode1 = this.MessageReturnType.GetHashCode();
            int hashCode2 = this.PN.GetHashCode();
            return hashCode1 ^ hashCode2;
        }

        /// <summary>
        /// A null other leaves result at 1, which skips the PN comparison. Otherwise the result is
        /// the PN comparison, so PN 5 against PN 9 is negative.
        /// </summary>
        protected override int OnCompareTo(EvdoAccessInformation other)
        {
            int result = 0;

            if (other == null)
            {
                result = 1;
            }

            if (result == 0)
            {
                return this.PN.CompareTo(other.PN);
            }

            return result;
        }
    }
}
