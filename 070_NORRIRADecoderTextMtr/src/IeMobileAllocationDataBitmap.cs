namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMobileAllocationDataBitmap
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMobileAllocationDataBitmap ie, FormatData formatData, TextDecoderContext context)
		{            
            if (ie.Values != null)
            {
                string value = string.Empty;
                formatData.BeginArray("Mob Allocation Data", string.Empty);
                foreach (byte item in ie.Values)
                {
                    value = string.Format("{0}", item);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMobileAllocationDataBitmap ie)
		{
			System.String value = System.String.Empty;
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMobileAllocationDataBitmap ie)
		{
			return @"Mobile Allocation Data Bitmap";
		}
	}
}
