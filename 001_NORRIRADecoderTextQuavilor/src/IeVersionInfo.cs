using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Quavilor.Tables;
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
//Methods for <see cref="NORRIRA.Decoder.Messages.Quavilor.IeVersionInfo"/>.
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeVersionInfo
{
/// <summary>Format the elements data for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeVersionInfo"/>.</summary>
public static void FormatIE(this Messages.Quavilor.IeVersionInfo ie, FormatData formatData, TextDecoderContext context)
{
string RAT = String.Empty;
RAT = String.Format("{0}" , NORRIRA.Decoder.Text.Quavilor.Tables.ControlRATTable.Lookup(ie.RAT));
formatData.AddField("RAT", RAT);
formatData.BeginIE("Version Info", IeAsciiString_8bit.GetValueText(ie.versionInfo));
IeAsciiString_8bit.FormatIE(ie.versionInfo, formatData, context);
formatData.EndIE();
string connectionType = String.Empty;
connectionType = String.Format("{0}" , ie.connectionType);
formatData.AddField("Connection Type", connectionType);
if (ie.OptionalIcdMinor != null)
{
formatData.AddField("ICD Version", String.Format("{0}.{1}", ie.OptionalIcdMajor, ie.OptionalIcdMinor));
}
}

/// <summary>Retrieve the value text for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeVersionInfo"/>.</summary>
public static string GetValueText(this Messages.Quavilor.IeVersionInfo ie)
{
return String.Empty;
}

/// <summary>Retrieve the name for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeVersionInfo"/>.</summary>
public static string GetName(this Messages.Quavilor.IeVersionInfo ie)
{
return "Version_Info_Struct_3";
}
}
}
