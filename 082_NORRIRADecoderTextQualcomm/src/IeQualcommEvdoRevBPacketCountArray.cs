namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommEvdoRevBPacketCountArray
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvdoRevBPacketCountArray ie, FormatData formatData, TextDecoderContext context)
		{
			string text=string.Empty;
			if(ie.PacketCounts != null)
			{
                formatData.BeginArray("Packet Count", string.Empty);
				foreach(uint temp_PacketCounts in ie.PacketCounts)
				{		
					text = string.Format("{0}", temp_PacketCounts);
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvdoRevBPacketCountArray ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvdoRevBPacketCountArray ie)
		{
			return "Evdo Rev B Packet Count Array";
		}
	}
}
