using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class MTVStateTable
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
    
    static MTVStateTable()
    {
        Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
        dictionary.Add(0, "Idle");
        dictionary.Add(1, "Ready");
        dictionary.Add(2, "Playing");
        dictionary.Add(3, "Updating Program Info");
        dictionary.Add(4, "Freeze Image");
        table = dictionary;
    }
}

}
