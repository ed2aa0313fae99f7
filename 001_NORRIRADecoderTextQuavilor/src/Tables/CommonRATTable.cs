using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Quavilor;
namespace NORRIRA.Decoder.Text.Quavilor.Tables
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class CommonRATTable
{
private static Dictionary<Messages.Quavilor.CommonRAT, string> table = new Dictionary<Messages.Quavilor.CommonRAT, string>()
{
{ Messages.Quavilor.CommonRAT.NONE, "NONE" },
{ Messages.Quavilor.CommonRAT.LTE, "LTE" },
{ Messages.Quavilor.CommonRAT.WiMAXCtrl, "WiMAXCtrl" },
{ Messages.Quavilor.CommonRAT.MTSI, "MTSI" },
{ Messages.Quavilor.CommonRAT.CL, "CL" },
{ Messages.Quavilor.CommonRAT.Unknown, "Unknown" },
};

public static string Lookup(Messages.Quavilor.CommonRAT key)
{
string value = string.Empty;
if (!table.TryGetValue(key, out value))
{
if (Enum.IsDefined(typeof(Messages.Quavilor.CommonRAT), key))
{
value = Enum.GetName(typeof(Messages.Quavilor.CommonRAT), key);
}
else
{
value = "Undefined Key";
}
}
return value;
}
}
}
