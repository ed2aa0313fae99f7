/*
 * Adds an extension method that gives a readable label for an AttachType from a fixed lookup
 * table.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsAttachType
    {
        /// <summary>
        /// None, NotUsed and NotUsed2 all share one label.
        /// </summary>
        private static Dictionary<AttachType, string> AttachTypeStrings = new Dictionary<AttachType, string>
            {
                { AttachType.CombinedEpsImsiAttach, "combined EPS/IMSI attach" },
                { AttachType.EpsAttach, "EPS attach" },
                { AttachType.None, "no type specified" },
                { AttachType.NotUsed, "no type specified" },
                { AttachType.NotUsed2, "no type specified" }
            };

        /// <summary>
        /// When the value is not in the table, TryGetValue leaves s null, and the method returns
        /// string.Empty instead of null.
        /// </summary>
        public static string StringValue(this AttachType value)
        {
            string s;
            AttachTypeStrings.TryGetValue(value, out s);
            if (s != null)
            {
                return s;
            }
            return string.Empty;
        }
    }
}
