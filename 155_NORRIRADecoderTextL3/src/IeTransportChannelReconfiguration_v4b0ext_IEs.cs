using System;
using System.Collections.Generic;

using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportChannelReconfiguration_v4b0ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie.Optionaldummy != null)
            {
				String dummy_string = String.Empty;
				dummy_string = String.Format("{0}", SSDT_ULTable.Lookup(ie.Optionaldummy.Value));

				formatData.AddField("dummy", dummy_string);
			};
            if (ie.Optionalcell_id_PerRL_List != null) {	//Optional
				formatData.BeginIE("cell-id-PerRL-List", IeCellIdentity_PerRL_List.GetValueText(ie.Optionalcell_id_PerRL_List));
				IeCellIdentity_PerRL_List.FormatIE(ie.Optionalcell_id_PerRL_List, formatData, context);
				formatData.EndIE();
			};

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v4b0ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v4b0ext_IEs ie)
		{
			return "TransportChannelReconfiguration_v4b0ext_IEs";
		}		
	}
}
