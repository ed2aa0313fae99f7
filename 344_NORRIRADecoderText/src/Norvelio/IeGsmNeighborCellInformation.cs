using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
    /// <summary>
    /// This class provides text formatting functions for the IeGsmNeighborCellInformation IE object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmNeighborCellInformation
    {
        /// <summary>
        /// This function does the formatted printout for the IeGsmNeighborCellInformation IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <param name="formatData">Text formatting object</param>
        /// <param name="context">Text decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeGsmNeighborCellInformation ie, FormatData formatData, TextDecoderContext context)
{
formatData.AddField("NumberOfGsmNeighbors", ie.NumberOfGsmNeighbors);

string gsmItemName;
gsmItemName = string.Empty;
if (ie.OptionalGsmNeighbors != null) {
formatData.BeginArray("OptionalGsmNeighbors", string.Empty);
foreach (NORRIRA.Decoder.Messages.Norvelio.IeGsmNeighborCellInformation.GsmNeighborsElement gsmNeighbor in ie.OptionalGsmNeighbors) {
formatData.BeginArrayItem(gsmItemName);
formatData.AddField("Arfcn", gsmNeighbor.Arfcn);
formatData.AddField("RxlevMin", gsmNeighbor.RxlevMin);
formatData.AddField("CellGprsSupport", gsmNeighbor.CellGprsSupport);
formatData.AddField("Band", gsmNeighbor.Band);
formatData.AddField("Bsic", gsmNeighbor.Bsic);
formatData.AddField("CellId", gsmNeighbor.CellId);
formatData.BeginIE(IePlmnGalsaren.GetName(gsmNeighbor.Galsaren), IePlmnGalsaren.GetValueText(gsmNeighbor.Galsaren));
IePlmnGalsaren.FormatIE(gsmNeighbor.Galsaren, formatData, context);
formatData.EndIE();
formatData.BeginIE(IePlmnMnc.GetName(gsmNeighbor.Mnc), IePlmnMnc.GetValueText(gsmNeighbor.Mnc));
IePlmnMnc.FormatIE(gsmNeighbor.Mnc, formatData, context);
formatData.EndIE();
formatData.AddField("Lac", gsmNeighbor.Lac);
formatData.AddField("C32Exists", gsmNeighbor.C32Exists);
formatData.AddField("C31Exists", gsmNeighbor.C31Exists);
formatData.AddField("C2Exists", gsmNeighbor.C2Exists);
formatData.AddField("C1", gsmNeighbor.C1);
formatData.AddField("SignalLevel", gsmNeighbor.SignalLevel);
if (gsmNeighbor.OptionalC2 != null) {
formatData.AddField("C2", gsmNeighbor.OptionalC2.C2);
}
if (gsmNeighbor.OptionalC31 != null) {
formatData.AddField("C31", gsmNeighbor.OptionalC31.C31);
}
if (gsmNeighbor.OptionalC32 != null) {
formatData.AddField("C32", gsmNeighbor.OptionalC32.C32);
}
formatData.EndArrayItem();
}
formatData.EndArray();
}
formatData.AddField("NeighborQsearchTd", ie.NeighborQsearchTd);
formatData.AddField("NeighborQoffsetTd", ie.NeighborQoffsetTd);
formatData.AddField("SearchPrio3G", ie.SearchPrio3G);
formatData.AddField("NumberOfTdNeighbors", ie.NumberOfTdNeighbors);

string tdItemName = string.Empty;
if (ie.OptionalTdNeighbors != null) {
formatData.BeginArray("OptionalTdNeighbors", string.Empty);
foreach (NORRIRA.Decoder.Messages.Norvelio.IeGsmNeighborCellInformation.TdNeighborsElement tdNeighbor in ie.OptionalTdNeighbors) {
formatData.BeginArrayItem(tdItemName);
formatData.BeginIE(IeCellParameterId.GetName(tdNeighbor.CellParameterId), IeCellParameterId.GetValueText(tdNeighbor.CellParameterId));
IeCellParameterId.FormatIE(tdNeighbor.CellParameterId, formatData, context);
formatData.EndIE();
formatData.BeginIE(IeUarfcn.GetName(tdNeighbor.Uarfcn), IeUarfcn.GetValueText(tdNeighbor.Uarfcn));
IeUarfcn.FormatIE(tdNeighbor.Uarfcn, formatData, context);
formatData.EndIE();
formatData.BeginIE(IeRscpValue.GetName(tdNeighbor.PccPchRscp), IeRscpValue.GetValueText(tdNeighbor.PccPchRscp));
IeRscpValue.FormatIE(tdNeighbor.PccPchRscp, formatData, context);
formatData.EndIE();
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
        /// <summary>
        /// This function does the value-only printout for the IeGsmNeighborCellInformation IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <returns>Decoded IE value string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeGsmNeighborCellInformation ie)
{
return string.Empty;
}
        /// <summary>
        /// This function returns the name of the IE object.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeGsmNeighborCellInformation ie) {
            return "GsmNeighborCellInformation";
        }
    }
}
