using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTdNeighborInfo
	{
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeTdNeighborInfo ie, FormatData formatData, TextDecoderContext context)
		{         
            formatData.BeginIE(IeCellParameterId.GetName(ie.CellParameterId), IeCellParameterId.GetValueText(ie.CellParameterId));
            ie.CellParameterId.FormatIE(formatData, context);        
            formatData.EndIE();
            
            formatData.BeginIE(IeUarfcn.GetName(ie.Uarfcn), IeUarfcn.GetValueText(ie.Uarfcn));
            ie.Uarfcn.FormatIE(formatData, context);
            formatData.EndIE();

            formatData.BeginIE(IeRscpValue.GetName(ie.PccpchRscp), IeRscpValue.GetValueText(ie.PccpchRscp));
            ie.PccpchRscp.FormatIE(formatData, context);
            formatData.EndIE();

            formatData.BeginIE(IePathlossValue.GetName(ie.Pathloss), IePathlossValue.GetValueText(ie.Pathloss));
            ie.Pathloss.FormatIE(formatData, context);
            formatData.EndIE();   
                       
            formatData.AddField("ISCP", ie.IscpCount);

            string valuetext = string.Empty;
            if (ie.OptionalTimeslotIscp != null)
            {
                formatData.BeginArray("时隙ISCP列表", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Datang.IeTdNeighborInfo.TimeslotIscpElement field in ie.OptionalTimeslotIscp)
                {                   
                    formatData.BeginArrayItem(valuetext);
                    formatData.AddField("时隙", field.Timeslot);                        
                    formatData.BeginIE(IeIscpValue.GetName(field.Iscp),IeIscpValue.GetValueText(field.Iscp));
                    field.Iscp.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();                   
                }

                formatData.EndArray();
            }
            
            formatData.AddField("主导频空闲时间", ie.Rn);

            formatData.BeginIE(IeRssiValue.GetName(ie.Rssi), IeRssiValue.GetValueText(ie.Rssi));
            ie.Rssi.FormatIE(formatData, context);
            formatData.EndIE();

            formatData.AddField("速率开环功控偏置", ie.Qoffset);           
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeTdNeighborInfo ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeTdNeighborInfo ie)
		{
			return "TD_邻频小区信息";
		}
	}
}
