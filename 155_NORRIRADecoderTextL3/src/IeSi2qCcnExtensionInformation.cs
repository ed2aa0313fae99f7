namespace NORRIRA.Decoder.Text.L3
{
	using System.Collections.Generic;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSi2qCcnExtensionInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSi2qCcnExtensionInformation ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalCcn != null)
			{
				formatData.AddField("Number of Cells", ie.OptionalCcn.NumberOfCells);
				string subScript = string.Empty;
				if (ie.OptionalCcn.CcnSupport != null)
				{
					formatData.BeginArray("CCN Support List", string.Empty);
					foreach (byte item in ie.OptionalCcn.CcnSupport)
					{
						subScript = string.Format("{0}", item);
						formatData.BeginArrayItem(subScript);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSi2qCcnExtensionInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSi2qCcnExtensionInformation ie)
		{
			return "CCN Extension Information";
		}
	}
}
