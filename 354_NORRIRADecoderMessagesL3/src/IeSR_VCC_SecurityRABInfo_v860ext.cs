using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeSR_VCC_SecurityRABInfo_v860ext.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSR_VCC_SecurityRABInfo_v860ext
	{
		public IeSR_VCC_Info sr_vcc_Info {get; internal set;}
		public IeRAB_InfoReplace rab_InfoReplace {get; internal set;}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// sr_vcc_Info
			IeSR_VCC_Info iE_sr_vcc_Info = new IeSR_VCC_Info();
			iE_sr_vcc_Info.Decode(frame, cursor, context);
			sr_vcc_Info = iE_sr_vcc_Info;
			
			// rab_InfoReplace
			IeRAB_InfoReplace iE_rab_InfoReplace = new IeRAB_InfoReplace();
			iE_rab_InfoReplace.Decode(frame, cursor, context);
			rab_InfoReplace = iE_rab_InfoReplace;
		}
	}
}
