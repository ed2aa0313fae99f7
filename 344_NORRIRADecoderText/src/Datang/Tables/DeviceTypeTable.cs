/**************************************************************************
 *  THIS IS A GENERATED FILE   --     DO  NOT CHANGE 
 *************************************************************************/
namespace NORRIRA.Decoder.Text.Datang.Tables
{
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Datang;
using NORRIRA.Decoder.Text.Datang.BitMaskTables;
using NORRIRA.Decoder.Text.Datang.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

/// <summary>
/// Conversion table values
/// </summary>
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public static class DeviceTypeTable
{
    /// <summary>Conversion table</summary>
    private static Dictionary<uint, string> table;
    /// <summary>
    /// Perform a conversion table lookup
    /// </summary>
    /// <param name="key">lookup key</param>
    /// <returns>Value for specified lookup key; "" ((string)null) if key not
    /// found in table</returns>
    public static string Lookup(uint key)
    {
        string retval = string.Empty;
        // check for key in table        
        if (table.TryGetValue(key,out retval))
        {
            // Do nothing else that is required to comply with
            // the if block.
        }
        else
        {
            // if it is not, assign default lookup
            retval = "default";
        }
        // return value
        return retval;
    }
    /// <summary>
    /// Static constructor
    /// </summary>
    static DeviceTypeTable()
    {
        // create table
        Dictionary<uint, string> tableLocal = new Dictionary<uint, string>();
        // generate table entries
        tableLocal.Add(2, "PDA");
        tableLocal.Add(16, "HSUPA_PDA");
        // keep static reference to table
        table = tableLocal;
    }
}
}
