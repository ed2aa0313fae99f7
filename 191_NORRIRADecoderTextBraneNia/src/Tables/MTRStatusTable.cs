using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class MTRStatusTable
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
    
    static MTRStatusTable()
    {
        Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
        dictionary.Add(0, "Normal(R,Play)");
        dictionary.Add(1, "Record-readying");
        dictionary.Add(2, "Recording");
        dictionary.Add(3, "Pause recording");
        dictionary.Add(4, "Playback-readying");
        dictionary.Add(5, "Playback");
        dictionary.Add(6, "Fastforward");
        dictionary.Add(7, "Frame advance");
        dictionary.Add(8, "Playback pause");
        dictionary.Add(9, "Rewind");
        dictionary.Add(10, "Slow playback");
        dictionary.Add(11, "Jump playback-readying");
        dictionary.Add(12, "Jump playback");
        dictionary.Add(13, "Timeshift change channel alarming");
        table = dictionary;
    }
}

}
