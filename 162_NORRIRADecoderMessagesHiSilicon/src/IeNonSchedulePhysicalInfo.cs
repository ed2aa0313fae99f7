using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// IeNonSchedulePhysicalInfo
	/// 
	///                       HSSCCH     HS-PDSCH
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeNonSchedulePhysicalInfo
	{
		#region Private fields

		private ushort m_numEucch;
		private ushort m_freq;
		private ushort m_timeslotResourceRelatedInfo;
		private ushort m_codeResourceInfo;
		private ushort m_sfnNum;
		private ushort m_repetitionPeriod;
		private ushort m_repetitionLength;
		private ushort m_frameOffset;
		private IeDriverInfo m_hichRxDriverInfo;
		private IeJdInfo m_hichJdInfo;
		private ushort m_signatureSequenceGroupIndex;
		#endregion
		#region Public properties

		public ushort NumEucch
		{
			get
			{
				return m_numEucch;
			}
			internal set
			{
				m_numEucch = value;
			}
		}

		public ushort Freq
		{
			get
			{
				return m_freq;
			}
			internal set
			{
				m_freq = value;
			}
		}

		public ushort TimeslotResourceRelatedInfo
		{
			get
			{
				return m_timeslotResourceRelatedInfo;
			}
			internal set
			{
				m_timeslotResourceRelatedInfo = value;
			}
		}

		public ushort CodeResourceInfo
		{
			get
			{
				return m_codeResourceInfo;
			}
			internal set
			{
				m_codeResourceInfo = value;
			}
		}

		public ushort SfnNum
		{
			get
			{
				return m_sfnNum;
			}
			internal set
			{
				m_sfnNum = value;
			}
		}

		public ushort RepetitionPeriod
		{
			get
			{
				return m_repetitionPeriod;
			}
			internal set
			{
				m_repetitionPeriod = value;
			}
		}

		public ushort RepetitionLength
		{
			get
			{
				return m_repetitionLength;
			}
			internal set
			{
				m_repetitionLength = value;
			}
		}

		public ushort FrameOffset
		{
			get
			{
				return m_frameOffset;
			}
			internal set
			{
				m_frameOffset = value;
			}
		}

		public IeDriverInfo HichRxDriverInfo
		{
			get
			{
				return m_hichRxDriverInfo;
			}
			internal set
			{
				m_hichRxDriverInfo = value;
			}
		}

		public IeJdInfo HichJdInfo
		{
			get
			{
				return m_hichJdInfo;
			}
			internal set
			{
				m_hichJdInfo = value;
			}
		}

		public ushort SignatureSequenceGroupIndex
		{
			get
			{
				return m_signatureSequenceGroupIndex;
			}
			internal set
			{
				m_signatureSequenceGroupIndex = value;
			}
		}
		#endregion
		#region Public methods

		/// <summary>
		/// Decoder for IeNonSchedulePhysicalInfo
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NumEucch = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			Freq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			TimeslotResourceRelatedInfo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			CodeResourceInfo = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			SfnNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RepetitionPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			RepetitionLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			FrameOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			var HichRxDriverInfo = new IeDriverInfo();
			HichRxDriverInfo.Decode(frame, cursor, context);
			this.HichRxDriverInfo = HichRxDriverInfo;
			var HichJdInfo = new IeJdInfo();
			HichJdInfo.Decode(frame, cursor, context);
			this.HichJdInfo = HichJdInfo;
			SignatureSequenceGroupIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(16);
		}

		#endregion
	}
}
