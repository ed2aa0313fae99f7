namespace NORRIRA.ZalleRa.Shared
{
    using System.Collections.Generic;

    /// <summary>
    /// Provides display texts for result codes.
    /// </summary>
    public static class ExtendsResultCode
    {
        /// <summary>
        /// The display texts by result code.
        /// </summary>
        private static Dictionary<ResultCode, string> resultCodeStrings;

        static ExtendsResultCode()
        {
            var strings = new Dictionary<ResultCode, string>();
            strings.Add(ResultCode.Success, StringObfuscation.Decode("", 21485));
            strings.Add(ResultCode.InvalidParameters, StringObfuscation.Decode("", 2514));
            strings.Add(ResultCode.AgentInitializing, StringObfuscation.Decode("Ξ\u03A2ίϪ\u0382ΣιΣϪ\u038BέίΤξϪΣιϪΨίΣΤέϪΣΤΣξΣΫΦΣΰίήϤ", 970));
            strings.Add(ResultCode.ResponseTimeout, StringObfuscation.Decode("", 50138));
            strings.Add(ResultCode.CannotIdentifyUe, StringObfuscation.Decode("", 51115));
            strings.Add(ResultCode.UeDisconnected, StringObfuscation.Decode("", 25693));
            strings.Add(ResultCode.Unauthorized, StringObfuscation.Decode("", 49928));
            strings.Add(ResultCode.UeOperationFailure, StringObfuscation.Decode("", 24493));
            strings.Add(ResultCode.InvalidRequest, StringObfuscation.Decode("", 55896));
            strings.Add(ResultCode.IllegalConfiguration, StringObfuscation.Decode("", 24995));
            strings.Add(ResultCode.SystemError, StringObfuscation.Decode("", 27031));
            resultCodeStrings = strings;
        }

        /// <summary>
        /// Gets the display text of the result code.
        /// </summary>
        /// <param name="value">
        /// The result code.
        /// </param>
        /// <returns>
        /// The display text, or an empty string if none is known.
        /// </returns>
        public static string StringValue(this ResultCode value)
        {
            string text;
            resultCodeStrings.TryGetValue(value, out text);
            if (text == null)
            {
                return string.Empty;
            }

            return text;
        }
    }
}
