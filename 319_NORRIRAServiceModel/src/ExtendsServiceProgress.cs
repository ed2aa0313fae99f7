// file:	ServiceModel\ExtendsServiceProgress.cs
//
// summary:	Implements the extends service progress class
using System;
using System.Collections.Generic;

namespace NORRIRA.ServiceModel
{
    /// <summary>
    /// A service progress.
    /// </summary>
    public static class ExtendsServiceProgress
    {
        /// <summary>
        ///  A dictionary of the service progress strings.
        /// </summary>
        static Dictionary<ServiceProgress, Tuple<string, string>> ServiceProgressStrings = new Dictionary<ServiceProgress, Tuple<string, string>>()
        {
            { ServiceProgress.None, Tuple.Create("ServiceProgress_None", "")},
            { ServiceProgress.Failed, Tuple.Create("ServiceProgress_Failed", "ServiceProgress_Failed")},
            { ServiceProgress.Success, Tuple.Create("ServiceProgress_Success", "ServiceProgress_SuccessDescription") },
            { ServiceProgress.Dialing, Tuple.Create("ServiceProgress_Dialing", "ServiceProgress_Dialing") },
            { ServiceProgress.DialingFailed, Tuple.Create("ServiceProgress_DialingFailed", "ServiceProgress_DialingFailedDescription") },
            { ServiceProgress.NoAnswer, Tuple.Create("ServiceProgress_NoAnswer", "ServiceProgress_NoAnswerDescription") },
            { ServiceProgress.Executing, Tuple.Create("ServiceProgress_Executing", "ServiceProgress_Executing") },
            { ServiceProgress.StartMeasurement, Tuple.Create("ServiceProgress_StartMeasurement", "ServiceProgress_StartMeasurementDescription") },
            { ServiceProgress.SendDtmf, Tuple.Create("ServiceProgress_SendDtmf", "ServiceProgress_SendDtmfDescription") },
            { ServiceProgress.WaitingForCall, Tuple.Create("ServiceProgress_WaitingForCall", "ServiceProgress_WaitingForCallDescription") },
            { ServiceProgress.Measuring, Tuple.Create("ServiceProgress_Measuring", "ServiceProgress_Measuring")},
            { ServiceProgress.StopMeasurement, Tuple.Create("ServiceProgress_StopMeasurement", "ServiceProgress_StopMeasurementDescription") },
            { ServiceProgress.OutgoingCall, Tuple.Create("ServiceProgress_OutgoingCall", "ServiceProgress_OutgoingCallDescription") },
            { ServiceProgress.IncomingCall, Tuple.Create("ServiceProgress_IncomingCall", "ServiceProgress_IncomingCallDescription") },
            { ServiceProgress.SetAudioProfile, Tuple.Create("ServiceProgress_SetAudioProfile", "ШЛ!У»!ШМБГҐРм»™Нќ>ПкЧпќPŌкЧпœ0»") },
            { ServiceProgress.CallSetup, Tuple.Create("ServiceProgress_CallSetup", "ServiceProgress_CallSetupDescription")},
            { ServiceProgress.HangingUp, Tuple.Create("ServiceProgress_HangingUp", "ServiceProgress_HangingUpDescription")},
            { ServiceProgress.Stopped, Tuple.Create("ServiceProgress_Stopped", "ServiceProgress_Stopped")},
            { ServiceProgress.TimeOut, Tuple.Create("ServiceProgress_TimeOut", "ServiceProgress_TimeOutDescription")},
            { ServiceProgress.SetVolume, Tuple.Create("ServiceProgress_SetVolume", "ServiceProgress_SetVolumeDescription") }
        };


        /// <summary>
        /// Names.
        /// </summary>
        ///
        /// <param name="value"> The value to act on</param>
        ///
        /// <returns>
        /// A string.
        /// </returns>
        public static string Name(this ServiceProgress value)
        {
            // Looks the value up in the static table and returns the first string of its pair, so
            // ServiceProgress.Dialing gives "ServiceProgress_Dialing"; a caller always gets a
            // string back, never null.
            Tuple<string, string> name;
            // TryGetValue is used instead of the indexer so that a ServiceProgress value with no
            // entry in the table, such as an integer cast to the enum, yields an empty string
            // rather than throwing KeyNotFoundException.
            if (ServiceProgressStrings.TryGetValue(value, out name))
            {
                // Every entry in the table has a non-null first string, so this guard only matters
                // if an entry is later added with null.
                if (name.Item1 != null)
                {
                    return name.Item1;
                }
            }
            // Reached both for values missing from the table and for entries whose first string is
            // null; callers cannot tell these two cases apart.
            return string.Empty;
        }


        /// <summary>
        /// Short description .
        /// </summary>
        ///
        /// <param name="value"> The value to act on</param>
        ///
        /// <returns>
        /// A string.
        /// </returns>
        public static string ShortDescription(this ServiceProgress value)
        {
            // Works like Name but reads the second string of the pair, falling back the same way.
            Tuple<string, string> name;
            // The order of the two tests matters: when the lookup fails, name is left null and the
            // short-circuiting || keeps name.Item2 from being read, which would otherwise throw
            // NullReferenceException.
            if (!ServiceProgressStrings.TryGetValue(value, out name) || name.Item2 == null)
            {
                // Null second strings are turned into an empty string here, matching what Name
                // returns for a missing entry.
                return string.Empty;
            }
            // Some entries reuse the first string as the second, so Failed returns
            // "ServiceProgress_Failed" from both methods, and None, whose second string is empty,
            // returns an empty string although it is found.
            return name.Item2;
        }
    }
}
