using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeDL_AddReconfTransChInformation_r9
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_AddReconfTransChInformation_r9 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("dl-TransportChannelType", NORRIRA.Decoder.Text.L3.IeDL_TrCH_TypeId1_r5.GetValueText(ie.dl_TransportChannelType));
			NORRIRA.Decoder.Text.L3.IeDL_TrCH_TypeId1_r5.FormatIE(ie.dl_TransportChannelType, formatData, context);
			formatData.EndIE();
			string _choice_2;
			if( ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r9.tfs_SignallingMode_enum.explicit_config )
			{
				_choice_2 = "explicit-config" ;
			}
			else if( ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r9.tfs_SignallingMode_enum.sameAsULTrCH )
			{
				_choice_2 = "sameAsULTrCH" ;
			}
			else if( ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r9.tfs_SignallingMode_enum.hsdsch )
			{
				_choice_2 = "hsdsch" ;
			}
			else
			{
				_choice_2 = "ERROR Unknown choice" ;
			}

			formatData.AddField("tfs-SignallingMode", _choice_2);
			if (ie.Optionalexplicit_config != null)
			{
				formatData.BeginIE("explicit-config", NORRIRA.Decoder.Text.L3.IeTransportFormatSet.GetValueText(ie.Optionalexplicit_config));
				NORRIRA.Decoder.Text.L3.IeTransportFormatSet.FormatIE(ie.Optionalexplicit_config, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalsameAsULTrCH != null)
			{
				formatData.BeginIE("sameAsULTrCH", NORRIRA.Decoder.Text.L3.IeUL_TransportChannelIdentity.GetValueText(ie.OptionalsameAsULTrCH));
				NORRIRA.Decoder.Text.L3.IeUL_TransportChannelIdentity.FormatIE(ie.OptionalsameAsULTrCH, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalhsdsch != null)
			{
				formatData.BeginIE("hsdsch", NORRIRA.Decoder.Text.L3.IeHSDSCH_Info_r9.GetValueText(ie.Optionalhsdsch));
				NORRIRA.Decoder.Text.L3.IeHSDSCH_Info_r9.FormatIE(ie.Optionalhsdsch, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldch_QualityTarget != null)
			{
				formatData.BeginIE("dch-QualityTarget", NORRIRA.Decoder.Text.L3.IeQualityTarget.GetValueText(ie.Optionaldch_QualityTarget));
				NORRIRA.Decoder.Text.L3.IeQualityTarget.FormatIE(ie.Optionaldch_QualityTarget, formatData, context);
				formatData.EndIE();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r9 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation_r9 ie)
        {
            return "DL_AddReconfTransChInformation_r9";
        }



	}
}
