namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    using System.Collections.Generic;

    /// <summary>
    /// ExetendsCallAttempRetryCause class
    /// </summary>
    public static class ExtendsCallAttemptRetryCause
    {
        /// <summary>
        /// Call Attempt Retry Cause Strings.
        /// </summary>
        private static readonly Dictionary<CallAttemptRetryCause, string> CallAttemptRetryCauseStrings;

        /// <summary>
        /// Strings the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>String value of CallAttemptRetryCause</returns>
        public static string StringValue(this CallAttemptRetryCause value)
        {
            string stringValue;
            CallAttemptRetryCauseStrings.TryGetValue(value, out stringValue);
            return stringValue ?? string.Empty;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsCallAttemptRetryCause"/> class.
        /// </summary>
        static ExtendsCallAttemptRetryCause()
        {
            var dictionary = new Dictionary<CallAttemptRetryCause, string>();
            dictionary.Add(CallAttemptRetryCause.MissingImmediateAssignment, "Missing Immediate Assignment");
            CallAttemptRetryCauseStrings = dictionary;
        }
    }
}
