using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class MTRRequestTable
{
    private static Dictionary<uint, string> table;
    
    public static string Lookup(uint key)
    {
        string value = string.Empty;
        
        if ((table.TryGetValue(key, out value) == false))
        {
            value = "<unlabelled>";
        }
        
        return value;
    }
    
    static MTRRequestTable()
    {
        Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
        dictionary.Add(0, "Not Press");
        dictionary.Add(1, "Rec.Key");
        dictionary.Add(2, "Play Key");
        dictionary.Add(3, "Stop.Key");
        dictionary.Add(4, "Fast forward Key");
        dictionary.Add(5, "Rewind Key");
        dictionary.Add(6, "F.ADV Key");
        dictionary.Add(7, "Pause Key");
        dictionary.Add(8, "Slow key");
        dictionary.Add(9, "Shot back key");
        dictionary.Add(10, "Maximum fast forward key");
        dictionary.Add(11, "Maximum rewind key");
        dictionary.Add(12, "Timeshift key");
        dictionary.Add(13, "Jump recording key");
        dictionary.Add(14, "Jump play key");
        dictionary.Add(15, "Stop key(for jump recording)");
        dictionary.Add(16, "Stop key(for jump play)");
        table = dictionary;
    }
}

}
