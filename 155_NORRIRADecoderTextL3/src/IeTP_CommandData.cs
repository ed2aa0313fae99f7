namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTP_CommandData
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_CommandData ie, FormatData formatData, TextDecoderContext context)
		{
			string dataString = string.Empty;
			if (ie.Data != null)
			{
				formatData.BeginArray("Data", string.Empty);
				foreach (var data in ie.Data)
				{
					dataString = string.Format("{0}", data);
					formatData.BeginArrayItem(dataString);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_CommandData ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_CommandData ie)
		{
			const string fragmentResult = "TP_CommandData";

			return fragmentResult;
		}

	}

}
