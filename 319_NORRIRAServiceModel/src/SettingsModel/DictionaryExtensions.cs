namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Core.Trace;

    /// <summary>
    /// The dictionary extensions.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>The safe update value.</summary>
        /// <param name="source">The source.</param>
        /// <param name="key">The key.</param>
        /// <param name="updater">The updater.</param>
        /// <returns>The System.Boolean.</returns>
        public static bool SafeUpdateValue(this Dictionary<string, string> source, string key, Action<string> updater)
        {
            var state = false;

            string value;

            if (source.TryGetValue(key, out value))
            {
                try
                {
                    updater(value);

                    state = true;
                }
                catch (Exception e)
                {
                    Tracer.Write(TraceCategory.Configuration, TraceEventType.Error, "Failed to update value: {0}, error: {1}", key, e.ToString());
                }
            }

            return state;
        }

        /// <summary>The safe update enum value.</summary>
        /// <param name="source">The source.</param>
        /// <param name="key">The key.</param>
        /// <param name="updater">The updater.</param>
        /// <typeparam name="TEnumValue">The type of enum value.</typeparam>
        /// <returns>The System.Boolean.</returns>
        public static bool SafeUpdateEnumValue<TEnumValue>(this Dictionary<string, string> source, string key, Action<TEnumValue> updater) where TEnumValue : struct
        {
            return source.SafeUpdateValue(key, s =>
                {
                    TEnumValue value;

                    if (Enum.TryParse(s, out value))
                    {
                        updater(value);
                    }
                });
        }
    }
}
