/*
 * Turns a CallControlMessageType value into display text. A static constructor fills a dictionary
 * once, and Lookup reads it. A listed value returns its entry. A defined value with no entry
 * returns its declared member name, and any other value returns an empty string. The result is
 * never null, so callers can print or concatenate it directly.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CallControlMessageTypeTable
    {
        /// <summary>
        /// Assigned only once, at the end of the static constructor, and only read after that.
        /// </summary>
        static Dictionary<CallControlMessageType, string> table;

        public static string Lookup(CallControlMessageType key)
        {
            string val = string.Empty;

            // When the key is missing, TryGetValue sets val to null and discards the string.Empty
            // above, so both branches below must assign it again.
            if (!table.TryGetValue(key, out val))
            {
                // IsDefined checks the numeric value against the declared members. A value cast
                // from an integer that names no member therefore takes the empty-string branch
                // instead of reaching GetName.
                if (Enum.IsDefined(typeof(CallControlMessageType), key))
                {
                    val = Enum.GetName(typeof(CallControlMessageType), key);
                }
                else
                {
                    val = "";
                }
            }

            return val;
        }
        /// <summary>
        /// The runtime runs this once, before the class is first used. The dictionary is built in a
        /// local and stored in table only when it is complete. Add throws on a repeated key, so two
        /// entries with the same enum value would make this initializer fail and every later Lookup
        /// throw TypeInitializationException.
        /// </summary>
        static CallControlMessageTypeTable()
        {
            Dictionary<CallControlMessageType, string> aTable = new Dictionary<CallControlMessageType, string>();
            // Each text here matches its member's spelling; for example,
            // Lookup(CallControlMessageType.StartCc) returns "StartCc".
            aTable.Add(CallControlMessageType.Alerting, "Alerting");
            aTable.Add(CallControlMessageType.CallProceeding, "CallProceeding");
            aTable.Add(CallControlMessageType.Progress, "Progress");
            aTable.Add(CallControlMessageType.Establishment, "Establishment");
            aTable.Add(CallControlMessageType.Setup, "Setup");
            aTable.Add(CallControlMessageType.EstablishmentConfirmed, "EstablishmentConfirmed");
            aTable.Add(CallControlMessageType.Connect, "Connect");
            aTable.Add(CallControlMessageType.CallConfirmed, "CallConfirmed");
            aTable.Add(CallControlMessageType.StartCc, "StartCc");
            aTable.Add(CallControlMessageType.Recall, "Recall");
            aTable.Add(CallControlMessageType.EmergencySetup, "EmergencySetup");
            aTable.Add(CallControlMessageType.ConnectionAcknowledge, "ConnectionAcknowledge");
            aTable.Add(CallControlMessageType.UserInformation, "UserInformation");
            aTable.Add(CallControlMessageType.ModifyReject, "ModifyReject");
            aTable.Add(CallControlMessageType.Modify, "Modify");
            aTable.Add(CallControlMessageType.HoldCallRequest, "HoldCallRequest");
            aTable.Add(CallControlMessageType.HoldCallAcknowledge, "HoldCallAcknowledge");
            aTable.Add(CallControlMessageType.HoldCallReject, "HoldCallReject");
            aTable.Add(CallControlMessageType.RetrieveCallRequest, "RetrieveCallRequest");
            aTable.Add(CallControlMessageType.RetrieveCallAcknowledge, "RetrieveCallAcknowledge");
            aTable.Add(CallControlMessageType.RetrieveCallReject, "RetrieveCallReject");
            aTable.Add(CallControlMessageType.ModifyComplete, "ModifyComplete");
            aTable.Add(CallControlMessageType.Disconnect, "Disconnect");
            aTable.Add(CallControlMessageType.ReleaseComplete, "ReleaseComplete");
            aTable.Add(CallControlMessageType.Release, "Release");
            aTable.Add(CallControlMessageType.StopDtmf, "StopDtmf");
            aTable.Add(CallControlMessageType.StopDtmfAcknowledge, "StopDtmfAcknowledge");
            aTable.Add(CallControlMessageType.StatusRequest, "StatusRequest");
            aTable.Add(CallControlMessageType.StartDtmf, "StartDtmf");
            aTable.Add(CallControlMessageType.StartDtmfAcknowledge, "StartDtmfAcknowledge");
            aTable.Add(CallControlMessageType.StartDtmfReject, "StartDtmfReject");
            aTable.Add(CallControlMessageType.CongestionControl, "CongestionControl");
            aTable.Add(CallControlMessageType.Facility, "Facility");
            aTable.Add(CallControlMessageType.Status, "Status");
            aTable.Add(CallControlMessageType.Notify, "Notify");
            table = aTable;
        }
    }
}
