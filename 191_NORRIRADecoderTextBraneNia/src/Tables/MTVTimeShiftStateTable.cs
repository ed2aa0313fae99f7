using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class MTVTimeShiftStateTable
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
    
    static MTVTimeShiftStateTable()
    {
        Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
        dictionary.Add(0, "Normal");
        dictionary.Add(1, "JumpPreview");
        dictionary.Add(2, "ChannelChanging");
        table = dictionary;
    }
}

}
