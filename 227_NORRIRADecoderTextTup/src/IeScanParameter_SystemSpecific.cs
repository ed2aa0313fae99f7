using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeScanParameter_SystemSpecific{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeScanParameter_SystemSpecific ie, FormatData formatData, TextDecoderContext context) {
            string _scalarString;

            if (ie.OptionalSYNCH != null) {
                formatData.BeginIE(IeTupChannelNumber.GetName(ie.OptionalSYNCH.BCCH_ARFCN),    (object)IeTupChannelNumber.GetValueText(ie.OptionalSYNCH.BCCH_ARFCN));
                IeTupChannelNumber.FormatIE(ie.OptionalSYNCH.BCCH_ARFCN, formatData, context);
                formatData.EndIE();

                formatData.AddField(gnga8s.qfuvok("",11872),(object)ie.OptionalSYNCH.ReportIndex);
                formatData.AddField(gnga8s.qfuvok("",42498),(object)ie.OptionalSYNCH.Timeslot);
                formatData.AddField(gnga8s.qfuvok("",58065),(object)ie.OptionalSYNCH.HSN);
                formatData.AddField(gnga8s.qfuvok("",59249),(object)ie.OptionalSYNCH.MAIO);
                formatData.AddField(gnga8s.qfuvok("",5164), (object)ie.OptionalSYNCH.TSC);
            }
            if (ie.OptionalBURST != null) {
                formatData.AddField(gnga8s.qfuvok("",17218),(object)ie.OptionalBURST.BurstSamplingMode);
                formatData.AddField(gnga8s.qfuvok("",16831), (object)ie.OptionalBURST.ScanReportMode);
                formatData.AddField(gnga8s.qfuvok("",41774),(object)ie.OptionalBURST.ArfcnStartIndex);
                formatData.AddField(gnga8s.qfuvok("",10929),(object)ie.OptionalBURST.SampleLength);
                formatData.AddField(gnga8s.qfuvok("",6305),(object)ie.OptionalBURST.MinimumSampleInterval);

                if (ie.OptionalBURST.OptionalOFFSET != null) {
                    formatData.AddField(gnga8s.qfuvok("",12290),(object)ie.OptionalBURST.OptionalOFFSET.SampleOffset);
                }
            }
            if (ie.OptionalCW != null) {
                formatData.AddField(gnga8s.qfuvok("",33688),(object)ie.OptionalCW.Mode);
            }
            if (ie.OptionalUnhandled != null) {
                formatData.BeginArray(gnga8s.qfuvok("",43102),     (object)string.Empty);
                foreach (byte _scalar in ie.OptionalUnhandled) {
                    _scalarString = string.Format(gnga8s.qfuvok("",10913), _scalar);
                    formatData.BeginArrayItem(_scalarString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }                    
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeScanParameter_SystemSpecific ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeScanParameter_SystemSpecific ie) {
            return gnga8s.qfuvok("",48071);
        }
    }
}
