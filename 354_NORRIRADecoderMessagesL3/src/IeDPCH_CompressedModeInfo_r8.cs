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
	public class IeDPCH_CompressedModeInfo_r8
	{
		public IeTGP_SequenceList_r8 tgp_SequenceList { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Initialize IetgpSequenceList_r8
			IeTGP_SequenceList_r8 tgp_SequenceListLocal = new IeTGP_SequenceList_r8();
			tgp_SequenceListLocal.Decode(frame, cursor, context);
			tgp_SequenceList = tgp_SequenceListLocal;
		}
	} // End of IeDPCH_CompressedModeInfo_r8 class
} // end of NORRIRA.Decoder.Messages.L3 namespace
