using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRoutingParameter
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRoutingParameter ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            StringBuilder stringBuilder_RoutingParameter = new StringBuilder();
    		if (ie._BitStringArray_RoutingParameter != null)
    		{
    			foreach (Byte bitStringValue in ie._BitStringArray_RoutingParameter)
    			{
    				stringBuilder_RoutingParameter.Append(string.Format("{0}", bitStringValue));
    			}
    		}
    		System.String bitStringStr_RoutingParameter = stringBuilder_RoutingParameter.ToString();
    		System.String outputField = String.Empty;
    		if (ie._BitStringArray_RoutingParameter != null)
    		{
    			formatData.BeginArray("Binary string (Bin)", bitStringStr_RoutingParameter);
    			foreach (Byte bitStringValue in ie._BitStringArray_RoutingParameter)
    			{
    				outputField = string.Format("{0}", bitStringValue);
    				formatData.BeginArrayItem(outputField);
    				formatData.EndArrayItem();
    			}
    			formatData.EndArray();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRoutingParameter ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRoutingParameter ie)
        {
            return "RoutingParameter";
        }
    }
}
