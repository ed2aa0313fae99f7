using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeU_RNTI
	{
		#region Public Properties
		public IeSRNC_Identity srnc_Identity{get; internal set;}
		public IeS_RNTI s_RNTI{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeSRNC_Identity srnc_Identity = new IeSRNC_Identity();
			srnc_Identity.Decode(frame, cursor, context);
			this.srnc_Identity = srnc_Identity;
			IeS_RNTI s_RNTI = new IeS_RNTI();
			s_RNTI.Decode(frame, cursor, context);
			this.s_RNTI = s_RNTI;
		}
		#endregion
	}
}
#endregion
