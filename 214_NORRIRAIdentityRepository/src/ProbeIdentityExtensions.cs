/*
 * Maps ProbeIdentity values to display text and checks whether a value lies in the range of real
 * probe identities. The static constructor fills a private table once with a name and short
 * description per identity. Name and ShortDescription read that table and return an empty string,
 * never null, for unknown identities or missing text.
 */
using System;
using System.Collections.Generic;



namespace NORRIRA.IdentityRepository
{
    public static class ProbeIdentityExtensions
    {
        #region Public Methods and Operators

        /// <summary>
        /// The check uses the underlying integer, not the table. 1 and 255 give true, while 0,
        /// negatives and 256 give false, and an undefined value within range still passes.
        /// </summary>
        public static bool IsRealProbeIdentity(this ProbeIdentity identity)
        {
            var identityValue = (int)identity;
            return identityValue > 0 && identityValue < 256;
        }
        
        public static string Name(this ProbeIdentity value)
        {
            Tuple<string, string> probIdentityValues;
            if (ProbeIdentityStrings.TryGetValue(value, out probIdentityValues))
            {
                return probIdentityValues.Item1 ?? string.Empty;
            }

            return string.Empty;
        }

        public static string ShortDescription(this ProbeIdentity value)
        {
            Tuple<string, string> probIdentityValues;
            if (ProbeIdentityStrings.TryGetValue(value, out probIdentityValues))
            {
                // None's short description is empty, so None returns the same result here as an
                // identity missing from the table.
                return probIdentityValues.Item2 ?? string.Empty;
            }

            return string.Empty;
        }

        #endregion
        static ProbeIdentityExtensions()
        {
            // The collection initializer calls Add, so a repeated key would throw during type
            // initialization and leave every member of the class unusable.
            ProbeIdentityStrings = new Dictionary<ProbeIdentity, Tuple<string, string>>
                {
                    { ProbeIdentity.None, Tuple.Create("None", string.Empty) },
                    { ProbeIdentity.Investigation, Tuple.Create("Investigation", "Investigation") },
					{ ProbeIdentity.PhoneVerification, Tuple.Create("Phone Verification", "Phone Verification") },
                    { ProbeIdentity.Symphony, Tuple.Create("Symphony", "Symphony") },
                    { ProbeIdentity.Automatic, Tuple.Create("Automatic", "Automatic") },
                    { ProbeIdentity.CommonProbeSoftware, Tuple.Create("CPS", "CPS") },
                    { ProbeIdentity.MonitorMaster, Tuple.Create("Monitor Master", "Monitor Master") },
                    { ProbeIdentity.InvestigationDriveTester, Tuple.Create("IDT", "IDT") },
                    { ProbeIdentity.DeviceApi, Tuple.Create("DevAPI", "DevAPI") },
                    { ProbeIdentity.Pocket, Tuple.Create("Tette", "Tette") },
					{ ProbeIdentity.Test1, Tuple.Create("Test 1", "Test 1") },
					{ ProbeIdentity.Test2, Tuple.Create("Test 2", "Test 2") },
					{ ProbeIdentity.Test3, Tuple.Create("Test 3", "Test 3") }
                };

        }
        #region Constants and Fields

        private static readonly Dictionary<ProbeIdentity, Tuple<string, string>> ProbeIdentityStrings;

        #endregion
    }
}
