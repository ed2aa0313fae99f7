using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Quavilor.Tables;
using NORRIRA.Decoder.Messages.Quavilor;
using System;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Quavilor
{
//Methods for <see cref="NORRIRA.Decoder.Messages.Quavilor.IeServingCellInfo"/>.
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeServingCellInfo
{
/// <summary>Format the elements data for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeServingCellInfo"/>.</summary>
public static void FormatIE(this Messages.Quavilor.IeServingCellInfo ie, FormatData formatData, TextDecoderContext context)
{
formatData.AddField("Pci", ie.CellId);
formatData.AddField("Checked RSSI", String.Format("{0:F2} dB", ie.Checked_Rssi_x100 / 100.0));
formatData.AddField("CINR", String.Format("{0:F2} dB", ie.Cinr_x100 / 100.0));
formatData.AddField("Checked RSRP", String.Format("{0:F2} dB", ie.Rsrp_xMinus100 / -100.0));
}

/// <summary>Retrieve the value text for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeServingCellInfo"/>.</summary>
public static string GetValueText(this Messages.Quavilor.IeServingCellInfo ie)
{
return String.Empty;
}

/// <summary>Retrieve the name for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeServingCellInfo"/>.</summary>
public static string GetName(this Messages.Quavilor.IeServingCellInfo ie)
{
return "SCell_Struct_1";
}
}
}
