using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapZonePermData
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapZonePermData ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.BeginIE(IeZonePermType.GetName(ie.ZonePermTypeInfo), IeZonePermType.GetValueText(ie.ZonePermTypeInfo));		
			IeZonePermType.FormatIE(ie.ZonePermTypeInfo, formatData, context);
			formatData.EndIE();
			{
			formatData.BeginIE(IeZoneType.GetName(ie.ZoneTypeInfo), IeZoneType.GetValueText(ie.ZoneTypeInfo));		
			IeZoneType.FormatIE(ie.ZoneTypeInfo, formatData, context);
			formatData.EndIE();
			}
			{
			formatData.AddField("Zone PRBS ID", ie.ZonePrbsId);
			}
			{
			formatData.AddField("Major Group Indication", ie.MajorGrpInd);
			formatData.BeginIE(IeBitmap6Type.GetName(ie.PuscMajorGrpBitmap), IeBitmap6Type.GetValueText(ie.PuscMajorGrpBitmap));		
			IeBitmap6Type.FormatIE(ie.PuscMajorGrpBitmap, formatData, context);
			formatData.EndIE();
			}
			{
			formatData.AddField("Measurement Data Carrier", ie.MeasurementDataCarrier);
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapZonePermData ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapZonePermData ie)
        {
            return "UL-MAP Zone Permutation Data";	
        }
    }
}
