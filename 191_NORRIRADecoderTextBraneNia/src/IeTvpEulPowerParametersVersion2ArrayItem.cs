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
    static public class IeTvpEulPowerParametersVersion2ArrayItem
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion2ArrayItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Transmission Type", string.Format("{0} ({1})", ie.TransmissionType, TvpEulTransmissionTypeTable.Lookup(ie.TransmissionType)));
            if(ie.OptionalData != null)
            {
                formatData.AddField("DPCCH Power [dBm]", ie.OptionalData.DpcchPower_dBm);
                formatData.AddField("Max Power [dBm]", ie.OptionalData.MaxPower_dBm);
                formatData.AddField("Power Ratio Beta D", ie.OptionalData.PowerRatioBetaD);
                formatData.AddField("Power Ratio Beta EC", ie.OptionalData.PowerRatioBetaEC);
                formatData.AddField("Power Ratio Beta HS", ie.OptionalData.PowerRatioBetaHS);
                formatData.AddField("Nof SF4 Equivalent Codes", ie.OptionalData.NoOfSf4EquivalentCodes);
                formatData.AddField("Power Ratio Beta ED", ie.OptionalData.PowerRatioBetaED);
                formatData.AddField("Power Ratio Beta HSmax", ie.OptionalData.PowerRatioBetaHSmax);
                formatData.AddField("Serving Grant Calculated", ie.OptionalData.ServingGrantCalculated);
                formatData.AddField("Serving Grant Used", ie.OptionalData.ServingGrantUsed);
                formatData.AddField("Power Offset", ie.OptionalData.PowerOffset);
            }
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion2ArrayItem ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion2ArrayItem ie)
        {
            return "Tvp E-Ul Power Parameters Version 2 Array Item";
        }
    }
}
