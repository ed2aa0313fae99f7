/*
 * Maps EmmMessageType values to display labels through a dictionary that the static constructor
 * fills once and Lookup reads. Lookup prefers the table entry. It falls back to the declared
 * member name for a defined value with no entry, and returns an empty string for a value that
 * names no member. The labels follow no single style: some are lowercase phrases, some use
 * underscores, and some keep abbreviations.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EmmMessageTypeTable
    {
        static Dictionary<EmmMessageType, string> table;

        /// <summary>
        /// Never returns null, because a missed key is replaced by the member name or by "". For
        /// example, Lookup(EmmMessageType.AttachReject) finds "Attach failed" and returns it
        /// without reaching the enum checks.
        /// </summary>
        public static string Lookup(EmmMessageType key)
        {
            string val = string.Empty;

            // A failed TryGetValue leaves val null, which is why each branch below reassigns it.
            if (!table.TryGetValue(key, out val))
            {
                if (Enum.IsDefined(typeof(EmmMessageType), key))
                {
                    val = Enum.GetName(typeof(EmmMessageType), key);
                }
                else
                {
                    val = "";
                }
            }

            return val;
        }
        /// <summary>
        /// Runs once, before the first use of the class, and leaves table unassigned until the
        /// whole dictionary is built. A repeated key would make Add throw here, and every use of
        /// the class would then fail with TypeInitializationException.
        /// </summary>
        static EmmMessageTypeTable()
        {
            Dictionary<EmmMessageType, string> aTable = new Dictionary<EmmMessageType, string>();
            // These labels are free text, not member names: AttachRequest prints as
            // "Init_attach_atmpt" and SecurityModeCommand as "Security_Mode_Cont". Any code that
            // matches on the output must use these exact strings.
            aTable.Add(EmmMessageType.AttachRequest, "Init_attach_atmpt");
            aTable.Add(EmmMessageType.AttachAccept, "Attach succeeded");
            aTable.Add(EmmMessageType.AttachComplete, "Attach complete");
            aTable.Add(EmmMessageType.AttachReject, "Attach failed");
            aTable.Add(EmmMessageType.DetachRequest, "MO Detach");
            aTable.Add(EmmMessageType.DetachAccept, "Detach Accept");
            aTable.Add(EmmMessageType.TrackingAreaUpdateRequest, "Tracking area update request");
            aTable.Add(EmmMessageType.TrackingAreaUpdateAccept, "Tracking area update accept");
            aTable.Add(EmmMessageType.TrackingAreaUpdateComplete, "Tracking area update complete");
            aTable.Add(EmmMessageType.TrackingAreaUpdateReject, "Tracking area update reject");
            aTable.Add(EmmMessageType.ExtendedServiceRequest, "Extended service request");
            aTable.Add(EmmMessageType.ServiceReject, "Service reject");
            aTable.Add(EmmMessageType.GutiReallocationCommand, "Guti reallocation command");
            aTable.Add(EmmMessageType.GutiReallocationComplete, "Guti reallocation complete");
            aTable.Add(EmmMessageType.AuthenticationRequest, "Authentication request");
            aTable.Add(EmmMessageType.AuthenticationResponse, "Authentication response");
            aTable.Add(EmmMessageType.AuthenticationFailure, "Authentication failure");
            aTable.Add(EmmMessageType.AuthenticationReject, "Authentication reject");
            aTable.Add(EmmMessageType.IdentityRequest, "Identity request");
            aTable.Add(EmmMessageType.IdentityResponse, "Identity response");
            aTable.Add(EmmMessageType.SecurityModeCommand, "Security_Mode_Cont");
            aTable.Add(EmmMessageType.SecurityModeComplete, "Security mode complete");
            aTable.Add(EmmMessageType.SecurityModeReject, "Security mode reject");
            aTable.Add(EmmMessageType.EmmStatus, "EMM status");
            aTable.Add(EmmMessageType.EmmInformation, "EMM information");
            aTable.Add(EmmMessageType.DownlinkNasTransport, "Downlink Nas Transport");
            aTable.Add(EmmMessageType.UplinkNasTransport, "UpLink Nas Transport");
            aTable.Add(EmmMessageType.CsServiceNotification, "CSServiceNotification");
            aTable.Add(EmmMessageType.DownlinkGenericNasTransport, "Downlink Generic Nas Transport");
            aTable.Add(EmmMessageType.UplinkGenericNasTransport, "Uplink Generic Nas Transport");
            table = aTable;
        }
    }
}
