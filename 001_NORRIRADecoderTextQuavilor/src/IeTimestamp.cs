using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Quavilor.Tables;
using System;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
//Methods for <see cref="NORRIRA.Decoder.Messages.Quavilor.IeTimestamp"/>.
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeTimestamp
{
/// <summary>Format the elements data for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeTimestamp"/>.</summary>
public static void FormatIE(this Messages.Quavilor.IeTimestamp ie, FormatData formatData, TextDecoderContext context)
{
}

/// <summary>Retrieve the value text for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeTimestamp"/>.</summary>
public static string GetValueText(this Messages.Quavilor.IeTimestamp ie)
{
string TimeStringValue = string.Empty;
TimeStringValue = String.Format("{0}" , ie.Time);
return TimeStringValue;
}

/// <summary>Retrieve the name for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeTimestamp"/>.</summary>
public static string GetName(this Messages.Quavilor.IeTimestamp ie)
{
return "Time";
}
}
}
