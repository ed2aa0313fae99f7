/*
 * Keeps an ordered list of tag and value pairs, duplicates allowed, and renders them as #tag =
 * value$ items.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace qvSipCommon
{
    [Serializable]
    public class TaggedStringItems
    {
        private const string CFormat = "#{0} = {1}$";

        private readonly List<KeyValuePair<string, string>> fTags = new List<KeyValuePair<string, string>>();

        public static string BuildTaggedString(string tag, string value)
        {
            return string.Format(CFormat, tag, value);
        }

        public TaggedStringItems(IEnumerable<KeyValuePair<string, string>> tv)
        {
            // Enumerates tv once here; later changes to that collection do not reach this list.
            this.fTags.AddRange(tv);
        }

        public TaggedStringItems()
        {

        }

        public void Add(string tag, string value)
        {
            fTags.Add(new KeyValuePair<string, string>(tag, value));
        }

        public KeyValuePair<string, string> this[int index]
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException, as List does.
            get { return fTags[index]; }
            set { fTags[index] = value; }
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            // Each item gets a trailing space: ("a","1") then ("b","2") gives "#a = 1$ #b = 2$ ",
            // and an empty list gives an empty string.
            fTags.ForEach(kvp => sb.AppendFormat("{0} ", BuildTaggedString(kvp.Key, kvp.Value)));
            return sb.ToString();
        }
    }
}
