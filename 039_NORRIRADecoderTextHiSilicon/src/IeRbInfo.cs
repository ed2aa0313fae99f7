using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;


namespace NORRIRA.Decoder.Text.HiSilicon
{

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRbInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeRbInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField( "LchNum" , ie.LchNum  );
			formatData.AddField( "RbNum" , ie.RbNum  );
			string rbListElement =  string.Empty;
			if (ie.RbList != null)
			{
				formatData.BeginArray( "RbList" , string.Empty );

				foreach (NORRIRA.Decoder.Messages.HiSilicon.IeRbInfo.RbListElement rbListElementItem in ie.RbList)
				{
					formatData.BeginArrayItem(rbListElement);
					formatData.AddField( "LchId" , rbListElementItem.LchId  );
					formatData.AddField( "RbId" , rbListElementItem.RbId  );
					string rlcMode =  string.Empty;
					rlcMode = string.Format("{0} ({0:d})", RlcModeTable.Lookup(rbListElementItem.RlcMode));
					formatData.AddField("RlcMode", rlcMode);
					string type =  string.Empty;
					type = string.Format("{0} ({0:d})", RbTypeTable.Lookup(rbListElementItem.Type));
					formatData.AddField("Type", type);
					string rbDirection =  string.Empty;
					rbDirection = string.Format("{0} ({0:d})", RbDirectionTable.Lookup(rbListElementItem.RbDirection));
					formatData.AddField("RbDirection", rbDirection);
					formatData.AddField( "RbBufferSize" , rbListElementItem.RbBufferSize  );
					formatData.AddField( "RlcReTxRatio" , rbListElementItem.RlcReTxRatio  );
					formatData.AddField( "B0Average" , rbListElementItem.B0Average  );
					formatData.AddField( "VarianceB0" , rbListElementItem.VarianceB0  );
					formatData.AddField( "PdcpCompressRatio" , rbListElementItem.PdcpCompressRatio  );

					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			return;
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeRbInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeRbInfo ie)
		{
			return "NORRIRA_MO_RB_INFO_STRU";
		}
	} // class IeRbInfo
} // namespace NORRIRA.Decoder.Text.HiSilicon
