using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region auto-generated
	
	#line 1 "C_SCCH_Order_3.empsl"
	
	// Auto-generation and merging: Do not edit
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IeLID_Delay_t 
	{
		private ushort m_candidateSlotFromStage3 = default(ushort);
		public  ushort CandidateSlotFromStage3
		{
			get
			{
				return  m_candidateSlotFromStage3;
			}
			internal set
			{
				m_candidateSlotFromStage3 = value;
			}
		}
		private ushort m_candidateMetricFromStage3 = default(ushort);
		public  ushort CandidateMetricFromStage3
		{
			get
			{
				return  m_candidateMetricFromStage3;
			}
			internal set
			{
				m_candidateMetricFromStage3 = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			CandidateSlotFromStage3 = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CandidateMetricFromStage3 = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
		
	}
	
	#line default
	#endregion
}
