namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_DSCH_SPS_Information_TDD128
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_SPS_Information_TDD128 ie, FormatData formatData, TextDecoderContext context) // HS-DSCH-SPS-Information-TDD128
		{

			#region hs-dsch-SPS-Operation
			string tmpString1 = string.Empty;

			if (ie._choice_2 == 0) // HS-DSCH-SPS-Information-TDD128::hs-dsch-SPS-Operation::continue
			{
				tmpString1 = "continue";
			}
			else if (ie._choice_2 == 1) // HS-DSCH-SPS-Information-TDD128::hs-dsch-SPS-Operation::newOperation
			{
				tmpString1 = "newOperation";
			}
			else // error
			{
				tmpString1 = "ERROR Unknown choice";
			}

			formatData.AddField("hs-dsch-SPS-Operation", tmpString1);

			#region newOperation
			if (ie.OptionalnewOperation != null)
			{
				formatData.BeginIE("newOperation", IeHS_DSCH_SPS_NewOperation_TDD128.GetValueText(ie.OptionalnewOperation));
				ie.OptionalnewOperation.FormatIE(formatData, context); // HS-DSCH-SPS-NewOperation-TDD128
				formatData.EndIE();
			}
			#endregion
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_SPS_Information_TDD128 ie) // HS-DSCH-SPS-Information-TDD128
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_DSCH_SPS_Information_TDD128 ie) // HS-DSCH-SPS-Information-TDD128
		{
			return "HS_DSCH_SPS_Information_TDD128";
		}
	}
	#endregion
}
