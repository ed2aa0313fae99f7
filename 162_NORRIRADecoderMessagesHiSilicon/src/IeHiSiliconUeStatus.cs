using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeHiSiliconUeStatus
	{
		private IeSerialChannelStatus m_lteDiagChannel;

		private IeSerialChannelStatus m_lteDataChannel;

		private IeSerialChannelStatus m_guomCmdChannel;

		private IeSerialChannelStatus m_guomDataChannel;

		private IeSerialChannelStatus m_atChannel;

		public IeSerialChannelStatus LteDiagChannel
		{
			get
			{
				return m_lteDiagChannel;
			}
			internal set
			{
				m_lteDiagChannel = value;
			}
		}

		public IeSerialChannelStatus LteDataChannel
		{
			get
			{
				return m_lteDataChannel;
			}
			internal set
			{
				m_lteDataChannel = value;
			}
		}

		public IeSerialChannelStatus GuomCmdChannel
		{
			get
			{
				return m_guomCmdChannel;
			}
			internal set
			{
				m_guomCmdChannel = value;
			}
		}

		public IeSerialChannelStatus GuomDataChannel
		{
			get
			{
				return m_guomDataChannel;
			}
			internal set
			{
				m_guomDataChannel = value;
			}
		}

		public IeSerialChannelStatus AtChannel
		{
			get
			{
				return m_atChannel;
			}
			internal set
			{
				m_atChannel = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeSerialChannelStatus ieSerialChannelStatus = new IeSerialChannelStatus();
			ieSerialChannelStatus.Decode(frame, cursor, context);
			LteDiagChannel = ieSerialChannelStatus;
			IeSerialChannelStatus ieSerialChannelStatus2 = new IeSerialChannelStatus();
			ieSerialChannelStatus2.Decode(frame, cursor, context);
			LteDataChannel = ieSerialChannelStatus2;
			IeSerialChannelStatus ieSerialChannelStatus3 = new IeSerialChannelStatus();
			ieSerialChannelStatus3.Decode(frame, cursor, context);
			GuomCmdChannel = ieSerialChannelStatus3;
			IeSerialChannelStatus ieSerialChannelStatus4 = new IeSerialChannelStatus();
			ieSerialChannelStatus4.Decode(frame, cursor, context);
			GuomDataChannel = ieSerialChannelStatus4;
			IeSerialChannelStatus ieSerialChannelStatus5 = new IeSerialChannelStatus();
			ieSerialChannelStatus5.Decode(frame, cursor, context);
			AtChannel = ieSerialChannelStatus5;
		}
	}
}
