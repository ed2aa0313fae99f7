namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeEgprsAckNackDesc_CRBB
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_CRBB ie, FormatData formatData, TextDecoderContext context )
		{ 
			formatData.AddField(@"COMPRESSED_BITMAP_LENGTH", ie.COMPRESSED_BITMAP_LENGTH);
			formatData.AddField(@"COMPRESSED_BITMAP_STARTING_COLOR_CODE", ie.COMPRESSED_BITMAP_STARTING_COLOR_CODE);
			StringBuilder CRBB__encoded = new StringBuilder();
			
			if (ie.CRBB != null)
			{        
				foreach (byte x in ie.CRBB)
				{
					CRBB__encoded.Append(string.Format("{0}", x));
				}
			}

			string CRBB = CRBB__encoded.ToString();
			if( ie.CRBB != null ) 
			{
				formatData.BeginArray(@"Compressed Receive Block Bitmap (CRBB)", CRBB);
				formatData.EndArray();
			}

			StringBuilder CRBB_unpacked__encoded = new StringBuilder();
			
			if (ie.CRBB_unpacked != null)
			{        
				foreach (byte x in ie.CRBB_unpacked)
				{
					CRBB_unpacked__encoded.Append(string.Format("{0}", x));
				}
			}

			string CRBB_unpacked = CRBB_unpacked__encoded.ToString();
			if( ie.CRBB_unpacked != null ) 
			{
				formatData.BeginArray(@"Unpacked Bitmap", CRBB_unpacked);
				formatData.EndArray();
			}

			StringBuilder NackedBlocks__encoded = new StringBuilder();
			
			if (ie.NackedBlocks != null)
			{        
				foreach (ushort x in ie.NackedBlocks)
				{
					NackedBlocks__encoded.Append(string.Format("{0} ", x));
				}
			}

			string NackedBlocks = NackedBlocks__encoded.ToString();
			if( ie.NackedBlocks != null ) 
			{
				formatData.BeginArray(@"NACKed Block Numbers", NackedBlocks);
				formatData.EndArray();
			}
			formatData.AddField(@"EndingBSN", ie.EndingBSN);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_CRBB ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_CRBB ie)
		{
			return "EgprsAckNackDesc_CRBB";
		}

	}
}
