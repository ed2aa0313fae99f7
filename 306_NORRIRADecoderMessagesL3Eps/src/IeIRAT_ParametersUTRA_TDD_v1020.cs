using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIRAT_ParametersUTRA_TDD_v1020
	{
		
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE e_RedirectionUTRA_TDD_r10
		{
			get
			{
				return this.m_e_RedirectionUTRA_TDD_r10;
			}
			internal set
			{
				this.m_e_RedirectionUTRA_TDD_r10 = value;
			}
		}
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE m_e_RedirectionUTRA_TDD_r10;
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE tmpnR1Ie;
			tmpnR1Ie = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
			tmpnR1Ie.Decode(frame, cursor, context);
			this.e_RedirectionUTRA_TDD_r10 = tmpnR1Ie;
		}
	}
}
