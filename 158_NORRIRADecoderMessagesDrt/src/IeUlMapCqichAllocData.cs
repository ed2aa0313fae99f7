using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.Drt
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUlMapCqichAllocData
	{
		private ushort m_CqichId;
		private ushort m_FeedbackChanOffset;
		private ushort m_Period;
		private ushort m_FrameOffset;
		private ushort m_Duration;
		private ushort m_MimoPermFeedbackCycle;
		
		public ushort CqichId
		{
			get
			{
				return this.m_CqichId;
			}
			internal set
			{
				this.m_CqichId = value;
			}
		}
		
		public ushort FeedbackChanOffset
		{
			get
			{
				return this.m_FeedbackChanOffset;
			}
			internal set
			{
				this.m_FeedbackChanOffset = value;
			}
		}
		
		public ushort Period
		{
			get
			{
				return this.m_Period;
			}
			internal set
			{
				this.m_Period = value;
			}
		}
		
		public ushort FrameOffset
		{
			get
			{
				return this.m_FrameOffset;
			}
			internal set
			{
				this.m_FrameOffset = value;
			}
		}
		
		public ushort Duration
		{
			get
			{
				return this.m_Duration;
			}
			internal set
			{
				this.m_Duration = value;
			}
		}
		
		public ushort MimoPermFeedbackCycle
		{
			get
			{
				return this.m_MimoPermFeedbackCycle;
			}
			internal set
			{
				this.m_MimoPermFeedbackCycle = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.CqichId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FeedbackChanOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Period = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FrameOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.Duration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.MimoPermFeedbackCycle = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
