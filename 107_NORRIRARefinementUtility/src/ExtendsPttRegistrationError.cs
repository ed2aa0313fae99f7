/*
 * Maps PTT registration error values to display text through a fixed lookup table. Any value
 * missing from the table gives an empty string rather than an exception.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Utility
{
    [CLSCompliant(true)]
    public static class ExtendsPttRegistrationError
    {
        private readonly static Dictionary<PttRegistrationError, string> ValueStrings =
            new Dictionary<PttRegistrationError, string>()
            { 
                {PttRegistrationError.SipRegistrationError, "SIP Registration Error" },
                {PttRegistrationError.ServerRejected, "Server Rejected"},
                {PttRegistrationError.ClientRejected, "Client Rejected"} 
            };

        public static string StringValue(this PttRegistrationError value)
        {
            string result;
            // On a miss TryGetValue leaves result null, which the next line replaces with an empty
            // string.
            ValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty; 
        }
    }
}
