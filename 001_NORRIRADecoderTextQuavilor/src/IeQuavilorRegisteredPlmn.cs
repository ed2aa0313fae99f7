using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQuavilorRegisteredPlmn
	{
		public static void FormatIE(this Tm.IeQuavilorRegisteredPlmn ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("document/section/content/main/field/galsaren", string.Format("{0}", ie.Galsaren));

            string mnc = String.Empty;
            if(ie.Mnc < 100) 
            {
                mnc = string.Format("0{0}", ie.Mnc);   
            } 
            else  {
                mnc = string.Format("{0}", ie.Mnc);
            }
           formatData.AddField("document/section/content/main/field/mnc", mnc);
		}

		public static string GetValueText( this Tm.IeQuavilorRegisteredPlmn ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeQuavilorRegisteredPlmn ie )
		{
			return "Plmn";
		}
	}
}
