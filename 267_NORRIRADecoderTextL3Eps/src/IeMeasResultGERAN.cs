using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasResultGERAN
    {
        public static void FormatIE(this Messages.L3Eps.IeMeasResultGERAN ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("carrierFreq", IeCarrierFreqGERAN.GetValueText(ie.carrierFreq));
            IeCarrierFreqGERAN.FormatIE(ie.carrierFreq, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("physCellId", IePhysCellIdGERAN.GetValueText(ie.physCellId));
            IePhysCellIdGERAN.FormatIE(ie.physCellId, formatData, context);
            formatData.EndIE();
            if (ie.Optionalcgi_Info != null)
            {
                formatData.BeginIE("pribenia-Info", IeCellGlobalIdGERAN.GetValueText(ie.Optionalcgi_Info.cellGlobalId));
                IeCellGlobalIdGERAN.FormatIE(ie.Optionalcgi_Info.cellGlobalId, formatData, context);
                formatData.EndIE();
                if (ie.Optionalcgi_Info.OptionalroutingAreaCode != null)
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    if (ie.Optionalcgi_Info.OptionalroutingAreaCode._BitStringArray_routingAreaCode != null)
                    {
                        foreach (byte item in ie.Optionalcgi_Info.OptionalroutingAreaCode._BitStringArray_routingAreaCode)
                        {
                            stringBuilder.Append(string.Format("0x{0:X2}", item));
                        }
                    }
                    string text = stringBuilder.ToString();
                    string text2 = string.Empty;
                    if (ie.Optionalcgi_Info.OptionalroutingAreaCode._BitStringArray_routingAreaCode != null)
                    {
                        formatData.BeginArray("routingAreaCode", text);
                        foreach (byte item2 in ie.Optionalcgi_Info.OptionalroutingAreaCode._BitStringArray_routingAreaCode)
                        {
                            text2 = string.Format("0x{0:X2}", item2);
                            formatData.BeginArrayItem(text2);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
            formatData.AddField("rssi", ie.rssi);
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this Messages.L3Eps.IeMeasResultGERAN ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IeMeasResultGERAN ie)
        {
            return "MeasResultGERAN";
        }
    }
}
