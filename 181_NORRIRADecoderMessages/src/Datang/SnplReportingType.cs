namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum SnplReportingType
    {
        Type1,
        Type2,
        // The names 344's SnplReportingTypeTable gives the two types (guess: in the table's order).
        All = Type1,
        Accept = Type2
    }
}
