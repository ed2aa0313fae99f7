namespace NORRIRA.Decoder.Text.SharedUtility
{
	using System;
	using System.Linq;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBcdNumberString
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeBcdNumberString ie, FormatData formatData, TextDecoderContext context)
		{
            byte digit;
            StringBuilder stringBuilder = new StringBuilder();
            if (ie.Number != null)
            {
                foreach (var number in ie.Number)
                {
                    digit = number;
                    var digitString = string.Empty;


                    if (digit == 0x0f)
                    {
                        digitString = "";
                    }
                    else
                    {
                        digitString = string.Format("{0}", BCD_NumberDigitTable.Lookup(digit));
                    }

                    stringBuilder.Append(digitString);
                }
            }


            string decoded = stringBuilder.ToString();

            if (ie.Number != null)
            {
                formatData.BeginArray("Number", decoded);
                formatData.EndArray();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeBcdNumberString ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeBcdNumberString ie)
		{
            return "BCD Number String";
		}
	}
}
