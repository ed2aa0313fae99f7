/*
 * Maps numeric SIP response codes to localized descriptions held in the project resources. The
 * static constructor fills a 65-entry dictionary once, before the class is first used.
 * ConvertSipErrorCodeToString then looks codes up in that dictionary and falls back to a fixed
 * English text for any code not in it.
 */
namespace NORRIRA.Equipment.Data.Voip
{
    using Resources = NORRIRA.Equipment.Data.Voip.Properties.Resources;

    using System.Collections.Generic;

    /// <summary>
    /// SIP response code and description based on the RFC3261 spec.
    /// </summary>
    internal static class SipErrorCode
    {
        /// <summary>
        /// A table with SIP response codes and their description.
        /// </summary>
        private static readonly Dictionary<int, string> s_errorCodeStringTable;

        /// <summary>
        /// Converts a SIP return code to a user friendly string.
        /// </summary>
        /// <param name="sipErrorCode">The SIP error code to convert.</param>
        /// <returns> The readable string for a given SIP error code. </returns>
        public static string ConvertSipErrorCodeToString(int sipErrorCode)
        {
            // TryGetValue sets value to null when the key is absent, and the fallback below then
            // replaces it, so the method never returns null.
            string value;
            // Lookup is by key only, so the order in which entries were added has no effect; for
            // example 486 returns Resources.SIP_486.
            if (s_errorCodeStringTable.TryGetValue(sipErrorCode, out value))
            {
                return value;
            }
            
            // Any code outside the table, such as 499, zero or a negative value, gets this
            // literal. Unlike the table entries it does not come from the resources, so it is not
            // localized.
            return value = "Unknown SIP Response Code";
        }

        /// <summary>
        /// Initializes static members of the <see cref="SipErrorCode" /> class.
        /// </summary>
        static SipErrorCode()
        {
            // The table is built in a local and assigned to the static field only once every entry
            // is in, so the field never holds a partly filled dictionary.
            var resultsCodes = new Dictionary<int, string>();

            // Dictionary.Add throws ArgumentException on a repeated key, which would make the
            // static constructor fail and every later use of the type throw
            // TypeInitializationException. Each code must therefore be listed once; the 65 codes
            // here are distinct and appear in no particular order.
            resultsCodes.Add(100, Resources.SIP_100);
            resultsCodes.Add(180, Resources.SIP_180);
            resultsCodes.Add(606, Resources.SIP_606);
            resultsCodes.Add(182, Resources.SIP_182);
            resultsCodes.Add(415, Resources.SIP_415);
            resultsCodes.Add(200, Resources.SIP_200);
            resultsCodes.Add(202, Resources.SIP_202);
            resultsCodes.Add(300, Resources.SIP_300);
            resultsCodes.Add(403, Resources.SIP_403);
            resultsCodes.Add(302, Resources.SIP_302);
            resultsCodes.Add(305, Resources.SIP_305);
            resultsCodes.Add(380, Resources.SIP_380);
            resultsCodes.Add(488, Resources.SIP_488);
            resultsCodes.Add(401, Resources.SIP_401);
            resultsCodes.Add(402, Resources.SIP_402);
            resultsCodes.Add(483, Resources.SIP_483);
            resultsCodes.Add(404, Resources.SIP_404);
            resultsCodes.Add(429, Resources.SIP_429);
            resultsCodes.Add(406, Resources.SIP_406);
            resultsCodes.Add(407, Resources.SIP_407);
            resultsCodes.Add(408, Resources.SIP_408);
            resultsCodes.Add(493, Resources.SIP_493);
            resultsCodes.Add(400, Resources.SIP_400);
            resultsCodes.Add(412, Resources.SIP_412);
            resultsCodes.Add(413, Resources.SIP_413);
            resultsCodes.Add(414, Resources.SIP_414);
            resultsCodes.Add(420, Resources.SIP_420);
            resultsCodes.Add(416, Resources.SIP_416);
            resultsCodes.Add(181, Resources.SIP_181);
            resultsCodes.Add(424, Resources.SIP_424);
            resultsCodes.Add(484, Resources.SIP_484);
            resultsCodes.Add(422, Resources.SIP_422);
            resultsCodes.Add(423, Resources.SIP_423);
            resultsCodes.Add(480, Resources.SIP_480);
            resultsCodes.Add(428, Resources.SIP_428);
            resultsCodes.Add(487, Resources.SIP_487);
            resultsCodes.Add(433, Resources.SIP_433);
            resultsCodes.Add(436, Resources.SIP_436);
            resultsCodes.Add(437, Resources.SIP_437);
            resultsCodes.Add(438, Resources.SIP_438);
            resultsCodes.Add(481, Resources.SIP_481);
            resultsCodes.Add(482, Resources.SIP_482);
            resultsCodes.Add(410, Resources.SIP_410);
            resultsCodes.Add(409, Resources.SIP_409);
            resultsCodes.Add(502, Resources.SIP_502);
            resultsCodes.Add(486, Resources.SIP_486);
            resultsCodes.Add(485, Resources.SIP_485);
            resultsCodes.Add(494, Resources.SIP_494);
            resultsCodes.Add(489, Resources.SIP_489);
            resultsCodes.Add(491, Resources.SIP_491);
            resultsCodes.Add(301, Resources.SIP_301);
            resultsCodes.Add(183, Resources.SIP_183);
            resultsCodes.Add(500, Resources.SIP_500);
            resultsCodes.Add(501, Resources.SIP_501);
            resultsCodes.Add(405, Resources.SIP_405);
            resultsCodes.Add(503, Resources.SIP_503);
            resultsCodes.Add(504, Resources.SIP_504);
            resultsCodes.Add(505, Resources.SIP_505);
            resultsCodes.Add(513, Resources.SIP_513);
            resultsCodes.Add(580, Resources.SIP_580);
            resultsCodes.Add(600, Resources.SIP_600);
            resultsCodes.Add(417, Resources.SIP_417);
            resultsCodes.Add(603, Resources.SIP_603);
            resultsCodes.Add(604, Resources.SIP_604);
            resultsCodes.Add(421, Resources.SIP_421);

            s_errorCodeStringTable = resultsCodes;
        }
    }
}
