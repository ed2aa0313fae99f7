using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePRACH_SystemInformation_LCR_v770ext
	{
		public IePRACH_RACH_Info_LCR_v770ext prach_RACH_Info_LCR { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IeprachRACHInfoLCR_v770ext
			IePRACH_RACH_Info_LCR_v770ext prach_RACH_Info_LCRLocal = new IePRACH_RACH_Info_LCR_v770ext();
			prach_RACH_Info_LCRLocal.Decode(frame, cursor, context);
			prach_RACH_Info_LCR = prach_RACH_Info_LCRLocal;
		}
	} // End of IePRACH_SystemInformation_LCR_v770ext class
} // end of NORRIRA.Decoder.Messages.L3 namespace
