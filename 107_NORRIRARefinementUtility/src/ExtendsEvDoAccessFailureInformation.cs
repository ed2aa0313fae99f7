/*
 * Gives each EvDo access failure value its display text through a dictionary filled once in a
 * static constructor. StringValue looks the value up and returns an empty string for values
 * without an entry, so callers never get null.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsEvDoAccessFailureInformation
    {
        /// <summary>
        /// Written only by the static constructor, which runs before the first StringValue call,
        /// and read-only afterwards.
        /// </summary>
        private static Dictionary<EvDoAccessFailureInformation, string> evdoaccessfailureinformationstrings;

        public static string StringValue(this EvDoAccessFailureInformation value)
        {
            string ret;

            evdoaccessfailureinformationstrings.TryGetValue(value, out ret);

            // TryGetValue leaves ret null on a miss, so this check is what maps unknown values to
            // an empty string.
            if (ret != null)
                return ret;

            return string.Empty;
        }
        static ExtendsEvDoAccessFailureInformation()
        {
            Dictionary<EvDoAccessFailureInformation, string> dic = new Dictionary<EvDoAccessFailureInformation, string>();
            dic.Add(EvDoAccessFailureInformation.ACAckNotReceived, "ACK not received");
            dic.Add(EvDoAccessFailureInformation.ACAckReceived, "ACK received");
            dic.Add(EvDoAccessFailureInformation.TCAMessageReceived, "TCAM received");
            // Dictionary.Add throws on a duplicate key, so adding the same enum value twice here
            // would make the type fail to initialize.
            dic.Add(EvDoAccessFailureInformation.ProbeInterrupted, "Probe terminated");

            evdoaccessfailureinformationstrings = dic;
        }
    }
}
