namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// &lt;anonymous&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ServiceStatusPingTableTable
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
        /// Initializes the <see cref="ServiceStatusPingTableTable"/> class.
        /// </summary>
        static ServiceStatusPingTableTable()
        {
            System.Collections.Generic.Dictionary<uint, string> temp = new System.Collections.Generic.Dictionary<uint, string>() {
                    {
                        1,
                        "Echo reply OK"},
                    {
                        2,
                        "Echo reply FAIL"},
                    {
                        3,
                        "ICMP Destination Unreachable received"}};
            table = temp;
        }
    }
}
