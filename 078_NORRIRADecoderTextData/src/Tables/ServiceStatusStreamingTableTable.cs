namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// &lt;anonymous&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ServiceStatusStreamingTableTable
    {
        
        /// <summary>
        /// Dictionary containing key/value pairs.
        /// </summary>
        private static System.Collections.Generic.Dictionary<uint, string> table;
        
        /// <summary>
        /// Gets the value for the key supplied.
        /// </summary>
        /// <param name="key">A uint to lookup.</param>
        /// <returns>The value for the key supplied.</returns>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "*** reserved ***";
            }
            return value;
        }
        
        /// <summary>
        /// Initializes the <see cref="ServiceStatusStreamingTableTable"/> class.
        /// </summary>
        static ServiceStatusStreamingTableTable()
        {
            System.Collections.Generic.Dictionary<uint, string> temp = new System.Collections.Generic.Dictionary<uint, string>() {
                    {
                        1,
                        "Streaming started"},
                    {
                        2,
                        "Streaming ongoing"},
                    {
                        3,
                        "Streaming paused"},
                    {
                        4,
                        "Streaming stopped - user abort"},
                    {
                        5,
                        "Streaming stopped - peer abort"},
                    {
                        6,
                        "Streaming stopped - service error"}};
            table = temp;
        }
    }
}
