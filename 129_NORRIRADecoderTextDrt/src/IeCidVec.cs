using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCidVec
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeCidVec ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("Number of CID", ie.numberOfCid);
			{
			string name=String.Empty;
			if (ie.CidList!=null)
			{
				formatData.BeginArray("CID List",string.Empty);
				ushort cid=0;
				foreach (ushort item in ie.CidList)
				{
					cid=item;
					name=string.Format("{0}",cid);
					formatData.BeginArrayItem(name);			
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}	
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeCidVec ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeCidVec ie)
        {
            return "CID Vec";	
        }
    }
}
