using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSoundingType
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeSoundingType ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("SOUNDING", string.Format("{0}  [{1}]", ie.SOUNDING, SOUNDING_ENUMTable.Lookup(ie.SOUNDING)));
		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeSoundingType ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeSoundingType ie)
        {
            return "Sounding Type";	
        }
    }
}
