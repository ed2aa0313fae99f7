namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeEgprsAckNackDesc_URBB
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_URBB ie, FormatData formatData, TextDecoderContext context )
		{ 
			StringBuilder URBB__encoded = new StringBuilder();
			
			if (ie.URBB != null)
			{        
				foreach (byte x in ie.URBB)
				{
					URBB__encoded.Append(string.Format("{0}", x));
				}
			}

			string URBB = URBB__encoded.ToString();
			if( ie.URBB != null ) 
			{
				formatData.BeginArray(@"Receive Block Bitmap (URBB)", URBB);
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
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_URBB ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDesc_URBB ie)
		{
			return "EgprsAckNackDesc_URBB";
		}

	}
}
