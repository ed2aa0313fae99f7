namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTPC_Index
	{
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTPC_Index ie, FormatData formatData, TextDecoderContext context)
        {
            string indexType = string.Empty;
            if (ie._choice_2 == 0)
            {
                indexType = "indexOfFormat3";
            }
            else if (ie._choice_2 == 1)
            {
                indexType = "indexOfFormat3A";
            }
            else
            {
                indexType = "unknown";
            }

            formatData.AddField("tpc-Index", indexType);
            if (ie.OptionalindexOfFormat3 != null)
            {
                formatData.AddField("indexOfFormat3", ie.OptionalindexOfFormat3);
            }

            if (ie.OptionalindexOfFormat3A != null)
            {
                formatData.AddField("indexOfFormat3A", ie.OptionalindexOfFormat3A);
            }
        }

    	public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTPC_Index ie)
    	{
    		return string.Empty;
    	}

    	public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTPC_Index ie)
    	{
    		return "TPC-Index";
    	}	
	}
}
