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
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Quavilor
{
//Methods for <see cref="NORRIRA.Decoder.Messages.Quavilor.IeNeighborCellInfo"/>.
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeNeighborCellInfo
{
/// <summary>Format the elements data for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeNeighborCellInfo"/>.</summary>
public static void FormatIE(this Messages.Quavilor.IeNeighborCellInfo ie, FormatData formatData, TextDecoderContext context)
{
formatData.AddField("Pci", ie.CellId);
formatData.AddField("Checked RSSI", String.Format("{0:F2} dB", ie.Checked_Rssi_x100 / 100.0));
formatData.AddField("Checked RSRP", String.Format("{0:F2} dB", ie.Rsrp_xMinus100 / -100.0));
}

/// <summary>Retrieve the value text for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeNeighborCellInfo"/>.</summary>
public static string GetValueText(this Messages.Quavilor.IeNeighborCellInfo ie)
{
return String.Empty;
}

/// <summary>Retrieve the name for a <see cref="NORRIRA.Decoder.Messages.Quavilor.IeNeighborCellInfo"/>.</summary>
public static string GetName(this Messages.Quavilor.IeNeighborCellInfo ie)
{
return "NCellList_Struct_1";
}
}
}
