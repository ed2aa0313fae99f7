/*
 * Counts failed Answer steps per service provider label in a static dictionary shared by every
 * caller in the process, so failures add up across executions until ResetAnswerFailed removes the
 * entry.
 */
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Activities.Properties;

namespace NORRIRA.ServiceControl.Activities
{
    internal static class SynchronizedCallSequenceAnswerHelper
    {
        private static Dictionary<string, int> failedAnswers = new Dictionary<string, int>();

        /// <summary>
        /// The limit counts as exceeded only when the count goes above this value: with 2, the
        /// first and second failures pass and the third makes MaxFailedAnswersExceeded return true.
        /// </summary>
        private const int MaxFailedAnswersAllowed = 2;

        public static void AddAnswerFailed(string serviceProviderLabel)
        {
            int failures;

            if(failedAnswers.TryGetValue(serviceProviderLabel, out failures))
            {
                failedAnswers[serviceProviderLabel] = ++failures;
            }
            else
            {
                // For a label with no entry, TryGetValue leaves failures at 0, so the new entry
                // starts at 1.
                failedAnswers.Add(serviceProviderLabel, ++failures);
            }

            Tracer.Write(TraceCategory.Operational, TraceEventType.Warning,
             Resources.StringUnableToEstablishVoiceCall,
            failures);
        }

        public static bool MaxFailedAnswersExceeded(string serviceProviderLabel)
        {
            int fails = 0;
            failedAnswers.TryGetValue(serviceProviderLabel, out fails);

            return fails > MaxFailedAnswersAllowed;
        }

        public static void ResetAnswerFailed(string serviceProviderLabel)
        {
            failedAnswers.Remove(serviceProviderLabel);
        }
    }
}
