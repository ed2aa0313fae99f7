using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSecondaryCCPCH_Info_LCR_r4_ext
	{
		public IeIndividualTimeslotInfo_LCR_r4_ext individualTimeslotLCR_Ext
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeIndividualTimeslotInfo_LCR_r4_ext ieIndividualTimeslotInfo_LCR_r4_ext = new IeIndividualTimeslotInfo_LCR_r4_ext();
			ieIndividualTimeslotInfo_LCR_r4_ext.Decode(frame, cursor, context);
			this.individualTimeslotLCR_Ext = ieIndividualTimeslotInfo_LCR_r4_ext;
		}
	}
}
