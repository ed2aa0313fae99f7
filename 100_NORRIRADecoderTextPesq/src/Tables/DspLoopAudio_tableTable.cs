namespace NORRIRA.Decoder.Text.Pesq.Tables
{
    using System.CodeDom.Compiler;
	
    using Dictionary = System.Collections.Generic.Dictionary<uint, string>;
    using KeyValuePair = System.Collections.Generic.KeyValuePair < uint, string >;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DspLoopAudio_tableTable
    {
        private static Dictionary table = null;
        
        /// <summary>
        /// Lookup for value in table
        /// </summary>
        /// <param name="key">Value to lookup</param>
        /// <returns>Associated text for value of ""</returns>
        public static string Lookup(uint key)
        {
            // Lookup output in a dictionary and return that if possible, default otherwise
            string output = string.Empty;
            if (table.TryGetValue(key, out output) == false)
            {
                output = "Reserved";
            }
            return output;
        }
        
        /// <summary>
        /// Static constructor
        /// </summary>
        static DspLoopAudio_tableTable()
        {
            // Create a dictionary of all key/values
            Dictionary dictionary = new Dictionary();
            dictionary.Add(0, "Disabled");
            dictionary.Add(1, "Enabled");
            table = dictionary;
        }
    }
}
