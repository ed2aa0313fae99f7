/*
 * Carries the call domain and call index of a re-established call. It is built either from
 * explicit values or from a complex event contract's data bag, and Data turns it back into such a
 * bag. ToString renders a labelled text block. GetHashCode and OnCompareTo both use the same two
 * values, domain first, so hashing and ordering agree on which fields count.
 */
using System;
using System.Globalization;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    [Serializable]
    public class CallReestablishedInformation : BusinessEntity<CallReestablishedInformation>
    {
        /// <summary>
        /// The contract constructor and the Data getter share these key strings, so changing one
        /// side alone would make read-back lose the value.
        /// </summary>
        private const string CallDomainKey = "CallDomain";
        private const string CallIndexKey = "CallIndex";

        private CallDomainValue? callDomain;
        private int callIndex;

        // Written: the form 311's call control context makes it with.
        public CallReestablishedInformation(CallDomainValue? callDomain, int callIndex)
        {
            this.CallDomain = callDomain;
            this.CallIndex = callIndex;
        }

        /// <summary>
        /// Reads the values under the same keys that Data writes; the call index read is given 0 as
        /// its second argument, and the domain stays nullable.
        /// </summary>
        public CallReestablishedInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            this.CallDomain = data.GetNullableEnumValue<CallDomainValue>(CallDomainKey);
            this.CallIndex = data.GetInt32(CallIndexKey, 0);
        }

        public ComplexEventData Data
        {
            get
            {
                // A new bag is built on every get, so callers can modify the result without
                // touching this instance.
                ComplexEventData data = new ComplexEventData();
                data.Add(CallDomainKey, this.CallDomain);
                data.Add(CallIndexKey, this.CallIndex);
                return data;
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.AppendLine("[CALL RE-ESTABLISHED]");

            // The domain line is left out when no domain is set, but the index line is always
            // written, so the shortest output has two lines.
            if (CallDomain != null)
            {
                builder.Append("Call Domain: ");
                builder.AppendLine(this.CallDomain.Value.StringValue());
            }

            builder.Append("Call Index: ");
            builder.AppendLine(this.CallIndex.ToString(CultureInfo.InvariantCulture));

            return builder.ToString();
        }

        public override int GetHashCode()
        {
            // An empty nullable hashes to 0, so an instance without a domain hashes to its call
            // index hash alone.
            return CallDomain.GetHashCode() ^ CallIndex.GetHashCode();
        }

        public CallDomainValue? CallDomain
        {
            get { return callDomain; }
            private set { this.callDomain = value; }

        }

        public int CallIndex
        {
            get { return callIndex; }
            private set { this.callIndex = value; }
        }


        protected override int OnCompareTo(CallReestablishedInformation other)
        {
            // A null other makes this instance compare greater.
            if (other == null)
            {
                return 1;
            }

            // The domain decides first and the index is consulted only on a tie; for example,
            // equal domains with indexes 2 and 5 give a negative result.
            int result = CompareHelper.CompareNullable(CallDomain, other.CallDomain);

            if (result == 0)
            {
                result = this.CallIndex.CompareTo(other.CallIndex);
            }

            return result;
        }
    }
}
