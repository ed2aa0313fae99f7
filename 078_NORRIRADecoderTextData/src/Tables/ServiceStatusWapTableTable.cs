namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// &lt;anonymous&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ServiceStatusWapTableTable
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
        /// Initializes the <see cref="ServiceStatusWapTableTable"/> class.
        /// </summary>
        static ServiceStatusWapTableTable()
        {
            System.Collections.Generic.Dictionary<uint, string> temp = new System.Collections.Generic.Dictionary<uint, string>() {
                    {
                        1,
                        "Connection established"},
                    {
                        2,
                        "Connection closed - user aborted"},
                    {
                        3,
                        "Connection closed - peer aborted"},
                    {
                        4,
                        "Connection closed - service error"},
                    {
                        5,
                        "Connection closed - comm error"}};
            table = temp;
        }
    }
}
