/*
 * Maps GmmMessageType values to display labels. A static constructor fills a dictionary once, and
 * Lookup reads it. A defined value with no entry falls back to its declared member name, and a
 * value that names no member gives an empty string.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class GmmMessageTypeTable
    {
        static Dictionary<GmmMessageType, string> table;

        public static string Lookup(GmmMessageType key)
        {
            string val = string.Empty;

            // A failed TryGetValue leaves val null, so both branches below overwrite it before it
            // is returned.
            if (!table.TryGetValue(key, out val))
            {
                if (Enum.IsDefined(typeof(GmmMessageType), key))
                {
                    val = Enum.GetName(typeof(GmmMessageType), key);
                }
                else
                {
                    val = "";
                }
            }

            return val;
        }
        /// <summary>
        /// Runs once, before first use. A repeated key would make Add throw, and every later Lookup
        /// would then throw TypeInitializationException.
        /// </summary>
        static GmmMessageTypeTable()
        {
            Dictionary<GmmMessageType, string> aTable = new Dictionary<GmmMessageType, string>();
            aTable.Add(GmmMessageType.AttachRequest, "Init_attach_atmpt");
            // Some labels differ from EmmMessageTypeTable for members with the same name.
            // AttachAccept gives "Attach_succeeded" here but "Attach succeeded" there, so output
            // from the two tables must not be assumed to match.
            aTable.Add(GmmMessageType.AttachAccept, "Attach_succeeded");
            aTable.Add(GmmMessageType.AttachComplete, "Attach complete");
            aTable.Add(GmmMessageType.AttachReject, "Attach_failed");
            aTable.Add(GmmMessageType.DetachRequest, "MO Detach");
            aTable.Add(GmmMessageType.DetachAccept, "Detach Accept");
            aTable.Add(GmmMessageType.RoutingUpdateRequest, "Rtng_Upd_atmpt");
            aTable.Add(GmmMessageType.RoutingUpdateAccept, "Rtng_Upd_succd");
            aTable.Add(GmmMessageType.RoutingUpdateComplete, "Routing update complete");
            aTable.Add(GmmMessageType.RoutingUpdateReject, "Rtng_Upd_failed");
            aTable.Add(GmmMessageType.ServiceRequest, "Service Request");
            aTable.Add(GmmMessageType.ServiceAccept, "Service accept");
            aTable.Add(GmmMessageType.ServiceReject, "Service reject");
            aTable.Add(GmmMessageType.ServiceAbort, "Service abort");
            aTable.Add(GmmMessageType.PtmsiReallocationComplete, "P-TMSI reallocation complete");
            aTable.Add(GmmMessageType.Authenticationrequest, "Authentication request");
            aTable.Add(GmmMessageType.AuthenticationResponse, "Authentication response");
            aTable.Add(GmmMessageType.AuthenticationAndCipheringReject, "Authentication and ciphering reject");
            aTable.Add(GmmMessageType.SecurityModeCommand, "Security_Mode_Cont");
            // Member names such as IDENTITY_REQUEST are used as declared. Their labels mix cases:
            // "Identity Request" here, but "SECURITY MODE REJECT" and "STATUS" below.
            aTable.Add(GmmMessageType.IDENTITY_REQUEST, "Identity Request");
            aTable.Add(GmmMessageType.IDENTITY_RESPONSE, "Identity Response");
            aTable.Add(GmmMessageType.SECURITY_MODE_REJECT, "SECURITY MODE REJECT");
            aTable.Add(GmmMessageType.STATUS, "STATUS");
            table = aTable;
        }
    }
}
