using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAmdPdu
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAmdPdu ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("DC", ie.DC);
			if (ie.OptionalCONTROL != null)
			{
				 formatData.AddField("CPT", ie.OptionalCONTROL.CPT);
				if (ie.OptionalCONTROL.OptionalSTATUS_PDU != null)
				{
					 formatData.AddField("ACK_SN", ie.OptionalCONTROL.OptionalSTATUS_PDU.ACK_SN);
					 formatData.AddField("E1", ie.OptionalCONTROL.OptionalSTATUS_PDU.E1);
					if (ie.OptionalCONTROL.OptionalSTATUS_PDU.OptionalrlcAmdStatusPduExtensions != null)
					{
						 formatData.BeginIE(IeRlcAmdStatusPduExtensions.GetName(ie.OptionalCONTROL.OptionalSTATUS_PDU.OptionalrlcAmdStatusPduExtensions), IeRlcAmdStatusPduExtensions.GetValueText(ie.OptionalCONTROL.OptionalSTATUS_PDU.OptionalrlcAmdStatusPduExtensions));
						IeRlcAmdStatusPduExtensions.FormatIE(ie.OptionalCONTROL.OptionalSTATUS_PDU.OptionalrlcAmdStatusPduExtensions, formatData, context);
						formatData.EndIE();
					}
				}
			}
			if (ie.OptionalDATA != null)
			{
				 formatData.AddField("RF", ie.OptionalDATA.RF);
				 formatData.AddField("P", ie.OptionalDATA.P);
				 formatData.AddField("FI", ie.OptionalDATA.FI);
				 formatData.AddField("E", ie.OptionalDATA.E);
				 formatData.AddField("SN", ie.OptionalDATA.SN);
				if (ie.OptionalDATA.OptionalSEGMENTED != null)
				{
					 formatData.AddField("LSF", ie.OptionalDATA.OptionalSEGMENTED.LSF);
					 formatData.AddField("SO", ie.OptionalDATA.OptionalSEGMENTED.SO);
				}
				if (ie.OptionalDATA.OptionalEXTENSIONS != null)
				{
					 formatData.BeginIE(IeRlcHeaderExtensions.GetName(ie.OptionalDATA.OptionalEXTENSIONS.extensions), IeRlcHeaderExtensions.GetValueText(ie.OptionalDATA.OptionalEXTENSIONS.extensions));
					IeRlcHeaderExtensions.FormatIE(ie.OptionalDATA.OptionalEXTENSIONS.extensions, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
      public static string GetValueText( this NORRIRA.Decoder.Messages.Qualcomm.IeAmdPdu ie)
      {
         return String.Empty;
      }

      public static string GetName( this NORRIRA.Decoder.Messages.Qualcomm.IeAmdPdu ie)
      {
         return "Amd Pdu";
      }
	}
}
