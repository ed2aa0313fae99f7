/*
 * Maps each listed StreamingStateType to a display string from the resources; the static
 * constructor builds the table once and the GetString extension method looks states up in it.
 */
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Data
{
    public static class StreamingStateExtension
    {
        private static readonly Dictionary<StreamingStateType, string> m_lookup;

        /// <summary>
        /// This uses the dictionary indexer, so a state with no entry below throws
        /// KeyNotFoundException rather than returning null.
        /// </summary>
        public static string GetString(this StreamingStateType state) => m_lookup[state];

        static StreamingStateExtension()
        {
            // Dictionary.Add throws on a duplicate key, so listing a state twice makes the type
            // initializer fail and every later call throw TypeInitializationException.
            var dictionary = new Dictionary<StreamingStateType, string>();
            dictionary.Add(StreamingStateType.Connecting, Properties.Resources.StringConnecting);
            dictionary.Add(StreamingStateType.Done, Properties.Resources.StringDone);
            // Error is shown with the StringFailed text.
            dictionary.Add(StreamingStateType.Error, Properties.Resources.StringFailed);
            // None gives an empty string instead of a resource text.
            dictionary.Add(StreamingStateType.None, string.Empty);
            dictionary.Add(StreamingStateType.Negotiating, Properties.Resources.StringNegotiating);
            dictionary.Add(StreamingStateType.Opening, Properties.Resources.StringOpening);
            dictionary.Add(StreamingStateType.Paused, Properties.Resources.StringPaused);
            dictionary.Add(StreamingStateType.Prebuffering, Properties.Resources.StringPrebuffering);
            dictionary.Add(StreamingStateType.Rebuffering, Properties.Resources.StringRebuffering);
            dictionary.Add(StreamingStateType.Reproducing, Properties.Resources.StringReproducing);
            dictionary.Add(StreamingStateType.Stopped, Properties.Resources.StringStopped);
            m_lookup = dictionary;
        }
    }
}
