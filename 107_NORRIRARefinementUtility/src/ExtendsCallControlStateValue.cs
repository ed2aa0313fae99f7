using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Written: the texts of the call control states (3GPP TS 24.008, 5.1.2, states U0 to U27), which 230's
    /// CallControlState shows and which stood nowhere; in the form of the part's other Extends* string tables.
    /// </summary>
    public static class ExtendsCallControlStateValue
    {
        private static readonly Dictionary<CallControlStateValue, string> CallControlStateValueStrings = new Dictionary<CallControlStateValue, string>
        {
            { CallControlStateValue.NullState, "U0 Null" },
            { CallControlStateValue.Initiated, "U1 Call initiated" },
            { CallControlStateValue.MmConnectionPending, "U0.1 MM connection pending" },
            { CallControlStateValue.MoCallProceeding, "U3 Mobile originating call proceeding" },
            { CallControlStateValue.CallDelivered, "U4 Call delivered" },
            { CallControlStateValue.CallPresent, "U6 Call present" },
            { CallControlStateValue.CallReceived, "U7 Call received" },
            { CallControlStateValue.ConnectRequest, "U8 Connect request" },
            { CallControlStateValue.MtCallConfirmed, "U9 Mobile terminating call confirmed" },
            { CallControlStateValue.Active, "U10 Active" },
            { CallControlStateValue.DisconnectRequest, "U11 Disconnect request" },
            { CallControlStateValue.DisconnectIndication, "U12 Disconnect indication" },
            { CallControlStateValue.ActiveWaitForReestablishment, "U13 Active, waiting for re-establishment" },
            { CallControlStateValue.ReleaseRequest, "U19 Release request" },
            { CallControlStateValue.MoModify, "U26 Mobile originating modify" },
            { CallControlStateValue.MtModify, "U27 Mobile terminating modify" },
        };

        public static string StringValue(this CallControlStateValue value)
        {
            string text;
            return CallControlStateValueStrings.TryGetValue(value, out text) ? text : value.ToString();
        }
    }
}
