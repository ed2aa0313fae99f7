using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeLtePhyDtPuschHarqBlerStat
	{
		uint _InitialTransmissionSuccess;
		uint _FirstRetransmissionSuccess;
		uint _SecondRetransmissionSuccess;
		uint _ThirdRetransmissionSuccess;
		uint _FourthtRetransmissionSuccess;
		uint _NumberOfRetransmissionFailures;

		public uint InitialTransmissionSuccess {
			get { return _InitialTransmissionSuccess; }
			internal set { _InitialTransmissionSuccess = value; }
		}

		public uint FirstRetransmissionSuccess {
			get { return _FirstRetransmissionSuccess; }
			internal set { _FirstRetransmissionSuccess = value; }
		}

		public uint SecondRetransmissionSuccess {
			get { return _SecondRetransmissionSuccess; }
			internal set { _SecondRetransmissionSuccess = value; }
		}

		public uint ThirdRetransmissionSuccess {
			get { return _ThirdRetransmissionSuccess; }
			internal set { _ThirdRetransmissionSuccess = value; }
		}

		public uint FourthtRetransmissionSuccess {
			get { return _FourthtRetransmissionSuccess; }
			internal set { _FourthtRetransmissionSuccess = value; }
		}

		public uint NumberOfRetransmissionFailures {
			get { return _NumberOfRetransmissionFailures; }
			internal set { _NumberOfRetransmissionFailures = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//STARTCODE
			InitialTransmissionSuccess = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			FirstRetransmissionSuccess = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			SecondRetransmissionSuccess = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ThirdRetransmissionSuccess = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			FourthtRetransmissionSuccess = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			NumberOfRetransmissionFailures = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			//ENDCODE
		}
	}
}
