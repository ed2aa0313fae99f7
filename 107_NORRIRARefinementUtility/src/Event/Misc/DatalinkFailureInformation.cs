/*
 * Describes a data link failure by an optional failure value and an optional SAPI number, both
 * nullable so that either can be absent. An extension method gives each failure value its display
 * text from a table built once in a static constructor. Instances are made directly or from a
 * ComplexEventContract, whose data is read under the same keys that the Data property writes.
 */
using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Refinement.Contract;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    public static class ExtendsDatalinkFailureValue
    {
        /// <summary>
        /// Filled once by the static constructor before any StringValue call, and only read
        /// afterwards.
        /// </summary>
        private static Dictionary<DatalinkFailureValue, string> datalinkFailureValueStrings;

        public static string StringValue(this DatalinkFailureValue value)
        {
            string ret;

            // TryGetValue leaves ret null for a value that has no entry, which the check below
            // turns into an empty string.
            datalinkFailureValueStrings.TryGetValue(value, out ret);

            if (ret != null)
                return ret;

            return string.Empty;
        }
        static ExtendsDatalinkFailureValue()
        {
            Dictionary<DatalinkFailureValue, string> dic = new Dictionary<DatalinkFailureValue, string>();
            dic.Add(DatalinkFailureValue.N200Timeout, "N200 timeout");
            dic.Add(DatalinkFailureValue.SequenceError, "Sequence error");
            dic.Add(DatalinkFailureValue.UnsolicitedDmResponse, "Unsolicited DM response");
            dic.Add(DatalinkFailureValue.UnsolicitedUaResponse, "Unsolicited UA response");
            dic.Add(DatalinkFailureValue.UnsolicitedRrResponse, "Unsolicited RR response");
            dic.Add(DatalinkFailureValue.UnsolicitedRejectResponse, "Unsolicited reject response");
            dic.Add(DatalinkFailureValue.ContentionResolutionError, "Contention resolution error");
            dic.Add(DatalinkFailureValue.RejectFrameReceived, "Reject frame received");
            dic.Add(DatalinkFailureValue.RejectFrameSent, "Reject frame sent");

            datalinkFailureValueStrings = dic;
        }
    }

    public class DatalinkFailureInformation : BusinessEntity<DatalinkFailureInformation>
    {
        #region private

        private const string DatalinkFailureValueKey = "DatalinkFailureValueKey";
        private const string SapiKey = "SapiKey";

        #endregion

        #region public

        /// <summary>
        /// Leaves both properties null, so ToString gives an empty string and Data holds null under
        /// both keys.
        /// </summary>
        public DatalinkFailureInformation()
        {
        }

        public DatalinkFailureInformation(DatalinkFailureValue datalinkFailureValue, int? sapi)
        {
            DatalinkFailureValue = datalinkFailureValue;
            Sapi = sapi;
        }

        /// <summary>
        /// Missing keys give null properties rather than defaults, unlike the handover entity,
        /// which falls back to enum defaults.
        /// </summary>
        public DatalinkFailureInformation(ComplexEventContract contract)
        {
            ComplexEventData Data = contract.Data;
            DatalinkFailureValue = Data.GetNullableEnumValue<DatalinkFailureValue>(DatalinkFailureValueKey);
            Sapi = Data.GetNullableInt32(SapiKey);
        }

        #endregion

        #region properties

        public DatalinkFailureValue? DatalinkFailureValue { get; private set; }

        public int? Sapi { get; private set; }

        /// <summary>
        /// Writes the nullable values as they are, so a null property is stored as null under its
        /// key.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData ed = new ComplexEventData();
                ed.Add(DatalinkFailureValueKey, this.DatalinkFailureValue);
                ed.Add(SapiKey, Sapi);

                return ed;
            }
        }

        #endregion

        #region override methods

        /// <summary>
        /// The failure line ends with a newline but the SAPI line does not; with both set the text
        /// is e.g. the failure text, a line break, then "SAPI: 5".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (DatalinkFailureValue != null)
                sb.AppendLine("Failure Value: " + this.DatalinkFailureValue.Value.StringValue());

            if (Sapi != null)
                sb.Append("SAPI: " + Sapi.Value);

            return sb.ToString();
        }

        /// <summary>
        /// The hash of a null Nullable is 0, so an instance with both properties null hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            int ret1 = this.DatalinkFailureValue.GetHashCode();
            int ret2 = this.Sapi.GetHashCode();
            return ret1 ^ ret2;
        }

        /// <summary>
        /// A null other sorts this instance after it; otherwise only the failure value decides the
        /// order and Sapi is not compared.
        /// </summary>
        protected override int OnCompareTo(DatalinkFailureInformation other)
        {
            int ret = 0;

            if (other == null)
                ret = 1;

            if (ret == 0 && other != null)
            {
                ret = ((DatalinkFailureValue)DatalinkFailureValue).CompareTo(other.DatalinkFailureValue.Value);
            }

            return ret;

        }

        #endregion
    }
}
