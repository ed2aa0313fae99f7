/*
 * Packs the result of an invoke into a serializable message: Create turns a status holding an
 * (action, value) pair into a status summary plus two plain fields, which the internal getters
 * expose on the receiving side.
 */
using System;
using System.Runtime.Serialization;


namespace NORRIRA.Mediator.Common.Interprocess.DataContracts
{
    [DataContract (Name = "InvokeResponse", Namespace = "http://schemas.vendor.example/NORRIRA/Mediator/Serialization")]
    public sealed class InvokeResponse
    {
        [DataMember (IsRequired = true, Order = 0, Name = "Status")]
        private StatusSummary m_status;
        [DataMember (IsRequired = true, Order = 1, Name = "Action")]
        private int m_action;
        [DataMember (IsRequired = true, Order = 2, Name = "Value")]
        private string m_value;

        internal int Action => m_action;

        internal string Value => m_value;

        internal StatusSummary Status => m_status;

        private InvokeResponse ()
        {
        }

        internal static InvokeResponse Create (Status<Tuple<int, string>> status)
        {
            InvokeResponse invokeResponse = new InvokeResponse ();
            invokeResponse.m_status = StatusSummary.Create (status);
            // With no pair, Action falls back to 0 and Value to an empty string; a pair (3, "x")
            // gives 3 and "x".
            invokeResponse.m_action = status.Value != null ? status.Value.Item1 : 0;
            invokeResponse.m_value = status.Value != null ? status.Value.Item2 : string.Empty;
            return invokeResponse;
        }
    }
}
