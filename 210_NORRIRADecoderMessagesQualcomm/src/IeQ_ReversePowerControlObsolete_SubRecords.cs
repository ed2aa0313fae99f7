using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Comments for IeQ_ReversePowerControlObsolete_SubRecords:
	/// </summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQ_ReversePowerControlObsolete_SubRecords
	{
		private ReadOnlyCollection<IeQ_ReversePowerControlObsolete_SubRecordsFrame> m_q_ReversePowerControlObsolete_SubRecordsFrames;
		private IeReverseDedicatedChannelSetMask m_chanSetMask;
		private System.UInt16 m_frameCnt;
		private System.Byte m_lenPerFrame;


		public IeReverseDedicatedChannelSetMask CHAN_SET_MASK
		{
			get
			{
				return m_chanSetMask;
			}
			internal set
			{
				m_chanSetMask = value;
			}
		}


		/// <summary>
		/// asn.1 type: REV_CHAN_FRAME_CNT
		/// </summary>
		public System.UInt16 FRAME_CNT
		{
			get
			{
				return m_frameCnt;
			}
			internal set
			{
				m_frameCnt = value;
			}
		}


		/// <summary>
		/// asn.1 type: REV_CHAN_LEN_PER_FRAME
		/// </summary>
		public System.Byte LEN_PER_FRAME
		{
			get
			{
				return m_lenPerFrame;
			}
			internal set
			{
				m_lenPerFrame = value;
			}
		}


		/// <summary>
		/// Corresponds to ASN.1 asn_subcarrier_type
		/// </summary>
		public ReadOnlyCollection<IeQ_ReversePowerControlObsolete_SubRecordsFrame> Q_ReversePowerControlObsolete_SubRecordsFrames
		{
			get
			{
				if (m_q_ReversePowerControlObsolete_SubRecordsFrames == null)
				{
					m_q_ReversePowerControlObsolete_SubRecordsFrames = new ReadOnlyCollection<IeQ_ReversePowerControlObsolete_SubRecordsFrame>(new List<IeQ_ReversePowerControlObsolete_SubRecordsFrame>());
				}
				return m_q_ReversePowerControlObsolete_SubRecordsFrames;
			}
			internal set
			{
				m_q_ReversePowerControlObsolete_SubRecordsFrames = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, System.Byte BAND_CLASS)
		{
			IeReverseDedicatedChannelSetMask reverseDedicatedChannelSetMask = new IeReverseDedicatedChannelSetMask();
			reverseDedicatedChannelSetMask.Decode(frame, cursor, context);
			CHAN_SET_MASK = reverseDedicatedChannelSetMask;

			FRAME_CNT = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			LEN_PER_FRAME = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			int num = FRAME_CNT > 65536 ? 65536 : FRAME_CNT;
			List<IeQ_ReversePowerControlObsolete_SubRecordsFrame> frames = new List<IeQ_ReversePowerControlObsolete_SubRecordsFrame>(num);

			// Max to avoid memory issue. Should be no larger.
			for (int i = 0; i < 65536 && i < FRAME_CNT; i++)
			{
				IeQ_ReversePowerControlObsolete_SubRecordsFrame frame1 = new IeQ_ReversePowerControlObsolete_SubRecordsFrame();
				frame1.Decode(frame, cursor, context, LEN_PER_FRAME, BAND_CLASS, CHAN_SET_MASK.DCCH, CHAN_SET_MASK.SCH1,
					CHAN_SET_MASK.SCH0, CHAN_SET_MASK.FCH);

				frames.Add(frame1);
			}
			Q_ReversePowerControlObsolete_SubRecordsFrames = new ReadOnlyCollection<IeQ_ReversePowerControlObsolete_SubRecordsFrame>(frames);

		}


		public IeQ_ReversePowerControlObsolete_SubRecords()
		{
		}
	}
}
