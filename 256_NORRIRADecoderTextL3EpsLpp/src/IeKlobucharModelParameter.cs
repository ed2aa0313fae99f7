using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeKlobucharModelParameter
    {
        ///<summary>
		///Extension method to format an IE
		///</summary>
		///<param name="ie">Target IE</param>
        ///<param name="formatData">Format data for logging of this IE</param>
        ///<param name="context">Decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeKlobucharModelParameter ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder arrayValueDataID = new StringBuilder();
            
            if (ie._BitStringArray_dataID != null)
            {
                foreach (var item in ie._BitStringArray_dataID)
                {
                    arrayValueDataID.Append(String.Format("{0} ", item));
                }
            }
            string arrayValue = arrayValueDataID.ToString();
            string arrayItemText = String.Empty;

            if (ie._BitStringArray_dataID != null)
            {
                formatData.BeginArray("dataID[]", arrayValue);
                foreach (var dataIDItem in ie._BitStringArray_dataID)
                {
                    arrayItemText = String.Format("{0} ", dataIDItem);
                    formatData.BeginArrayItem(arrayItemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("alfa0", ie.alfa0);
            formatData.AddField("alfa1", ie.alfa1);
            formatData.AddField("alfa2", ie.alfa2);
            formatData.AddField("alfa3", ie.alfa3);
            formatData.AddField("beta0", ie.beta0);
            formatData.AddField("beta1", ie.beta1);
            formatData.AddField("beta2", ie.beta2);
            formatData.AddField("beta3", ie.beta3);
            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeKlobucharModelParameter ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeKlobucharModelParameter ie)
        {
            return "IE-KlobucharModelParameter";
        }


        
    
    }
}
