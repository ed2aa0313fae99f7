using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Comments for IeQualcommRdchFrame_SchTag:
	/// </summary>
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommRdchFrame_SchTag
	{
		private System.Byte m_revSchRc;
		private System.UInt16 m_revSch0MuxOption;
		private System.Byte m_schFrameLength;
		private System.Byte m_schNumBits;
		private System.Byte m_numMuxPduPerSchFrame;


		/// <summary>
		/// asn.1 type: REV_SCH_RC
		/// </summary>
		public System.Byte REV_SCH_RC
		{
			get
			{
				return m_revSchRc;
			}
			internal set
			{
				m_revSchRc = value;
			}
		}


		/// <summary>
		/// asn.1 type: REV_SCH0_MUX_OPTION
		/// </summary>
		public System.UInt16 REV_SCH0_MUX_OPTION
		{
			get
			{
				return m_revSch0MuxOption;
			}
			internal set
			{
				m_revSch0MuxOption = value;
			}
		}


		/// <summary>
		/// asn.1 type: REV_SCH0_TTI_LEN
		/// </summary>
		public System.Byte SchFrameLength
		{
			get
			{
				return m_schFrameLength;
			}
			internal set
			{
				m_schFrameLength = value;
			}
		}


		/// <summary>
		/// asn.1 type: REV_SCH0_PDU_LEN
		/// </summary>
		public System.Byte SchNumBits
		{
			get
			{
				return m_schNumBits;
			}
			internal set
			{
				m_schNumBits = value;
			}
		}


		/// <summary>
		/// asn.1 type: REV_NUM_MUX_PDUS
		/// </summary>
		public System.Byte NumMuxPduPerSchFrame
		{
			get
			{
				return m_numMuxPduPerSchFrame;
			}
			internal set
			{
				m_numMuxPduPerSchFrame = value;
			}
		}


		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			REV_SCH_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			REV_SCH0_MUX_OPTION = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			SchFrameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SchNumBits = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumMuxPduPerSchFrame = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}


		public IeQualcommRdchFrame_SchTag()
		{
		}
	}
}
