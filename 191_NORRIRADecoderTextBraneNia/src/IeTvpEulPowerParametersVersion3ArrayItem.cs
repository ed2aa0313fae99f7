using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeTvpEulPowerParametersVersion3ArrayItem
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion3ArrayItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Transmission Type", string.Format("{0} ({1})", ie.TransmissionType, TvpEulTransmissionTypeTable.Lookup(ie.TransmissionType)));
            formatData.AddField("Nof SF4 Equivalent Codes", ie.NoOfSf4EquivalentCodes);
            formatData.AddField("Power Ratio Beta EC", ie.PowerRatioBetaEC);
            if (ie.OptionalData != null)
            {
                formatData.AddField("Power Ratio Beta ED", ie.OptionalData.PowerRatioBetaED);
                formatData.AddField("DPCCH Power [dBm]", ie.OptionalData.DpcchPower_dBm);
            }
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion3ArrayItem ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion3ArrayItem ie)
        {
            return "Tvp Eul Power Parameters Version 3 Array Item";
        }
    }
}
