namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommDrcLockArray
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommDrcLockArray ie, FormatData formatData, TextDecoderContext context)
		{
			string text = string.Empty;
			if (ie.ActiveSetDrcLockStatusArray != null)
			{
				formatData.BeginArray("DRC Lock Array", string.Empty);
				foreach (Messages.Qualcomm.IeQualcommDrcLockArray.ActiveSetDrcLockStatusArrayElement temp_ActiveSetDrcLockStatusArray in ie.ActiveSetDrcLockStatusArray)
				{
					if (temp_ActiveSetDrcLockStatusArray.valid == 1 && temp_ActiveSetDrcLockStatusArray.DrcLock == 0)
					{
						text = "Unlocked";
					}
					else if (temp_ActiveSetDrcLockStatusArray.valid == 1 && temp_ActiveSetDrcLockStatusArray.DrcLock == 1)
					{
						text = "Locked";
					}
					else
					{
						text = "Invalid";
					}
					formatData.BeginArrayItem(text);
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommDrcLockArray ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommDrcLockArray ie)
		{
			return "DRC Lock Array";
		}
	}
}
