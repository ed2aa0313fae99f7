using System;
using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDeltaUT1
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaUT1 ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//BIT_STRING (SIZE (1))
            StringBuilder b1Sb = new StringBuilder();
            if (ie._BitStringArray_b1 != null)
            {
                foreach (var bit in ie._BitStringArray_b1)
                {
                    b1Sb.Append(String.Format(@"{0}", bit));
                }
            }
            string b1Bits = b1Sb.ToString();
            {
                string value = string.Empty;

                if (ie._BitStringArray_b1 != null)
                {
                    formatData.BeginArray("b1", b1Bits);
                    foreach (var bit in ie._BitStringArray_b1)
                    {
                        value = String.Format(@"{0}", bit);
                        formatData.BeginArrayItem(value);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }


                //BIT_STRING (SIZE (1))
                StringBuilder b2Sb = new StringBuilder();
                if (ie._BitStringArray_b2 != null)
                {
                    foreach (var bit in ie._BitStringArray_b2)
                    {
                        b2Sb.Append(String.Format(@"{0}", bit));
                    }
                }
                string b2Bits = b2Sb.ToString();
                {
                    string b2Value = string.Empty;

                    if (ie._BitStringArray_b2 != null)
                    {
                        formatData.BeginArray("b2", b2Bits);
                        foreach (var bit in ie._BitStringArray_b2)
                        {
                            b2Value = String.Format(@"{0}", bit);
                            formatData.BeginArrayItem(b2Value);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaUT1 ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaUT1 ie)
		{
			return "DeltaUT1";
		}
	} // class
} // namespace
