namespace NORRIRA.Decoder.Text.L3.Tables
{
    using System.CodeDom.Compiler;

    ///
    /// Class representing Value table "SourceStatisticsDescriptor NwToMs"
    /// 
    /// EMP:ConstructorId=37601
    /// EMP:RepresentationId=38807
    ///

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SourceStatisticsDescriptor_NwToMsTable
    {
        /// 
        /// Returns the value for the given key
        /// 
        /// The value to lookup
        /// The corresponding value text
        public static string Lookup(uint key)
        {
            return "Spare";
        }
    }
}
