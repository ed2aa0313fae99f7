/*
 * Records, for each combination of identity, service provider label and executer label, whether
 * compensation has run since the last execution, in a concurrent dictionary. ExecutingService and
 * ExecutingCompensation write the flags and IsCompensatedSinceLastExecution reads them.
 */
using System;
using System.Collections.Concurrent;

namespace NORRIRA.ServiceControl.ComponentModel
{
    // ReSharper disable once InconsistentNaming
    internal class CompensationTracker<T>
    {
        private readonly ConcurrentDictionary<Tuple<T, string, string>, bool> compensationExecutedSinceLastExecution;

        internal bool IsCompensatedSinceLastExecution(T compensatingIdentity, string serviceProviderLabel, string executerLabel)
        {
            var key = GetCompensationKey(compensatingIdentity, serviceProviderLabel, executerLabel);
            bool isCompensated;

            if (
                !compensationExecutedSinceLastExecution.TryGetValue( key, out isCompensated))
            {
                // A combination with no entry reports true, so one that never executed counts as
                // compensated.
                return true;
            }

            return isCompensated;
        }

        internal void ExecutingService(T executingIdentity, T compensatingIdentity, string serviceProviderLabel, string executerLabel)
        {
            // Executing a service marks its own key compensated and resets the compensating
            // identity's key to false, so that compensation becomes pending again.
            ExecutingCompensation(executingIdentity, serviceProviderLabel, executerLabel);
            SetCompensated( GetCompensationKey( compensatingIdentity, serviceProviderLabel, executerLabel ), false);
        }

        internal void ExecutingCompensation(T toBeComensatedIdentity, string serviceProviderLabel, string executerLabel)
        {
            var key = GetCompensationKey(toBeComensatedIdentity, serviceProviderLabel, executerLabel);
            SetCompensated(key, true);
        }

        private void SetCompensated(Tuple<T, string, string> key, bool value)
        {
            // The new value overwrites any current value unconditionally.
            compensationExecutedSinceLastExecution.AddOrUpdate(key, value, (theKey, currentValue) => value);
        }

        private static Tuple<T, string, string> GetCompensationKey(T identity, string serviceProviderLabel, string executerLabel)
        {
            // Tuples compare by their components, so equal triples map to the same entry.
            return new Tuple<T, string, string>(identity, serviceProviderLabel, executerLabel);
        }
    }
}
