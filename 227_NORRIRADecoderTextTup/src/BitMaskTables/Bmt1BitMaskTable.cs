namespace NORRIRA.Decoder.Text.Tup.BitMaskTables {
    using System.Text;
    using CodeDom = System.CodeDom.Compiler;
    
    /// <summary>
    /// This is a manually populated table for embedded C# code.
    /// </summary>
    [CodeDom.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Bmt1BitMaskTable {
        
        /// <summary>
        /// This returns the BITMASK value for the bit number and value passed.
        /// </summary>
        /// <param name="bitNo">This is the bit number specified in the Message Specification</param>
        /// <param name="value">This is the masking value given by the specification and the bit number</param>
        /// <returns>This is the lookup BitMask to display.</returns>
        public static string Lookup(int bitNo, uint value) {
            // We don't want to use the bitno and just value because this does not
            // represent the mask.  The bitno, allows us to get a value.
            // Once we have that value, use the value and mask to determine the enum
            // state etc...
            if (value == 0) {
                return "none";
            }
            int bmp = (1 << bitNo);
            if (bmp == 1) {
                return ((value & 1) == 1) ? "success" : "fail";
            }
            else if (bmp == 2 && (value & 2) == 0) {
                return "disabled";
            }
            else if (bmp == 2 && (value & 2) == 2) {
                return "amr";
            }
            else if (bmp == 4) {
                return ((value & 4) == 0) ? "disabled" : "enabled";
            }
            else if (bmp == 64 && (value & 64) == 0) {
                return "disabled";
            }
            return string.Empty;
        }
    }
}
