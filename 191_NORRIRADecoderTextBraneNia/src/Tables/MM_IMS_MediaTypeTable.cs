using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class MM_IMS_MediaTypeTable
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
    
    static MM_IMS_MediaTypeTable()
    {
        table = new Dictionary<uint, string>() { { 0, "AUDIO" }, { 1, "VIDEO_UPLINK" }, { 2, "VIDEO_DOWNLINK" }, { 3, "TEXT" } };
    }
}

}
